using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pellelor.Business.Common;
using Pellelor.Business.Sale;
using Pellelor.Business.Sale.Retail;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Class;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Limit;
using Pellelor.Web;
using Xunit;

namespace Pellelor.Tests
{
    using Form = System.Windows.Forms.Form;
    using Timer = System.Windows.Forms.Timer;

    /// <summary>The jobs of the sale module, through the pages' own code.</summary>
    [Collection("sale")]
    public class SaleJobsTests
    {
        public SaleJobsTests()
        {
            // the pages find their report files under .\rep\ of the current folder, as the program started from its own folder
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            var reply = new Login().PassWordLogin(new Dictionary<string, object> { ["grant_type"] = "password", ["username"] = "admin", ["password"] = "123456" });
            Com.Token = reply.AccessToken;
            var info = reply.Value.deserializeObject<LoginInfo>();
            Com.Limit = info.Limit.deserializeObject<PellelorLimits>();
            info.copyTo(Com.User);
            // the settings of a first login (MainForm): the report files at their default paths
            var setting = Com.Setting ?? new TorsaZo.Class.PellelorApplicationInfo();
            setting.ReportPath.ValidateDefault(Com.User.Company);
            Com.Setting = setting;
        }

        #region driving the pages

        private static object Call(object target, string method, params object[] args)
        {
            for (var t = target.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
                if (m == null) continue;
                try
                {
                    return m.Invoke(target, args);
                }
                catch (TargetInvocationException ex)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
            }
            throw new MissingMethodException(method);
        }

        private static void Click(object page, string handler) => Call(page, handler, null, null);

        private static T Field<T>(object target, string name)
        {
            for (var t = target.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        private static Form Host(Control page)
        {
            var form = new Form { Width = 1200, Height = 800 };
            page.Dock = DockStyle.Fill;
            form.Controls.Add(page);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>a page in a tab of a tab control, as MainForm holds it (query pages open orders in new tabs beside it)</summary>
        private static DevExpress.XtraTab.XtraTabControl HostInTab(Control page, out Form form)
        {
            form = new Form { Width = 1200, Height = 800 };
            var tabs = new DevExpress.XtraTab.XtraTabControl { Dock = DockStyle.Fill };
            var tab = new DevExpress.XtraTab.XtraTabPage { Text = page.Text };
            page.Dock = DockStyle.Fill;
            tab.Controls.Add(page);
            tabs.TabPages.Add(tab);
            form.Controls.Add(tabs);
            form.Show();
            Application.DoEvents();
            return tabs;
        }

        /// <summary>the rows of a page's grid</summary>
        private static List<object> GridRows(Control page)
        {
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView1");
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRow(i)).ToList();
        }

        /// <summary>a query page's quick query over today, then its order opened from the last row (to a new tab)</summary>
        private static T QueryAndOpen<T>(Control page, DevExpress.XtraTab.XtraTabControl tabs, Func<object, bool> which) where T : Control
        {
            Call(page, "butQuery_Click", null, EventArgs.Empty);
            var rows = GridRows(page);
            int index = rows.FindLastIndex(r => which(r));
            Assert.True(index >= 0, "the query page did not find the order");
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView1").FocusedRowHandle = index;
            Click(page, page is SaleQueryPage ? "bitOpen_ItemClick" : "bitDetail_ItemClick");
            return tabs.TabPages.Cast<Control>().SelectMany(t => t.Controls.OfType<T>()).Single();
        }

        private static Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit Edit(object page, string name) => Field<Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit>(page, name);

        /// <summary>types the text into an editor and presses Enter (scan a code, look up a member)</summary>
        private static void Enter(object page, string editor, string text)
        {
            var edit = Field<Control>(page, editor);
            edit.Text = text;
            Call(page, editor + "_KeyDown", edit, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Answers the modal windows opened on this thread while it lives: a form of a type given a
        /// handler gets it (the handler closes it), a message box is answered Yes/OK (its text kept in
        /// Messages), any other form is closed.
        /// </summary>
        private sealed class Modals : IDisposable
        {
            private readonly Timer _Timer = new Timer { Interval = 100 };
            private readonly HashSet<Form> _Seen = new HashSet<Form>();
            private readonly Dictionary<Type, Action<Form>> _Handlers = new Dictionary<Type, Action<Form>>();
            public readonly List<string> Messages = new List<string>();

            public Modals On<T>(Action<T> handler) where T : Form
            {
                _Handlers[typeof(T)] = f => handler((T)f);
                return this;
            }

            public Modals()
            {
                _Timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && !_Seen.Contains(x));
                    if (form == null) return;
                    _Seen.Add(form);
                    Console.WriteLine("modal: " + form.GetType().Name + " " + form.Text + " " + (form.GetType().Name.Contains("MessageBox") ? MessageText(form) : ""));
                    var handler = _Handlers.FirstOrDefault(h => h.Key.IsInstanceOfType(form)).Value;
                    if (handler != null)
                    {
                        // run from the dialog's own message loop, so that the dialogs it opens get answered too
                        form.BeginInvoke(new Action(() => handler(form)));
                        return;
                    }
                    var buttons = form.Controls.OfType<Button>().ToList();
                    var yes = buttons.FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text.Contains("Yes")) ?? buttons.FirstOrDefault(b => b.DialogResult == DialogResult.OK || b.Text.Contains("OK"));
                    if (form.GetType().Name.Contains("MessageBox"))
                    {
                        Messages.Add(MessageText(form));
                    }
                    if (yes != null)
                    {
                        yes.PerformClick();
                    }
                    else
                    {
                        form.Close();
                    }
                };
                _Timer.Start();
            }

            private static string MessageText(Form form)
            {
                var field = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).FirstOrDefault(f => f.FieldType == typeof(string) && f.Name.ToLowerInvariant().Contains("text"));
                return field?.GetValue(form) as string ?? form.Text;
            }

            public void Dispose()
            {
                _Timer.Dispose();
            }
        }

        /// <summary>picks the row of a selection dialog as a user would (focus it, press Enter)</summary>
        private static void Pick(SelectListDialog dialog, Func<object, bool> which)
        {
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(dialog, "gridView1");
            for (int i = 0; i < view.RowCount; i++)
            {
                if (which(view.GetRow(i)))
                {
                    view.FocusedRowHandle = i;
                    Call(dialog, "Choose");
                    return;
                }
            }
            dialog.Close();
        }

        private static JToken Reply(PellelorResponse response)
        {
            Assert.True(response.Succeed, response.Message);
            return JToken.Parse(JsonConvert.SerializeObject(response.Value));
        }

        private static JArray Rows(PellelorResponse response) => (JArray)Reply(response);

        private static OrderCondition All() => new OrderCondition { Conditions = new List<PellelorCondition>() };

        #endregion

        // the store of the retail sales (its seed stock: 20 T-shirts, 10 jeans, 10 shoes) and the depot of the wholesale orders
        private static readonly DepartmentSelectInfo Shop = new DepartmentSelectInfo { Id = 3, Department = "一号门店", Address = "商业街3号", Telephone = "010-00000003" };
        private static readonly DepartmentSelectInfo Depot = new DepartmentSelectInfo { Id = 2, Department = "中心仓库", Address = "仓储路2号", Telephone = "010-00000002" };
        private static readonly PersonnelSelectInfo Clerk = new PersonnelSelectInfo { Id = 2, Name = "李营业员", WorkId = 2 };

        /// <summary>a retail sale at the shop (or at the page's own store, the user's 总店): the T-shirt twice and the jeans once,
        /// paid 100 by bank and 180 in cash (3 change)</summary>
        private static void SellRetail(bool atDefaultStore = false)
        {
            var page = new RetailPage();
            string change = null;
            using (var modals = new Modals()
                .On<SelectSubject>(d => Pick(d, r => ((SubjectSelectInfo)r).Subject == "银行存款"))
                .On<PaymentForm>(pay =>
                {
                    Call(pay, "butAdd_Click", null, EventArgs.Empty);
                    // as a user: into the new bank row, 100; into the cash box, 180; OK
                    var bank = Field<Control>(pay, "pellelorListItemControl2").Controls.OfType<DevExpress.XtraEditors.PanelControl>().Single()
                        .Controls.OfType<Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit>().First();
                    bank.Text = "100";
                    Field<Control>(pay, "Payment").Text = "180";
                    change = Field<Control>(pay, "Change").Text;
                    Field<Button>(pay, "butOk").PerformClick();
                }))
            using (Host(page))
            {
                if (!atDefaultStore) Edit(page, "Store").Value = Shop;
                Edit(page, "Saler").Value = Clerk;
                Enter(page, "ProductCode", "6900000000011");
                Enter(page, "ProductCode", "6900000000028");
                Field<Control>(page, "ProductCode").Focus();
                Enter(page, "ProductCode", "6900000000011");
                Assert.True(Field<Control>(page, "ProductCode").ContainsFocus, "the 条码 box lost the focus: the next scan typed would be lost");
                var order = Field<CreateRetailOrder>(page, "_Order");
                Assert.Equal(2, order.OrderList.Count);
                Assert.Equal(3, order.TotalQty);
                Assert.Equal(69m * 2 + 139m, order.TotalAmount);
                Click(page, "bitPay_ItemClick");
                Assert.Empty(Field<CreateRetailOrder>(page, "_Order").OrderList);
            }
            Assert.Equal("3.00", change);
        }

        [Fact]
        public void RetailSaleOfTwoProductsPaidTwoWaysIsSavedWithItsPayments()
        {
            var before = Rows(new SaleManager().QueryRetailOrder(All())).Count;
            SellRetail();
            var list = Rows(new SaleManager().QueryRetailOrder(All()));
            Assert.Equal(before + 1, list.Count);
            var saved = Reply(new SaleManager().OpenRetailOrder((long)list.Last()["Id"]));
            Assert.Equal(3, (int)saved["Order"]["Qty"]);
            Assert.Equal(277m, (decimal)saved["Order"]["Amount"]);
            Assert.Equal(new[] { 2 * 69m, 139m }, saved["OrderList"].Select(x => (decimal)x["Amount"]).OrderBy(x => x));
            var paid = saved["SubjectList"].ToDictionary(x => (int)x["SubjectId"], x => (decimal)x["Amount"]);
            Assert.Equal(100m, paid[2]);
            Assert.Equal(177m, paid[3]);
        }

        [Fact]
        public void RetailCashRowRefusedOnceIsSavedWithTheCashTenderedTheSecondTime()
        {
            // a cash row (subject 3) of 100 and 50 in the cash box fall short of 277 and are refused; 180 in the box then
            // makes 280 tendered and 3 change, as if the refused attempt had never been
            var page = new RetailPage();
            var changes = new List<string>();
            var before = Rows(new SaleManager().QueryRetailOrder(All())).Count;
            using (var modals = new Modals()
                .On<SelectSubject>(d => Pick(d, r => ((SubjectSelectInfo)r).Id == 3))
                .On<PaymentForm>(pay =>
                {
                    Call(pay, "butAdd_Click", null, EventArgs.Empty);
                    Field<Control>(pay, "pellelorListItemControl2").Controls.OfType<DevExpress.XtraEditors.PanelControl>().Single()
                        .Controls.OfType<Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit>().First().Text = "100";
                    foreach (var cash in new[] { "50", "180" })
                    {
                        Field<Control>(pay, "Payment").Text = cash;
                        changes.Add(Field<Control>(pay, "Change").Text);
                        Field<Button>(pay, "butOk").PerformClick();
                    }
                }))
            using (Host(page))
            {
                Edit(page, "Store").Value = Shop;
                Edit(page, "Saler").Value = Clerk;
                Enter(page, "ProductCode", "6900000000011");
                Enter(page, "ProductCode", "6900000000028");
                Enter(page, "ProductCode", "6900000000011");
                Click(page, "bitPay_ItemClick");
                Assert.Contains("结算金额不足!", modals.Messages);
            }
            Assert.Equal("3.00", changes.Last());
            var list = Rows(new SaleManager().QueryRetailOrder(All()));
            Assert.Equal(before + 1, list.Count);
            var saved = Reply(new SaleManager().OpenRetailOrder((long)list.Last()["Id"]));
            Assert.Equal((280m, 3m), ((decimal)saved["Order"]["GatheringAmount"], (decimal)saved["Order"]["ChangeAmount"]));
            Assert.Equal(277m, saved["SubjectList"].Where(x => (int)x["SubjectId"] == 3).Sum(x => (decimal)x["Amount"]));
        }

        [Fact]
        public void EveryTileAndListItemOfTheSaleMenuOpensItsPage()
        {
            var menu = new Pellelor.MenuPages.SaleMenuPage();
            using (Host(menu))
            {
                var types = AllControls(menu).OfType<Pellelor.Controls.PellelorControls.Editors.PellelorButton>().Where(b => b.AssemblyType != null).Select(b => b.AssemblyType).ToList();
                Assert.Equal(16, types.Count);
                var failed = new List<string>();
                foreach (var type in types)
                {
                    try
                    {
                        using (new Modals())
                        using (Host((Control)Activator.CreateInstance(type)))
                        {
                            Application.DoEvents();
                        }
                    }
                    catch (Exception ex)
                    {
                        failed.Add(type.Name + ": " + (ex.InnerException ?? ex));
                    }
                }
                Assert.True(failed.Count == 0, string.Join("\n", failed));
            }
        }

        private static IEnumerable<Control> AllControls(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (var d in AllControls(c)) yield return d;
            }
        }

        [Fact]
        public void RetailPaymentWithNoProductLinesIsRefused()
        {
            var before = Rows(new SaleManager().QueryRetailOrder(All())).Count;
            var page = new RetailPage();
            using (var modals = new Modals().On<PaymentForm>(pay => { pay.Close(); throw new Xunit.Sdk.XunitException("the payment form opened"); }))
            using (Host(page))
            {
                Edit(page, "Store").Value = Shop;
                Edit(page, "Saler").Value = Clerk;
                Click(page, "bitPay_ItemClick");
                // the 营业员 typed on into a name that is no one's: refused as an empty one, not a crash
                Edit(page, "Saler").Controls.OfType<TextBox>().Single().AppendText("x");
                Click(page, "bitPay_ItemClick");
                Assert.Equal(new[] { "请添加商品!", "营业员不能为空" }, modals.Messages);
            }
            Assert.Equal(before, Rows(new SaleManager().QueryRetailOrder(All())).Count);
        }

        /// <summary>one T-shirt at the shop, by the clerk, to 收款: the payment dialog goes to atPayment</summary>
        private static void PayForAShirt(Action<PaymentForm> atPayment)
        {
            var page = new RetailPage();
            using (new Modals().On<PaymentForm>(atPayment))
            using (Host(page))
            {
                Edit(page, "Store").Value = Shop;
                Edit(page, "Saler").Value = Clerk;
                Enter(page, "ProductCode", "6900000000011");
                Click(page, "bitPay_ItemClick");
            }
        }

        [Fact]
        public void RetailRoundingStaysOffWithoutItsPermissionWhenThePreferentialIsLeft()
        {
            Com.Limit.RetailOrder.AllowIgnore = false;
            bool? rounding = null;
            PayForAShirt(pay => { Call(pay, "Preferential_Leave", null, EventArgs.Empty); rounding = Field<Control>(pay, "Round").Enabled; pay.Close(); });
            Assert.False(rounding);
        }

        [Fact]
        public void RetailPaymentF1GoesToThePreferentialWithoutSavingTheSale()
        {
            var before = Rows(new SaleManager().QueryRetailOrder(All())).Count;
            bool? open = null;
            PayForAShirt(pay => { Call(pay, "OnKeyDown", new KeyEventArgs(Keys.F1)); open = pay.Visible; pay.Close(); });
            Assert.True(open);
            Assert.Equal(before, Rows(new SaleManager().QueryRetailOrder(All())).Count);
        }

        [Fact]
        public void RetailPaymentOkWithTheCashBoxAsShownIsSavedAsTheAmountDueInCash()
        {
            // the cash box starts at the amount due, 69; F4 without typing takes 69 in cash and gives no change
            string cash = null, change = null;
            PayForAShirt(pay =>
            {
                (cash, change) = (Field<Control>(pay, "Payment").Text, Field<Control>(pay, "Change").Text);
                Call(pay, "OnKeyDown", new KeyEventArgs(Keys.F4));
                if (pay.DialogResult != DialogResult.OK) pay.Close();
            });
            Assert.Equal((69m, 0m), (cash.getValue<decimal>(), change.getValue<decimal>()));
            var saved = Reply(new SaleManager().OpenRetailOrder((long)Rows(new SaleManager().QueryRetailOrder(All())).Last()["Id"]));
            Assert.Equal((69m, 69m, 0m), ((decimal)saved["Order"]["Payment"], (decimal)saved["Order"]["GatheringAmount"], (decimal)saved["Order"]["ChangeAmount"]));
            Assert.Equal(69m, saved["SubjectList"].Where(x => (int)x["SubjectId"] == 3).Sum(x => (decimal)x["Amount"]));
        }

        [Fact]
        public void RetailQueryPageFindsTheSaleAndOpensItsLines()
        {
            SellRetail();
            var page = new RetailOrderQueryPage();
            using (new Modals())
            {
                var tabs = HostInTab(page, out Form form);
                using (form)
                {
                    // found by the 商品货号 of one of its lines (the T-shirt A1001); a product it lacks finds it not
                    Field<Control>(page, "No").Text = "B2001";
                    Call(page, "butQuery_Click", null, EventArgs.Empty);
                    Assert.DoesNotContain(GridRows(page).Cast<RetailOrderQueryInfo>(), r => r.Amount == 277m);
                    Field<Control>(page, "No").Text = "A1001";
                    var opened = QueryAndOpen<RetaiOriginalPage>(page, tabs, r => ((RetailOrderQueryInfo)r).Amount == 277m);
                    // the sale's average price and agio: 277 for 3, sold at the full retail price; its 177 cash and 100 by bank; made by the logged-in 张店长
                    var row = GridRows(page).Cast<RetailOrderQueryInfo>().Last(r => r.Amount == 277m);
                    Assert.Equal((92.3333m, 1m, 177m, 100m, "张店长"), (row.AverageRetailPrice, row.AverageRetailAgio, row.CashAmount, row.OtherGathering, row.CreateUser));
                    var lines = GridRows(opened).Cast<RetailOrderListInfo>().ToList();
                    Assert.Equal(new[] { "牛仔裤", "纯棉T恤" }, lines.Select(x => x.Commodity).OrderBy(x => x));
                    Assert.Equal(3, lines.Sum(x => x.Qty));
                    // read only: the sale's store, saler and customer; nothing to pay or lose on closing
                    Assert.Equal(("一号门店", "李营业员", "散客"), (Edit(opened, "Store").Text, Edit(opened, "Saler").Text, Field<Control>(opened, "labMember").Text));
                    Assert.False(Field<DevExpress.XtraBars.BarItem>(opened, "bitPay").Enabled || Field<DevExpress.XtraBars.BarItem>(opened, "bitNew").Enabled);
                    Assert.False(((Pellelor.Interface.IDataPage)opened).HasData);
                }
            }
        }

        [Fact]
        public void SaleAmountPageSumsTheRetailSalesOfTheDepartment()
        {
            SellRetail();
            var page = new SaleAmountPage();
            using (new Modals())
            using (Host(page))
            {
                Call(page, "butQuery_Click", null, EventArgs.Empty);
                var row = GridRows(page).Cast<SaleAmountInfo>().Single(r => r.Id == Shop.Id);
                var expected = Rows(new SaleManager().QueryRetailOrder(All())).Where(r => (int)r["DepartmentId"] == Shop.Id && (int)r["State"] != 8).ToList();
                Assert.Equal(expected.Sum(r => (int)r["Qty"]), row.SaleQty);
                Assert.Equal(expected.Sum(r => (decimal)r["Amount"]), row.SaleAmount);
                Assert.True(row.SaleQty >= 3);
            }
        }

        /// <summary>one T-shirt of the last retail sale returned at the shop and refunded in cash</summary>
        private static void ReturnOneShirt()
        {
            var page = new RetailReturnPage();
            var cash = new Queue<string>(new[] { "0.00", "69" });
            using (new Modals().On<Pellelor.Business.Sale.Support.AddProduct>(d => Pick(d, r => ((ReturnRetailOrderListInfo)r).Commodity == "纯棉T恤" && ((ReturnRetailOrderListInfo)r).Qty == 2))
                .On<SelectPaymentMethod>(d => { Field<Control>(d, "Payment").Text = cash.Dequeue(); Field<Button>(d, "butOk").PerformClick(); }))
            using (Host(page))
            {
                Edit(page, "DepartmentId").Value = Shop;
                Edit(page, "AgentId").Value = Clerk;
                Click(page, "bitAddProduct_ItemClick");
                var line = GridRows(page).Cast<RetailReturnOrderListInfo>().Single();
                Assert.Equal(1, line.Qty);
                Assert.Equal(2, line.SourceQty);
                Assert.Equal(69m, line.Amount);
                // the refund method: the button of the (read-only) 退款方式 box opens its picker; closed paying nothing it names no method, then 69 in cash
                AllControls(Edit(page, "SubjectId")).OfType<Button>().Single().PerformClick();
                Assert.Equal("", Edit(page, "SubjectId").Text);
                AllControls(Edit(page, "SubjectId")).OfType<Button>().Single().PerformClick();
                Assert.Equal("现金", Edit(page, "SubjectId").Text);
                Click(page, "bitRefund_ItemClick");
                Assert.Empty(GridRows(page));
                // the reset frees 销售仓库 and drops the refund method for the next return in the tab
                Assert.True(Edit(page, "DepartmentId").Enabled && Edit(page, "SubjectId").Value == null);
            }
        }

        [Fact]
        public void RetailReturnOfOneSoldProductRefundsItsShare()
        {
            SellRetail();
            var before = Rows(new SaleManager().QueryRetailReturnOrder(All())).Count;
            // its ticket, dated and with the refund
            string ticket = System.IO.File.ReadAllText(JobHelpers.PrintedJob("RetailReturnTicket", ReturnOneShirt));
            Assert.Contains("日期：" + DateTime.Now.ToString("yyyy-MM-dd"), ticket);
            Assert.Contains("实付金额：-69.00", ticket);
            var list = Rows(new SaleManager().QueryRetailReturnOrder(All()));
            Assert.Equal(before + 1, list.Count);
            // 零售退货单查询: the 69 refunded in cash, nothing by other means or 储值
            Assert.Equal((69m, 0m, 0m), ((decimal)list.Last()["CashAmount"], (decimal)list.Last()["OtherGathering"], (decimal)list.Last()["Deposit"]));
            var saved = Reply(new SaleManager().OpenRetailReturnOrder((long)list.Last()["Id"]));
            Assert.Equal(69m, (decimal)saved["Order"]["Amount"]);
            Assert.Equal(69m, (decimal)saved["Order"]["Payment"]);
            Assert.Equal(1, (int)saved["Order"]["Qty"]);
            Assert.True((long)saved["Order"]["RetailOrderId"] > 0);
            Assert.Equal("纯棉T恤", (string)saved["OrderList"].Single()["Commodity"]);
            Assert.Equal(69m, (decimal)saved["SubjectList"].Single()["Amount"]);
            // the returned shirt is not offered again: one of the two is left to return
            using (var offer = new Pellelor.Business.Sale.Support.AddProduct(Shop.Id))
            {
                var left = GridRows(offer).Cast<ReturnRetailOrderListInfo>().Single(r => r.RetailOrderId == (long)saved["Order"]["RetailOrderId"] && r.Commodity == "纯棉T恤");
                Assert.Equal((1, 69m), (left.Qty, left.Amount));
            }
        }

        /// <summary>a return of two T-shirts reopened from its tile: its line and the order count both shirts</summary>
        [Fact]
        public void RetailReturnReopenedFromItsTileCountsTheLinesQuantity()
        {
            var posted = Pellelor.Helper.PellelorHttpHelper.HttpsPost(PostUrl.RetailReturnOrder_UpdateOrder(), Com.Token, new { Order = new { DepartmentId = Shop.Id, State = 1, Amount = 138m, Qty = 2 },
                OrderList = new[] { new { ProductCodeId = 1, Qty = 2, RetailPrice = 69m, RetailAgio = 1m, Amount = 138m } } }, false, ContentType.Json);
            Assert.True(posted.Succeed, posted.Message);
            long id = (long)Rows(new SaleManager().QueryRetailReturnOrder(All())).Last()["Id"];
            var page = new RetailReturnPage();
            using (new Modals())
            using (Host(page))
            {
                var tiles = Field<Pellelor.Controls.PellelorControls.Editors.PellelorTileControl>(page, "TileControl1");
                Call(tiles.Groups[0].Items.OfType<Pellelor.Controls.PellelorControls.Editors.PellelorTileItem>().Single(x => x.OrderId == id), "RaiseClick", tiles);
                Assert.Equal(138m, GridRows(page).Cast<RetailReturnOrderListInfo>().Single().Amount);
                Assert.Equal((138m, 138m), (Field<Control>(page, "Amount").Text.getValue<decimal>(), Field<Control>(page, "PayableAmount").Text.getValue<decimal>()));
            }
        }

        /// <summary>
        /// A sold pair of jeans taken in for repair: the product dialog's reply holds the jeans' two after-sale problems, the
        /// line takes the second, and the order saved inbound is found in 售后单查询 (数量 1) with that problem.
        /// </summary>
        [Fact]
        public void SupportOrderOfASoldProductIsSavedWithOneOfItsProblems()
        {
            SellRetail();
            var page = new SupportPage();
            using (var modals = new Modals().On<Pellelor.Business.Sale.Support.AddProduct>(d => Pick(d, r => ((ReturnRetailOrderListInfo)r).Commodity == "牛仔裤")))
            using (Host(page))
            {
                Edit(page, "ActionDepartmentId").Value = Shop;
                Click(page, "bitAdd_ItemClick");
                var problems = (List<SystemSupportProblemInfo>)Field<DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit>(page, "_Source").DataSource;
                Assert.Equal(new[] { "拉链损坏", "开线" }, problems.Select(x => x.Problem));
                Assert.Equal("6900000000028", GridRows(page).Cast<SupportOrderListInfo>().Single().ProductCode);
                // the problem picked from the cell's drop-down (the second row): the cell takes its Id
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView1");
                view.FocusedRowHandle = 0;
                view.FocusedColumn = view.Columns["SupportProblem"];
                view.ShowEditor();
                Field<Button>(view, "_cellButton").PerformClick();
                Field<ContextMenuStrip>(view, "_lookUpRows").Items[1].PerformClick();
                Assert.Equal(problems[1].Id.ToString(), view.GetRowCellValue(0, "SupportProblem")?.ToString());
                Field<Control>(page, "CustomerName").Text = "周女士";
                Field<Control>(page, "CustomerMobile").Text = "13600000001";
                Edit(page, "AgentId").Value = Clerk;
                Field<Control>(page, "CustomerDescription").Text = "裤脚开线";
                Field<Control>(page, "InitialDescription").Text = "缝合即可";
                Field<DevExpress.XtraEditors.BaseEdit>(page, "PickUpDate").EditValue = DateTime.Today.AddDays(3);
                Field<DevExpress.XtraEditors.RadioGroup>(page, "ProcessType").SelectedIndex = 0;
                AllControls(Field<Control>(page, "InWarranty")).OfType<RadioButton>().Single(b => b.Text == "质保期内").PerformClick();
                // the printed sheet reads the warranty as chosen and the problem by its name
                TorsaZo.Input.SupportOrder printed = null;
                modals.On<Pellelor.Form.PrintPreview>(p => { printed = (TorsaZo.Input.SupportOrder)Field<DevExpress.XtraReports.UI.XtraReport>(p, "_report").Tag; p.Close(); });
                Click(page, "bitPrint_ItemClick");
                Assert.Equal(("质保期内", "开线"), (printed.OrderInfo.InWarranty, printed.SourceList.Single().SupportProblem));
                Click(page, "bitInbound_ItemClick");
                Assert.True(modals.Messages.Count == 0, string.Join(";", modals.Messages));
                Assert.Empty(GridRows(page));
            }
            var saved = Rows(new SaleManager().QuerySupportOrder(All())).Last();
            Assert.True((bool)saved["InWarranty"]);
            var query = new SupportOrderQueryPage();
            var opened = FindAndOpen<SupportPage>(query, (long)saved["Id"]);
            // its row counts the one pair taken in
            Assert.Equal(1, GridRows(query).Cast<SupportOrderQueryInfo>().Single(r => r.Id == (long)saved["Id"]).Qty);
            var line = GridRows(opened).Cast<SupportOrderListInfo>().Single();
            Assert.Equal((2L, 4, "开线"), (line.ProductCodeId, line.SystemSupportProblemId, line.SupportProblem));
            Assert.Equal(Shop.Department, Field<Control>(opened, "ActionDepartmentId").Text);
            Assert.Equal(true, Field<DevExpress.XtraEditors.RadioGroup>(opened, "InWarranty").EditValue);
            Assert.Equal(0, Field<DevExpress.XtraEditors.RadioGroup>(opened, "ProcessType").SelectedIndex);
        }

        private static void Choose(object page, string editor, string text)
        {
            var edit = Edit(page, editor);
            edit.Text = text;
            Call(edit, "Choose", PellelorButtonEditAction.QueryInfo);
            Assert.True(edit.Value != null, editor + ": nothing found for " + text);
        }

        /// <summary>a quantity dialog (specs rows by model columns): the qty (one digit) typed into the first spec's model cell, OK</summary>
        private static void SetQty(Form dialog, string model, int qty)
        {
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(dialog, "gridView1");
            try
            {
                view.FocusedColumn = view.Columns[model];
                view.ShowEditor();
                var box = view.GridControl.Controls.OfType<DataGridView>().Single().EditingControl;
                Call(box, "OnKeyDown", new KeyEventArgs(Keys.D0 + qty));
                box.Text = qty.ToString();
                view.CloseEditor();
            }
            catch
            {
                dialog.Close();
                throw;
            }
            Field<Button>(dialog, "butOk").PerformClick();
        }

        /// <summary>a sale order made for the dealer 东方 from 中心仓库: 5 T-shirts in the quantity dialog of the scan, 4 in the dialog of a second scan
        /// (with a deposit: paid by bank, its 收款单 dialog answered by receipt; as a draft: saved, then made from its tile; with slippers: 2 of size 38 of
        /// slippers of two sizes, scanned by their 货号); its id</summary>
        private static long MakeSaleOrder(decimal deposit = 0, Action<Pellelor.Business.Common.Gathering> receipt = null, bool draft = false, bool slippers = false)
        {
            var page = new SaleOrderPage();
            var qtys = new Queue<int>(new[] { 5, 4, 2 });
            using (new Modals().On<Pellelor.Business.Sale.SaleOrder.ChangedSaleQty>(d => SetQty(d, Field<DevExpress.XtraGrid.Views.Grid.GridView>(d, "gridView1").Columns["L"] != null ? "L" : "38", qtys.Dequeue())).On(receipt ?? (d => d.Close())))
            using (Host(page))
            {
                if (deposit > 0)
                {
                    Choose(page, "SubjectId", "1002");
                    Field<DevExpress.XtraEditors.BaseEdit>(page, "Payment").EditValue = deposit;
                }
                Edit(page, "SendDepartmentId").Value = Depot;
                Choose(page, "CustomerId", "C001");
                Choose(page, "ReceiveDepartmentId", "D03");
                Choose(page, "SystemDeliveryTypeId", "001");
                Choose(page, "SaleType", "XP");
                Edit(page, "AgentId").Value = Clerk;
                // the Qty editor's default button, added where the editor has none
                var qtyEdit = (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView1").Columns["Qty"].ColumnEdit;
                if (qtyEdit.Buttons.Count == 0) qtyEdit.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
                Enter(page, "ProductCode", "A1001");
                var row = GridRows(page).Cast<SaleOrderProductListInfo>().Single();
                Assert.Equal((5, 225m), (row.Qty, row.Amount));
                Enter(page, "ProductCode", "A1001");
                Assert.Equal((4, 180m), (row.Qty, row.Amount));
                Assert.Same(row, GridRows(page).Single());
                if (slippers)
                {
                    // slippers of two sizes (货号 B2003, trade price 50): their 货号 scanned opens the dialog of both sizes, the 2 of size 38 typed in it become their line
                    Rows(Pellelor.Helper.PellelorHttpHelper.HttpsPost(PostUrl.PurchaseSellOrder_CreateUpdateProduct(), Com.Token, new { Product = new { ProductId = 0, No = "B2003", Band = "美雅", Commodity = "拖鞋", TradePrice = 50m },
                        SpecsMode = new[] { new { Specs = "黑色", Model = "38" }, new { Specs = "黑色", Model = "39" } } }, false, ContentType.Json));
                    Enter(page, "ProductCode", "B2003");
                    var more = GridRows(page).Cast<SaleOrderProductListInfo>().Last();
                    Assert.Equal(("B2003", 2, 100m, "38"), (more.No, more.Qty, more.Amount, more.OrderList.Single().Model));
                }
                if (draft)
                {
                    Click(page, "bitSave_ItemClick");
                    Assert.Empty(GridRows(page));
                    var tiles = Field<Pellelor.Controls.PellelorControls.Editors.PellelorTileControl>(page, "TileControl1");
                    // the draft's tile, listed again (刷新), names its dealer
                    tiles.CreateDb();
                    var tile = tiles.Groups[0].Items.OfType<Pellelor.Controls.PellelorControls.Editors.PellelorTileItem>().First();
                    Assert.Equal("东方商贸", tile.Text);
                    Call(tile, "RaiseClick", tiles);
                }
                Click(page, "bitMade_ItemClick");
                Assert.Empty(GridRows(page));
            }
            return (long)Rows(new SaleManager().QuerySaleOrder(All())).Last()["Id"];
        }

        [Fact]
        public void SaleOrderIsMadeWithTheQuantityChangedInItsDialog()
        {
            var saved = (JArray)Reply(new SaleManager().OpenSaleOrder(MakeSaleOrder(slippers: true)));
            // the dealer's own agio 0.9 on each line: 4 × 40.5 + 2 × 45
            Assert.Equal((2, 6, 252m), ((int)saved[0]["State"], (int)saved[0]["Qty"], (decimal)saved[0]["Amount"]));
            Assert.Equal("东方商贸", (string)saved[0]["FITMobile"]);
            Assert.Equal(new[] { ("L", 4, 40.5m), ("38", 2, 45m) }, saved[2].Select(l => ((string)l["Model"], (int)l["Qty"], (decimal)l["AgioPrice"])));
        }

        /// <summary>a sale order saved as a draft and made from its tile: made with the draft's 收货仓库 (一号门店), 销售类型 (新品) and dealer (FITMobile 东方商贸);
        /// 批发单 offers it under its dealer's name (a member's order under her mobile)</summary>
        [Fact]
        public void SaleOrderDraftIsMadeFromItsTileAsItWasSaved()
        {
            var saleId = MakeSaleOrder(draft: true);
            var saved = (JArray)Reply(new SaleManager().OpenSaleOrder(saleId));
            Assert.Equal((2, 3, 1, "东方商贸"), ((int)saved[0]["State"], (int)saved[0]["ReceiveDepartmentId"], (int)saved[0]["SaleType"], (string)saved[0]["FITMobile"]));
            // and a member's order, under her mobile
            Assert.True(new Pellelor.Db.Data.SaleOrder().CreateUpdateOrder(new CreateSaleOrder { Action = PellelorOrderAction.Made, Order = new Pellelor.Db.Model.Db.SaleOrder { CustomerId = "0", Type = PellelorOrganType.Customer, FITMobile = "13600000009", SendDepartmentId = 2 },
                OrderList = new List<Pellelor.Db.Model.Db.SaleOrderList> { new Pellelor.Db.Model.Db.SaleOrderList { ProductCodeId = 1, Qty = 1 } } }, false).Succeed);
            long memberId = (long)Rows(new SaleManager().QuerySaleOrder(All())).Last()["Id"];
            var page = new TradePage();
            using (new Modals())
            using (Host(page))
            {
                Assert.Equal("东方商贸", Tile(page, saleId).Text);
                Assert.Equal("13600000009", Tile(page, memberId).Text);
            }
        }

        /// <summary>a sale order's deposit: its 收款单 dialog shows the receipt's code once open, and the receipt is stored with it</summary>
        [Fact]
        public void SaleOrderDepositReceiptIsStoredWithTheCodeItsDialogShows()
        {
            string shown = null;
            MakeSaleOrder(50m, d =>
            {
                JobHelpers.Until(() => Field<Control>(d, "Code").Text != "");
                shown = Field<Control>(d, "Code").Text;
                Edit(d, "AgentId").Value = new PersonnelSelectInfo { Id = 1, Name = "张店长", WorkId = 1 };
                Field<Button>(d, "butOk").PerformClick();
            });
            Assert.False(string.IsNullOrEmpty(shown));
            var receipt = Rows(new FinancialManger().QueryGatheringOrder(All())).Single(r => (string)r["Code"] == shown);
            Assert.Equal(50m, (decimal)receipt["Amount"]);
        }

        private static Pellelor.Controls.PellelorControls.Editors.PellelorTileItem Tile(TradePage page, long orderId) =>
            Field<Pellelor.Controls.PellelorControls.Editors.PellelorTileControl>(page, "TileControl1").Groups[0].Items.OfType<Pellelor.Controls.PellelorControls.Editors.PellelorTileItem>().SingleOrDefault(t => t.OrderId == orderId);

        /// <summary>the head fields a user picks on the trade page</summary>
        private static void FillTradeHead(TradePage page)
        {
            Choose(page, "SaleType", "XP");
            Choose(page, "SystemDeliveryTypeId", "001");
            Edit(page, "AgentId").Value = Clerk;
            Edit(page, "SalerId").Value = Clerk;
        }

        private static JToken LastTrade(int before)
        {
            var list = Rows(new SaleManager().QueryTradeOrder(All()));
            Assert.Equal(before + 1, list.Count);
            return Reply(new SaleManager().OpenTradeOrder((long)list.Last()["Id"]));
        }

        [Fact]
        public void SaleOrderIsTradedForTheScannedQuantityAndThenInvalidated()
        {
            var saleId = MakeSaleOrder();
            var before = Rows(new SaleManager().QueryTradeOrder(All())).Count;
            var page = new TradePage();
            using (var modals = new Modals())
            using (Host(page))
            {
                var tiles = Field<Pellelor.Controls.PellelorControls.Editors.PellelorTileControl>(page, "TileControl1");
                Call(Tile(page, saleId), "RaiseClick", tiles);
                var line = GridRows(page).Cast<TradeOrderListInfo>().Single();
                Assert.Equal((4, 0), (line.OrderQty, line.Qty));
                FillTradeHead(page);
                for (int i = 0; i < 3; i++) Enter(page, "ProductCode", "6900000000011");
                Assert.Equal(3, line.Qty);
                Click(page, "bitMade_ItemClick");
                Assert.Empty(GridRows(page));
                // made, not ended: the sale order stays on its tile; opened again, it is invalidated
                Call(Tile(page, saleId), "RaiseClick", tiles);
                Assert.Single(GridRows(page));
                // 取消订单 clicked where the tool strip shows it, at once
                var invalid = Field<List<ToolStripItem>>(Field<DevExpress.XtraBars.BarItem>(page, "bitInvalid"), "shown").Single();
                Assert.Same(invalid, invalid.Owner.GetItemAt(invalid.Bounds.X + invalid.Bounds.Width / 2, invalid.Bounds.Y + invalid.Bounds.Height / 2));
                invalid.PerformClick();
                Assert.Null(Tile(page, saleId));
                Assert.Empty(GridRows(page));
            }
            var trade = LastTrade(before);
            Assert.Equal((2, saleId, 3, 121.5m), ((int)trade["Order"]["State"], (long)trade["Order"]["SaleOrderId"], (int)trade["Order"]["Qty"], (decimal)trade["Order"]["Amount"]));
            Assert.Equal((3, 4), ((int)trade["OrderList"].Single()["Qty"], (int)trade["OrderList"].Single()["OrderQty"]));
            Assert.Equal(8, (int)((JArray)Reply(new SaleManager().OpenSaleOrder(saleId)))[0]["State"]);
        }

        [Fact]
        public void TradeOrderOfScannedShoesIsMadeAfterItsQuantityDialog()
        {
            var before = Rows(new SaleManager().QueryTradeOrder(All())).Count;
            Func<decimal> owes = () => Convert.ToDecimal(new DbCommon().QueryOrganBalance(1, PellelorOrganType.DownDealer, false).Value);
            decimal owedBefore = owes();
            // sandals of two sizes (货号 B2002, trade price 50), 6 of each brought into the depot
            var sizes = Rows(Pellelor.Helper.PellelorHttpHelper.HttpsPost(PostUrl.PurchaseSellOrder_CreateUpdateProduct(), Com.Token, new { Product = new { ProductId = 0, No = "B2002", Band = "美雅", Commodity = "凉鞋", TradePrice = 50m },
                SpecsMode = new[] { new { Specs = "黑色", Model = "38" }, new { Specs = "黑色", Model = "39" } } }, false, ContentType.Json)).Select(c => (long)c["ProductCodeId"]).ToList();
            Assert.True(new StockOrder().CreateStockOrder(new CreateSotckOrder { Order = new Pellelor.Db.Model.Db.StockOrder { UpDealerId = 2, DepartmentId = 2, Qty = 12, State = PellelorOrderState.Made },
                OrderList = sizes.Select(c => new Pellelor.Db.Model.Db.StockOrderList { ProductCodeId = c, Qty = 6 }).ToList() }, false).Succeed);
            var page = new TradePage();
            bool asked = false;
            // the shoes' dialog takes 5 (size 42), the sandals' 2 of size 38
            using (new Modals().On<Pellelor.Business.Sale.Trade.ChangedTradeQty>(d =>
            {
                bool shoes = Field<DevExpress.XtraGrid.Views.Grid.GridView>(d, "gridView1").Columns["42"] != null;
                asked |= shoes;
                SetQty(d, shoes ? "42" : "38", shoes ? 5 : 2);
            }))
            using (Host(page))
            {
                Choose(page, "DownDealerId", "C001");
                Edit(page, "SendDepartmentId").Value = Depot;
                Choose(page, "ReceiveDepartmentId", "D03");
                FillTradeHead(page);
                Enter(page, "ProductCode", "B2001");
                Enter(page, "ProductCode", "B2001");
                var line = GridRows(page).Cast<TradeOrderListInfo>().Single();
                Assert.Equal((2, 30), (line.Qty, line.OrderQty));
                // the row's 数量 cell double-clicked (its edit begun by the second click, as Mono's grid does): the quantity typed
                // in the dialog of the product's codes becomes the line's, also once the grid's editor is closed
                var grid = Field<Control>(page, "gridControl1").Controls.OfType<DataGridView>().Single();
                var cell = grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, 0, false);
                int qty = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "数量").Index;
                grid.CurrentCell = grid[qty, 0];
                grid.BeginEdit(true);
                Cursor.Position = grid.PointToScreen(new System.Drawing.Point(cell.X + 2, cell.Y + 2));
                Call(grid, "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(qty, 0, 2, 2, new MouseEventArgs(MouseButtons.Left, 2, cell.X + 2, cell.Y + 2, 0)));
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView1").CloseEditor();
                Assert.True(asked);
                Assert.Equal(5, line.Qty);
                // 单据金额 follows at once: 5 × 108
                Assert.Equal(540m, Field<CreateTradeOrder>(page, "_Order").Order.Amount);
                // the sandals' 货号 scanned: the dialog of both sizes, the size typed in it becomes a line (5 × 108 + 2 × 45)
                Enter(page, "ProductCode", "B2002");
                Assert.Equal((sizes[0], 2, 6), GridRows(page).Cast<TradeOrderListInfo>().Skip(1).Select(x => (x.ProductCodeId, x.Qty, x.OrderQty)).Single());
                Assert.Equal(630m, Field<CreateTradeOrder>(page, "_Order").Order.Amount);
                Click(page, "bitMade_ItemClick");
                Assert.Empty(GridRows(page));
                // the next order takes its own dealer and depot
                Assert.True(Edit(page, "DownDealerId").Enabled && Edit(page, "SendDepartmentId").Enabled);
            }
            var trade = LastTrade(before);
            // at the dealer's own agio 0.9
            Assert.Equal((2, 0L, 7, 630m), ((int)trade["Order"]["State"], (long)trade["Order"]["SaleOrderId"], (int)trade["Order"]["Qty"], (decimal)trade["Order"]["Amount"]));
            Assert.Equal(new[] { "休闲鞋", "凉鞋" }, trade["OrderList"].Select(l => (string)l["Commodity"]));
            // the dealer's balance (what 东方 owes) grows by the unpaid order
            Assert.Equal(owedBefore + 630m, owes());
        }
    
        [Fact]
        public void RetailTicketIsPrintedWithTheSoldLinesAndPayments()
        {
            // printed on a thread of its own (PaymentForm.PrintRetailOrder)
            string job = JobHelpers.PrintedJob("RetailTicket", () => SellRetail(true));
            string text = System.IO.File.ReadAllText(job);
            // the page's default store prints with its address and telephone
            foreach (var part in new[] { "门店：总店", "地址：人民路1号", "电话：010-00000001", "营业员：李营业员", "纯棉T恤", "牛仔裤", "应收：277.00", "实付金额：277.00", "现金：180.00", "找零：3.00" })
            {
                Assert.Contains(part, text);
            }
            Assert.True(System.IO.File.Exists(job.Substring(0, job.Length - 4) + "-1.png"));
        }

        /// <summary>a query page of the sale menu: today's orders quickly queried, the order of the given id opened from its row</summary>
        private static T FindAndOpen<T>(SaleQueryPage page, long id) where T : Control
        {
            using (new Modals())
            {
                var tabs = HostInTab(page, out Form form);
                using (form)
                {
                    return QueryAndOpen<T>(page, tabs, r => (long)r.GetType().GetProperty("Id").GetValue(r) == id);
                }
            }
        }

        [Fact]
        public void TradeAndSaleQueryPagesFindTheOrdersAndOpenTheirLines()
        {
            var saleId = MakeSaleOrder();
            var query = new SaleOrderQueryPage();
            var sale = FindAndOpen<SaleOrderPage>(query, saleId);
            // the list row names its 单位 (the dealer) and 部门 (the sending depot)
            var listed = GridRows(query).Cast<SaleOrderQueryInfo>().Single(r => r.Id == saleId);
            Assert.Equal(("东方", "中心仓库"), (listed.Company, listed.Department));
            Assert.Equal(("东方", "一号门店"), (Edit(sale, "CustomerId").Text, Edit(sale, "ReceiveDepartmentId").Text));
            var product = GridRows(sale).Cast<SaleOrderProductListInfo>().Single();
            Assert.Equal(("A1001", 4, 180m), (product.No, product.Qty, product.Amount));
            var before = Rows(new SaleManager().QueryTradeOrder(All())).Count;
            var page = new TradePage();
            using (new Modals())
            using (Host(page))
            {
                Call(Tile(page, saleId), "RaiseClick", Field<Pellelor.Controls.PellelorControls.Editors.PellelorTileControl>(page, "TileControl1"));
                FillTradeHead(page);
                Enter(page, "ProductCode", "6900000000011");
                Click(page, "bitMade_ItemClick");
            }
            var tradeId = (long)LastTrade(before)["Order"]["Id"];
            var trade = FindAndOpen<TradePage>(new TradeOrderQueryPage(), tradeId);
            var line = GridRows(trade).Cast<TradeOrderListInfo>().Single();
            Assert.Equal(("纯棉T恤", 1, 4, 40.5m), (line.Commodity, line.Qty, line.OrderQty, line.AgioAmount));
        }

        /// <summary>
        /// A support order as SupportPage would post it for one pair of sold jeans; its id.
        /// </summary>
        private static long PostSupportOrder()
        {
            var order = new CreateSupprotOrder { ActionDepartmentId = Shop.Id };
            order.Order.Customer = "周女士";
            order.Order.Mobile = "13600000001";
            order.Order.CreateDepartmentId = order.Order.LastDepartmentId = Shop.Id;
            order.Order.State = PellelorOrderState.Made;
            order.OrderList.Add(new SupportOrderListInfo { ProductCodeId = 2, Qty = 1 });
            var reply = new SupportOrder().CreateUpdateOrder(order, false);
            Assert.True(reply.Succeed, reply.Message);
            return (long)Rows(new SaleManager().QuerySupportOrder(All())).Last()["Id"];
        }

        [Fact]
        public void SupportQueryPageFindsTheSupportOrderAndOpensItsLine()
        {
            var support = FindAndOpen<SupportPage>(new SupportOrderQueryPage(), PostSupportOrder());
            Assert.Equal(2L, GridRows(support).Cast<SupportOrderListInfo>().Single().ProductCodeId);
        }

        /// <summary>a statistics page quickly queried over today: its rows</summary>
        private static List<T> Statistics<T>(SaleQueryPage page)
        {
            using (new Modals())
            using (Host(page))
            {
                Call(page, "butQuery_Click", null, EventArgs.Empty);
                return GridRows(page).Cast<T>().ToList();
            }
        }

        [Fact]
        public void RetailReturnStatisticsSumTheSalesAndReturnsOfEachProduct()
        {
            SellRetail();
            var shirt = Statistics<RetailReturnStatistics_Product_Info>(new RetailReturnStatisticsPage()).Single(r => r.No == "A1001");
            ReturnOneShirt();
            var after = Statistics<RetailReturnStatistics_Product_Info>(new RetailReturnStatisticsPage()).Single(r => r.No == "A1001");
            Assert.Equal((shirt.RetailQty, shirt.ReturnQty + 1), (after.RetailQty, after.ReturnQty));
            Assert.Equal(shirt.ReturnAmount + 69m, after.ReturnAmount);
            Assert.True(after.RetailQty >= 2);
            // 平均零售折扣: the sales' amount over their amount at the shirt's retail price 69
            Assert.Equal(Math.Round(after.RetailAmount / (after.RetailQty * 69m), 4), after.AverageRetailAgio);
        }

        [Fact]
        public void SupportStatisticsSumTheSoldReturnedAndRepairedQuantitiesOfEachSupplier()
        {
            var before = Statistics<SupportStatistics_Organ_Info>(new SupportStatisticsPage()).SingleOrDefault(r => r.Short == "华兴") ?? new SupportStatistics_Organ_Info();
            SellRetail();
            ReturnOneShirt();
            PostSupportOrder();
            var after = Statistics<SupportStatistics_Organ_Info>(new SupportStatisticsPage()).Single(r => r.Short == "华兴");
            Assert.Equal((before.RetailQty + 3, before.ReturnedQty + 1, before.RepairedQty + 1), (after.RetailQty, after.ReturnedQty, after.RepairedQty));
        }
    }
}
