using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pellelor.Business.Depot;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Extensions;
using Pellelor.Limit;
using Xunit;

using static Pellelor.Tests.JobHelpers;

namespace Pellelor.Tests
{
    using Form = System.Windows.Forms.Form;

    /// <summary>The depot module's jobs, driven through its pages against the web-service stand-in.</summary>
    [Collection("server")]
    public class DepotJobsTests
    {
        public DepotJobsTests()
        {
            var response = new Login().PassWordLogin(new Dictionary<string, object> { ["grant_type"] = "password", ["username"] = "admin", ["password"] = "123456" });
            Com.Token = response.AccessToken;
            response.Value.deserializeObject<LoginInfo>().copyTo(Com.User);
            Com.User.Date = DateTime.Now;
            Com.Limit.SetIsEnabledAllLimit(true);
            Com.Setting.Printer.ReportPrinter = "DepotJobs";
            Com.Setting.Printer.ServicePrinter = "DepotJobs";
        }

        #region 驱动

        /// <summary>Answers the modal windows on this thread: message boxes with Yes/OK (their texts are kept), other dialogs by <see cref="Dialog"/> or closing.</summary>
        private sealed class Answerer : IDisposable
        {
            private readonly Timer _Timer = new Timer { Interval = 100 };
            public readonly List<string> Messages = new List<string>();
            public Func<Form, bool> Dialog;

            public Answerer(Func<Form, bool> dialog = null)
            {
                Dialog = dialog;
                _Timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                    if (form == null) return;
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add(string.Join("|", form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form))));
                        var buttons = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(MessageBoxButtons)).Select(f => (MessageBoxButtons)f.GetValue(form)).FirstOrDefault();
                        form.DialogResult = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                    }
                    else if (Dialog == null || !Dialog(form))
                    {
                        form.Close();
                    }
                };
                _Timer.Start();
            }

            public void Dispose() => _Timer.Dispose();
        }

        /// <summary>Hosts the page in a tab of a shown form, as the main window does.</summary>
        private static T Host<T>(T page) where T : Control
        {
            var form = new Form { Width = 1280, Height = 800 };
            var tabs = new XtraTabControl { Dock = DockStyle.Fill };
            var tab = new XtraTabPage { Text = page.Text };
            form.Controls.Add(tabs);
            tabs.TabPages.Add(tab);
            page.Dock = DockStyle.Fill;
            tab.Controls.Add(page);
            form.Show();
            Pump();
            return page;
        }

        /// <summary>Runs a (private) method; a toolbar handler gets (null, null).</summary>
        private static object Call(object target, string name, params object[] args)
        {
            var method = (MethodInfo)Member(target.GetType(), name);
            if (args.Length == 0 && method.GetParameters().Length == 2) args = new object[] { null, null };
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException x)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(x.InnerException).Throw();
                throw;
            }
        }

        /// <summary>The text of an editor: a control's Text, a bar item's EditValue.</summary>
        private static string Text(object page, string name)
        {
            var editor = Get<object>(page, name);
            return editor is Control c ? c.Text : (editor as DevExpress.XtraBars.BarEditItem)?.EditValue?.ToString();
        }

        /// <summary>Sets the agent editor to 王库管, a row of the personnel list that its selection dialog shows.</summary>
        private static void Agent(object page, string editor = "AgentId")
        {
            var response = new DbCommon().QueryLimitUsers(Pellelor.Enums.PellelorDepartmentType.Depot, false);
            Get<Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit>(page, editor).Value = response.Value.deserializeObject<List<PersonnelSelectInfo>>().First(x => x.Name == "王库管");
        }

        /// <summary>Answers the add-product dialog as a user does: each product class clicked in its tree, its rows ticked (全选), then OK.</summary>
        private static Func<Form, bool> Products(params string[] classes)
        {
            var done = new HashSet<Form>();
            return form =>
            {
                if (!(form is Pellelor.Business.Common.AddProduct<DepotQtyListInfo>)) return false;
                if (!done.Add(form)) return true;
                var tree = Get<DevExpress.XtraTreeList.TreeList>(form, "trlList");
                foreach (var node in tree.GetNodeList().Where(n => classes.Contains((string)n.GetValue("Caption"))))
                {
                    tree.FocusedNode = node;
                    Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").SelectAll();
                }
                form.BeginInvoke(new Action(Get<DevExpress.XtraEditors.SimpleButton>(form, "butOk").PerformClick));
                return true;
            };
        }

        /// <summary>Adds the products of the classes through the page's 添加商品 and its dialog; the page's lines.</summary>
        private static IList AddProducts(Control page, string add, params string[] classes)
        {
            using (var answer = new Answerer(Products(classes)))
            {
                Call(page, add);
                var lines = Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource as IList;
                Until(() => lines.Count > 0);
                Assert.True(lines.Count > 0, string.Join(";", answer.Messages));
                return lines;
            }
        }

        /// <summary>The stand-in's stock rows of the products in the depot.</summary>
        private static List<JToken> Stock(long depotId, params string[] nos)
        {
            var condition = new DepotCondition();
            condition.Conditions.Add(new Pellelor.Class.PellelorCondition { FieldName = "DepartmentId", Value = depotId });
            var response = new DbCommon().QueryDepotQtyList(condition, false);
            Assert.True(response.Succeed, response.Message);
            return JArray.FromObject(response.Value).Where(x => nos.Contains((string)x["No"])).ToList();
        }

        private static List<Dictionary<string, object>> Rows(Pellelor.Web.PellelorResponse response)
        {
            Assert.True(response.Succeed, response.Message);
            return JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(JsonConvert.SerializeObject(response.Value));
        }

        /// <summary>Finds the order by code in the query page (its own query button), opens it, prints and exports the list.</summary>
        private static Control FindAndOpen(DepotQueryPage query, string code)
        {
            Host(query);
            Get<Control>(query, "No").Text = code;
            using (var answer = new Answerer())
            {
                Call(query, "butQuery_Click");
                var rows = Get<DevExpress.XtraGrid.GridControl>(query, "gridControl1").DataSource as IList;
                Assert.True(rows != null && rows.Count == 1, string.Join(";", answer.Messages));
                Call(query, "bitOpen_ItemClick");
                var printed = System.IO.Path.Combine(PrinterStandIn.PngPrinter.OutputFolder, "DepotJobs");
                int pages = System.IO.Directory.Exists(printed) ? System.IO.Directory.GetFiles(printed, "*.png").Length : 0;
                Call(query, "bitPrint_ItemClick");
                Assert.True(System.IO.Directory.GetFiles(printed, "*.png").Length > pages, string.Join(";", answer.Messages));
            }
            var tabs = (XtraTabControl)query.Parent.Parent;
            Assert.Equal(2, tabs.TabPages.Count);
            // the opened order's lines scroll (the grid and its scroll bars take the user's input) and take no edit
            var lines = Get<DevExpress.XtraGrid.GridControl>(tabs.TabPages[1].Controls[0], "gridControl1").Controls.OfType<DataGridView>().Single();
            Assert.True(lines.Enabled && lines.Controls.OfType<ScrollBar>().All(x => x.Enabled));
            lines.CurrentCell = lines[lines.ColumnCount - 1, 0];
            Assert.False(lines.BeginEdit(false));
            // nor a key: Shift+Tab moves no cell (a moved cell would select it and enable the page's row buttons)
            Call(lines, "ProcessDialogKey", Keys.Shift | Keys.Tab);
            Assert.Equal(lines.ColumnCount - 1, lines.CurrentCell?.ColumnIndex);
            return tabs.TabPages[1].Controls[0];
        }

        /// <summary>Clicks the page's tile of the order with that code (the tile's bottom-right text).</summary>
        private static void Tile(object page, string code)
        {
            var tiles = Get<Pellelor.Controls.PellelorControls.Editors.PellelorTileControl>(page, "TileControl1");
            tiles.CreateDb();
            var items = tiles.Groups[0].Items.OfType<Pellelor.Controls.PellelorControls.Editors.PellelorTileItem>().ToList();
            var item = items.FirstOrDefault(x => x.Elements[3].Text == code);
            Assert.True(item != null, code + " not in " + string.Join(",", items.Select(x => x.Elements[3].Text)));
            Call(page, "TileControl1_OnItemClick", item, null);
        }

        #endregion

        [Fact]
        public void ScrapOrderIsMadeAndFoundInItsQueryPage()
        {
            var page = Host(new ScrapOrderPage());
            Until(() => !string.IsNullOrEmpty(Text(page, "Code")));
            string code = Text(page, "Code");
            Pick(page, "DepotId", "D02");
            Agent(page);
            int before = (int)Stock(2, "A1002").Single()["DepotQty"];
            var line = (ScrapOrderListInfo)AddProducts(page, "bitAdd_ItemClick", "服装").Cast<object>().Single();
            Assert.Equal("牛仔裤", line.Commodity);
            // 数量 2: 批发金额 / 零售金额 from the line's prices (90, 139 unless a 调价单 changed them), agios and 数量
            line.Qty = 2;
            Assert.Equal((2 * line.TradePrice * line.TradeAgio, 2 * line.RetailPrice * line.RetailAgio), (line.TradeAmount, line.RetailAmount));
            using (new Answerer())
            {
                Call(page, "bitMade_ItemClick");
            }

            var saved = Rows(new DepotManager().QueryScrapOrder(new OrderCondition(), false)).Single(x => (string)x["Code"] == code);
            Assert.Equal((2L, line.TradeAmount, line.RetailAmount), (saved["Qty"], Convert.ToDecimal(saved["TradeAmount"]), Convert.ToDecimal(saved["RetailAmount"])));
            Assert.Equal(before - 2, (int)Stock(2, "A1002").Single()["DepotQty"]);

            var opened = FindAndOpen(new ScrapOrderQueryPage(), code);
            Assert.IsType<ScrapOrderPage>(opened);
            Assert.Equal(code, Text(opened, "Code"));
            Assert.Equal(line.RetailAmount, ((IEnumerable<ScrapOrderListInfo>)Get<DevExpress.XtraGrid.GridControl>(opened, "gridControl1").DataSource).Single().RetailAmount);
        }
    
        [Fact]
        public void OverflowOrderIsMadeRaisesTheStockAndIsFoundInItsQueryPage()
        {
            var page = Host(new OverflowOrderPage());
            Until(() => !string.IsNullOrEmpty(Text(page, "Code")));
            string code = Text(page, "Code");
            Pick(page, "DepotId", "D02");
            Agent(page);
            int before = (int)Stock(2, "B2001").Single()["DepotQty"];
            AddProducts(page, "bitAdd_ItemClick", "鞋");
            using (new Answerer())
            {
                Call(page, "bitMade_ItemClick");
            }

            Assert.Contains(Rows(new DepotManager().QueryOverflowOrder(new OrderCondition(), false)), x => (string)x["Code"] == code && Convert.ToDecimal(x["CostAmount"]) == 80m);
            Assert.Equal(before + 1, (int)Stock(2, "B2001").Single()["DepotQty"]);
            Assert.IsType<OverflowOrderPage>(FindAndOpen(new OverflowOrderQueryPage(), code));
        }

        [Fact]
        public void ScrapOrderWithoutLinesIsRefusedAndNothingIsSent()
        {
            var page = Host(new ScrapOrderPage());
            Pick(page, "DepotId", "D02");
            Agent(page);
            int before = Rows(new DepotManager().QueryScrapOrder(new OrderCondition(), false)).Count;
            using (var answer = new Answerer())
            {
                Call(page, "bitMade_ItemClick");
                Assert.Contains(answer.Messages, x => x.Contains("请添加单据内容"));
            }
            Assert.Equal(before, Rows(new DepotManager().QueryScrapOrder(new OrderCondition(), false)).Count);
        }

        /// <summary>盘点设置's 测试 reads the barcode and quantity at their places in the format, past an empty placeholder field.</summary>
        [Fact]
        public void InventorySettingReadsAScanWithAnEmptyPlaceholder()
        {
            using (var set = new Pellelor.Business.Depot.InventoryOrder.InventorySet("盘点设置"))
            using (var answer = new Answerer())
            {
                set.Show();
                Get<Control>(set, "Code").Text = "[条码],[占位符],[数量]";
                Get<Control>(set, "Delimiter").Text = ",";
                Get<Control>(set, "TestCode").Text = "6900000000028,,5";
                Call(set, "butTest_Click");
                Assert.True(answer.Messages.Count == 1 && answer.Messages[0].Contains("条码: 6900000000028") && answer.Messages[0].Contains("数量: 5"), string.Join(";", answer.Messages));
            }
        }

        /// <summary>The phone's count arrives over TCP (as the phone stand-in sends it) and is added to the counted quantity; the draft is kept in the local SQLite tables and sent.</summary>
        [Fact]
        public void InventoryCountFromThePhoneIsKeptLocallyAndSent()
        {
            var page = Host(new InventoryOrderPage());
            // the 仓库 box's … button opens the depot picker: its second row (D02 中心仓库)
            using (new Answerer(d => { Get<DevExpress.XtraGrid.Views.Grid.GridView>(d, "gridView1").FocusedRowHandle = 1; Get<Button>(d, "butOk").PerformClick(); return true; }))
            {
                Get<Control>(page, "DepotId").Controls.Cast<Control>().SelectMany(x => x.Controls.Cast<Control>()).OfType<Button>().Single().PerformClick();
            }
            Assert.Equal("中心仓库", Get<Control>(page, "DepotId").Text);
            using (new Answerer())
            {
                Call(page, "bitLoadQty_ItemClick");
            }
            var lines = Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource as BindingList<InventoryOrderListInfo>;
            int stock = (int)Stock(2, "A1002").Single()["DepotQty"];
            Assert.Contains(lines, x => x.ProductCode == "6900000000028" && x.ShipmentQty == stock && x.Qty == 0);

            string message = new JObject
            {
                ["MessageType"] = "action",
                ["Message"] = new JObject { ["MerchantId"] = Com.User.MerchantIdentification, ["ActionType"] = "inventory_data", ["Message"] = new JObject { ["Title"] = "手机", ["ProductCodeList"] = new JArray(new JObject { ["ProductCode"] = "6900000000028", ["Qty"] = 48 }) } }
            }.ToString(Formatting.None);
            var reply = System.Threading.Tasks.Task.Run(() =>
            {
                using (var tcp = new System.Net.Sockets.TcpClient("127.0.0.1", 31609))
                {
                    var stream = tcp.GetStream();
                    var body = System.Text.Encoding.UTF8.GetBytes(message);
                    var head = System.Text.Encoding.UTF8.GetBytes("msg-length:" + body.Length);
                    stream.Write(head, 0, head.Length);
                    System.Threading.Thread.Sleep(300);
                    stream.Write(body, 0, body.Length);
                    var buffer = new byte[4096];
                    return System.Text.Encoding.UTF8.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length));
                }
            });
            Until(() => reply.IsCompleted, 10000);
            Assert.Contains("已接收手机盘点数据1条", reply.Result);
            Assert.Equal(48, lines.Single(x => x.ProductCode == "6900000000028").Qty);

            using (new Answerer())
            {
                Call(page, "bitSave_ItemClick");
            }
            var local = new Pellelor.Db.Data.InventoryOrder().QueryDraft(false);
            Assert.True(local.Succeed, local.Message);
            var draft = ((IEnumerable<InventoryOrderDraft>)local.Value).OrderBy(x => x.Id).Last();
            var opened = (object[])new Pellelor.Db.Data.InventoryOrder().OpenOrder(draft.Id, false).Value;
            Assert.Equal(48, ((List<InventoryOrderListInfo>)opened[1]).Single(x => x.ProductCode == "6900000000028").Qty);

            // the draft opened again and the count made; found in 盘点单查询 and opened read-only with its counted line
            Call(page, "OpenDraft", draft.Id);
            using (new Answerer())
            {
                Call(page, "bitEnd_ItemClick");
            }
            string code = (string)Rows(new DepotManager().QueryInventoryOrder(new OrderCondition(), false)).Last()["Code"];
            var count = FindAndOpen(new InventoryOrderQueryPage(), code);
            Assert.IsType<InventoryOrderPage>(count);
            Assert.Equal(48, ((BindingList<InventoryOrderListInfo>)Get<DevExpress.XtraGrid.GridControl>(count, "gridControl1").DataSource).Single(x => x.ProductCode == "6900000000028").Qty);
            Assert.False(Get<DevExpress.XtraBars.BarItem>(count, "bitEnd").Enabled);
        }
    

        /// <summary>A price adjustment whose retail price 2 is chosen in RetailPriceChoose; the opened order keeps the chosen price.</summary>
        [Fact]
        public void PriceAdjustmentWithRetailPriceChooseIsMadeAndFound()
        {
            var page = Host(new AdjustPriceOrderPage());
            Until(() => !string.IsNullOrEmpty(Text(page, "Code")));
            string code = Text(page, "Code");
            Pick(page, "DepartmentId", "D02");
            Agent(page);
            var lines = AddProducts(page, "bitAdd_ItemClick", "服装").Cast<AdjustPriceOrderListInfo>().ToList();
            Assert.Equal("牛仔裤", lines.Single().Commodity);
            // the stock row's retail price 1 (139), as 修改执行零售价 shows it
            Assert.Equal((139m, 139m), (lines[0].RetailPrice1, lines[0].RetailPrice));
            using (new Answerer(form =>
            {
                if (!(form is Pellelor.Business.Depot.AdjustPrice.RetailPriceChoose)) return false;
                Get<DevExpress.XtraEditors.BaseEdit>(form, "RetailPrice1").EditValue = 149m;
                Get<DevExpress.XtraEditors.BaseEdit>(form, "RetailPrice2").EditValue = 88m;
                Get<DevExpress.XtraEditors.RadioGroup>(form, "radioGroup1").SelectedIndex = 1;
                Get<DevExpress.XtraEditors.SimpleButton>(form, "butOk").PerformClick();
                return true;
            }))
            {
                Call(page, "bitRetailChoose_ItemClick");
                Assert.Equal(88m, lines[0].RetailPrice);
                // its 零售折扣 and 批发折扣 cells
                (lines[0].RetailAgio, lines[0].TradeAgio) = (0.8m, 0.85m);
                Call(page, "bitMade_ItemClick");
            }

            var opened = FindAndOpen(new AdjustPriceOrderQueryPage(), code);
            var line = ((IEnumerable<AdjustPriceOrderListInfo>)Get<DevExpress.XtraGrid.GridControl>(opened, "gridControl1").DataSource).Single();
            Assert.Equal(88m, line.RetailPrice2);
            Assert.Equal(Pellelor.Enums.PellelorRetailPriceType.RetailPrice2, line.RetailPriceIndex);
            // the made order's price is the product's price in the depot's stock rows
            Assert.Equal(88m, (decimal)Stock(2, "A1002").Single()["RetailPrice2"]);
            // its retail price 1 is the product's retail price (what its label prints)
            Assert.Equal(149m, (decimal)Stock(2, "A1002").Single()["RetailPrice"]);
            // 零售单's look-up sells it at 149 × 0.8, A1001 (never adjusted) at its agio 1
            Func<string, RetailOrderListInfo> retail = no => new Pellelor.Db.Data.RetailOrder().QueryProduct(no, 3, false).Value.deserializeObject<List<RetailOrderListInfo>>().Single();
            Assert.Equal((149m, 0.8m, 1m), (retail("A1002").RetailPrice, retail("A1002").Agio, retail("A1001").Agio));
            // 批发单's, for a dealer with no agio of its own: the product's 批发折扣
            int dealer = (int)JToken.FromObject(new Pellelor.Db.Data.DownDealer().CreateUpdate(new CreateUpdateDownDealer { DownDealer = { Code = "C009", Short = "无折扣" } }, false).Value)["id"];
            Assert.Equal(0.85m, (decimal)JToken.FromObject(new Pellelor.Db.Data.TradeOrder().QueryProduct(2, dealer, "A1002", false).Value).Single()["TradeAgio"]);
            // a second made order gives it agio 1 again (the other tests of this stand-in read A1002 unadjusted)
            Assert.True(new Pellelor.Db.Data.AdjustPriceOrder().CreateUpdateOrder(new CreateUpdateAdjustPriceOrder { Action = Pellelor.Enums.PellelorOrderAction.Made, OrderList = { new AdjustPriceOrderList { ProductCodeId = 2, RetailAgio = 1, TradeAgio = 1 } } }, false).Succeed);
        }
    

        /// <summary>A trade return of a scanned product from the dealer into the depot: the stock rises by the returned quantity.</summary>
        [Fact]
        public void TradeReturnOrderOfScannedProductsIsMadeAndFound()
        {
            var page = Host(new TradeReturnOrderPage());
            Until(() => !string.IsNullOrEmpty(Text(page, "Code")));
            string code = Text(page, "Code");
            Pick(page, "DownDealerId", "C001");
            Pick(page, "DepotId", "D02");
            Agent(page);
            int before = (int)Stock(2, "A1002").Single()["DepotQty"];
            Func<decimal> owes = () => Convert.ToDecimal(new DbCommon().QueryOrganBalance(1, Pellelor.Enums.PellelorOrganType.DownDealer, false).Value);
            decimal owedBefore = owes();
            var scan = Get<Control>(page, "ProductCode");
            using (var answer = new Answerer())
            {
                // by 货号 and by bar code, each at the dealer's trade price (its agio 0.9)
                foreach (string scanned in new[] { "A1002", "6900000000028", "A1001" })
                {
                    scan.Text = scanned;
                    Call(page, "ProductCode_KeyDown", scan, new KeyEventArgs(Keys.Enter));
                }
                var lines = ((IEnumerable<TradeReturnOrderListInfo>)Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource).ToList();
                Assert.True(lines.Count == 2 && lines[0].Qty == 2, string.Join(";", answer.Messages));
                Assert.Equal(new[] { 81m, 40.5m }, lines.Select(x => x.Price));
                Assert.Equal(new[] { "6900000000028", "6900000000011" }, lines.Select(x => x.ProductCode));
                // the order's amount (单据金额) is the lines' quantities at those prices
                Assert.Equal(2 * 81m + 40.5m, decimal.Parse(Text(page, "Amount")));
                Call(page, "bitRefund_ItemClick");
            }

            Assert.Equal(before + 2, (int)Stock(2, "A1002").Single()["DepotQty"]);
            // nothing refunded: the whole return comes off what 东方 owes
            Assert.Equal(owedBefore - (2 * 81m + 40.5m), owes());
            var query = new TradeReturnOrderQueryPage();
            Assert.IsType<TradeReturnOrderPage>(FindAndOpen(query, code));
            // its 成本金额: the lines at their products' purchase prices
            Assert.Equal(2 * 60m + 30m, ((BindingList<TradeReturnOrderInfo>)Get<DevExpress.XtraGrid.GridControl>(query, "gridControl1").DataSource).Single().CostAmount);
        }
    

        /// <summary>A trade return's discount above the user's 5% of the payable amount: it is held at that 5%, not raised to the whole amount.</summary>
        [Fact]
        public void TradeReturnDiscountAboveTheLimitIsHeldAtTheAllowedMaximum()
        {
            var page = Host(new TradeReturnOrderPage());
            Pick(page, "DownDealerId", "C001");
            Pick(page, "DepotId", "D02");
            var scan = Get<Control>(page, "ProductCode");
            scan.Text = "A1002";
            Call(page, "ProductCode_KeyDown", scan, new KeyEventArgs(Keys.Enter));
            Assert.Equal(81m, decimal.Parse(Text(page, "PayableAmount")));
            byte max = Com.Limit.TradeReturnOrder.MaxPreferentialPercent;
            Com.Limit.TradeReturnOrder.MaxPreferentialPercent = 5;
            try
            {
                Get<DevExpress.XtraEditors.BaseEdit>(page, "Preferential").EditValue = 20m;
                Assert.Equal((4.05m, 76.95m), (decimal.Parse(Text(page, "Preferential")), decimal.Parse(Text(page, "PayableAmount"))));
            }
            finally
            {
                Com.Limit.TradeReturnOrder.MaxPreferentialPercent = max;
            }
        }

        /// <summary>An online trade return reopened from its tile: each scan counts its line up and the order's amount and payable follow.</summary>
        [Fact]
        public void OnlineTradeReturnScansRecomputeTheAmount()
        {
            var posted = Pellelor.Helper.PellelorHttpHelper.HttpsPost(PostUrl.TradeReturnOrder_CreateUpdateOrder(), Com.Token,
                new { Order = new { Code = "TRONLINE1", Date = DateTime.Now, DownDealerId = 1, DepartmentId = 2, AgentId = 3, IsOnline = true }, OrderList = new[] { new { ProductCodeId = 2, Qty = 2, Price = 81m } }, Action = 0 }, false, Pellelor.Enums.ContentType.Json);
            Assert.True(posted.Succeed, posted.Message);
            var page = Host(new TradeReturnOrderPage());
            Tile(page, "TRONLINE1");
            var scan = Get<Control>(page, "ProductCode");
            using (new Answerer())
            {
                scan.Text = "6900000000028";
                Call(page, "ProductCode_KeyDown", scan, new KeyEventArgs(Keys.Enter));
            }
            Assert.Equal(1, ((IEnumerable<TradeReturnOrderListInfo>)Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource).Single().Qty);
            Assert.Equal((81m, 81m), (decimal.Parse(Text(page, "Amount")), decimal.Parse(Text(page, "PayableAmount"))));
        }

        /// <summary>A trade return draft reopened by a user without the right to edit: its lines take no edit; a new order after it does.</summary>
        [Fact]
        public void TradeReturnDraftReopenedWithoutEditRightIsLocked()
        {
            var page = Host(new TradeReturnOrderPage());
            Until(() => !string.IsNullOrEmpty(Text(page, "Code")));
            string code = Text(page, "Code");
            Pick(page, "DownDealerId", "C001");
            Pick(page, "DepotId", "D02");
            Agent(page);
            var scan = Get<Control>(page, "ProductCode");
            scan.Text = "A1002";
            Call(page, "ProductCode_KeyDown", scan, new KeyEventArgs(Keys.Enter));
            var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView1");
            using (new Answerer())
            {
                Call(page, "bitSave_ItemClick");
                Com.Limit.TradeReturnOrder.Edit.Edited = false;
                Tile(page, code);
                Assert.Equal(1, view.RowCount);
                Assert.False(view.OptionsBehavior.Editable);
                Call(page, "bitNew_ItemClick");
                Assert.True(view.OptionsBehavior.Editable);
            }
        }

        /// <summary>A delivery from the depot to the store: a scanned line, retail price 3 and agio 0.9 set by BatchSet on the selection, the quantity typed in the dialog of the double-clicked line, then raised by a repeated scan.</summary>
        [Fact]
        public void DeliveryOrderWithBatchSetAndQuantityChangeIsMadeAndFound()
        {
            var page = Host(new DeliveryOrderPage());
            Until(() => !string.IsNullOrEmpty(Text(page, "Code")));
            string code = Text(page, "Code");
            Pick(page, "SendDepotId", "D02");
            Pick(page, "ReceiveDepotId", "D03");
            Pick(page, "DeliveryType", Pellelor.Business.Common.SelectPurchaseType.DataSource.First().Pym);
            Agent(page);
            int sent = (int)Stock(2, "A1001").Single()["DepotQty"];
            var scan = Get<Control>(page, "ProductCode");
            scan.Text = "A1001";
            Call(page, "ProductCode_KeyDown", scan, new KeyEventArgs(Keys.Enter));
            var grid = Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1");
            var lines = (BindingList<DeliveryOrderListInfo>)grid.DataSource;
            Assert.Equal(1, Assert.Single(lines).Qty);
            // 零售金额 at the product's retail price 1 (69), 批发金额 at its trade price (45), no agio
            Assert.Equal((69m, 45m), (lines[0].RetailAmount, lines[0].TradeAmount));
            var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView1");
            view.FocusedRowHandle = 0;
            view.SelectAll();
            bool answered = false, typed = false;
            using (var answer = new Answerer(form =>
            {
                if (form is Pellelor.Business.Depot.DeliveryOrder.ChangedQty && !typed)
                {
                    // the line's model column (L) typed 3, then 确定
                    typed = true;
                    var qtyView = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                    qtyView.FocusedColumn = qtyView.Columns["L"];
                    qtyView.ShowEditor();
                    qtyView.GridControl.Controls.OfType<DataGridView>().Single().EditingControl.Text = "3";
                    qtyView.CloseEditor();
                    form.BeginInvoke(new Action(Get<Button>(form, "butOk").PerformClick));
                    return true;
                }
                if (!(form is Pellelor.Business.Depot.Delivery.BatchSet) || answered) return false;
                answered = true;
                Get<DevExpress.XtraEditors.CheckEdit>(form, "RetailPriceIndex").Checked = true;
                Get<DevExpress.XtraEditors.RadioGroup>(form, "radioGroup1").SelectedIndex = 2;
                Get<DevExpress.XtraEditors.CheckEdit>(form, "oRetailAgio").Checked = true;
                Get<DevExpress.XtraEditors.BaseEdit>(form, "RetailAgio").EditValue = 0.9m;
                form.BeginInvoke(new Action(Get<Button>(form, "butOk").PerformClick));
                return true;
            }))
            {
                Call(page, "bitBatchSet_ItemClick");
                Assert.True(lines[0].RetailPriceIndex == Pellelor.Enums.PellelorRetailPriceType.RetailPrice3, string.Join(";", answer.Messages));
                Assert.Equal(0.9m, lines[0].RetailAgio);
                // the line double-clicked: the quantity typed in its dialog becomes the line's
                var dataGrid = grid.Controls.OfType<DataGridView>().Single();
                var cell = dataGrid.GetCellDisplayRectangle(dataGrid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, 0, false);
                Call(page, "gridView1_DoubleClick", view, new DevExpress.Utils.DXMouseEventArgs(MouseButtons.Left, 2, cell.X + 2, cell.Y + 2, 0));
                Assert.True(typed);
                Assert.Equal(3, lines.Single().Qty);
                // a repeated scan of the line's code counts one more (up to the stock)
                scan.Text = "6900000000011";
                Call(page, "ProductCode_KeyDown", scan, new KeyEventArgs(Keys.Enter));
                Assert.Equal(4, lines.Single().Qty);
                // 成本金额 while the order is made: cost price 30 × 4
                Assert.Equal(120m, lines.Single().CostAmount);
                Call(page, "bitMade_ItemClick");
            }

            var opened = FindAndOpen(new DeliveryOrderQueryPage(), code);
            var line = ((IEnumerable<DeliveryOrderListInfo>)Get<DevExpress.XtraGrid.GridControl>(opened, "gridControl1").DataSource).Single();
            Assert.Equal(4, line.Qty);
            Assert.Equal(0.9m, line.RetailAgio);
            Assert.Equal(Pellelor.Enums.PellelorRetailPriceType.RetailPrice3, line.RetailPriceIndex);
            Assert.Equal(120m, line.CostAmount);
            Assert.Equal(180m, line.TradeAmount);
            // the shipped quantity, shown only in the opened order, has its caption
            Assert.Equal("发货数量", Get<DevExpress.XtraGrid.Views.Grid.GridView>(opened, "gridView1").Columns["ShipmentQty"].Caption);

            // received at 入库 from its tile: the stock moves from the depot to the store
            int store = (int)Stock(3, "A1001").Single()["DepotQty"];
            var inPage = Host(new RequisitionInPage());
            using (var answer = new Answerer())
            {
                Tile(inPage, code);
                Agent(inPage);
                Call(inPage, "bitIn_ItemClick");
                Assert.True(store + 4 == (int)Stock(3, "A1001").Single()["DepotQty"], string.Join(";", answer.Messages));
            }
            Assert.Equal(sent - 4, (int)Stock(2, "A1001").Single()["DepotQty"]);
        }
    

        /// <summary>A requisition of two products picked in the add-product dialog, from the depot to the store, saved as a draft and reopened, shipped out in full from its tile (the stock leaves the depot, the requisition ends), then received in from its out order's tile (the stock reaches the store).</summary>
        [Fact]
        public void RequisitionIsShippedOutAndReceivedIn()
        {
            var page = Host(new RequisitionOrderPage());
            Until(() => !string.IsNullOrEmpty(Text(page, "Code")));
            string code = Text(page, "Code");
            Pick(page, "SendDepotId", "D02");
            Pick(page, "ReceiveDepotId", "D03");
            Agent(page);
            int depot = (int)Stock(2, "B2001").Single()["DepotQty"], store = (int)Stock(3, "B2001").Single()["DepotQty"], storeA = (int)Stock(3, "A1002").Single()["DepotQty"];
            var lines = AddProducts(page, "bitAdd_ItemClick", "服装", "鞋").Cast<RequisitionOrderListInfo>().ToList();
            Assert.Equal(new[] { "A1002:" + Stock(2, "A1002").Single()["DepotQty"], "B2001:" + depot }, lines.Select(x => x.No + ":" + x.DepotQty).OrderBy(x => x));
            // saved as a draft and reopened from its tile (once the page's next code is in): its lines show the depot's stock again, so
            // the 数量 typed below is kept
            using (new Answerer())
            {
                Call(page, "bitSave_ItemClick");
                Until(() => !string.IsNullOrEmpty(Text(page, "Code")) && Text(page, "Code") != code);
                Tile(page, code);
            }
            lines = ((IEnumerable<RequisitionOrderListInfo>)Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource).ToList();
            Assert.Equal(new[] { "A1002:" + Stock(2, "A1002").Single()["DepotQty"], "B2001:" + depot }, lines.Select(x => x.No + ":" + x.DepotQty).OrderBy(x => x));
            // a 数量 cell edited, Esc ends the edit; edited again and left for 备注: 备注 takes the focus (the keys)
            var grid = Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").Controls.OfType<DataGridView>().Single();
            var remark = Get<Control>(page, "Remark").Controls.OfType<TextBox>().Single();
            int qty = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "数量").Index;
            grid.Focus();
            grid.CurrentCell = grid[qty, 0];
            Assert.True(grid.BeginEdit(true));
            Call(grid, "ProcessDialogKey", Keys.Escape);
            Assert.False(grid.IsCurrentCellInEditMode);
            Assert.True(grid.BeginEdit(true) && grid.EditingControl.Focused);
            remark.Focus();
            Assert.True(remark.Focused);
            // the 数量 cell double-clicked (its edit begun by the second click, as Mono's grid does) takes the quantity typed: 5
            grid.Focus();
            grid.BeginEdit(true);
            Call(grid, "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(qty, 0, 2, 2, new MouseEventArgs(MouseButtons.Left, 2, 2, 2, 0)));
            Assert.True(grid.IsCurrentCellInEditMode);
            grid.EditingControl.Text = "5";
            grid.EndEdit();
            Assert.Equal(("A1002", 5), (lines[0].No, lines[0].Qty));
            using (new Answerer())
            {
                Call(page, "bitMade_ItemClick");
            }
            var order = Rows(new DepotManager().QueryRequisitionOrder(new OrderCondition(), false)).Single(x => (string)x["Code"] == code);

            var outPage = Host(new RequisitionOutOrderPage());
            using (var answer = new Answerer())
            {
                Tile(outPage, code);
                Agent(outPage);
                var outLines = (IEnumerable<RequisitionOutOrderListInfo>)Get<DevExpress.XtraGrid.GridControl>(outPage, "gridControl1").DataSource;
                Assert.Equal(6, outLines.Sum(x => x.Qty));
                // 成本金额: the cost price carried from the requisition's pick (60, 80) × 数量
                Assert.Equal(new[] { 300m, 80m }, outLines.Select(x => x.CostAmount));
                // 库存数量 of A1002 (row 0): its stock now in the sending depot
                var outGrid = Get<DevExpress.XtraGrid.GridControl>(outPage, "gridControl1").Controls.OfType<DataGridView>().Single();
                Assert.Equal((int)Stock(2, "A1002").Single()["DepotQty"], Convert.ToInt32(outGrid[outGrid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "库存数量").Index, 0].Value));
                Call(outPage, "bitOut_ItemClick");
                Assert.True(depot - 1 == (int)Stock(2, "B2001").Single()["DepotQty"], string.Join(";", answer.Messages));
            }
            Assert.Equal(32L, Rows(new DepotManager().QueryRequisitionOrder(new OrderCondition(), false)).Single(x => (string)x["Code"] == code)["State"]);
            var shipped = Rows(new DepotManager().QueryRequisitionOutOrder(new OrderCondition(), false)).Single(x => Equals(x["RequisitionOrderId"], order["Id"]));
            Assert.Equal(380m, Convert.ToDecimal(shipped["CostAmount"]));

            var inPage = Host(new RequisitionInPage());
            using (var answer = new Answerer())
            {
                Tile(inPage, (string)shipped["Code"]);
                Agent(inPage);
                Call(inPage, "bitIn_ItemClick");
                Assert.True(store + 1 == (int)Stock(3, "B2001").Single()["DepotQty"] && storeA + 5 == (int)Stock(3, "A1002").Single()["DepotQty"], string.Join(";", answer.Messages));
            }
            // the in order just made keeps the same 成本金额
            Assert.Equal(380m, Convert.ToDecimal(Rows(new DepotManager().QueryRequisitionInOrder(new OrderCondition(), false)).Last()["CostAmount"]));
            Assert.IsType<RequisitionOrderPage>(FindAndOpen(new RequisitionOrderQueryPage(), code));
        }
    

        /// <summary>A product drafted in ProductImportTempPage, the draft reopened and written to the import file; the file imported in ProductImportPage, its supplier replaced, class and year set, uploaded: the product is then in the depot's stock and found in ProductManagerPage.</summary>
        [Fact]
        public void ProductDraftedAndImportedIsFoundInTheProductList()
        {
            string no = "IMP" + DateTime.Now.Ticks % 1000000;
            var temp = Host(new ProductImportTempPage());
            Call(temp, "bitAddRow_ItemClick");
            var draft = ((IEnumerable<ProductImportTempOrderList>)Get<DevExpress.XtraGrid.GridControl>(temp, "gridControl1").DataSource).Single();
            JObject.FromObject(new { UpDealer = "华兴", No = no, Band = "华兴", Commodity = "衬衫", Measure = "件", ProductClass = "上衣", Specs = "白色", Model = "M", ProductCode = "69" + no, Qty = 5, PurchasePrice = 20, PurchaseAgio = 1, RetailPrice1 = 59, RetailAgio = 1, TradePrice = 40, TradeAgio = 1 })
                .Properties().ToList().ForEach(x => typeof(ProductImportTempOrderList).GetProperty(x.Name).SetValue(draft, x.Value.ToObject(typeof(ProductImportTempOrderList).GetProperty(x.Name).PropertyType)));
            var answered = new HashSet<Form>();
            using (new Answerer(form =>
            {
                if (!answered.Add(form)) return false;
                var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                var rows = ((IEnumerable)Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1").DataSource).Cast<object>().ToList();
                if (form is Pellelor.Business.Common.SelectListDialog) view.FocusedRowHandle = rows.Count - 1;
                else if (form is Pellelor.Business.Depot.ProductImport.ReplaceUpDealer) PickInCell(view, 0, "UpDealerId", "华兴");
                else if (form is Pellelor.Business.Depot.ProductImport.EditProductClass) view.SetRowCellValue(0, view.Columns["ProductClassId"], 2);
                else if (form is Pellelor.Business.Depot.ProductImport.EditTTM) view.SetRowCellValue(0, view.Columns["Year"], 2026);
                else return false;
                form.BeginInvoke(new Action(Get<Button>(form, "butOk").PerformClick));
                return true;
            }))
            {
                Call(temp, "bitSave_ItemClick");
                Call(temp, "bitDraft_ItemClick");
                var lines = (IEnumerable<ProductImportTempOrderList>)Get<DevExpress.XtraGrid.GridControl>(temp, "gridControl1").DataSource;
                Assert.Equal(no, lines.Single().No);
                // what bitExport writes to the file its save dialog names, and bitImport reads from the file its open dialog names
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), no + ".xls");
                ProductImportTempPage.WriteFile(lines, file);

                var page = Host(new ProductImportPage());
                Pick(page, "DepartmentId", "D02");
                Agent(page);
                using (var splash = new DevExpress.XtraSplashScreen.SplashScreenManager(null, typeof(Pellelor.Form.PellelorWaitForm), true, true))
                {
                    Call(page, "ImportExcel", file, splash);
                }
                var row = ((IEnumerable<ProductImportListInfo>)Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource).Single();
                Assert.Equal("华兴", row.UpDealer);
                Call(page, "bitReplaceUpDealer_ItemClick");
                Call(page, "bitBatchEdit_ItemClick");
                Call(page, "bitEditTTM_ItemClick");
                Assert.Equal(new[] { 1L, 2L, 2026L }, new long[] { row.UpDealerId, row.ProductClassId, row.Year });
                Call(page, "bitMade_ItemClick");
            }
            Assert.Equal(5, (int)Stock(2, no).Single()["DepotQty"]);

            var list = Host(new ProductManagerPage());
            Get<Control>(list, "Keyword").Text = no;
            Call(list, "bitQuery_ItemClick");
            var imported = ((IEnumerable<ProductInfomation>)Get<DevExpress.XtraGrid.GridControl>(list, "gridControl1").DataSource).Single();
            Assert.Equal(("衬衫", "上衣"), (imported.Commodity, imported.ProductClass));

            // a product's label printed from 库存明细 (2 copies, OK, then 打印 in the preview) carries its bar code, a page a copy
            Get<Control>(list, "Keyword").Text = "A1001";
            Call(list, "bitQuery_ItemClick");
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Com.Setting.ReportPath.ValidateDefault(Com.User.Company);
            var jobs = System.IO.Directory.GetFiles(PrinterStandIn.PngPrinter.OutputFolder, "ProductCode-*.txt", System.IO.SearchOption.AllDirectories);
            using (new Answerer(form =>
            {
                if (!answered.Add(form)) return false;
                if (form is Pellelor.Form.PrintPreview) form.BeginInvoke(new Action(() => { Get<ToolStripButton>(form, "butPrint").PerformClick(); form.Close(); }));
                else if (form is Pellelor.Business.Depot.ProductManager.ProductDetailInfo) form.BeginInvoke(new Action(() =>
                {
                    // the first row's 打印份数 cell cleared and 2 typed into it, Ctrl+Enter gives every row 2
                    var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                    view.FocusedColumn = view.Columns["Qty"];
                    view.ShowEditor();
                    var box = view.GridControl.Controls.OfType<DataGridView>().Single().EditingControl;
                    box.Text = "";
                    Call(box, "OnKeyDown", new KeyEventArgs(Keys.D2));
                    box.Text = "2";
                    Call(box, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Enter));
                    view.CloseEditor();
                    Get<Button>(form, "butOk").PerformClick();
                }));
                else return false;
                return true;
            }))
            {
                Call(list, "bitDetail_ItemClick");
            }
            var job = System.IO.Directory.GetFiles(PrinterStandIn.PngPrinter.OutputFolder, "ProductCode-*.txt", System.IO.SearchOption.AllDirectories).Except(jobs).Single();
            Assert.Contains("6900000000011", System.IO.File.ReadAllText(job));
            Assert.True(System.IO.File.Exists(job.Replace(".txt", "-2.png")) && !System.IO.File.Exists(job.Replace(".txt", "-3.png")));
        }

        /// <summary>图片中心: a center image whose removal the user cancels (删除 of the checked ones, the image's own remove button) stays on the server; a product holding five images takes no sixth (设置, double-click).</summary>
        [Fact]
        public void ImageCenterKeepsCancelledImagesAndFiveProductImagesAtMost()
        {
            string png = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "center.png");
            new System.Drawing.Bitmap(4, 4).Save(png);
            string url = new ProductManager().UploadImages(new[] { png }, false).Value.ToString(), date = DateTime.Now.ToString("yyyy-MM-dd");
            using (var center = new Pellelor.Business.Depot.ProductManager.ImageCenter(new List<Pellelor.Db.Model.Base.Product.BaseProductInfo>()))
            using (new ModalCloser())
            {
                Func<bool> kept = () => new ProductManager().QueryImages(date, false).Value.deserializeObject<string[]>().Contains(url);
                Get<BindingList<DevExpress.XtraBars.Ribbon.GalleryItem>>(center, "CenterCheckedItems").Add(new DevExpress.XtraBars.Ribbon.GalleryItem { Caption = url });
                Call(center, "OnDeleteButtonClick", Get<Control>(Get<object>(center, "CenterHeader"), "butDelete"), EventArgs.Empty);
                Assert.True(kept());
                Call(center, "galleryControl2_Gallery_ContextButtonClick", null, new DevExpress.Utils.ContextItemClickEventArgs(new DevExpress.Utils.ContextButton { Name = "itemRemove" }, new DevExpress.XtraBars.Ribbon.GalleryItem { Caption = url }));
                Assert.True(kept());

                var product = Get<Pellelor.Controls.PellelorControls.Editors.PellelorProductImageGroupCaptionControl>(center, "ProductHeader");
                product.DataSource = new Pellelor.Class.PellelorGroupData();
                product.ProductId = 1;
                for (int i = 1; i <= 5; i++) product.DataSource.Paths.Add(new Pellelor.Class.PellelorPath { Url = "~/p" + i + ".png" });
                var group = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
                group.Items.Add(new DevExpress.XtraBars.Ribbon.GalleryItem { Caption = url, Tag = png, Checked = true });
                center.CenterImageControl.Gallery.Groups.Add(group);
                Call(center, "OnSetButtonClick");
                Assert.Equal(5, product.DataSource.Paths.Count);
                Call(center, "galleryControl2_Gallery_ItemDoubleClick", null, new DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs(null, group.Items[0]));
                Assert.Equal(5, product.DataSource.Paths.Count);
            }
        }
    }
}
