/*
 * Drives the financial module's WinForms pages end to end. Each test hosts a page in a tab of a
 * shown form and picks editor values through the page's own lookup. It then fills grid rows by
 * reflection, calls the page's private click handlers, and checks what the data layer stores, read
 * back through FinancialManger and the Db data classes, along with what query pages, tiles and
 * printed text show. The constructor logs in and fills the static Com session (token, limits,
 * user, printer names) before any page exists. An Answerer is kept open around every call that may
 * show a modal window, and its recorded texts serve as assertion messages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pellelor.Business.Financial;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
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
    using BaseEdit = DevExpress.XtraEditors.BaseEdit;
    using BarEditItem = DevExpress.XtraBars.BarEditItem;
    using BarItem = DevExpress.XtraBars.BarItem;

    /// <summary>The financial module's jobs, driven through its pages against the web-service stand-in.</summary>
    [Collection("financial")]
    public class FinancialJobsTests : IDisposable
    {
        /// <summary>
        /// Runs before each test: opens the display, prepares the URL encoder, logs in, copies the
        /// login into Com and names the two printers.
        /// </summary>
        public FinancialJobsTests()
        {
            // the pages measure the screen before their first control exists: open the display first
            new Form().Dispose();
            // Mono: the first HttpUtility.UrlEncode that needs its encoder reads System.Web's config, which empties
            // AppSettings of this (child) AppDomain; an encoder set beforehand is used without reading it
            var encoder = Type.GetType("System.Web.Util.HttpEncoder, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            // Current is a static property, so the reflected setter takes a null target; the
            // encoder instance is created by reflection because its type is looked up by name.
            encoder.GetProperty("Current").SetValue(null, Activator.CreateInstance(encoder));
            // Password-grant login; the response carries both the access token and the serialized
            // login information.
            var response = new Login().PassWordLogin(new Dictionary<string, object> { ["grant_type"] = "password", ["username"] = "admin", ["password"] = "123456" });
            Com.Token = response.AccessToken;
            // The login value is a JSON string; its Limit member is itself JSON and is
            // deserialized a second time into the permission tree that tests later toggle, for
            // example CapitalRecrease.Edit.Deleted.
            var info = response.Value.deserializeObject<LoginInfo>();
            Com.Limit = info.Limit.deserializeObject<PellelorLimits>();
            info.copyTo(Com.User);
            // The user's working date is the current time, so orders made here fall inside the
            // yesterday-to-today range the collation test queries.
            Com.User.Date = DateTime.Now;
            // the printers chosen in the settings (the printer stand-in writes their pages as PNG files)
            _Printers = (Com.Setting.Printer.ReportPrinter, Com.Setting.Printer.ServicePrinter);
            // FindAndOpen looks for printed pages in an output sub-folder named after this report
            // printer, so the two names must stay in step.
            Com.Setting.Printer.ReportPrinter = "报表打印机";
            Com.Setting.Printer.ServicePrinter = "单据打印机";
        }

        /// <summary>
        /// The report and service printer names as they were before the constructor changed them.
        /// </summary>
        private readonly (string, string) _Printers;

        /// <summary>
        /// Pumping comes before disposing, so background work that writes through Invoke still
        /// finds its forms alive.
        /// </summary>
        public void Dispose()
        {
            // the pages fetch their next order code in the background and write it through Invoke
            Pump(500);
            // ToList copies the set first, because disposing a form removes it from
            // Application.OpenForms while the loop would still be enumerating it.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            (Com.Setting.Printer.ReportPrinter, Com.Setting.Printer.ServicePrinter) = _Printers;
        }

        #region 驱动

        /// <summary>Answers the modal windows on this thread: a dialog of a type given to <see cref="On{T}"/> gets the test's action,
        /// message boxes get Yes/OK (their texts are kept), anything else is closed.</summary>
        private sealed class Answerer : IDisposable
        {
            /// <summary>
            /// The 100 ms ticks are delivered by the message loop, and a modal dialog runs its own
            /// loop, so the handler fires while the page under test is blocked in ShowDialog.
            /// </summary>
            private readonly Timer _Timer = new Timer { Interval = 100 };
            /// <summary>
            /// Kept in registration order; the first pair whose type matches the form wins, and
            /// since IsInstanceOfType is used, a base type also matches derived dialogs.
            /// </summary>
            private readonly List<KeyValuePair<Type, Action<Form>>> _Actions = new List<KeyValuePair<Type, Action<Form>>>();
            /// <summary>
            /// Each modal form is handled once. A form left open by its action is skipped on later
            /// ticks instead of being answered again.
            /// </summary>
            private readonly HashSet<Form> _Done = new HashSet<Form>();
            /// <summary>
            /// One entry per handled form. Tests assert its count (0, 1 or 2) and split entries on
            /// '|' to compare the first part with the expected text.
            /// </summary>
            public readonly List<string> Messages = new List<string>();

            public Answerer()
            {
                _Timer.Tick += (s, e) =>
                {
                    // LastOrDefault takes the most recently opened modal form in OpenForms order,
                    // the one the blocked code is waiting on.
                    var form = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                    if (form == null || _Done.Contains(form)) return;
                    _Done.Add(form);
                    var action = _Actions.FirstOrDefault(a => a.Key.IsInstanceOfType(form)).Value;
                    if (action != null)
                    {
                        // An action that throws, including a failed Assert inside it, is recorded
                        // and its form closed so the modal loop returns. The failure then surfaces
                        // through the test's Messages assertion instead of leaving the test
                        // hanging.
                        try { action(form); }
                        catch (Exception ex) { Messages.Add(form.GetType().Name + ": " + ex); form.Close(); }
                    }
                    else if (form.GetType().Name == "MessageBoxForm")
                    {
                        // The message box's private string fields are read by reflection and
                        // joined with '|' to record its texts.
                        Messages.Add(string.Join("|", form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form))));
                        // The button set is read from the first private MessageBoxButtons field;
                        // if none is found, buttons is null and OK is chosen.
                        var buttons = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).FirstOrDefault(f => f.FieldType == typeof(MessageBoxButtons))?.GetValue(form);
                        // YesNo and YesNoCancel get Yes, every other set gets OK. Setting
                        // DialogResult on a modal form ends its modal loop.
                        form.DialogResult = buttons is MessageBoxButtons b && (b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel) ? DialogResult.Yes : DialogResult.OK;
                    }
                    else
                    {
                        // Unexpected windows are noted by type name, so they count in Messages and
                        // make assertions expecting no messages fail.
                        Messages.Add("closed " + form.GetType().Name);
                        form.Close();
                    }
                };
                _Timer.Start();
            }

            /// <summary>
            /// Registers an action for dialogs of type T and returns the same Answerer so
            /// registrations can be chained inside a using. The cast in the stored wrapper cannot
            /// fail, because the tick only calls it for forms IsInstanceOfType matched.
            /// </summary>
            public Answerer On<T>(Action<T> action) where T : Form
            {
                _Actions.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => action((T)f)));
                return this;
            }

            /// <summary>
            /// Used as the failure text of assertions, so a failing test shows every window that
            /// appeared.
            /// </summary>
            public override string ToString() => string.Join(";", Messages);

            /// <summary>
            /// Stops the timer; windows opened after the using block ends are no longer answered.
            /// </summary>
            public void Dispose() => _Timer.Dispose();
        }

        /// <summary>hosts a page as MainForm does: in a tab page of a tab control (query pages open orders beside themselves)</summary>
        private static T Host<T>(T page) where T : Control
        {
            // The form is sized like a desktop window so the page's layout has room, and the tab
            // control fills it.
            var form = new Form { Width = 1280, Height = 800 };
            var tabs = new DevExpress.XtraTab.XtraTabControl { Dock = DockStyle.Fill };
            var tab = new DevExpress.XtraTab.XtraTabPage { Text = page.Text };
            form.Controls.Add(tabs);
            tabs.TabPages.Add(tab);
            // The page fills its tab page. FindAndOpen relies on the chain page, tab page, tab
            // control to reach the tabs through Parent.Parent.
            page.Dock = DockStyle.Fill;
            tab.Controls.Add(page);
            // Shown and then pumped before returning, so the page's load work has run before the
            // test touches its editors.
            form.Show();
            Pump();
            return page;
        }

        /// <summary>
        /// Most pages name their main grid view gridView1, hence the default.
        /// </summary>
        private static DevExpress.XtraGrid.Views.Grid.GridView View(object page, string name = "gridView1") => Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, name);

        /// <summary>Picks a button editor's value through the page's own lookup of the typed text (Enter).</summary>
        private static void Pick(object page, string editor, string text)
        {
            // Setting Text and then calling the private Choose with QueryInfo makes the page
            // resolve the typed code as Enter would. The assertion reports the answered windows if
            // no value was found.
            var edit = Get<PellelorButtonEdit>(page, editor);
            edit.Text = text;
            using (var answer = new Answerer())
            {
                Call(edit, "Choose", Pellelor.Enums.PellelorButtonEditAction.QueryInfo);
                Assert.True(edit.Value != null, editor + " " + text + ": " + answer);
            }
        }

        /// <summary>the stored record (head and lines) of an opened order</summary>
        private static JObject Opened(Pellelor.Web.PellelorResponse response)
        {
            // Serializing Value and parsing it again gives a JObject whatever concrete type the
            // response carries, so fields are read by name.
            Assert.True(response.Succeed, response.Message);
            return JObject.Parse(JsonConvert.SerializeObject(response.Value));
        }

        private static List<JObject> Rows(Pellelor.Web.PellelorResponse response)
        {
            Assert.True(response.Succeed, response.Message);
            // Same round trip for list results; elements that are not JSON objects are dropped by
            // OfType.
            return JArray.Parse(JsonConvert.SerializeObject(response.Value)).OfType<JObject>().ToList();
        }

        /// <summary>Finds the order by code in its query page, opens it beside the query page, prints and exports the list; returns the opened page.</summary>
        private static Control FindAndOpen(FinancialQueryPage query, string code)
        {
            // Hosted like a main-window tab, so opening an order adds a second tab page beside it.
            Host(query);
            // The query is filtered by order code, so the grid must then hold exactly that one
            // order.
            Get<Control>(query, "No").Text = code;
            var tabs = (DevExpress.XtraTab.XtraTabControl)query.Parent.Parent;
            using (var answer = new Answerer())
            {
                // Query, open, print and export all run inside one Answerer, so any dialog they
                // raise is answered and listed in failure messages.
                Call(query, "butQuery_Click");
                var rows = Grid(query);
                Assert.True(rows != null && rows.Count == 1, answer.ToString());
                // The grid must have columns and show the Code column.
                Assert.True(View(query).Columns.Count > 0 && View(query).Columns["Code"].Visible);
                Call(query, "bitOpen_ItemClick");
                // The printed page count is taken before printing. When the folder does not exist
                // yet the count is 0, so the check after printing still needs at least one new
                // file.
                string printed = Path.Combine(PrinterStandIn.PngPrinter.OutputFolder, "报表打印机");
                int pages = Directory.Exists(printed) ? Directory.GetFiles(printed).Length : 0;
                Call(query, "bitPrint_ItemClick");
                Assert.True(Directory.GetFiles(printed).Length > pages, answer.ToString());
                Call(query, "menOutExcel_ItemClick");
                // Two tab pages: the query page's own and the order page opened from it. The
                // export runs first, so its dialogs are answered before this check.
                Assert.True(tabs.TabPages.Count == 2, answer.ToString());
            }
            // The opened order page is the only control of the second tab page.
            return tabs.TabPages[1].Controls[0];
        }

        #endregion

        /// <summary>
        /// Returns the grid's data source as a list. Tests cast it further to the page's row type,
        /// such as BindingList&lt;OrderInfo&gt;.
        /// </summary>
        private static IList Grid(object page) => (IList)Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource;

        /// <summary>sets a subject line of an order grid row</summary>
        private static void Line(object row, int subjectId, string subject, decimal amount)
        {
            // Rows of different pages have different types but share these property names, so they
            // are set by reflection. Amount is a nullable decimal, hence the cast.
            row.GetType().GetProperty("SubjectId").SetValue(row, subjectId);
            row.GetType().GetProperty("Subject").SetValue(row, subject);
            row.GetType().GetProperty("Amount").SetValue(row, (decimal?)amount);
        }

        /// <summary>An order with subject lines: company (if any), department, agent and, for a paid order, the account and the paid sum;
        /// one line of the amount; made (after the refusal of a paid sum short by 10, if given); found through its query page and opened
        /// there, its line showing its 科目编号. Returns the order as stored.</summary>
        private static JObject MakeAndFind(Control page, string company, string name, string paidField, decimal amount, FinancialQueryPage query, Func<long, Pellelor.Web.PellelorResponse> open, string refused = null)
        {
            // Company is picked only where the page has one. The account is picked only for orders
            // with a paid field, and its code 1001 is later checked as the name shown on the
            // opened page.
            Host(page);
            if (company != null) Pick(page, "CompanyId", company);
            Pick(page, "DepartmentId", "D01");
            Pick(page, "AgentId", "张店长");
            if (paidField != null) Pick(page, "SubjectId", "1001");
            // The first grid row gets subject id 2 with its name. After reopening, the row must
            // report SubjectCode 1002, which shows the id was resolved to that code.
            Line(Grid(page)[0], 2, "银行存款", amount);
            // The order code is read before making, since the query page is later searched by it.
            string code = Get<BarEditItem>(page, "Code").EditValue?.ToString();
            Assert.False(string.IsNullOrEmpty(code));
            using (var answer = new Answerer())
            {
                if (refused != null)
                {
                    // The refusal is provoked with 10 less than the amount: for the 50 of the
                    // income test, 40 is entered. Exactly two windows must appear, the second
                    // containing the refusal text.
                    Get<BaseEdit>(page, paidField).EditValue = amount - 10m;
                    Call(page, "bitMade_ItemClick");
                    Assert.True(answer.Messages.Count == 2 && answer.Messages[1].Contains(refused), answer.ToString());
                    // Cleared so the count after making starts again at zero.
                    answer.Messages.Clear();
                }
                // The paid field is then set to the full amount before making for real.
                if (paidField != null) Get<BaseEdit>(page, paidField).EditValue = amount;
                Call(page, "bitMade_ItemClick");
                // A successful make shows exactly one message, containing 制单.
                Assert.True(answer.Messages.Count == 1 && answer.Messages[0].Contains("制单"), answer.ToString());
            }
            // The order is then found by its code and opened beside its query page, which must
            // open a page of the same type as the one that made it.
            var opened = FindAndOpen(query, code);
            Assert.IsType(page.GetType(), opened);
            if (name != null) Assert.Equal(name, Get<Control>(opened, "CompanyId").Text);
            Assert.Equal("1002", (string)Grid(opened)[0].GetType().GetProperty("SubjectCode").GetValue(Grid(opened)[0]));
            if (paidField != null) Assert.Equal("库存现金", Get<Control>(opened, "SubjectId").Text);
            var found = Grid(query)[0];
            // The found row's Id opens the stored record through the given data call, so the
            // caller can check head fields such as Order.Amount.
            return Opened(open(Convert.ToInt64(found.GetType().GetProperty("Id").GetValue(found))));
        }

        /// <summary>A capital increase or decrease: department, agent, account, total and one subject line; saved as a draft,
        /// opened again from its tile and made. Returns the opened draft ([head, lines]) as the stand-in holds it afterwards.</summary>
        private static JArray Capital(Control page, decimal amount, Func<long, Pellelor.Web.PellelorResponse> open)
        {
            Host(page);
            Pick(page, "DepartmentId", "D01");
            Pick(page, "AgentId", "张店长");
            // The account is 1002, while the line takes subject id 1. After reopening, the account
            // shows that account's name and the line shows code 1001, which checks both lookups.
            Pick(page, "SubjectId", "1002");
            Get<BaseEdit>(page, "Amount").EditValue = amount;
            Line(Grid(page)[0], 1, "库存现金", amount);
            var tiles = Get<PellelorTileControl>(page, "pellelorTileControl1");
            using (var answer = new Answerer())
            {
                // Saving a draft adds a tile for it at the end of the first tile group and clears
                // the page, so the line's SubjectId reads 0 until the draft is reopened.
                Call(page, "bitSave_ItemClick");
                var tile = tiles.Groups[0].Items.OfType<PellelorTileItem>().LastOrDefault();
                Assert.True(tile != null, answer.ToString());
                Assert.Equal(0, (int)Grid(page)[0].GetType().GetProperty("SubjectId").GetValue(Grid(page)[0]));
                // The tile's click is raised by reflection with its tile control, which reopens
                // the draft into the page.
                Call(tile, "RaiseClick", tiles);
                Assert.Equal("银行存款", Get<Control>(page, "SubjectId").Text);
                Assert.Equal("1001", Grid(page)[0].GetType().GetProperty("SubjectCode").GetValue(Grid(page)[0]));
                // Made through the bar item's own click. A made order leaves the draft tiles, so
                // its tile must be gone afterwards.
                Get<BarItem>(page, "bitMade").PerformClick();
                Assert.DoesNotContain(tile, tiles.Groups[0].Items.OfType<PellelorTileItem>());
                // The tile's OrderId still opens the record, which serializes as an array: element
                // 0 is the head, element 1 the lines.
                return JArray.Parse(JsonConvert.SerializeObject(open(tile.OrderId).Value));
            }
        }

        /// <summary>Prints through the page's handler (its preview's 打印 pressed) and returns the texts the printer stand-in drew.</summary>
        private static string Print(object page)
        {
            // Relative paths are resolved against the current directory, so it is set to the test
            // base directory before the report files are checked.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Com.Setting.ReportPath.ValidateDefault(Com.User.Company);
            string folder = PrinterStandIn.PngPrinter.OutputFolder;
            // Printed jobs are found as .txt files anywhere under the PNG printer's output folder.
            // An empty list is returned while the folder does not exist.
            Func<string[]> jobs = () => Directory.Exists(folder) ? Directory.GetFiles(folder, "*.txt", SearchOption.AllDirectories) : new string[0];
            var before = jobs();
            // The preview's print button is pressed and the preview closed from the timer tick; no
            // other window may appear.
            using (var answer = new Answerer().On<Pellelor.Form.PrintPreview>(d => { Get<ToolStripButton>(d, "butPrint").PerformClick(); d.Close(); }))
            {
                Call(page, "bitPrint_ItemClick");
                Assert.True(answer.Messages.Count == 0, answer.ToString());
            }
            // Exactly one new text file must appear. Single throws if the print wrote none or
            // several.
            return File.ReadAllText(jobs().Except(before).Single());
        }

        /// <summary>a made trade order of the customer 东方 that is still to be paid</summary>
        private static string TradeOrder(decimal amount)
        {
            // An order for the customer with id 1 whose balance equals its amount, so the whole
            // sum is still open for receipts.
            var order = new CreateTradeOrder();
            order.Order.DownDealerId = 1;
            order.Order.Amount = amount;
            order.Order.Balance = amount;
            order.Order.Qty = 1;
            var response = new Pellelor.Db.Data.TradeOrder().CreateOrder(order, false);
            Assert.True(response.Succeed, response.Message);
            // The created order's code is read from the response's code member.
            return JObject.Parse(JsonConvert.SerializeObject(response.Value))["code"].ToString();
        }

        [Fact]
        public void ReceiptFromACustomerSettlesTwoOrdersAndIsFoundInItsQueryPage()
        {
            // Two open orders of 300 and 200; the receipt settles all of the first and 150 of the
            // second, 450 in total, which is also typed as the receipt amount.
            string first = TradeOrder(300m), second = TradeOrder(200m);
            var page = Host(new GatheringPage());
            Pick(page, "CompanyId", "C001");
            var orders = (BindingList<OrderInfo>)Grid(page);
            Assert.Contains(orders, x => x.Code == first);
            orders.Single(x => x.Code == first).SettlementAmount = 300m;
            orders.Single(x => x.Code == second).SettlementAmount = 150m;
            Pick(page, "SubjectId", "1001");
            Get<Control>(page, "Amount").Text = "450";
            Get<Control>(page, "Remark").Text = "两单收款";
            // The customer's balance is read before and after, so the test checks the change
            // rather than a fixed value.
            Func<decimal> owes = () => Convert.ToDecimal(new DbCommon().QueryOrganBalance(1, Pellelor.Enums.PellelorOrganType.DownDealer, false).Value);
            decimal owedBefore = owes();
            using (var answer = new Answerer())
            {
                Call(page, "bitMade_ItemClick");
                Assert.Contains(answer.Messages, m => m.Contains("制单完成"));
            }
            // The saved receipt is picked out by its unique remark among all receipts. It must
            // hold 450 and State 2.
            var saved = Rows(new FinancialManger().QueryGatheringOrder(new OrderCondition(), false)).Single(x => (string)x["Remark"] == "两单收款");
            Assert.Equal(450m, (decimal)saved["Amount"]);
            Assert.Equal(2, (int)saved["State"]);
            var record = Opened(new FinancialManger().OpenGatheringOrder((long)saved["Id"], false));
            // The opened record keeps both settlements in order: 300 and 150.
            Assert.Equal(new[] { 300m, 150m }, record["OrderInfoList"].Select(x => (decimal)x["SettlementAmount"]));
            // the settled order is offered no more, the other with what is left of it
            var left = Rows(new Pellelor.Db.Data.Gathering().QuerySourceOrderInfo(1, Pellelor.Enums.PellelorOrganType.DownDealer, false));
            Assert.DoesNotContain(left, x => (string)x["Code"] == first);
            // The second order keeps 200 - 150 = 50 open, while the first, settled in full, is no
            // longer offered.
            Assert.Equal(50m, (decimal)left.Single(x => (string)x["Code"] == second)["Balance"]);
            // the customer's balance falls by the receipt
            Assert.Equal(owedBefore - 450m, owes());

            // Opened through the receipt query page, the made receipt shows its amount formatted
            // with two decimals and the name of account 1001.
            var opened = FindAndOpen(new GatheringOrderQueryPage(), (string)saved["Code"]);
            Assert.IsType<GatheringPage>(opened);
            Assert.Equal("450.00", Get<Control>(opened, "Amount").Text);
            Assert.Equal("库存现金", Get<Control>(opened, "SubjectId").Text);
            // the settlements it was made with, and nothing to save or delete
            Assert.Equal(new[] { 300m, 150m }, ((BindingList<OrderInfo>)Grid(opened)).Select(x => x.SettlementAmount));
            // A made receipt offers none of save, make or delete.
            Assert.False(Get<BarItem>(opened, "bitSave").Enabled || Get<BarItem>(opened, "bitMade").Enabled || Get<BarItem>(opened, "bitDelete").Enabled);
        }

        [Fact]
        public void ReceivableIncreaseAndDecreaseAreMadeAndFound()
        {
            // Balance trace: it grows by the increase of 80, then falls by the decrease of 30,
            // ending 50 above the start.
            Func<decimal> owes = () => Convert.ToDecimal(new DbCommon().QueryOrganBalance(1, Pellelor.Enums.PellelorOrganType.DownDealer, false).Value);
            decimal owedBefore = owes();
            var up = MakeAndFind(new GatheringIncreasePage(), "C001", "东方", null, 80m, new GatheringIncreaseOrderQueryPage(), id => new FinancialManger().OpenGatheringIncreaseOrder(id, false));
            Assert.Equal(80m, (decimal)up.SelectToken("Order.Amount"));
            // the customer's balance grows by the increase, then falls by the decrease
            Assert.Equal(owedBefore + 80m, owes());
            var down = MakeAndFind(new GatheringRecreasePage(), "C001", "东方", null, 30m, new GatheringRecreaseOrderQueryPage(), id => new FinancialManger().OpenGatheringRecreaseOrder(id, false));
            Assert.Equal(30m, (decimal)down.SelectToken("Order.Amount"));
            Assert.Equal(owedBefore + 50m, owes());
        }

        [Fact]
        public void PayableIncreaseAndDecreaseAreMadeAndFound()
        {
            // Same trace for the supplier with id 1: +60 and then -25, ending 35 above the start.
            Func<decimal> owed = () => Convert.ToDecimal(new DbCommon().QueryOrganBalance(1, Pellelor.Enums.PellelorOrganType.UpDealer, false).Value);
            decimal owedBefore = owed();
            var up = MakeAndFind(new PaymentIncreasePage(), "S001", "华兴", null, 60m, new PaymentIncreaseQueryPage(), id => new FinancialManger().OpenPaymentIncreaseOrder(id, false));
            Assert.Equal(60m, (decimal)up.SelectToken("Order.Amount"));
            // a new increase is not yet ticked in the collation (Checked 1), as payments and decreases start
            Assert.Equal(1, (int)up.SelectToken("Order.Checked"));
            // what the shop owes 华兴 grows by the increase, then falls by the decrease
            Assert.Equal(owedBefore + 60m, owed());
            var down = MakeAndFind(new PaymentRecreasePage(), "S001", "华兴", null, 25m, new PaymentRecreaseOrderQueryPage(), id => new FinancialManger().OpenPaymentRecreaseOrder(id, false));
            Assert.Equal(25m, (decimal)down.SelectToken("Order.Amount"));
            Assert.Equal(owedBefore + 35m, owed());
        }

        [Fact]
        public void IncomeOrderPaidInFullIsMadeAfterAShortPaymentIsRefused()
        {
            // No company; the paid field is Gathering. A payment of 40 against 50 is refused with
            // the given text before 50 is accepted.
            var saved = MakeAndFind(new IncomeOrderPage(), null, null, "Gathering", 50m, new IncomeOrderQueryPage(), id => new FinancialManger().OpenIncomeOrder(id, false), "实收金额必须与单据金额相等");
            Assert.Equal(50m, (decimal)saved.SelectToken("Order.Amount"));
            // Paid in full, the stored balance is 0, and GatheringSubjectId 1 is the id stored for
            // account 1001 as picked.
            Assert.Equal(0m, (decimal)saved.SelectToken("Order.Balance"));
            Assert.Equal(1, (int)saved.SelectToken("Order.GatheringSubjectId"));
        }

        [Fact]
        public void ExpenseOrderIsMadeAndFound()
        {
            // An expense with paid field Payment and amount 70. It is not made after a refusal, so
            // exactly one message is expected.
            var saved = MakeAndFind(new ExpenseOrderPage(), null, null, "Payment", 70m, new ExpenseOrderQueryPage(), id => new FinancialManger().OpenExpenseOrder(id, false));
            Assert.Equal(70m, (decimal)saved.SelectToken("Order.Amount"));
            // The account 1001 picked by MakeAndFind is stored as PaymentSubjectId 1.
            Assert.Equal(1, (int)saved.SelectToken("Order.PaymentSubjectId"));
        }

        [Fact]
        public void CapitalIncreaseAndDecreaseAreDraftedReopenedAndMade()
        {
            // Element 0 of the returned array is the head: State 2 after making, the total, and
            // GatheringSubjectId 2 for account 1002.
            var up = Capital(new CapitalIncreasePage(), 500m, id => new Pellelor.Db.Data.CapitalIncrease().OpenDraftOrder(id, false));
            Assert.Equal(2, (int)up[0]["State"]);
            Assert.Equal(500m, (decimal)up[0]["Amount"]);
            Assert.Equal(2, (int)up[0]["GatheringSubjectId"]);
            var down = Capital(new CapitalRecreasePage(), 120m, id => new Pellelor.Db.Data.CapitalRecrease().OpenDraftOrder(id, false));
            Assert.Equal(2, (int)down[0]["State"]);
            // For the decrease, element 1 holds the lines; its first line carries the 120, and the
            // head stores the account as PaymentSubjectId 2.
            Assert.Equal(120m, (decimal)down[1][0]["Amount"]);
            Assert.Equal(2, (int)down[0]["PaymentSubjectId"]);
        }

        /// <summary>A saved capital decrease draft, opened again from its tile, offers Delete only with the delete permission,
        /// and its Delete removes that draft from the stand-in.</summary>
        [Fact]
        public void CapitalDecreaseDraftIsDeletedOnlyWithTheDeletePermission()
        {
            var page = Host(new CapitalRecreasePage());
            Pick(page, "DepartmentId", "D01");
            Pick(page, "AgentId", "张店长");
            // the account as the picker sets it
            Get<PellelorButtonEdit>(page, "SubjectId").Value = new SubjectSelectInfo { Id = 2, Code = 1002, Subject = "银行存款" };
            Get<BaseEdit>(page, "Amount").EditValue = 60m;
            Line(Grid(page)[0], 1, "库存现金", 60m);
            var tiles = Get<PellelorTileControl>(page, "pellelorTileControl1");
            using (var answer = new Answerer())
            {
                Call(page, "bitSave_ItemClick");
                var tile = tiles.Groups[0].Items.OfType<PellelorTileItem>().LastOrDefault();
                Assert.True(tile != null, answer.ToString());
                // The permission is withdrawn before the draft is reopened, so the page's buttons
                // are set up without delete.
                Com.Limit.CapitalRecrease.Edit.Deleted = false;
                Call(tile, "RaiseClick", tiles);
                Assert.False(Get<BarItem>(page, "bitDelete").Enabled);
                Com.Limit.CapitalRecrease.Edit.Deleted = true;
                // After the permission is granted again, SetBitEnabled is called so the page
                // re-reads it and enables Delete.
                Call(page, "SetBitEnabled");
                Assert.True(Get<BarItem>(page, "bitDelete").Enabled);
                Call(page, "bitDelete_ItemClick");
                Assert.DoesNotContain(tile, tiles.Groups[0].Items.OfType<PellelorTileItem>());
                // The deleted draft can no longer be opened by its OrderId, and its tile is gone.
                Assert.False(new Pellelor.Db.Data.CapitalRecrease().OpenDraftOrder(tile.OrderId, false).Succeed, answer.ToString());
            }
        }

        [Fact]
        public void SubjectIsAddedUnderItsParent()
        {
            var page = Host(new SubjectPage());
            // The top-level subject with code 1002 is focused; double-clicking it lists its
            // children, which must be none yet.
            var bank = ((BindingList<SubjectInfo>)Grid(page)).Single(x => x.Code == "1002");
            View(page).FocusedRowHandle = View(page).FindRow(bank);
            Call(page, "gridView1_DoubleClick");
            Assert.Equal(0, View(page).RowCount);
            Assert.True(Get<DevExpress.XtraBars.BarItem>(page, "bitNew").Enabled);
            using (var answer = new Answerer().On<Pellelor.Business.Financial.Subject.NewSubject>(d =>
            {
                // The new subject dialog proposes 100201 under parent 1002; the test only checks
                // that value and fills the rest.
                Assert.Equal("100201", Get<Control>(d, "Code").Text);
                Get<Control>(d, "Subject").Text = "工商银行";
                Get<Control>(d, "Balance").Text = "0";
                Get<Button>(d, "butOk").PerformClick();
            }))
            {
                Call(page, "bitNew_ItemClick");
                Assert.True(answer.Messages.Count == 0, answer.ToString());
            }
            var child = ((BindingList<SubjectInfo>)Grid(page)).Single();
            // The child is stored with parent id 2, the id that goes with code 1002 in the other
            // tests.
            Assert.Equal(("工商银行", "100201", 2), (child.Subject, child.Code, child.ParentId));
            // In the subject list its full name reads parent-child and it is marked custom.
            Assert.Equal(("银行存款-工商银行", true), (child.FullSubject, child.IsCustom));
            // Going up returns to the top level, where 1002 now reports a child.
            Call(page, "bitUp_ItemClick");
            Assert.True(((BindingList<SubjectInfo>)Grid(page)).Single(x => x.Code == "1002").HasChild);
            // a voucher typed with it by its code, saved as a draft, reopened from its tile and printed
            var voucher = Host(new AccountVoucherPage());
            Pick(voucher, "DepartmentId", "D01");
            Pick(voucher, "AgentId", "张店长");
            foreach (var line in new[] { new[] { "0", "100201", "Debit" }, new[] { "1", "1001", "Credit" } })
            {
                // Voucher lines are typed as a user would: subject code, then an amount of 80 on
                // each side, so debit and credit balance and the save succeeds.
                TypeInto(View(voucher), int.Parse(line[0]), "FullSubject", line[1]);
                TypeInto(View(voucher), int.Parse(line[0]), line[2], "80");
            }
            using (var answer = new Answerer())
            {
                Call(voucher, "bitSave_ItemClick");
            }
            var tiles = Get<PellelorTileControl>(voucher, "TileControl1");
            Call(tiles.Groups[0].Items.OfType<PellelorTileItem>().Last(), "RaiseClick", tiles);
            // In the voucher grid the new subject's full name reads child-parent, the reverse of
            // the subject list, and the printed voucher carries the same text.
            Assert.Equal("工商银行-银行存款", ((BindingList<AccountVoucherOrderListInfo>)Grid(voucher))[0].FullSubject);
            Assert.Contains("工商银行-银行存款", Print(voucher));
        }

        [Fact]
        public void RelatedCompanyIsAddedAndListed()
        {
            var page = Host(new RelatedCompanyPage());
            using (var answer = new Answerer().On<Pellelor.Business.Financial.RelatedCompany.NewRelatedCompany>(d =>
            {
                Get<Control>(d, "Code").Text = "L009";
                Get<Control>(d, "Company").Text = "城东快运公司";
                Get<Control>(d, "CompanyShort").Text = "城东快运";
                Get<Control>(d, "Contact").Text = "赵经理";
                // Initial balance 150 is typed as text and must come back as 150m on the listed
                // row.
                Get<Control>(d, "InitialBalance").Text = "150";
                Get<Button>(d, "butOk").PerformClick();
            }))
            {
                Call(page, "bitNew_ItemClick");
                Assert.True(answer.Messages.Count == 0, answer.ToString());
            }
            var row = ((BindingList<RelatedCompanyInfo>)Grid(page)).Single(x => x.Code == "L009");
            Assert.Equal(("城东快运公司", "城东快运", 150m), (row.Company, row.CompanyShort, row.InitialBalance));
            var saved = Rows(new Pellelor.Db.Data.RelatedCompany().QueryList(false)).Single(x => (string)x["Code"] == "L009");
            // The stored Pym matches the pinyin initials of the short name 城东快运, not of the full
            // company name.
            Assert.Equal("CDKY", (string)saved["Pym"]);
        }

        [Fact]
        public void AccountVoucherOfAPaymentIsDraftedPrintedAndMade()
        {
            var page = Host(new AccountVoucherPage());
            Pick(page, "CompanyId", "S001");
            Pick(page, "DepartmentId", "D01");
            Pick(page, "AgentId", "张店长");
            Get<Control>(page, "Remark").Text = "付款单 FK0001 记账";
            // two lines typed into the grid: summary, subject code and Enter, amount
            var grid = View(page);
            // The lines are unbalanced on purpose: debit 450 against credit 400.
            foreach (var line in new[] { new[] { "0", "1001", "Debit", "450" }, new[] { "1", "1002", "Credit", "400" } })
            {
                TypeInto(grid, int.Parse(line[0]), "Remark", "付华兴货款");
                TypeInto(grid, int.Parse(line[0]), "FullSubject", line[1]);
                TypeInto(grid, int.Parse(line[0]), line[2], line[3]);
            }
            var rows = (BindingList<AccountVoucherOrderListInfo>)Grid(page);
            Assert.Equal(("库存现金", 450m, "银行存款", 400m), (rows[0].FullSubject, rows[0].Debit, rows[1].FullSubject, rows[1].Credit));
            var tiles = Get<PellelorTileControl>(page, "TileControl1");
            using (var answer = new Answerer())
            {
                // debit and credit must balance
                Call(page, "bitSave_ItemClick");
                // Saving is refused with exactly one message. Retyping credit as 450 balances the
                // voucher, and the second save stores the draft.
                Assert.True(answer.Messages.Count == 1 && answer.Messages[0].Contains("借贷双方金额须一致"), answer.ToString());
                TypeInto(grid, 1, "Credit", "450");
                Call(page, "bitSave_ItemClick");
            }
            var tile = tiles.Groups[0].Items.OfType<PellelorTileItem>().Last();
            // The last tile is the draft just saved; reopening it must restore the company and the
            // second line's subject.
            Call(tile, "RaiseClick", tiles);
            Assert.Equal("华兴", Get<Control>(page, "CompanyId").Text);
            Assert.Equal("银行存款", ((BindingList<AccountVoucherOrderListInfo>)Grid(page))[1].FullSubject);
            // The code shown in the page must appear in the printed text, together with the
            // company, the remark and each line's parts.
            string code = Get<BarEditItem>(page, "Code").EditValue?.ToString();
            string text = Print(page);
            Assert.Contains(code, text);
            Assert.Contains("往来单位：华兴", text);
            Assert.Contains("备注：付款单 FK0001 记账", text);
            // no 经手人 line: the page passes none
            Assert.DoesNotContain("经手人", text);
            // its lines: summary, subject, debit, credit
            foreach (var part in new[] { "付华兴货款", "库存现金", "银行存款", "450.00" }) Assert.Contains(part, text);
            using (var answer = new Answerer())
            {
                Call(page, "bitMade_ItemClick");
            }
            // After making, the draft's OrderId opens the stored voucher with State 2 and per-line
            // debits 450 and 0.
            var saved = Opened(new Pellelor.Db.Data.AccountVoucherOrder().OpenDraftOrder(tile.OrderId, false));
            Assert.Equal(2, (int)saved.SelectToken("Order.State"));
            Assert.Equal(new[] { 450m, 0m }, saved["OrderList"].Select(x => (decimal)x["Debit"]));
        }

        [Fact]
        public void CollationOfACustomerListsItsOrdersAndReceiptsAndIsPrinted()
        {
            // Orders of 120 and 80 and a made receipt of 150 are created through the data layer,
            // so the collation has three rows to list.
            string first = TradeOrder(120m), second = TradeOrder(80m);
            var receipt = new CreateUpdateGathering { Action = Pellelor.Enums.PellelorOrderAction.Made };
            receipt.Order.CompanyId = 1;
            receipt.Order.CompanyType = Pellelor.Enums.PellelorOrganType.DownDealer;
            receipt.Order.Amount = 150m;
            // The receipt's code is read from the response's code member, like the trade orders'.
            string paid = JObject.Parse(JsonConvert.SerializeObject(new Pellelor.Db.Data.Gathering().CreateUpdateOrder(receipt, false).Value))["code"].ToString();
            var page = Host(new CollatePage());
            using (var answer = new Answerer().On<Pellelor.Business.Financial.Collate.QueryCollate>(d =>
            {
                Pick(d, "CompanyId", "C001");
                // The date range is yesterday to today, which covers orders made during the test.
                Get<BaseEdit>(d, "BeginDate").EditValue = DateTime.Today.AddDays(-1);
                Get<BaseEdit>(d, "EndDate").EditValue = DateTime.Today;
                Get<Button>(d, "butOk").PerformClick();
            }))
            {
                Call(page, "bitQuery_ItemClick");
                Assert.True(answer.Messages.Count == 0, answer.ToString());
            }
            var rows = (BindingList<CollateInfo>)Grid(page);
            Assert.NotNull(rows);
            var a = rows.Single(x => x.Code == first);
            var b = rows.Single(x => x.Code == second);
            Assert.Equal(Pellelor.Enums.PellelorOrderType.TradeOrder, a.OrderType);
            Assert.Equal((120m, 0m), (a.Increase, a.Decrease));
            // Running balance: the 80 order adds to the row before it, and the 150 receipt takes
            // 150 off the row before it.
            Assert.Equal(a.Balance + 80m, b.Balance);
            var c = rows.Single(x => x.Code == paid);
            Assert.Equal((Pellelor.Enums.PellelorOrderType.Gathering, 0m, 150m), (c.OrderType, c.Increase, c.Decrease));
            Assert.Equal(b.Balance - 150m, c.Balance);
            // ticking 对账标记 turns the order's mark over
            View(page).FocusedRowHandle = View(page).FindRow(a);
            Assert.Same(a, View(page).GetFocusedRow());
            using (var answer = new Answerer())
            {
                // The private handler is called directly with a null sender; it works on the
                // focused row, which is checked above to be the first order's row.
                Call(page, "Check_CheckedChanged", null, EventArgs.Empty);
                Assert.True(answer.Messages.Count == 0, answer.ToString());
            }
            // Queried again from the data layer; element 1 of the returned list holds the rows.
            // The stored mark of the first order must differ from the Checked the grid row holds.
            var again = new Pellelor.Db.Data.Collate().QueryOrders(new QueryCollate { CompanyId = 1, OrganType = Pellelor.Enums.PellelorOrganType.DownDealer, BeginDate = DateTime.Today.AddDays(-1), EndDate = DateTime.Today }, false);
            Assert.NotEqual(a.Checked, again.Value.deserializeObject<List<object>>()[1].deserializeObject<List<CollateInfo>>().Single(x => x.Code == first).Checked);
            Assert.Equal("东方", Get<Control>(page, "Company").Text);

            Assert.Contains(second, Print(page));
            using (new Answerer())
            {
                // Export runs inside an Answerer that is not inspected, so any dialog it shows is
                // just answered.
                Call(page, "menuOutExcel_ItemClick");
            }
        }

        [Fact]
        public void IncompleteReceiptAndExpenseAreRefused()
        {
            // The receipt count is taken first, so the check after the refused make proves nothing
            // was stored.
            int before = Rows(new FinancialManger().QueryGatheringOrder(new OrderCondition(), false)).Count;
            var receipt = Host(new GatheringPage());
            Pick(receipt, "CompanyId", "C001");
            Get<Control>(receipt, "Amount").Text = "100";
            using (var answer = new Answerer())
            {
                Call(receipt, "bitMade_ItemClick");
                // With no payment account picked, the only message is the request to choose one.
                Assert.Equal(new[] { "请选择收款方式" }, answer.Messages.Select(m => m.Split('|')[0]));
            }
            Assert.Equal(before, Rows(new FinancialManger().QueryGatheringOrder(new OrderCondition(), false)).Count);

            var expense = Host(new ExpenseOrderPage());
            Pick(expense, "DepartmentId", "D01");
            Pick(expense, "AgentId", "张店长");
            Pick(expense, "SubjectId", "1001");
            using (var answer = new Answerer())
            {
                Call(expense, "bitMade_ItemClick");
                // An expense with no line is refused with the request to fill subject name and
                // amount.
                Assert.Equal(new[] { "请填写费用支出列表中的科目名称和金额!" }, answer.Messages.Select(m => m.Split('|')[0]));
            }
        }

        [Fact]
        public void IncomeFromACompanyRoundsEachLineAndKeepsTheUnpaidPart()
        {
            var page = Host(new IncomeOrderPage());
            Pick(page, "CompanyId", "L001");
            Pick(page, "DepartmentId", "D01");
            Pick(page, "AgentId", "张店长");
            Pick(page, "SubjectId", "1001");
            // Lines of 10.005 and 2.344 are stored as a total of 12.35, which matches 10.01 +
            // 2.34. Paid 10 leaves a balance of 2.35.
            Line(Grid(page)[0], 1, "库存现金", 10.005m);
            Line(Grid(page)[1], 2, "银行存款", 2.344m);
            Get<BaseEdit>(page, "Gathering").EditValue = 10m;
            string code = Get<BarEditItem>(page, "Code").EditValue?.ToString();
            using (var answer = new Answerer())
            {
                Call(page, "bitMade_ItemClick");
                Assert.True(answer.Messages.Count == 1, answer.ToString());
            }
            // The saved income is found by the code read from the page before making.
            var saved = Rows(new FinancialManger().QueryIncomeOrder(new OrderCondition(), false)).Single(x => (string)x["Code"] == code);
            Assert.Equal((12.35m, 10m, 2.35m), ((decimal)saved["Amount"], (decimal)saved["Gathering"], (decimal)saved["Balance"]));
            // The company picked by code L001 is stored as CompanyId 1.
            Assert.Equal(1, (int)saved["CompanyId"]);
        }

        [Fact]
        public void PaymentToASupplierIsFoundAndOpenedInThePaymentQueryPage()
        {
            var page = Host(new Pellelor.Business.Supplier.PaymentPage());
            Pick(page, "CompanyId", "S001");
            Pick(page, "SubjectId", "1002");
            Get<Control>(page, "Amount").Text = "260";
            Get<Control>(page, "Remark").Text = "预付货款";
            using (var answer = new Answerer())
            {
                Call(page, "bitMade_ItemClick");
                // Making a supplier payment shows exactly two windows.
                Assert.True(answer.Messages.Count == 2, answer.ToString());
            }
            var saved = Rows(new FinancialManger().QueryPaymentOrder(new OrderCondition(), false)).Single(x => (string)x["Remark"] == "预付货款");
            var opened = FindAndOpen(new PaymentQueryPage(), (string)saved["Code"]);
            Assert.IsType<Pellelor.Business.Supplier.PaymentPage>(opened);
            Assert.Equal("260.00", Get<Control>(opened, "Amount").Text);
            Assert.Equal("华兴", Get<Control>(opened, "CompanyId").Text);
            // The made payment opens with its amount and supplier name shown, but its make button
            // is disabled.
            Assert.False(Get<BarItem>(opened, "bitMade").Enabled);
        }
    }
}
