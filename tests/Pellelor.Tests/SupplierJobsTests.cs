using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pellelor.Business.Supplier;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using DevExpress.XtraGrid;
using Pellelor.Db.Utils;
using Pellelor.Extensions;
using Pellelor.Limit;
using Pellelor.MenuPages;
using Xunit;

using static Pellelor.Tests.JobHelpers;

namespace Pellelor.Tests
{
    /// <summary>The jobs of the supplier module, through the pages' own code.</summary>
    [Collection("server")]
    public class SupplierJobsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test logs in again through the
        /// password API. A refused login stops the test with the server's message; otherwise the
        /// token, limits and user info go into the shared static Com fields.
        /// </summary>
        public SupplierJobsTests()
        {
            var reply = new Login().PassWordLogin(new Dictionary<string, object> { ["grant_type"] = "password", ["username"] = "admin", ["password"] = "123456" });
            Assert.True(reply.Succeed, reply.Message);
            Com.Token = reply.AccessToken;
            var info = reply.Value.deserializeObject<LoginInfo>();
            Com.Limit = info.Limit.deserializeObject<PellelorLimits>();
            info.copyTo(Com.User);
        }

        /// <summary>
        /// Looks a method up by name and argument count only, not by argument types. It searches
        /// first among the methods the runtime type exposes, then type by type up the base chain
        /// with DeclaredOnly, which reaches private methods of base classes. The inner exception is
        /// rethrown, so an assert sees the page's own exception instead of
        /// TargetInvocationException.
        /// </summary>
        private static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
            for (var t = target.GetType(); m == null; t = t.BaseType)
            {
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
            }
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Walks the base classes because GetField does not return private fields declared on a
        /// base type; the first class declaring the name wins.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            for (var t = target.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Shows the page docked into a 1200 × 800 form and pumps once, so its load and layout code
        /// has run. Callers dispose the form with using, which disposes the page along with it.
        /// </summary>
        private static System.Windows.Forms.Form Host(Control page)
        {
            var form = new System.Windows.Forms.Form { Width = 1200, Height = 800 };
            page.Dock = DockStyle.Fill;
            form.Controls.Add(page);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Answers the modal windows of this thread: message boxes with Yes (or OK), and
        /// keeps their texts; other dialogs are closed.</summary>
        private sealed class Answer : IDisposable
        {
            /// <summary>
            /// This is the Windows Forms timer. Its Tick runs on the UI thread through whatever
            /// message loop is running, including a modal dialog's own loop, so it can answer
            /// windows that block the handler under test.
            /// </summary>
            private readonly Timer _Timer = new Timer { Interval = 300 };
            /// <summary>
            /// Forms already handed to the dialog callback. Seeing one of them again on a later
            /// tick means its OK did not close it.
            /// </summary>
            private readonly HashSet<System.Windows.Forms.Form> _Filled = new HashSet<System.Windows.Forms.Form>();
            /// <summary>
            /// Message box texts, and titles of windows closed unanswered, in the order seen; tests
            /// assert on them and print them in failure messages.
            /// </summary>
            public readonly List<string> Texts = new List<string>();

            /// <param name="dialog">fills a dialog the way a user would and returns true, or returns false to close it</param>
            public Answer(Func<System.Windows.Forms.Form, bool> dialog = null)
            {
                _Timer.Tick += (s, e) =>
                {
                    // Takes the last modal form in Application.OpenForms; with none open, this
                    // tick does nothing.
                    var form = Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(x => x.Modal);
                    if (form == null) return;
                    if (_Filled.Contains(form))
                    {
                        // a filled dialog that its OK left open (a refused input): give up on it
                        Texts.Add("left open: " + form.Text);
                        form.Close();
                        return;
                    }
                    // A form with the private msgbox_text field is treated as a message box. Only
                    // other forms go to the callback, and only when one was given.
                    if (dialog != null && form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic) == null)
                    {
                        _Filled.Add(form);
                        // posted, so that this tick returns and the next ones answer what the dialog shows
                        form.BeginInvoke(new Action(() => { if (!dialog(form)) form.Close(); }));
                        return;
                    }
                    // Without a callback, a form that is not a message box arrives here with a
                    // null text: its title is recorded and it is closed below.
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string;
                    Texts.Add(text ?? form.Text);
                    // the first button of a message box is Yes (or OK)
                    var yes = All(form).OfType<Button>().OrderBy(b => b.Left).FirstOrDefault();
                    if (text != null && yes != null) yes.PerformClick();
                    else form.Close();
                };
                _Timer.Start();
            }

            public void Dispose()
            {
                _Timer.Dispose();
            }
        }

        /// <summary>types the text into a button edit and presses Enter (its QueryInfo path)</summary>
        private static void Choose(object page, string editName, string text)
        {
            // If the lookup finds nothing, the texts of the message boxes it raised are added to
            // the failure message.
            var edit = Field<PellelorButtonEdit>(page, editName);
            edit.Text = text;
            using (var answer = new Answer())
            {
                Call(edit, "Choose", Pellelor.Enums.PellelorButtonEditAction.QueryInfo);
                Assert.True(edit.Value != null, editName + ": nothing found for " + text + " " + string.Join("|", answer.Texts));
            }
        }

        /// <summary>
        /// PerformClick raises the bar item's ItemClick handler, and DoEvents then runs whatever
        /// the handler posted.
        /// </summary>
        private static void Click(object page, string barItem)
        {
            Field<DevExpress.XtraBars.BarItem>(page, barItem).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Every nested control, depth first, each before its children; used to find buttons, grids
        /// and boxes inside pages and dialogs.
        /// </summary>
        private static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (var d in All(c)) yield return d;
            }
        }

        /// <summary>hosts a page as MainForm does: in a tab page of a tab control</summary>
        private static DevExpress.XtraTab.XtraTabControl HostInTab(Control page)
        {
            // The page sits in a tab of a tab control, so Opened can find any page that the hosted
            // page adds as another tab.
            var tabs = new DevExpress.XtraTab.XtraTabControl { Dock = DockStyle.Fill };
            var tab = new DevExpress.XtraTab.XtraTabPage { Text = page.GetType().Name };
            page.Dock = DockStyle.Fill;
            tab.Controls.Add(page);
            tabs.TabPages.Add(tab);
            Host(tabs);
            return tabs;
        }

        private static T Opened<T>(DevExpress.XtraTab.XtraTabControl tabs) where T : Control
        {
            // Searches every tab page for controls of type T and returns the last one found, or
            // null if there is none.
            return tabs.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().SelectMany(p => p.Controls.OfType<T>()).LastOrDefault();
        }

        /// <summary>the size/colour dialog that a purchase order line opens: the quantity typed into its first cell (none: left empty), then its OK</summary>
        private static bool Quantity(System.Windows.Forms.Form dialog, string qty)
        {
            // Any other dialog returns false, which makes Answer close it. A null quantity leaves
            // the first cell empty before OK is pressed.
            if (!(dialog is Pellelor.Business.Supplier.PuchaseSellOrder.ChangedQty)) return false;
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(dialog, "gridView1");
            if (qty != null) TypeInto(view, 0, view.Columns[0].FieldName, qty);
            Field<Button>(dialog, "butOk").PerformClick();
            return true;
        }

        /// <summary>supplier, depot, agent, delivery and purchase type of a purchase order, typed and looked up</summary>
        private static void FillPurchaseHead(PurchaseSellOrderPage page)
        {
            // Each code is typed into its edit and looked up with Enter. The agent is set straight
            // as the edit's Value, from Agent.
            Choose(page, "SystemDeliveryTypeId", "001");
            Choose(page, "PurchaseType", "XP");
            Field<PellelorButtonEdit>(page, "AgentId").Value = Agent();
            Choose(page, "UpDealerId", "S001");
            Choose(page, "DepartmentId", "D02");
        }

        /// <summary>the purchase order job: two lines saved as a draft (with a deposit: paid by bank), opened again from its tile,
        /// made (its 付款 dialog answered by pay); returns the code the stand-in stored</summary>
        private static string MakePurchaseOrder(decimal deposit = 0, Func<System.Windows.Forms.Form, bool> pay = null)
        {
            // The two quantities are used in turn, 3 then 2. Dequeue runs before Quantity checks
            // the dialog's type, so any dialog that pay does not take uses one up. Trying pay
            // first keeps payment dialogs from using a quantity meant for a product line.
            var page = new PurchaseSellOrderPage();
            var quantities = new Queue<string>(new[] { "3", "2" });
            using (var form = Host(page))
            using (var answer = new Answer(d => (pay != null && pay(d)) || Quantity(d, quantities.Dequeue())))
            {
                FillPurchaseHead(page);
                // each line: its code typed into 货号 and Enter, its quantity typed into the dialog that opens
                TypeInto(Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView1"), GridControl.NewItemRowHandle, "No", "A1001");
                TypeInto(Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView1"), GridControl.NewItemRowHandle, "No", "A1002");
                if (deposit > 0)
                {
                    Choose(page, "SubjectId", "1002");
                    Field<DevExpress.XtraEditors.BaseEdit>(page, "Payment").EditValue = deposit;
                }
                // After saving, the grid holds no lines, as the zero count checks. RaiseClick on
                // the first tile of the first group then loads the saved draft's lines back.
                Click(page, "bitSave");
                var tiles = Field<PellelorTileControl>(page, "TileControl1");
                var tile = tiles.Groups[0].Items.OfType<PellelorTileItem>().First();
                Assert.Equal(0, ((IList)Field<GridControl>(page, "gridControl1").DataSource).Count);
                Call(tile, "RaiseClick", tiles);
                var rows = (BindingList<PurchaseSellOrderProductListInfo>)Field<GridControl>(page, "gridControl1").DataSource;
                // Worked numbers: 3 and 2 pieces for 90 and 120, that is 30 and 60 a piece, so the
                // stored head must read 5 pieces for 210.
                Assert.Equal(new[] { 3, 2 }, rows.Select(r => r.Qty));
                Assert.Equal(90m + 120m, rows.Sum(r => r.Amount));
                Click(page, "bitMade");
                Assert.DoesNotContain(tile, tiles.Groups[0].Items);
                var draft = new PurchaseSellOrder().OpenDraftOrder(tile.OrderId, false).Value.deserializeObject<object[]>();
                var head = draft[0].deserializeObject<PurchaseSellOrderInfo>();
                Assert.Equal(Pellelor.Enums.PellelorOrderState.Made, head.State);
                Assert.Equal(5, head.Qty);
                Assert.Equal(210m, head.Amount);
                return head.Code;
            }
        }

        /// <summary>fills Mono's save-file dialog with the path and saves</summary>
        private static bool SaveAs(System.Windows.Forms.Form dialog, string path)
        {
            // The file-name box is the first control whose type is exactly ComboBox and that can
            // be typed into. The button is the one reading Save once the & mnemonic sign is
            // removed. A dialog without both is not taken as a save dialog and returns false, so
            // Answer closes it.
            var name = All(dialog).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList);
            var save = All(dialog).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save");
            if (name == null || save == null) return false;
            name.Text = path;
            save.PerformClick();
            return true;
        }

        /// <summary>queries the page (with the code typed into 单号 if given), opens its only row beside it and returns the opened order page</summary>
        private static T FindAndOpen<T>(SupplierQueryPage query, string code = null, Func<System.Windows.Forms.Form, bool> dialog = null, Action<Answer> found = null) where T : Control
        {
            // The query page sits in a tab so that its open command has a tab control to add the
            // order page to; disposing FindForm at the end closes the host. Exactly one row must
            // be found, and a null data source fails too, since null is not 1. The found callback
            // runs while the page is still shown and Answer is active.
            var tabs = HostInTab(query);
            using (tabs.FindForm())
            using (var answer = new Answer(dialog))
            {
                if (code != null) Field<Control>(query, "No").Text = code;
                Call(query, "butQuery_Click", null, EventArgs.Empty);
                Assert.True(((IList)Field<GridControl>(query, "gridControl1").DataSource)?.Count == 1, string.Join("|", answer.Texts));
                found?.Invoke(answer);
                Click(query, "bitOpen");
                var opened = Opened<T>(tabs);
                Assert.True(opened != null, string.Join("|", answer.Texts));
                return opened;
            }
        }

        /// <summary>the quantity of the lines an order page shows</summary>
        private static int LineQty(Control page)
        {
            // Reads Qty by reflection so that any line type works, as long as its Qty is an int;
            // the cast fails otherwise.
            return ((IEnumerable)Field<GridControl>(page, "gridControl1").DataSource).Cast<object>().Sum(x => (int)x.GetType().GetProperty("Qty").GetValue(x));
        }

        [Fact]
        public void PurchaseOrderWithTwoLinesIsSavedMadeFoundPrintedAndExported()
        {
            string code = MakePurchaseOrder();
            var query = new PurchaseOrderQueryPage();
            // The save dialog of the export is answered with this fresh .xls path in the temporary
            // folder.
            var xls = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "supplier-" + Guid.NewGuid().ToString("N") + ".xls");
            var opened = FindAndOpen<PurchaseSellOrderPage>(query, code, d => SaveAs(d, xls), answer =>
            {
                Assert.Equal(code, ((IList<PurchaseSellOrderInfo>)Field<GridControl>(query, "gridControl1").DataSource).Single().Code);
                // The print job's page files are looked for in a folder named after the printer,
                // so a printer name of its own keeps this job apart. started is one second early,
                // so a file stamped within the same second still counts.
                Com.Setting.Printer.ReportPrinter = "供应商测试打印机";
                var folder = new System.IO.DirectoryInfo(System.IO.Path.Combine(PrinterStandIn.PngPrinter.OutputFolder, "供应商测试打印机"));
                var started = DateTime.UtcNow.AddSeconds(-1);
                Click(query, "bitPrint");
                var printed = Assert.Single(folder.GetFiles("进货订单查询列表-*-1.png").Where(x => x.LastWriteTimeUtc >= started));
                // every cell prints whole on one line: the title, the captions, their rule and the order's row are the page's four bands of ink
                using (var png = new System.Drawing.Bitmap(printed.FullName))
                {
                    // Scans the top third of the page row by row. A row has ink if any pixel's
                    // brightness is below 0.5, and each ink row below a blank row starts a band.
                    // For example, ink on rows 10 to 20 and 30 to 31 with blanks between counts
                    // two bands.
                    int bands = 0;
                    bool above = false;
                    for (int y = 0; y < png.Height / 3; y++)
                    {
                        bool ink = Enumerable.Range(0, png.Width).Any(x => png.GetPixel(x, y).GetBrightness() < 0.5f);
                        bands += ink && !above ? 1 : 0;
                        above = ink;
                    }
                    Assert.Equal(4, bands);
                }
                // The export ends with a message box, whose text Answer records and the test
                // checks.
                Click(query, "menOutExcel");
                Assert.Contains("导出完成", answer.Texts);
            });
            // The opened order shows both lines, 5 pieces in all, and the delivery type looked up
            // by code 001 now shows as its name.
            Assert.Equal(5, LineQty(opened));
            Assert.Equal("自提", Field<PellelorButtonEdit>(opened, "SystemDeliveryTypeId").Text);
            // the sheet: title, column captions, then the order's row
            using (var file = System.IO.File.OpenRead(xls))
            {
                var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(file).GetSheetAt(0);
                Assert.Equal("进货订单查询列表", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Contains(sheet.GetRow(2).Cells, c => c.ToString() == code);
            }
        }

        /// <summary>a purchase order's deposit: its 付款 dialog shows the payment's code once open, and the payment is stored with it</summary>
        [Fact]
        public void PurchaseOrderDepositPaymentIsStoredWithTheCodeItsDialogShows()
        {
            string shown = null;
            MakePurchaseOrder(30m, d =>
            {
                // the finance staff picker that the 经办人 box's button opens: its first row (张店长)
                if (d is Pellelor.Business.Common.SelectPersonnel) { Field<Button>(d, "butOk").PerformClick(); return true; }
                if (!(d is Pellelor.Business.Common.Payment)) return false;
                // The code is filled in after the dialog opens, so the callback waits for it
                // before reading it.
                Until(() => Field<Control>(d, "Code").Text != "");
                shown = Field<Control>(d, "Code").Text;
                var agent = Field<PellelorButtonEdit>(d, "AgentId");
                // The agent edit's own button opens the staff picker, which Answer's next tick
                // hands to this same callback.
                All(agent).OfType<Button>().Single().PerformClick();
                Field<Button>(d, "butOk").PerformClick();
                return true;
            });
            Assert.False(string.IsNullOrEmpty(shown));
            var paid = new FinancialManger().QueryPaymentOrder(new OrderCondition(), false).Value.deserializeObject<List<PaymentInfo>>().Single(x => x.Code == shown);
            Assert.Equal(30m, paid.Amount);
            // The stored payment carries the 30 deposit and agent 1, the picker's first row.
            Assert.Equal(1, paid.AgentId);
        }

        [Fact]
        public void MakingAPurchaseOrderWithoutProductLinesIsRefused()
        {
            // Quantity with null presses OK with the quantity left empty, so the product line gets
            // no size/colour quantity.
            var page = new PurchaseSellOrderPage();
            using (var form = Host(page))
            using (var answer = new Answer(d => Quantity(d, null)))
            {
                FillPurchaseHead(page);
                // a product chosen, but no size/colour line with a quantity
                TypeInto(Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView1"), GridControl.NewItemRowHandle, "No", "A1001");
                Assert.Equal(1, ((IList<PurchaseSellOrderProductListInfo>)Field<GridControl>(page, "gridControl1").DataSource).Single().ProductId);
                int before = new PurchaseManager().QueryPurchaseSellOrder(new OrderCondition(), false).Value.deserializeObject<List<PurchaseSellOrderInfo>>().Count;
                Click(page, "bitMade");
                Assert.Contains("请添加订货商品或填写订货数量！", answer.Texts);
                Assert.Equal(before, new PurchaseManager().QueryPurchaseSellOrder(new OrderCondition(), false).Value.deserializeObject<List<PurchaseSellOrderInfo>>().Count);
                // an item number that no product has
                TypeInto(Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView1"), GridControl.NewItemRowHandle, "No", "ZZ99");
                Assert.Contains("没有查询到相关数据!", answer.Texts);
            }
        }

        /// <summary>
        /// Fills the new-supplier dialog. With a null code only the contact changes, which is how
        /// the edit step uses it; any other dialog returns false and is closed.
        /// </summary>
        private static bool FillSupplier(System.Windows.Forms.Form dialog, string code, string contact)
        {
            if (!(dialog is Pellelor.Business.Supplier.UpDealer.NewUpDealer)) return false;
            if (code != null)
            {
                Field<Control>(dialog, "Code").Text = code;
                Field<Control>(dialog, "Short").Text = "测试乙";
                Field<Control>(dialog, "Pym").Text = "CSY";
                Field<Control>(dialog, "Company").Text = "测试乙服装公司";
                Field<DevExpress.XtraEditors.BaseEdit>(dialog, "TypeId").EditValue = 1;
                // 分类 as a user picks it: its look-up dropped down, a click on the row
                var cls = Field<DevExpress.XtraEditors.PopupBaseEdit>(dialog, "ClassId");
                // The popup's rows are a DataGridView, and its first cell is clicked at its centre
                // through the protected mouse handlers, in down, up, click order. For a cell at x
                // 0 with width 100, the click lands at x 50.
                cls.ShowPopup();
                var rows = All(cls.PopupForm).OfType<DataGridView>().Single();
                var cell = rows.GetCellDisplayRectangle(0, 0, false);
                var click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                foreach (var step in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" }) Call(rows, step, click);
                Application.DoEvents();
                Field<Control>(dialog, "Province").Text = "广东省";
                Field<Control>(dialog, "City").Text = "广州市";
                Field<Control>(dialog, "Area").Text = "天河区";
                Field<Control>(dialog, "Mobile").Text = "13912345678";
            }
            Field<Control>(dialog, "Contact").Text = contact;
            Field<Button>(dialog, "butOk").PerformClick();
            return true;
        }

        [Fact]
        public void SupplierIsAddedEditedAndListed()
        {
            var page = new UpDealerPage();
            using (Host(page))
            {
                using (var answer = new Answer(d => FillSupplier(d, "SJ01", "周经理")))
                {
                    Click(page, "bitNew");
                    // No text may be recorded while adding: a message box, or a dialog left open,
                    // would show up in Texts.
                    Assert.True(answer.Texts.Count == 0, string.Join("|", answer.Texts));
                }
                var rows = (IList<UpDealerInfo>)Field<GridControl>(page, "gridControl1").DataSource;
                var added = rows.Single(x => x.Code == "SJ01");
                Assert.True(added.Id > 0);
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView1");
                view.FocusedRowHandle = rows.IndexOf(added);
                using (new Answer(d => FillSupplier(d, null, "吴经理")))
                {
                    Click(page, "bitEdit");
                }
                Assert.Equal("吴经理", added.Contact);
                var stored = new UpDealer().QueryList(false).Value.deserializeObject<List<UpDealerInfo>>();
                Assert.Equal("吴经理", stored.Single(x => x.Code == "SJ01").Contact);
                Assert.Contains(stored, x => x.Code == "S001");
            }
        }

        [Fact]
        public void DepotPageFindsTheStockOfAnItemNumber()
        {
            // The print preview is printed through its own handler, and returning false then lets
            // Answer close it.
            var page = new DepotPage();
            using (Host(page))
            using (var answer = new Answer(d => { if (d is Pellelor.Form.PrintPreview) Call(d, "butPrint_Click", null, EventArgs.Empty); return false; }))
            {
                Field<Control>(page, "No").Text = "A1001";
                Call(page, "butFind_Click", null, EventArgs.Empty);
                var rows = (IList<DepotInfo>)Field<GridControl>(page, "gridControl1").DataSource;
                Assert.True(rows != null && rows.Count > 0, string.Join("|", answer.Texts));
                Assert.All(rows, x => Assert.Equal("A1001", x.No));
                Assert.True(rows.Sum(x => x.Qty) >= 100);
                // a stock-in of 5 pieces shows in the page's next query
                var stockIn = new CreateSotckOrder { Order = new Pellelor.Db.Model.Db.StockOrder { UpDealerId = 1, DepartmentId = 2, Qty = 5, State = Pellelor.Enums.PellelorOrderState.Made }, OrderList = new List<Pellelor.Db.Model.Db.StockOrderList> { new Pellelor.Db.Model.Db.StockOrderList { ProductCodeId = 1, Qty = 5 } } };
                Assert.True(new StockOrder().CreateStockOrder(stockIn, false).Succeed);
                Call(page, "butFind_Click", null, EventArgs.Empty);
                // rows still holds the earlier list, so its total plus the 5 stocked-in pieces
                // must equal the new query's total.
                Assert.Equal(rows.Sum(x => x.Qty) + 5, ((IList<DepotInfo>)Field<GridControl>(page, "gridControl1").DataSource).Sum(x => x.Qty));
                // 打印 (库存报表): the columns the page passes, each row's figures; no 条码/规格/型号/零售价/批发价 it never fills
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                // ValidateDefault runs with the output folder as the current directory. The job's
                // text file is then taken from the printer's own folder, written since started.
                Com.Setting.ReportPath.ValidateDefault(Com.User.Company);
                Com.Setting.Printer.ReportPrinter = "库存测试打印机";
                var started = DateTime.Now.AddSeconds(-1);
                Click(page, "bitPrint");
                var job = new System.IO.DirectoryInfo(System.IO.Path.Combine(PrinterStandIn.PngPrinter.OutputFolder, "库存测试打印机")).GetFiles("Depot-*.txt").Single(x => x.LastWriteTime >= started);
                var printed = System.IO.File.ReadAllLines(job.FullName).ToList();
                var shown = (IList<DepotInfo>)Field<GridControl>(page, "gridControl1").DataSource;
                // The file's first line is skipped. Next come the title and four captions, then
                // each row's item number, name, brand and quantity in grid order.
                Assert.Equal(new[] { "库存报表", "货号", "品名", "品牌", "数量" }, printed.Skip(1).Take(5));
                Assert.Equal(shown.SelectMany(x => new[] { x.No, x.Commodity, x.Band, x.Qty.ToString() }), printed.Skip(6));
                // 零售/批发 columns: at 总店, 3 sold retail at 9折 less 1 returned, 4 by 批发单 at 8折; all depots take them too
                void Post(string url, object order) => Assert.True(Pellelor.Helper.PellelorHttpHelper.HttpsPost(url, Com.Token, order, false, Pellelor.Enums.ContentType.Json).Succeed);
                // Worked numbers: retail 69 at 0.9 is 62.1 a piece, so 3 pieces make 186.3, and
                // the return of 1 is 62.1, leaving 2 pieces for 124.2. Trade 45 at 0.8 is 36 a
                // piece, so 4 pieces make 144.
                Post(PostUrl.RetailOrder_CreateRetailOrder(), new { Order = new { DepartmentId = 1 }, OrderList = new[] { new { ProductCodeId = 1, Qty = 3, RetailPrice = 69m, RetailAgio = 0.9m, Amount = 186.3m } } });
                Post(PostUrl.RetailReturnOrder_UpdateOrder(), new { Order = new { DepartmentId = 1 }, OrderList = new[] { new { ProductCodeId = 1, Qty = 1, RetailPrice = 69m, RetailAgio = 0.9m, Amount = 62.1m } } });
                Post(PostUrl.TradeOrder_CreateOrder(), new { Order = new { SendDepartmentId = 1 }, OrderList = new[] { new { ProductCodeId = 1, Qty = 4, TradePrice = 45m, TradeAgio = 0.8m } } });
                Call(page, "butFind_Click", null, EventArgs.Empty);
                var all = ((IList<DepotInfo>)Field<GridControl>(page, "gridControl1").DataSource).Single();
                // With no depot chosen, the single row gains the 2 net retail pieces and 144 of
                // trade over the earlier query.
                Assert.Equal((shown.Single().RetailSaleQty + 2, shown.Single().TradeAmount + 144m), (all.RetailSaleQty, all.TradeAmount));
                // Depot 1 alone shows only these sales, so its averages follow from them: 124.2 /
                // 2 = 62.1 at agio 0.9, and 144 / 4 = 36 at agio 0.8.
                Field<DevExpress.XtraEditors.BaseEdit>(page, "StockId").EditValue = 1;
                Call(page, "butFind_Click", null, EventArgs.Empty);
                var row = ((IList<DepotInfo>)Field<GridControl>(page, "gridControl1").DataSource).Single();
                Assert.Equal((2, 124.2m, 62.1m, 0.9m), (row.RetailSaleQty, row.RetailAmount, row.AvgRetailPrice, row.AvgRetailAgio));
                Assert.Equal((4, 144m, 36m, 0.8m), (row.TradeSaleQty, row.TradeAmount, row.AvgTradePrice, row.AvgTradeAgio));
            }
        }

        [Fact]
        public void PaymentToASupplierIsMadeAndFoundInThePaymentQuery()
        {
            // The page chooses supplier S002 by code, and the checks use id 2 for it: its balance
            // before and after, and the payment's CompanyId.
            Func<decimal> owed = () => Convert.ToDecimal(new DbCommon().QueryOrganBalance(2, Pellelor.Enums.PellelorOrganType.UpDealer, false).Value);
            decimal owedBefore = owed();
            var page = new PaymentPage();
            using (Host(page))
            using (var answer = new Answer())
            {
                Choose(page, "CompanyId", "S002");
                Choose(page, "DepartmentId", "D01");
                Choose(page, "SubjectId", "1002");
                Field<Control>(page, "Amount").Text = "500";
                Click(page, "bitMade");
                Assert.Contains("制单完成", answer.Texts);
            }
            var paid = new FinancialManger().QueryPaymentOrder(new OrderCondition(), false).Value.deserializeObject<List<PaymentInfo>>();
            // Single requires this to be the only payment to supplier 2 in the class's shared
            // data.
            var one = paid.Single(x => x.CompanyId == 2);
            Assert.Equal(500m, one.Amount);
            Assert.Equal(Pellelor.Enums.PellelorOrderState.Made, one.State);
            // what the shop owes 美雅 falls by the payment
            Assert.Equal(owedBefore - 500m, owed());
        }

        /// <summary>a made purchase order of supplier 1 into depot 2, stored through 007 (its page has its own test)</summary>
        private static long StorePurchaseOrder()
        {
            // Stored through the client API with its action set to Made: 3 at 30 and 2 at 60 make
            // 5 pieces for 210. The new id comes back as a string in the reply's dictionary.
            var order = new UpdatePurchaseSellOrder { Action = Pellelor.Enums.PellelorOrderAction.Made };
            order.Order.UpDealerId = 1;
            order.Order.DepartmentId = 2;
            order.Order.AgentId = 3;
            order.Order.PurchaseType = Pellelor.Enums.PellelorPurchaseType.NewArrival;
            order.Order.Date = DateTime.Now;
            order.Order.Qty = 5;
            order.Order.Amount = 210m;
            // a deposit of 100 paid to the supplier when ordering
            order.Order.Payment = 100m;
            order.Order.SubjectId = 2;
            order.OrderList.Add(new Pellelor.Db.Model.Db.PurchaseSellOrderList { ProductCodeId = 1, Qty = 3, PurchasePrice = 30m, PurchaseAgio = 1 });
            order.OrderList.Add(new Pellelor.Db.Model.Db.PurchaseSellOrderList { ProductCodeId = 2, Qty = 2, PurchasePrice = 60m, PurchaseAgio = 1 });
            var reply = new PurchaseSellOrder().CreatePurchaseSellOrder(order, false);
            Assert.True(reply.Succeed, reply.Message);
            return Convert.ToInt64(reply.Value.deserializeObject<Dictionary<string, string>>()["id"]);
        }

        /// <summary>sets the retail 1..3 and trade formulas in the price formula dialog and saves them</summary>
        private static bool FillFormulas(System.Windows.Forms.Form dialog)
        {
            // Other dialogs return false and are closed. The edit button is pressed first, and the
            // radio index picks retail price 1, 2 or 3 before its formula is typed. The
            // accordion's second element then takes the trade formula. With a cost of 30 the
            // formulas give 60, 54, 45 and 36; with 60 they give 120, 108, 90 and 72.
            if (!(dialog is Pellelor.Business.Supplier.StockOrder.BatchSet)) return false;
            Call(dialog, "butEdited_Click", null, EventArgs.Empty);
            var project = Field<DevExpress.XtraEditors.RadioGroup>(dialog, "radProject");
            var code = Field<Control>(dialog, "rchCode");
            string[] formulas = { "[计算结果]=[进价]*2;", "[计算结果]=[进价]*1.8;", "[计算结果]=[进价]*1.5;" };
            for (int i = 0; i < 3; i++)
            {
                project.SelectedIndex = i;
                code.Text = formulas[i];
            }
            var accordion = Field<DevExpress.XtraBars.Navigation.AccordionControl>(dialog, "accordionControl1");
            accordion.SelectedElement = accordion.Elements[0].Elements[1];
            code.Text = "[计算结果]=[进价]*1.2;";
            Field<Button>(dialog, "butOk").PerformClick();
            return true;
        }

        [Fact]
        public void StockInFromThePurchaseOrderTakesTheBatchPriceFormula()
        {
            // The source is a made purchase order of 5 pieces for 210 with a 100 deposit. Supplier
            // 1's balance is read only after it is stored, so the change checked later comes from
            // the stock-in.
            long purchaseId = StorePurchaseOrder();
            Func<decimal> owed = () => Convert.ToDecimal(new DbCommon().QueryOrganBalance(1, Pellelor.Enums.PellelorOrganType.UpDealer, false).Value);
            decimal owedBefore = owed();
            var page = new StockOrderPage();
            using (Host(page))
            using (var answer = new Answer(FillFormulas))
            {
                var tiles = Field<PellelorTileControl>(page, "TileControl1");
                var tile = tiles.Groups[0].Items.OfType<PellelorTileItem>().Single(x => x.OrderId == purchaseId);
                Call(tile, "RaiseClick", tiles);
                var rows = (IList<StockOrderProductListInfo>)Field<GridControl>(page, "gridControl1").DataSource;
                // The tile loads both purchase lines, 5 pieces in all.
                Assert.Equal(2, rows.Count);
                Assert.Equal(5, rows.Sum(x => x.PurchaseQty));
                // 应付金额 (what the printout reads) is the order's amount as soon as the tile opens it
                Assert.Equal(210m, decimal.Parse(Field<Control>(page, "PayableAmount").Text));
                Choose(page, "PurchaseType", "XP");
                Field<PellelorButtonEdit>(page, "AgentId").Value = Agent();
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView1").SelectAll();
                // no formula yet: the page offers the formula dialog, then prices with it
                Click(page, "bitBatchSetPrice");
                Assert.Contains(answer.Texts, x => x.Contains("您还没有设置价格计算公式"));
                // Answering Yes let FillFormulas fill and save the formula dialog, so this second
                // click prices the selected rows with the formulas.
                Click(page, "bitBatchSetPrice");
                var prices = rows.SelectMany(x => x.PriceList).ToList();
                // Product 1 costs 30: 30 × 2 = 60 and 30 × 1.8 = 54. Product 2 costs 60: 60 × 1.2
                // = 72.
                Assert.Equal(60m, prices.Single(x => x.ProductId == 1).RetailPrice1);
                Assert.Equal(54m, prices.Single(x => x.ProductId == 1).RetailPrice2);
                Assert.Equal(72m, prices.Single(x => x.ProductId == 2).TradePrice);
                // the deposit is the advance: nothing paid yet on the stock-in
                var order = Field<CreateSotckOrder>(page, "_CreateStockOrder").Order;
                Assert.Equal(new[] { 0m, 100m }, new[] { order.Payment, order.Advance });
                // 150 paid by bank on top of it: 40 beyond the 210 owed, saved once the page's question is answered Yes
                Field<Control>(page, "Payment").Text = "150";
                Choose(page, "SubjectId", "1002");
                // Worked numbers: the 100 deposit plus 150 paid is 250 against 210 owed, 40 too
                // much, so the page asks before it saves.
                Click(page, "bitMade");
                Assert.Contains(answer.Texts, x => x.Contains("大于应付金额"));
                // Once the stock-in is made, the purchase order leaves the page's tiles.
                Assert.Empty(tiles.Groups[0].Items.OfType<PellelorTileItem>().Where(x => x.OrderId == purchaseId));
            }
            var stocked = new PurchaseManager().QueryStockOrder(new OrderCondition(), false).Value.deserializeObject<List<StockOrderQueryInfo>>();
            // Last is taken to be the newest stock-in of the shared data.
            var one = stocked.Last();
            Assert.Equal(5, one.Qty);
            // The averages checked below are weighted by quantity: retail (3 × 60 + 2 × 120) / 5 =
            // 84, and trade (3 × 36 + 2 × 72) / 5 = 50.4.
            Assert.Equal(210m, one.Amount);
            // 余额 -40, the 40 paid beyond as 多付款
            Assert.Equal((-40m, 40m), (one.Balance, one.OverPayment));
            // the supplier's balance moves by what is left to pay
            Assert.Equal(owedBefore - 40m, owed());
            // its averages from its lines: retail at the formula's 60 and 120, trade at its 36 and 72, no agio
            Assert.Equal((84m, 1m, 50.4m, 1m), (one.AverageRetailPrice, one.AverageRetailAgio, one.AverageTradePrice, one.AverageTradeAgio));
            // found in the stock-in query page (today's) by the 商品货号 of one of its lines, and opened with Enter
            var query = new StockOrderQueryPage();
            var tabs = HostInTab(query);
            using (tabs.FindForm())
            using (var answer = new Answer())
            {
                Field<Control>(query, "No").Text = "A1002";
                Call(query, "butQuery_Click", null, EventArgs.Empty);
                // FindIndex gives -1 when the stock-in is not listed, and a null data source gives
                // -1 as well. The found row is focused, and the Enter key handler opens it in
                // another tab.
                int index = ((IList)Field<GridControl>(query, "gridControl1").DataSource)?.Cast<StockOrderQueryInfo>().ToList().FindIndex(r => r.Id == one.Id) ?? -1;
                Assert.True(index >= 0, string.Join("|", answer.Texts));
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(query, "gridView1").FocusedRowHandle = index;
                Call(query, "gridView1_KeyDown", null, new KeyEventArgs(Keys.Return));
                Assert.Equal(5, LineQty(Opened<StockOrderPage>(tabs)));
            }
            // the lines keep the retail price 1 that the formula gave
            var opened = Newtonsoft.Json.Linq.JObject.Parse(new PurchaseManager().OpenStockOrder(one.Id, false).Value.ToString());
            // The reply is parsed as JSON, and its orderlist keeps RetailPrice 60 and 120, the
            // costs 30 and 60 doubled.
            Assert.Equal(new[] { 60m, 120m }, opened["orderlist"].Select(x => (decimal)x["RetailPrice"]));
        }

        private static PersonnelSelectInfo Agent()
        {
            // the personnel dialog's choice (typing a Chinese name puts it into a GET query, see the report)
            return new DbCommon().QueryLimitUsers(Pellelor.Enums.PellelorDepartmentType.SalesDepartment, false).Value.deserializeObject<List<PersonnelSelectInfo>>().First(x => x.Name == "王库管");
        }

        /// <summary>the purchase return job: a made return of 3 pieces to supplier 1 from depot 2, found in its query page</summary>
        private static long MakePurchaseReturn()
        {
            // The return line is added straight to the grid's binding list instead of being typed:
            // product code 1, 3 pieces at cost 30, 100 in the depot. Making the return empties the
            // list.
            var page = new PurchaseReturnOrderPage();
            using (Host(page))
            using (var answer = new Answer())
            {
                Choose(page, "UpDealerId", "S001");
                Choose(page, "ReturnDepotId", "D02");
                Field<PellelorButtonEdit>(page, "AgentId").Value = Agent();
                var rows = (BindingList<PurchaseReturnOrderListInfo>)Field<GridControl>(page, "gridControl1").DataSource;
                rows.Add(new PurchaseReturnOrderListInfo { ProductCodeId = 1, No = "A1001", Specs = "白色", Qty = 3, CostPrice = 30m, DepotQty = 100 });
                Click(page, "bitMade");
                Assert.Empty(rows);
                // the reset frees supplier and depot for the next return in the same tab
                Assert.True(Field<PellelorButtonEdit>(page, "UpDealerId").Enabled && Field<PellelorButtonEdit>(page, "ReturnDepotId").Enabled);
            }
            // The query is run with no code and must find one row, so this must be the only
            // purchase return in the shared data, as Single below also requires.
            Assert.Equal(3, LineQty(FindAndOpen<PurchaseReturnOrderPage>(new PurchaseReturnOrderQueryPage())));
            var found = new PurchaseManager().QueryPurchaseReturnOrder(new OrderCondition(), false).Value.deserializeObject<List<PurchaseReturnOrderInfo>>().Single();
            Assert.Equal(3, found.Qty);
            Assert.Equal(Pellelor.Enums.PellelorOrderState.Made, found.State);
            return found.Id;
        }

        /// <summary>the stand-in's stock of a product code in a depot</summary>
        private static int DepotStock(long depotId, long productCodeId)
        {
            // Filters the depot list by DepartmentId and takes the single row of the product code.
            var condition = new DepotCondition();
            condition.Conditions.Add(new Pellelor.Class.PellelorCondition { FieldName = "DepartmentId", Value = depotId });
            return new DbCommon().QueryDepotQtyList(condition, false).Value.deserializeObject<List<DepotQtyListInfo>>().Single(x => x.ProductCodeId == productCodeId).DepotQty;
        }

        [Fact]
        public void PurchaseReturnIsStockedOutAndSettled()
        {
            long returnId = MakePurchaseReturn();
            // The depot stock of code 1 is read after the return is made, so the fall of 3 checked
            // below comes from the stock-out alone.
            int before = DepotStock(2, 1);
            var page = new PurchaseReturnOutOrderPage();
            using (Host(page))
            using (var answer = new Answer())
            {
                var tiles = Field<PellelorTileControl>(page, "TileControl1");
                // The made return's tile carries the supplier's name as its text.
                var tile = tiles.Groups[0].Items.OfType<PellelorTileItem>().Single(x => x.OrderId == returnId);
                Assert.Equal("华兴", tile.Text);
                Call(tile, "RaiseClick", tiles);
                Field<PellelorButtonEdit>(page, "AgentId").Value = Agent();
                Click(page, "bitOut");
                // No message starting with 当前 may appear while stocking out.
                Assert.True(answer.Texts.All(x => !x.StartsWith("当前")), string.Join("|", answer.Texts));
                // all 3 pieces out: the return order is done and leaves the tiles
                Assert.DoesNotContain(tiles.Groups[0].Items.OfType<PellelorTileItem>(), x => x.OrderId == returnId);
            }
            var outs = new PurchaseManager().QueryPurchaseReturnOutOrder(new OrderCondition(), false).Value.deserializeObject<List<PurchaseReturnOutOrderInfo>>();
            Assert.Equal((3, "华兴", "中心仓库"), (outs.Single().Qty, outs.Single().UpDealer, outs.Single().Department));
            Assert.Equal(before - 3, DepotStock(2, 1));
            var ended = new PurchaseManager().QueryPurchaseReturnOrder(new OrderCondition(), false).Value.deserializeObject<List<PurchaseReturnOrderInfo>>();
            Assert.Equal(Pellelor.Enums.PellelorOrderState.End, ended.Single(x => x.Id == returnId).State);

            // the supplier's balance (what the shop owes 华兴) falls by the settled amount
            Func<decimal> owed = () => Convert.ToDecimal(new DbCommon().QueryOrganBalance(1, Pellelor.Enums.PellelorOrganType.UpDealer, false).Value);
            decimal owedBefore = owed();
            var settle = new PurchaseReturnSettlementOrderPage();
            using (Host(settle))
            using (var answer = new Answer())
            {
                var tiles = Field<PellelorTileControl>(settle, "TileControl1");
                // The settlement page's single tile is the stocked-out return.
                var tile = tiles.Groups[0].Items.OfType<PellelorTileItem>().Single();
                Call(tile, "RaiseClick", tiles);
                var lines = (IList<PurchaseReturnSettlementOrderListInfo>)Field<GridControl>(settle, "gridControl1").DataSource;
                Assert.Equal((3, 30m), (lines.Sum(x => x.Qty), lines.Single().CostPrice));
                // The price is typed as 28 instead of the 30 cost: 3 × 28 = 84 is settled, against
                // a cost amount of 3 × 30 = 90.
                TypeInto(Field<DevExpress.XtraGrid.Views.Grid.GridView>(settle, "gridView1"), 0, "Price", "28");
                Click(settle, "bitSettle");
                Assert.Contains("结算完成", answer.Texts);
            }
            var settled = new PurchaseManager().QueryPurchaseReturnSettlementOrder(new OrderCondition(), false).Value.deserializeObject<List<PurchaseReturnSettlementOrderQueryInfo>>();
            Assert.Equal((Pellelor.Enums.PellelorOrderState.Made, 84m, "华兴", "中心仓库"), (settled.Single().State, settled.Single().Amount, settled.Single().Updealer, settled.Single().Department));
            // 订单数量 and 成本金额 from its lines, their OrderQty kept by the settlement
            Assert.Equal((3, 90m), (settled.Single().OrderQty, settled.Single().CostAmount));
            Assert.Equal(owedBefore - 84m, owed());
            // both found again in their query pages and opened with their line
            Assert.Equal(3, LineQty(FindAndOpen<PurchaseReturnOutOrderPage>(new PurchaseReturnOutOrderQueryPage())));
            // Both query pages are run without a code and must list exactly one order each.
            var opened = FindAndOpen<PurchaseReturnSettlementOrderPage>(new PurchaseReturnSettlementOrderQueryPage());
            Assert.Equal((3, 28m), (LineQty(opened), ((IList<PurchaseReturnSettlementOrderListInfo>)Field<GridControl>(opened, "gridControl1").DataSource).Single().Price));
        }

        /// <summary>the rows 进货订单统计（按单位） shows after its own query</summary>
        private static List<PurchaseSellStatistics_Organ_Info> StatisticsByOrgan()
        {
            // A null data source gives an empty list, and the grid view's row count must match the
            // rows, so every row is shown.
            var page = new PurchaseOrderstatisticsOrganPage();
            using (Host(page))
            using (var answer = new Answer())
            {
                Call(page, "butQuery_Click", null, EventArgs.Empty);
                var rows = ((IList<PurchaseSellStatistics_Organ_Info>)Field<GridControl>(page, "gridControl1").DataSource)?.ToList() ?? new List<PurchaseSellStatistics_Organ_Info>();
                Assert.Equal(rows.Count, Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView1").RowCount);
                return rows;
            }
        }

        [Fact]
        public void PurchaseOrderStatisticsByOrganShowARowPerSupplier()
        {
            // The supplier may have no row yet, so a new info object takes its place. The order
            // made next must add exactly 5 pieces and 210.
            var before = StatisticsByOrgan().SingleOrDefault(r => r.Updealer == "华兴") ?? new PurchaseSellStatistics_Organ_Info();
            MakePurchaseOrder();
            var row = StatisticsByOrgan().Single(r => r.Updealer == "华兴");
            Assert.Equal((5, 210m), (row.Qty - before.Qty, row.Amount - before.Amount));
        }

        [Fact]
        public void ReplenishOrderTakesABatchEditAndABatchDeleteBeforeItIsMade()
        {
            var page = new ReplenishOrderPage();
            using (Host(page))
            using (var answer = new Answer(d =>
            {
                // BatchEdit and BatchDelete are filled here and confirmed by the shared OK click
                // at the end. The add-product dialog returns early because its OK is a
                // SimpleButton, posted so that it runs after this callback returns. Any other
                // dialog is closed.
                if (d is Pellelor.Business.Supplier.ReplenishOrder.BatchEdit)
                {
                    Field<DevExpress.XtraEditors.BaseEdit>(d, "PurchaseQty").EditValue = 4;
                }
                else if (d is Pellelor.Business.Supplier.ReplenishOrder.BatchDelete)
                {
                    Field<DevExpress.XtraEditors.RadioGroup>(d, "radioGroup1").SelectedIndex = 0;
                    Field<DevExpress.XtraEditors.BaseEdit>(d, "Dealer").EditValue = 2;
                }
                else if (d is Pellelor.Business.Common.AddProduct<DepotQtyFullListInfo>)
                {
                    // 添加商品: the class 鞋 clicked in the tree, its rows ticked
                    var tree = Field<DevExpress.XtraTreeList.TreeList>(d, "trlList");
                    tree.FocusedNode = tree.GetNodeList().Single(n => (string)n.GetValue("Caption") == "鞋");
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(d, "gridView1").SelectAll();
                    d.BeginInvoke(new Action(Field<DevExpress.XtraEditors.SimpleButton>(d, "butOk").PerformClick));
                    return true;
                }
                else return false;
                Field<Button>(d, "butOk").PerformClick();
                return true;
            }))
            {
                Choose(page, "DepotId", "D02");
                Choose(page, "SystemDeliveryTypeId", "001");
                Choose(page, "PurchaseType", "BC");
                Field<PellelorButtonEdit>(page, "AgentId").Value = Agent();
                Field<DevExpress.XtraEditors.BaseEdit>(page, "BeginCreateDate").EditValue = DateTime.Today.AddYears(-3);
                Field<DevExpress.XtraEditors.BaseEdit>(page, "EndCreateDate").EditValue = DateTime.Today;
                Field<Control>(page, "SaleQty").Text = "0";
                // 销售日期 a day of the past: 2 × A1002 sold retail at 中心仓库 that day, 1 by 批发单
                var day = new DateTime(2020, 6, 1);
                // Both sales are posted on a fixed past day, so the sale-date range set below
                // holds only them: 2 retail and 1 trade of product code 2 at depot 2.
                Assert.True(Pellelor.Helper.PellelorHttpHelper.HttpsPost(PostUrl.RetailOrder_CreateRetailOrder(), Com.Token, new { Order = new { DepartmentId = 2, Date = day }, OrderList = new[] { new { ProductCodeId = 2, Qty = 2, Amount = 278m } } }, false, Pellelor.Enums.ContentType.Json).Succeed);
                Assert.True(Pellelor.Helper.PellelorHttpHelper.HttpsPost(PostUrl.TradeOrder_CreateOrder(), Com.Token, new { Order = new { SendDepartmentId = 2, Date = day }, OrderList = new[] { new { ProductCodeId = 2, Qty = 1, TradePrice = 90m } } }, false, Pellelor.Enums.ContentType.Json).Succeed);
                Field<DevExpress.XtraEditors.BaseEdit>(page, "BeginSaleDate").EditValue = day;
                Field<DevExpress.XtraEditors.BaseEdit>(page, "EndSaleDate").EditValue = day;
                // The handler is called with a null sender and null args. Its rows arrive later,
                // so the test waits for the grid to fill.
                Call(page, "bitAdd_ItemClick", null, null);
                Until(() => ((IList)Field<GridControl>(page, "gridControl1").DataSource).Count > 0);
                Assert.Equal("美雅", ((IList<ReplenishListInfo>)Field<GridControl>(page, "gridControl1").DataSource).Single().UpDealer);
                var productClass = Field<DevExpress.XtraEditors.BaseEdit>(page, "ProductClass");
                // Generating for product classes 1 and 3 yields lines of suppliers 1 and 2.
                foreach (int cls in new[] { 1, 3 })
                {
                    productClass.EditValue = cls;
                    Call(page, "butCreate_Click", null, EventArgs.Empty);
                }
                var rows = (IList<ReplenishListInfo>)Field<GridControl>(page, "gridControl1").DataSource;
                Assert.Equal(new[] { 1, 2 }, rows.Select(x => x.UpDealerId).OrderBy(x => x));
                // 零售数量/批发数量 of that day, 库存数量 the depot's stock now (as 库存's detail shows it)
                var stockNow = new Pellelor.Db.Data.Depot().QueryDepotQty(2, false).Value.deserializeObject<List<Pellelor.Business.Depot.DepotList.DepotQtyRow>>().Single(x => x.Department == "中心仓库").DepotQty;
                // stockNow is read from the depot API just before, so it can be compared with the
                // line's DepotQty.
                var jeans = rows.Single(x => x.No == "A1002");
                Assert.Equal((2, 1, stockNow), (jeans.RetailSaleQty, jeans.TradeSaleQty, jeans.DepotQty));
                // 销售量 4: A1002, sold 3 that day, is left out; 3: it is generated again (its line one more)
                productClass.EditValue = 1;
                Field<Control>(page, "SaleQty").Text = "4";
                Call(page, "butCreate_Click", null, EventArgs.Empty);
                // The no-data message is removed once checked, so Texts holds only later messages.
                Assert.Contains("没有查询到相关数据", answer.Texts.Last());
                answer.Texts.RemoveAt(answer.Texts.Count - 1);
                Field<Control>(page, "SaleQty").Text = "3";
                Call(page, "butCreate_Click", null, EventArgs.Empty);
                Assert.Equal(2, jeans.Qty);
                Field<Control>(page, "SaleQty").Text = "0";
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView1").SelectAll();
                // With all rows selected, BatchEdit sets every quantity to 4. BatchDelete, with
                // its first option and supplier 2, then leaves only supplier 1's row.
                Click(page, "bitBatchUpdate");
                Assert.All(rows, x => Assert.Equal(4, x.Qty));
                Click(page, "bitBatchDelete");
                Assert.Equal(1, rows.Single().UpDealerId);
                // the other supplier's product generated again: the lines of two suppliers
                productClass.EditValue = 3;
                Call(page, "butCreate_Click", null, EventArgs.Empty);
                Click(page, "bitMade");
                // No message asking for missing input may appear when the two suppliers' lines are
                // made.
                Assert.True(answer.Texts.Count(x => x.Contains("不能为空") || x.Contains("请")) == 0, string.Join("|", answer.Texts));
            }
            // what the page generated: one purchase order per supplier, the first with the batch-edited quantity
            var orders = new PurchaseManager().QueryPurchaseSellOrder(new OrderCondition(), false).Value.deserializeObject<List<PurchaseSellOrderInfo>>();
            // The last two purchase orders of the shared data are the ones just made: supplier 1
            // with 4 pieces for 240, 60 a piece, and supplier 2 with 1 piece for 80.
            var made = orders.Skip(orders.Count - 2).ToList();
            Assert.Equal(new[] { 1, 2 }, made.Select(x => x.UpDealerId));
            Assert.Equal(new[] { 4, 1 }, made.Select(x => x.Qty));
            Assert.Equal(new[] { 240m, 80m }, made.Select(x => x.Amount));
            var lines = new PurchaseManager().OpenPurchaseSellOrderList(made[0].Id, false).Value.deserializeObject<List<ReplenishListInfo>>();
            Assert.Equal(4, lines.Single(x => x.UpDealerId == 1).Qty);
            // its stock-in (进货单) is made from its tile
            var stock = new StockOrderPage();
            using (Host(stock))
            using (var answer = new Answer())
            {
                var tiles = Field<PellelorTileControl>(stock, "TileControl1");
                // The first made order's tile on the stock-in page is opened, made into a
                // stock-in, and must then leave the tiles.
                Call(tiles.Groups[0].Items.OfType<PellelorTileItem>().Single(x => x.OrderId == made[0].Id), "RaiseClick", tiles);
                Choose(stock, "PurchaseType", "BC");
                Field<PellelorButtonEdit>(stock, "AgentId").Value = Agent();
                Click(stock, "bitMade");
                Assert.DoesNotContain(tiles.Groups[0].Items.OfType<PellelorTileItem>(), x => x.OrderId == made[0].Id);
            }
        }

        [Fact]
        public void EveryTileAndListItemOfTheSupplierMenuOpensItsPage()
        {
            // OnItemClick is invoked for every button with an AssemblyType, and ItemClick reports
            // the page type each one opens; 15 are expected.
            var menu = new SupplierMenuPage();
            using (var form = Host(menu))
            {
                var opened = new List<Type>();
                menu.ItemClick += (s, e) => opened.Add(e.Assembly);
                foreach (var button in All(menu).OfType<PellelorButton>().Where(b => b.AssemblyType != null))
                {
                    Call(menu, "OnItemClick", button, null);
                }
                Assert.Equal(15, opened.Count);
                var failed = new List<string>();
                // Each page type is created and shown on its own. Activator wraps a constructor's
                // exception in TargetInvocationException, so the inner exception is reported when
                // there is one. Failures are gathered, so one run lists all of them.
                foreach (var type in opened)
                {
                    try
                    {
                        using (new ModalCloser())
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
    }
}
