using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Pellelor.Business.Customer;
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

    /// <summary>The customer module's jobs, driven through its pages against the web-service stand-in.</summary>
    [Collection("customer")]
    public class CustomerJobsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this login and setup run before each
        /// test, not once per class.
        /// </summary>
        public CustomerJobsTests()
        {
            // the pages measure the screen before their first control exists: open the display first
            new Form().Dispose();
            // Mono: the first UrlEncode that needs its encoder reads System.Web's config, which empties this AppDomain's
            // AppSettings (and so the stand-in's address); an encoder set beforehand is used without reading it
            var encoder = Type.GetType("System.Web.Util.HttpEncoder, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            // Current is a static property, so the target is null; the encoder is made by its own
            // default constructor. If System.Web cannot be loaded, GetType returns null and this
            // line throws, so every test then fails in its constructor.
            encoder.GetProperty("Current").SetValue(null, Activator.CreateInstance(encoder));
            // Logs in with the password grant. Each direct HttpsPost made later in these tests
            // passes Com.Token, which is taken from this reply.
            var response = new Login().PassWordLogin(new Dictionary<string, object> { ["grant_type"] = "password", ["username"] = "admin", ["password"] = "123456" });
            Com.Token = response.AccessToken;
            // The reply's Value holds the login info as JSON. Its Limit member is itself a JSON
            // string, which is deserialized a second time into the limits object.
            var info = response.Value.deserializeObject<LoginInfo>();
            Com.Limit = info.Limit.deserializeObject<PellelorLimits>();
            info.copyTo(Com.User);
            // The user's working date is set to the moment of login, not to any fixed day.
            Com.User.Date = DateTime.Now;
            // The printer name is the folder the capital test counts PNG pages in
            // (PngPrinter.OutputFolder plus "CustomerJobs"), so the two strings must stay equal.
            Com.Setting.Printer.ReportPrinter = "CustomerJobs";
        }

        /// <summary>
        /// Forms that a test left open would otherwise carry over into the next test's
        /// Application.OpenForms and could be taken for its dialogs.
        /// </summary>
        public void Dispose()
        {
            // The list is copied first, because disposing a form takes it out of OpenForms while
            // the loop would still be reading that collection.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
        }

        #region 驱动

        /// <summary>Answers the modal windows on this thread: a dialog of a type given to <see cref="On{T}"/> gets the test's action,
        /// message boxes get Yes/OK (their texts are kept), anything else is closed.</summary>
        private sealed class Answerer : IDisposable
        {
            /// <summary>
            /// This is the WinForms timer, so its Tick runs on the UI thread from whatever message
            /// loop is running, including the loop of a dialog shown with ShowDialog. That is why a
            /// test blocked inside a modal call still gets its dialog answered, every 100 ms.
            /// </summary>
            private readonly Timer _Timer = new Timer { Interval = 100 };
            /// <summary>
            /// The list is ordered: the first registered type the form is an instance of wins. A
            /// base type registered early therefore also catches its subclasses.
            /// </summary>
            private readonly List<KeyValuePair<Type, Action<Form>>> _Actions = new List<KeyValuePair<Type, Action<Form>>>();
            /// <summary>
            /// Each modal form is handled only once. Without this set, a form whose action does not
            /// close it would be answered again on every tick.
            /// </summary>
            private readonly HashSet<Form> _Done = new HashSet<Form>();
            /// <summary>
            /// Holds the texts of the message boxes and the exceptions thrown by actions. Tests
            /// assert on its count, for example no message at all, or exactly one.
            /// </summary>
            public readonly List<string> Messages = new List<string>();

            public Answerer()
            {
                _Timer.Tick += (s, e) =>
                {
                    // The last modal form in OpenForms is taken as the one on top. Once it is
                    // closed, the dialog beneath it is already in _Done and is left alone.
                    var form = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                    if (form == null || _Done.Contains(form)) return;
                    _Done.Add(form);
                    // A type with no registered action gives a null Value here, which moves on to
                    // the message-box and close branches.
                    var action = _Actions.FirstOrDefault(a => a.Key.IsInstanceOfType(form)).Value;
                    if (action != null)
                    {
                        try
                        {
                            // The action runs inside the timer tick, so it runs within the modal
                            // loop. Work that must wait for that loop to be idle is posted with
                            // BeginInvoke by the tests.
                            action(form);
                        }
                        catch (Exception ex)
                        {
                            // A failing action is recorded together with the dialog's type name,
                            // and the dialog is closed so ShowDialog returns and the test can
                            // report the message.
                            Messages.Add(form.GetType().Name + ": " + ex);
                            form.Close();
                        }
                    }
                    else if (form.GetType().Name == "MessageBoxForm")
                    {
                        // The message box keeps its caption and text in private string fields. All
                        // of them are read by reflection and joined with "|", so a test can match
                        // any part of them with Contains.
                        Messages.Add(string.Join("|", form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form))));
                        // The buttons are also found by field type. If no such field exists,
                        // buttons is null and the box is answered OK.
                        var buttons = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).FirstOrDefault(f => f.FieldType == typeof(MessageBoxButtons))?.GetValue(form);
                        // Setting DialogResult on a modal form ends its ShowDialog. Yes/No boxes
                        // get Yes, so confirmations such as the one before an order is made go
                        // ahead.
                        form.DialogResult = buttons is MessageBoxButtons b && (b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel) ? DialogResult.Yes : DialogResult.OK;
                    }
                    else
                    {
                        // A dialog with no action that is not a message box is closed, which ends
                        // its ShowDialog with Cancel.
                        form.Close();
                    }
                };
                // The timer starts at construction, so dialogs opened anywhere inside the using
                // block are served. Dispose stops it, and dialogs opened after that are not
                // answered.
                _Timer.Start();
            }

            public Answerer On<T>(Action<T> action) where T : Form
            {
                // The cast inside the lambda cannot fail, because the tick only runs this action
                // for forms that IsInstanceOfType has matched to T.
                _Actions.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => action((T)f)));
                // Returns the same instance so several On calls can be chained in one using
                // statement.
                return this;
            }

            /// <summary>
            /// Only the timer is released. Messages stays readable, which Head relies on when it
            /// returns the list.
            /// </summary>
            public void Dispose() => _Timer.Dispose();
        }

        private static T Host<T>(T page) where T : Control
        {
            // Every page gets the same 1280×800 form, docked to fill it, so layout-dependent
            // checks (such as the query button lying inside the capital page) see a fixed size.
            var form = new Form { Width = 1280, Height = 800 };
            page.Dock = DockStyle.Fill;
            form.Controls.Add(page);
            // Show is modeless, so the test keeps control. Pump is called before the page is
            // handed back.
            form.Show();
            Pump();
            return page;
        }

        /// <summary>Clicks the dialog's OK button as the user does (its DialogResult first, then its handler).</summary>
        private static void Ok(Form dialog) => Get<Button>(dialog, "butOk").PerformClick();

        /// <summary>
        /// Most pages name their grid view gridView1. Pages with a second grid pass another name,
        /// such as gridView4 for a member's score history.
        /// </summary>
        private static DevExpress.XtraGrid.Views.Grid.GridView View(object page, string name = "gridView1") => Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, name);

        /// <summary>Focuses the first grid row that satisfies the test and returns it.</summary>
        private static T Focus<T>(object page, Func<T, bool> which, string view = "gridView1")
        {
            // Rows are read through the view, in its current sort and filter order, not from the
            // data source.
            var grid = View(page, view);
            for (int i = 0; i < grid.RowCount; i++)
            {
                // The type test skips rows of another type, so a wrong T makes the method throw
                // rather than focus an unrelated row.
                if (grid.GetRow(i) is T row && which(row))
                {
                    // Setting FocusedRowHandle is the same selection a click makes. Handlers such
                    // as edit and activate act on the focused row.
                    grid.FocusedRowHandle = i;
                    return row;
                }
            }
            // The row count in the exception text tells an empty grid apart from one where only
            // the filter failed.
            throw new InvalidOperationException("no such row among " + grid.RowCount);
        }

        private static List<Dictionary<string, object>> Rows(Pellelor.Web.PellelorResponse response)
        {
            // A failed reply stops the test here, and its Message is shown as the assertion text.
            Assert.True(response.Succeed, response.Message);
            string json = JsonConvert.SerializeObject(response.Value);
            // Paged replies are an object whose List member holds the rows. Any reply that
            // serializes to an object is reduced to that member, and a bare array is kept as it
            // is.
            if (json.StartsWith("{")) json = JsonConvert.SerializeObject(JsonConvert.DeserializeObject<Dictionary<string, object>>(json)["List"]);
            return JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(json);
        }

        /// <summary>
        /// All members are fetched as one page of up to 10000. Single throws when the mobile is
        /// missing or appears on more than one member.
        /// </summary>
        private static Dictionary<string, object> Customer(string mobile) => Rows(new CustomerRelation().QueryList(new PageCustomerCondition { All = true, PageCount = 10000, PageIndex = 1 }, false)).Single(x => (string)x["Mobile"] == mobile);

        /// <summary>A member the shop already holds, with a balance and points (stored through the stand-in's member update).</summary>
        private static string Member(long id, decimal deposit, int score, decimal agio = 1m)
        {
            // The mobile is derived from the id, for example 9001 gives "13800009001", so a test
            // can find its member again without storing anything else.
            string mobile = "1380000" + id.ToString("D4");
            // The member is posted whole: balance (Deposit), points (Score) and agio are set
            // directly, with no deposit or score orders. The default agio of 1 is what the tests
            // treat as a member without a discount.
            var response = Pellelor.Helper.PellelorHttpHelper.HttpsPost(Pellelor.Db.Utils.PostUrl.CustomerRelation_Active(), Com.Token,
                new { Id = id, NickName = "会员" + id, Mobile = mobile, CategoryId = 1, Category = "普通会员", Deposit = deposit, Score = score, Agio = agio, State = 3, OrganType = 16 }, false, Pellelor.Enums.ContentType.Json);
            Assert.True(response.Succeed, response.Message);
            return mobile;
        }

        /// <summary>A 零售单 of the shop (一号门店, 李营业员): the member's mobile and each code typed in and Enter (pressed in its box).</summary>
        private static Pellelor.Business.Sale.RetailPage RetailSale(string mobile, params string[] codes)
        {
            var sale = Host(new Pellelor.Business.Sale.RetailPage());
            // The store is picked by its code and the salesperson by name, before anything is
            // typed, as a cashier would.
            Pick(sale, "Store", "D03");
            Pick(sale, "Saler", "李营业员");
            // The mobile comes first, then the codes in the given order. A code passed twice is
            // entered twice, so the same product is scanned again.
            foreach (var (editor, text) in new[] { ("Mobile", mobile) }.Concat(codes.Select(code => ("ProductCode", code))))
            {
                Get<Control>(sale, editor).Text = text;
                // The handler's name is built from the editor's name, for example
                // "ProductCode_KeyDown", and it is called with Return as if Enter were pressed in
                // that box.
                Call(sale, editor + "_KeyDown", Get<Control>(sale, editor), new KeyEventArgs(Keys.Return));
            }
            return sale;
        }

        /// <summary>收款 of a 零售单: the 储值 typed into its box (the cashier in it) and the cash; what its 储值 and 找零 boxes then show.</summary>
        private static (string Deposit, string Change) PayByDeposit(Control sale, string deposit, string cash)
        {
            (string Deposit, string Change) shown = (null, null);
            // The form's work is posted with BeginInvoke, so it runs once the payment dialog's own
            // loop is running. This lets the timer answer any dialog it opens.
            using (new Answerer().On<Pellelor.Business.Sale.Retail.PaymentForm>(pay => pay.BeginInvoke(new Action(() =>
            {
                var box = Get<Control>(pay, "Deposit");
                // The deposit box is focused before typing, as when the cashier is in it, because
                // the form reacts to the text typed there.
                box.Focus();
                box.Text = deposit;
                Get<Control>(pay, "Payment").Text = cash;
                // The boxes are read after both texts are set and before OK, so the values are the
                // form's own result; for example, 100 typed by a member holding 70 reads back as
                // "70".
                shown = (box.Text, Get<Control>(pay, "Change").Text);
                // OK submits the payment, and the Close that follows makes sure the dialog ends
                // even if OK left it open.
                Ok(pay); pay.Close();
            }))))
                Call(sale, "bitPay_ItemClick");
            // If no payment dialog ever opened, both parts come back null.
            return shown;
        }

        /// <summary>The text of the ticket that the action prints from the report (its file at the default path, as after a first login).</summary>
        private static string Ticket(string report, Action print)
        {
            // The default report path is resolved from the working directory, so it is pointed at
            // the test binaries first.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The default report path is set up for the logged-in user's company before anything
            // is printed.
            Com.Setting.ReportPath.ValidateDefault(Com.User.Company);
            // PrintedJob runs the print action for the named report and gives a file; its whole
            // text is returned for the tests to search.
            return System.IO.File.ReadAllText(PrintedJob(report, print));
        }

        /// <summary>
        /// Every retail order is fetched with an empty condition list, and the last one is taken as
        /// the newest; this depends on the reply's order.
        /// </summary>
        private static Dictionary<string, object> LastSale() => Rows(new SaleManager().QueryRetailOrder(new OrderCondition { Conditions = new List<Pellelor.Class.PellelorCondition>() })).Last();

        /// <summary>Store, agent and the member found by the mobile typed in and Enter (pressed in the box), as the order pages of members take them.</summary>
        private static List<string> Head(object page, string store, string mobile)
        {
            // No actions are registered, so only message boxes are answered (and recorded) and any
            // other dialog is closed.
            using (var answer = new Answerer())
            {
                // The store field's name differs between pages (StoreId, DepartmentId), so the
                // caller passes it in.
                Pick(page, store, "D03");
                Pick(page, "AgentId", "李营业员");
                var customer = Get<Control>(page, "CustomerId");
                customer.Text = mobile;
                // OnKeyDown is the editor's own protected method. Calling it with Return sends the
                // member lookup through the editor, not through a page handler.
                Call(customer, "OnKeyDown", new KeyEventArgs(Keys.Return));
                // The list is returned from inside the using block. It stays valid after the timer
                // is disposed, and it can show a refusal such as a card whose balance is zero.
                return answer.Messages;
            }
        }

        /// <summary>Finds the order by code in its query page, opens it (in the page's tab control), prints and exports the list; returns the opened page.</summary>
        private static Control FindAndOpen(CustomerOrderQueryPage query, string code)
        {
            var form = new Form { Width = 1280, Height = 800 };
            // The query page is put inside a tab control because opening an order adds a new tab
            // next to it; the count of tab pages is checked afterwards.
            var tabs = new DevExpress.XtraTab.XtraTabControl { Dock = DockStyle.Fill };
            var tab = new DevExpress.XtraTab.XtraTabPage { Text = query.Text };
            form.Controls.Add(tabs);
            tabs.TabPages.Add(tab);
            query.Dock = DockStyle.Fill;
            tab.Controls.Add(query);
            form.Show();
            Pump();
            // The order code is typed into the No box, so the query finds exactly that order.
            Get<Control>(query, "No").Text = code;
            using (var answer = new Answerer())
            {
                Call(query, "butQuery_Click");
                // The grid's source must be a list with exactly one row. Otherwise the assertion
                // shows the messages collected while querying.
                var rows = Get<DevExpress.XtraGrid.GridControl>(query, "gridControl1").DataSource as IList;
                Assert.True(rows != null && rows.Count == 1, string.Join(";", answer.Messages));
                // Open, print and export run in this order on the one queried row. Print and
                // export are called only to see that they pass without a failing dialog.
                Call(query, "bitOpen_ItemClick");
                Call(query, "bitPrint_ItemClick");
                Call(query, "menOutExcel_ItemClick");
            }
            // Two tab pages are expected: the query's own tab and the opened order's.
            Assert.Equal(2, tabs.TabPages.Count);
            // The opened page is the first control of the new tab, so the caller can check its
            // type and contents.
            return tabs.TabPages[1].Controls[0];
        }

        /// <summary>The order code that the page fetched for itself.</summary>
        private static string Code(object page)
        {
            // The page fetches its order code by itself after it is shown. This waits until the
            // Code item holds a non-empty value, so a test never reads the code too early.
            Until(() => !string.IsNullOrEmpty(Get<DevExpress.XtraBars.BarEditItem>(page, "Code").EditValue?.ToString()));
            return Get<DevExpress.XtraBars.BarEditItem>(page, "Code").EditValue?.ToString();
        }

        #endregion

        [Fact]
        public void CustomerIsAddedActivatedFoundAndEdited()
        {
            // The member page is hosted, its category tree built, and every member queried in a
            // single page before the dialog is opened.
            var page = Host(new CustomerPage());
            Call(page, "CreateTree");
            Pump();
            Call(page, "QueryData", new PageCustomerCondition { All = true, PageCount = 10000, PageIndex = 1 });
            // the list shows columns of the member rows it binds (no column without a field to fill it)
            Assert.All(View(page).Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.Visible), c => Assert.NotNull(typeof(CustomerRelationInfo).GetProperty(c.FieldName)));
            using (var answer = new Answerer().On<Pellelor.Business.Customer.Customer.NewCustomer>(d =>
            {
                Get<Control>(d, "Mobile").Text = "13912345678";
                Get<DevExpress.XtraEditors.BaseEdit>(d, "Birthday").EditValue = new DateTime(1990, 5, 1);
                Get<DevExpress.XtraEditors.BaseEdit>(d, "DepartmentId").EditValue = 3;
                Get<DevExpress.XtraEditors.BaseEdit>(d, "PersonnelId").EditValue = 2;
                Get<DevExpress.XtraEditors.BaseEdit>(d, "CategoryId").EditValue = 1;
                Get<Control>(d, "MemoName").Text = "新会员";
                Ok(d);
            }))
            {
                Call(page, "bitNew_ItemClick");
                // An empty Messages list means no message box appeared and the dialog's action
                // threw nothing.
                Assert.True(answer.Messages.Count == 0, string.Join(";", answer.Messages));
            }
            // edited right after the add: the same customer, updated, not stored a second time
            Focus<CustomerRelationInfo>(page, x => x.Mobile == "13912345678");
            // The member added just before is edited through the same dialog type, with only
            // MemoName changed.
            using (var answer = new Answerer().On<Pellelor.Business.Customer.Customer.NewCustomer>(d =>
            {
                Get<Control>(d, "MemoName").Text = "老会员";
                Ok(d);
            }))
            {
                Call(page, "bitEdit_ItemClick");
                Assert.True(answer.Messages.Count == 0, string.Join(";", answer.Messages));
            }
            var saved = Customer("13912345678");
            // The edit reaches MemoName, while NickName keeps the first text typed, "新会员". So the
            // edit updates the stored customer and does not add a second one; Customer's Single
            // would throw if it had.
            Assert.Equal("老会员", saved["MemoName"]);
            Assert.Equal("新会员", saved["NickName"]);
            // 3L is the department chosen in the dialog, compared as Int64 because Rows reads
            // whole numbers that way.
            Assert.Equal(3L, saved["CreateDepartmentId"]);

            // found again by its category node (普通会员, the tree's first: left and clicked again), activated from a date
            var tree = Get<DevExpress.XtraTreeList.TreeList>(page, "trlList");
            // Moving the focus to the parent node and back makes the tree's focus change run
            // again, and the list is filled from the category node.
            var node = tree.FocusedNode;
            tree.FocusedNode = node.ParentNode;
            tree.FocusedNode = node;
            Pump();
            // The row object is kept; the activate check below reads State from this same bound
            // object after the dialog closes.
            var row = Focus<CustomerRelationInfo>(page, x => x.Mobile == "13912345678");
            // queried again, the list shows her 创建时间
            Assert.Equal(DateTime.Today, row.CreateDateTime?.Date);
            // a new member's card is not yet active: the page offers 激活
            Assert.True(Get<DevExpress.XtraBars.BarItem>(page, "bitActive").Enabled);
            using (var answer = new Answerer().On<Pellelor.Business.Customer.Customer.ActiveForm>(d =>
            {
                Get<DevExpress.XtraEditors.BaseEdit>(d, "ActiveDate").EditValue = new DateTime(2026, 1, 2);
                Ok(d);
            }))
            {
                Call(page, "bitActive_ItemClick");
                // Exactly one message box is expected while activating, where the add and the edit
                // expected none.
                Assert.True(answer.Messages.Count == 1, string.Join(";", answer.Messages));
            }
            Assert.Equal(Pellelor.Enums.PellelorCustomerState.Active, row.State);
            // The stored member is serialized and searched for its BeginDate, so the check holds
            // whatever the time and zone parts are.
            Assert.Contains("\"BeginDate\":\"2026-01-02", JsonConvert.SerializeObject(Customer("13912345678")));
            Assert.Equal(3L, Customer("13912345678")["State"]);
        }

        [Fact]
        public void DealerCategoryIsAddedAndGivenAnAutomaticCondition()
        {
            var page = Host(new CategoryPage());
            // The Level column is captioned "等级"; this checks the caption text, not its data.
            Assert.Equal("等级", View(page).Columns["Level"].Caption);
            var tree = Get<DevExpress.XtraTreeList.TreeList>(page, "trlList");
            // The second child of the first root is focused before the add.
            tree.FocusedNode = tree.Nodes[0].Nodes[1];
            using (var answer = new Answerer().On<Pellelor.Business.Customer.Category.NewCategory>(d =>
            {
                // Picking the second type in the dialog is what gives the saved category the
                // DownDealer type checked at the end.
                Get<DevExpress.XtraEditors.RadioGroup>(d, "Type").SelectedIndex = 1;
                Get<Control>(d, "Code").Text = "09";
                Get<Control>(d, "Level").Text = "金牌分销";
                Get<DevExpress.XtraEditors.BaseEdit>(d, "Agio").EditValue = 0.9m;
                Get<DevExpress.XtraEditors.BaseEdit>(d, "Rebate").EditValue = 0.1m;
                Get<DevExpress.XtraEditors.BaseEdit>(d, "ScoreAgio").EditValue = 1m;
                Get<DevExpress.XtraEditors.BaseEdit>(d, "ScoreConvertAgio").EditValue = 0.01m;
                Get<DevExpress.XtraEditors.BaseEdit>(d, "ExpiryYear").EditValue = 2m;
                Ok(d);
            }))
            {
                Call(page, "bitNew_ItemClick");
                Assert.True(answer.Messages.Count == 0, string.Join(";", answer.Messages));
            }
            // The new row is found by the level text typed in the dialog. An Id above 1 shows a
            // new record was stored next to the existing one.
            var category = Focus<Pellelor.Db.Model.Db.CustomerCategory>(page, x => x.Level == "金牌分销");
            Assert.True(category.Id > 1);
            using (var answer = new Answerer().On<Pellelor.Business.Customer.Category.CategoryAutoCondition>(d =>
            {
                Get<DevExpress.XtraEditors.CheckEdit>(d, "UpgradeOpen").Checked = true;
                // The second item of each combo is picked by copying its text into the box, as a
                // user choosing it from the list would.
                Get<Control>(d, "UpgradeCondition1").Text = Get<DevExpress.XtraEditors.ComboBoxEdit>(d, "UpgradeCondition1").Properties.Items[1].ToString();
                Get<Control>(d, "UpgradeActor1").Text = Get<DevExpress.XtraEditors.ComboBoxEdit>(d, "UpgradeActor1").Properties.Items[1].ToString();
                Get<DevExpress.XtraEditors.BaseEdit>(d, "UpgradeValue1").EditValue = 5000m;
                // The category that members move up to is the first category, id 1.
                Get<DevExpress.XtraEditors.BaseEdit>(d, "UpgradeCategoryId").EditValue = 1;
                Ok(d);
            }))
            {
                Call(page, "bitUpDown_ItemClick");
                Assert.True(answer.Messages.Count == 0, string.Join(";", answer.Messages));
            }
            // The category is read back from the service by its Id, not from the page's row, so
            // the checks see what was stored.
            var saved = new CustomerCategory().OpenById(category.Id, false).Value.deserializeObject<Pellelor.Db.Model.Db.CustomerCategory>();
            Assert.True(saved.UpgradeOpen);
            Assert.Equal(5000m, saved.UpgradeValue1);
            Assert.Equal(1, saved.UpgradeCategoryId);
            Assert.Equal(Pellelor.Enums.PellelorOrganType.DownDealer, saved.Type);
        }

        [Fact]
        public void CustomersAreImportedFromExcelWithCategoryDepartmentAndCreatorReplaced()
        {
            // A GUID in the temp file name keeps the files of separate runs apart.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "customers-" + Guid.NewGuid().ToString("N") + ".xls");
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sheet = book.CreateSheet("会员");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("手机号");
            // Two data rows: the first has a store name, the second an empty one. Their numbers
            // grow with i, so each row can be told apart later.
            foreach (var (i, mobile, store) in new[] { (1, "13511110001", "老店"), (2, "13511110002", "") })
            {
                var row = sheet.CreateRow(i);
                row.CreateCell(0).SetCellValue(mobile);
                row.CreateCell(1).SetCellValue("导入" + i);
                row.CreateCell(2).SetCellValue("女");
                // The birthday day is i, so the two rows get 1988-03-01 and 1988-03-02.
                row.CreateCell(3).SetCellValue(new DateTime(1988, 3, i));
                row.CreateCell(4).SetCellValue("");
                // Score is 100×i and the deposit 50.5×i. Row 1 holds 100 and 50.5, row 2 holds 200
                // and 101; the first and the last of these are checked further down.
                row.CreateCell(5).SetCellValue(100 * i);
                row.CreateCell(6).SetCellValue(50.5 * i);
                row.CreateCell(7).SetCellValue(0.95);
                row.CreateCell(8).SetCellValue(new DateTime(2020, 1, i));
                row.CreateCell(9).SetCellValue(store);
            }
            // The workbook is written in the old binary .xls format, the kind HSSF produces.
            using (var stream = System.IO.File.Create(file)) book.Write(stream);

            var page = Host(new CustomerImportPage());
            // the part of bitImport after its file dialog
            Call(page, "ImportExcel", file);
            var rows = Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource as BindingList<ImportCustomerInfo>;
            Assert.Equal(2, rows.Count);
            // The second of the two rows' deposits, 50.5, comes through as a decimal on the bound
            // import row.
            Assert.Equal(50.5m, rows[0].Deposit);
            using (var answer = new Answerer()
                .On<Pellelor.Business.Customer.CustomerImport.ReplaceCategory>(d => { PickAll(d, "Category", "普通会员"); Ok(d); })
                .On<Pellelor.Business.Customer.CustomerImport.ReplaceDepartment>(d => { PickAll(d, "CreateDepartmentId", "一号门店"); Ok(d); })
                .On<Pellelor.Business.Customer.CustomerImport.ReplaceCreateUser>(d => { Lines(d).ToList().ForEach(x => x.CreatePersonnelId = 2); Ok(d); }))
            {
                // Each replace dialog sets its column on every line: the category by name, the
                // department by name, the creator by id. The order of the three calls does not
                // matter.
                Call(page, "bitReplaceLevel_ItemClick");
                Call(page, "bitReplaceDepartment_ItemClick");
                Call(page, "bitReplaceCreateUser_ItemClick");
                // Every line must now hold category 1, department 3 (the store picked by name) and
                // creator 2.
                Assert.All(rows, x => Assert.Equal((1, 3, 2), (x.CategoryId, x.CreateDepartmentId, x.CreatePersonnelId)));
                // The save must pass with no message box and must leave the import grid empty.
                Call(page, "bitSave_ItemClick");
                Assert.True(answer.Messages.Count == 0, string.Join(";", answer.Messages));
            }
            Assert.Empty(rows);
            var saved = Customer("13511110002");
            Assert.Equal(1L, saved["CategoryId"]);
            Assert.Equal(3L, saved["CreateDepartmentId"]);
            Assert.Equal(2L, saved["CreatePersonnelId"]);
            // The second row's score of 100×2 is stored as 200.
            Assert.Equal(200L, saved["Score"]);
            // The nickname comes from the sheet's second column, and State is 2 for an imported
            // member.
            Assert.Equal(("导入2", 2L), ((string)saved["NickName"], (long)saved["State"]));
        }

        [Fact]
        public void CustomersAreImportedFromAWorkbookWhoseExtensionIsInUpperCase()
        {
            // Only the case of the extension differs from the import test above.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "customers-" + Guid.NewGuid().ToString("N") + ".XLS");
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sheet = book.CreateSheet("会员");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("手机号");
            var row = sheet.CreateRow(1);
            row.CreateCell(0).SetCellValue("13511110003");
            // Empty text goes into the text columns, dates into the two date columns and 1 into
            // the three number columns, so only the extension is new.
            foreach (var i in new[] { 1, 2, 4, 9 }) row.CreateCell(i).SetCellValue("");
            foreach (var i in new[] { 3, 8 }) row.CreateCell(i).SetCellValue(new DateTime(1988, 3, 1));
            foreach (var i in new[] { 5, 6, 7 }) row.CreateCell(i).SetCellValue(1);
            using (var stream = System.IO.File.Create(file)) book.Write(stream);
            var page = Host(new CustomerImportPage());
            Call(page, "ImportExcel", file);
            var rows = Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource as BindingList<ImportCustomerInfo>;
            // Single shows that exactly the one data row was read from the upper-case file.
            Assert.Equal("13511110003", rows.Single().Mobile);
        }

        /// <summary>
        /// The replace dialogs bind their lines to the same BindingList type as the import page, so
        /// a change made here shows in the page's rows.
        /// </summary>
        private static BindingList<ImportCustomerInfo> Lines(Form dialog) => (BindingList<ImportCustomerInfo>)Get<DevExpress.XtraGrid.GridControl>(dialog, "gridControl1").DataSource;

        /// <summary>ticks the box of a tree's node (by its Id) as a user does: a click on the box left of its text</summary>
        private static void Tick(DevExpress.XtraTreeList.TreeList tree, int id)
        {
            // The tree's node is found by its Id field, then the WinForms TreeNode held under the
            // name "TreeNode" is taken from it.
            var node = Get<TreeNode>(tree.FindNodeByFieldValue("Id", id), "TreeNode");
            // The node is scrolled into view first, because its Bounds are only usable for a
            // visible node.
            node.EnsureVisible();
            // A left press 12 pixels left of the text, at the node's vertical middle, hits the
            // check box as a user's click would.
            Call(node.TreeView, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.Left - 12, node.Bounds.Top + node.Bounds.Height / 2, 0));
            // If the click missed the box, the node stays unchecked and the test stops with that
            // text.
            Assert.True(node.Checked, "no box to tick");
        }

        /// <summary>each line of a replace dialog picks the text from its cell's list</summary>
        private static void PickAll(Form dialog, string column, string text)
        {
            // Every line index is picked in the dialog's gridView1, one cell after another.
            for (int i = 0; i < Lines(dialog).Count; i++) PickInCell(Get<DevExpress.XtraGrid.Views.Grid.GridView>(dialog, "gridView1"), i, column, text);
        }

        [Fact]
        public void DownLevelDealerIsAddedWithItsPurchaseChannel()
        {
            var page = Host(new DownDealerPage());
            using (var answer = new Answerer().On<Pellelor.Business.Customer.DownDealer.NewDownDealer>(d =>
            {
                // Code, company, class, type, category and address are filled as a user would type
                // them.
                Get<Control>(d, "Code").Text = "C009";
                Get<Control>(d, "Company").Text = "西城贸易公司";
                Get<Control>(d, "Short").Text = "西城";
                Get<DevExpress.XtraEditors.BaseEdit>(d, "ClassId").EditValue = 1;
                Get<DevExpress.XtraEditors.BaseEdit>(d, "TypeId").EditValue = 1;
                Get<DevExpress.XtraEditors.BaseEdit>(d, "CustomerCategoryId").EditValue = 1;
                Get<Control>(d, "Province").Text = "浙江省";
                Get<Control>(d, "City").Text = "杭州市";
                Get<Control>(d, "Area").Text = "西湖区";
                Get<Control>(d, "Contact").Text = "钱经理";
                Get<Control>(d, "Mobile").Text = "13712340000";
                // Department 3 is ticked in the dialog's tree as the dealer's purchase channel.
                Tick(Get<DevExpress.XtraTreeList.TreeList>(d, "Department"), 3);
                Ok(d);
            }))
            {
                Call(page, "bitNew_ItemClick");
                Assert.True(answer.Messages.Count == 0, string.Join(";", answer.Messages));
            }
            var row = Focus<DownDealerInfo>(page, x => x.Code == "C009");
            // An Id above 1 shows a new dealer was stored beside the existing one.
            Assert.True(row.Id > 1);
            // The dealer is read back from the service by its code, so the check covers what was
            // saved, not only the page's row.
            var saved = Rows(new Pellelor.Db.Data.DownDealer().QueryList(false)).Single(x => (string)x["Code"] == "C009");
            Assert.Equal("西城贸易公司", saved["Company"]);
        }

        [Fact]
        public void DepositIsMadeWithItsTicketAndFoundInItsQueryPage()
        {
            var page = Host(new DepositPage());
            // The member starts with no balance, so the balance after the deposit is exactly the
            // deposit's amount.
            string mobile = Member(9001, 0, 0);
            // Looking up a member with an empty card gives no message here; the decrease page
            // refuses the same case.
            Assert.Empty(Head(page, "StoreId", mobile));
            Assert.NotNull(Get<Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit>(page, "CustomerId").Value);
            string code = Code(page);
            using (var answer = new Answerer()
                .On<Pellelor.Business.Customer.Deposit.CustomAmount>(d => { Get<Control>(d, "Amount").Text = "100"; Ok(d); })
                .On<Pellelor.Business.Common.SelectPaymentMethod>(d => { Get<Control>(d, "Payment").Text = "90.00"; Ok(d); }))
            {
                // The amount is chosen (100) and a discount of 10 is typed into the first row. The
                // payment of 90 typed in the dialog matches 100 − 10.
                Call(page, "ControlChecked", null, EventArgs.Empty);
                TypeInto(View(page), 0, "Discount", "10");
                Call(page, "Subject_ButtonClick");
                Call(page, "bitMade_ItemClick");
                // Making the order asks for a confirmation, which the Answerer answers Yes and
                // records.
                Assert.Contains(answer.Messages, m => m.Contains("是否确定制单"));
            }
            var saved = Rows(new CustomerManager().QueryDepositOrder(new OrderCondition(), false)).Single(x => (string)x["Code"] == code);
            // Worked through: 100 amount, 10 preferential, 90 paid; yet the card is credited the
            // full 100, not the 90 paid.
            Assert.Equal(100.0, Convert.ToDouble(saved["Amount"]));
            Assert.Equal(10.0, Convert.ToDouble(saved["Preferential"]));
            Assert.Equal(90.0, Convert.ToDouble(saved["Payment"]));
            Assert.Equal(100.0, Convert.ToDouble(Customer(mobile)["Deposit"]));
            // The creator is the logged-in user's name.
            Assert.Equal("张店长", (string)saved["CreateUser"]);
            // After the order is made its grid is empty, ready for the next order.
            Assert.Equal(0, View(page).RowCount);
            // the member looked up again: her one deposit, its amount and date
            Head(page, "StoreId", mobile);
            // One deposit of 100 gives an average of 100.
            Assert.Equal(("1", "100"), (Get<Control>(page, "DepositCount").Text, Get<Control>(page, "AverageDepositCash").Text));
            Assert.NotEqual("", Get<Control>(page, "LastDepositDate").Text);

            // The made order is found in its query page and opened into a new tab.
            var opened = FindAndOpen(new DepositOrderQueryPage(), code);
            Assert.IsType<DepositPage>(opened);
            Assert.Equal(1, View(opened).RowCount);
            Assert.Equal("会员9001", Get<Control>(opened, "CustomerId").Text);
            // the opened order keeps its own code (no new code fetched for it)
            Pump(1000);
            // The opened order shows the code it was made with. Pump(1000) first gives a new code
            // fetch time to happen, if one were started.
            Assert.Equal(code, Get<DevExpress.XtraBars.BarEditItem>(opened, "Code").EditValue?.ToString());
        }

        [Fact]
        public void DepositPaidAllByBankWithTheCashBoxEmptiedIsMade()
        {
            var page = Host(new DepositPage());
            // A member of its own with no balance, so the card holds exactly the 100 paid by bank.
            string mobile = Member(9008, 0, 0);
            Head(page, "StoreId", mobile);
            string code = Code(page);
            string shown = null;
            using (var answer = new Answerer()
                .On<Pellelor.Business.Customer.Deposit.CustomAmount>(d => { Get<Control>(d, "Amount").Text = "100"; Ok(d); })
                .On<Pellelor.Business.Common.SelectPaymentMethod>(d =>
                {
                    // as a user: the bank row added (as its picker gives it) and 100 typed into it, the cash box emptied (Backspace), OK by F1 with the cash box still focused
                    Call(d, "CreateSubject", new SubjectSelectInfo { Id = 2, Subject = "银行存款" }, "");
                    // The bank row added by CreateSubject is the only edit in the group besides
                    // Payment. Single fails if there is none or more than one.
                    Get<Control>(d, "groupControl1").Controls.OfType<Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit>().Single(x => x.Name != "Payment").Text = "100";
                    var cash = Get<DevExpress.XtraEditors.BaseEdit>(d, "Payment");
                    cash.Focus();
                    // The inner TextBox is emptied directly, as Backspace would do, so the form's
                    // own empty-text handling runs.
                    Get<TextBox>(cash, "Box").Text = "";
                    Ok(d);
                    // Read after OK: the emptied cash box must then show "0.00".
                    shown = cash.Text;
                }))
            {
                Call(page, "ControlChecked", null, EventArgs.Empty);
                Call(page, "Subject_ButtonClick");
                Call(page, "bitMade_ItemClick");
                Assert.Contains(answer.Messages, m => m.Contains("是否确定制单"));
            }
            Assert.Equal("0.00", shown);
            var saved = Rows(new CustomerManager().QueryDepositOrder(new OrderCondition(), false)).Single(x => (string)x["Code"] == code);
            // The whole 100 is the payment, all from the bank line.
            Assert.Equal(100.0, Convert.ToDouble(saved["Payment"]));
            Assert.Equal(100.0, Convert.ToDouble(Customer(mobile)["Deposit"]));
        }

        [Fact]
        public void DepositDecreaseIsMadeAndFoundAndAnEmptyCardIsRefused()
        {
            var page = Host(new DepositRecreasePage());
            // A member with a zero balance is refused with a message, and the customer box stays
            // empty.
            Assert.Contains(Head(page, "StoreId", Member(9002, 0, 0)), m => m.Contains("余额为零"));
            Assert.Null(Get<Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit>(page, "CustomerId").Value);
            // A member holding 80, so a decrease of 30 leaves 50.
            string mobile = Member(9003, 80, 0);
            Head(page, "StoreId", mobile);
            string code = Code(page);
            using (var answer = new Answerer()
                .On<Pellelor.Business.Customer.Deposit.CustomAmount>(d => { Get<Control>(d, "Amount").Text = "30"; Ok(d); })
                .On<Pellelor.Business.Common.SelectPaymentMethod>(d => { Get<Control>(d, "Payment").Text = "30.00"; Ok(d); }))
            {
                // The card button is passed as the sender, which chooses the decrease by card.
                Call(page, "ControlChecked", Get<object>(page, "pellelorCardButton1"), EventArgs.Empty);
                // The first row is focused before the payment method is chosen, so the payment
                // applies to that row.
                View(page).FocusedRowHandle = 0;
                Call(page, "Subject_ButtonClick");
                Call(page, "bitMade_ItemClick");
                Assert.Contains(answer.Messages, m => m.Contains("是否确定制单"));
            }
            var saved = Rows(new CustomerManager().QueryDepositRecreaseOrder(new OrderCondition(), false)).Single(x => (string)x["Code"] == code);
            Assert.Equal(30.0, Convert.ToDouble(saved["Amount"]));
            Assert.Equal(30.0, Convert.ToDouble(saved["Payment"]));
            // Worked through: 80 − 30 = 50 left on the card.
            Assert.Equal(50.0, Convert.ToDouble(Customer(mobile)["Deposit"]));

            var opened = FindAndOpen(new DepositRecreaseOrderQueryPage(), code);
            Assert.IsType<DepositRecreasePage>(opened);
            Assert.Equal(1, View(opened).RowCount);
        }

        [Fact]
        public void ScoreOrderAndScoreDecreaseAreMadeAndFound()
        {
            string mobile = Member(9004, 0, 0);
            var add = Host(new ScorePage());
            Head(add, "DepartmentId", mobile);
            string code = Code(add);
            // The score is set as the editor's decimal EditValue.
            Get<DevExpress.XtraEditors.BaseEdit>(add, "Score").EditValue = 300m;
            using (var answer = new Answerer())
            {
                // No action is needed: the confirmation is answered Yes by the Answerer.
                Call(add, "bitMade_ItemClick");
            }
            var saved = Rows(new CustomerManager().QueryScoreOrder(new OrderCondition(), false)).Single(x => (string)x["Code"] == code);
            Assert.Equal(300.0, Convert.ToDouble(saved["Score"]));
            // made by the logged-in 张店长, at 一号门店 and its telephone
            Assert.Equal(("张店长", "010-00000003"), ((string)saved["CreateUser"], (string)saved["Telephone"]));
            Assert.IsType<ScorePage>(FindAndOpen(new ScoreOrderQueryPage(), code));

            var cut = Host(new ScoreRecreaseOrderPage());
            Head(cut, "DepartmentId", mobile);
            // the member's history lists the made order: its points and the store that made it
            var history = View(cut, "gridView4");
            // The expected values are boxed: (object)300 is an Int32, so the cell must hold an int
            // 300 for the tuple's Equals to match.
            Assert.Equal((1, (object)300, (object)"一号门店"), (history.RowCount, history.GetRowCellValue(0, "Scores"), history.GetRowCellValue(0, "CreateDepartment")));
            code = Code(cut);
            using (var answer = new Answerer())
            {
                // more points than the member holds are refused, then a smaller decrease is made
                Get<DevExpress.XtraEditors.BaseEdit>(cut, "Score").EditValue = 500m;
                // 500 is more than the 300 the member holds, so it is refused with "积分值不足" and
                // nothing is made.
                Call(cut, "bitMade_ItemClick");
                Assert.Contains(answer.Messages, m => m.Contains("积分值不足"));
                Get<DevExpress.XtraEditors.BaseEdit>(cut, "Score").EditValue = 120m;
                Call(cut, "bitMade_ItemClick");
            }
            saved = Rows(new CustomerManager().QueryScoreRecreaseOrder(new OrderCondition(), false)).Single(x => (string)x["Code"] == code);
            // its store's telephone (电话), as on 积分增加单查询
            Assert.Equal((120.0, "010-00000003"), (Convert.ToDouble(saved["Score"]), (string)saved["Telephone"]));
            // Worked through: 300 added, 120 taken off, 180 left.
            Assert.Equal(180.0, Convert.ToDouble(Customer(mobile)["Score"]));
            Assert.IsType<ScoreRecreaseOrderPage>(FindAndOpen(new ScoreRecreaseOrderQueryPage(), code));
        }

        [Fact]
        public void CashVoucherIsMadeAndListedUnderItsType()
        {
            var page = Host(new VoucherPage());
            var tree = Get<DevExpress.XtraTreeList.TreeList>(page, "trlList");
            // The second child of the first root is focused before the new voucher is made.
            tree.FocusedNode = tree.Nodes[0].Nodes[1];
            using (var answer = new Answerer().On<Pellelor.Business.Customer.Voucher.NewVoucher>(d =>
            {
                // The second type in the dialog is the one saved as Cash, as the check after
                // saving shows.
                Get<DevExpress.XtraEditors.RadioGroup>(d, "Type").SelectedIndex = 1;
                Get<DevExpress.XtraEditors.BaseEdit>(d, "BeginDateTime").EditValue = DateTime.Today;
                Get<DevExpress.XtraEditors.BaseEdit>(d, "EndDateTime").EditValue = DateTime.Today.AddDays(30);
                // typed as a user does: the box's text taken when it is left
                var donation = Get<DevExpress.XtraEditors.BaseEdit>(d, "Donation");
                // The text goes into the inner box and CommitText takes it in, as leaving the box
                // would. Setting EditValue directly would skip that step.
                Get<TextBox>(donation, "Box").Text = "20";
                Call(donation, "CommitText");
                Get<DevExpress.XtraEditors.BaseEdit>(d, "Circulation").EditValue = 100;
                // The count a sale may pick is set to 2, with 100 to give out in total.
                Get<DevExpress.XtraEditors.BaseEdit>(d, "CanPickCount").EditValue = 2;
                Get<DevExpress.XtraEditors.BaseEdit>(d, "NumAt").EditValue = 1;
                Get<DevExpress.XtraEditors.BaseEdit>(d, "AmountAt").EditValue = 200m;
                Get<DevExpress.XtraEditors.RadioGroup>(d, "UsedMemberShip").SelectedIndex = 0;
                Get<DevExpress.XtraEditors.CheckEdit>(d, "chkAllProductClass").Checked = true;
                Tick(Get<DevExpress.XtraTreeList.TreeList>(d, "trlDepot"), 3);
                Ok(d);
            }))
            {
                Call(page, "bitNew_ItemClick");
                Assert.True(answer.Messages.Count == 0, string.Join(";", answer.Messages));
            }
            // The one row the list shows is focused, and its Id is used through the rest of the
            // test.
            var row = Focus<VoucherListInfo>(page, x => x.Id > 0);
            Assert.True(row.IsCustomer == false);
            var saved = new Pellelor.Db.Data.Voucher().OpenById(row.Id).Value.deserializeObject<Pellelor.Db.Model.Db.Voucher>();
            // Read back from the service: Cash, a donation of 20, 100 given out, all product
            // classes, depot "3".
            Assert.Equal((Pellelor.Enums.PellelorVoucherType.Cash, 20m, 100, "全品类", "3"), (saved.Type, saved.Donation, saved.Circulation, saved.ProductClassAbstract, saved.Department));
            // made with its 券号
            Assert.False(string.IsNullOrEmpty(saved.Code));
            // listed again under its type, not under another
            tree.FocusedNode = tree.Nodes[0].Nodes[0];
            // After switching to the first type, the new voucher must be absent from the list.
            Assert.DoesNotContain(Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource as IEnumerable<VoucherListInfo>, x => x.Id == row.Id);
            // Switching back lists it again; Focus throws if it is not there.
            tree.FocusedNode = tree.Nodes[0].Nodes[1];
            Focus<VoucherListInfo>(page, x => x.Id == row.Id);

            // used at a member's retail sale in the shop (T-shirt twice, jeans: 277): its card picked at the payment, one voucher
            string mobile = Member(9007, 0, 0);
            // The T-shirt code is scanned twice around the jeans, which the test's own comment
            // totals to 277.
            var sale = RetailSale(mobile, "6900000000011", "6900000000028", "6900000000011");
            using (var answer = new Answerer()
                .On<Pellelor.Business.Sale.Retail.SetVoucherCount>(Ok)
                .On<Pellelor.Business.Sale.Retail.PaymentForm>(pay => pay.BeginInvoke(new Action(() =>
                {
                    // from the form's own loop, so that the count dialog the card opens is answered too
                    var card = Get<Control>(pay, "pellelorListItemControl1").Controls.OfType<Pellelor.Controls.PellelorControls.Editors.PellelorVoucherCardControl>().Single(c => ((VoucherSelectInfo)c.Tag).VoucherId == row.Id);
                    // Clicking the card opens the count dialog. Posting from the form's own loop
                    // lets the timer answer it.
                    Call(card, "OnClick", EventArgs.Empty);
                    // 300 is typed as the cash paid.
                    Get<Control>(pay, "Payment").Text = "300";
                    Ok(pay);
                    pay.Close();
                }))))
            {
                Call(sale, "bitPay_ItemClick");
                // (the ticket is not printed here: no report template)
                Assert.DoesNotContain(answer.Messages, m => m.Contains("不一致"));
            }
            var sold = LastSale();
            // The opened order is turned into a JToken, so its members can be read by name
            // whatever type Value has.
            var opened = Newtonsoft.Json.Linq.JToken.Parse(JsonConvert.SerializeObject(new SaleManager().OpenRetailOrder(Convert.ToInt64(sold["Id"])).Value));
            // Worked through: 277 amount, less the voucher's 20, gives 257 to pay, with one
            // voucher of this Id on the order.
            Assert.Equal((row.Id, 1, 277m, 20m, 257m), ((long)opened["Order"]["VoucherId"], (int)opened["Order"]["VoucherCount"], (decimal)opened["Order"]["Amount"], (decimal)opened["Order"]["Preferential"], (decimal)opened["Order"]["Payment"]));
            // The 20 off is also spread over the lines, and their preferentials sum to 20.
            Assert.Equal(20m, opened["OrderList"].Sum(x => (decimal)x["Preferential"]));
            // Taking the voucher raises its Used count to 1.
            Assert.Equal(1, new Pellelor.Db.Data.Voucher().OpenById(row.Id).Value.deserializeObject<Pellelor.Db.Model.Db.Voucher>().Used);
        }

        [Fact]
        public void GoodsAreStoredForAMemberTakenOutAndFoundInTheStorageQuery()
        {
            // A member with agio 0.9, so the stored goods are priced 10% lower.
            string mobile = Member(9005, 0, 0, 0.9m);
            var page = Host(new StorageOrderPage());
            Pick(page, "txtDepartment", "D03");
            string code = Code(page);
            var product = Get<Control>(page, "txtProductCode");
            var customer = Get<Control>(page, "txtCustomer");
            // The pay dialog gets 310 collected when 結账 is clicked later.
            using (var answer = new Answerer().On<Pellelor.Business.Customer.StorageOrder.PayForm>(d => { Get<Control>(d, "Collected").Text = "310"; Ok(d); }))
            {
                // The member is entered before any product, so the 0.9 applies to every line.
                customer.Text = mobile;
                Call(customer, "OnKeyDown", new KeyEventArgs(Keys.Return));
                foreach (var scan in new[] { "6900000000011", "6900000000035", "6900000000011" })
                {
                    product.Text = scan;
                    Call(page, "TxtProductCode_KeyDown", product, new KeyEventArgs(Keys.Return));
                }
                // the same product scanned again (after the member) is one line of 2; the member's 0.9 takes 10% off
                var lines = Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource as BindingList<StorageOrderListInfo>;
                // The repeated T-shirt scan adds to its line, which makes two lines with
                // quantities 2 and 1.
                Assert.Equal(new[] { 2, 1 }, lines.Select(x => x.Qty));
                Assert.Equal(new[] { "A1001 纯棉T恤 白色", "B2001 休闲鞋 黑色" }, lines.Select(x => x.No + " " + x.Commodity + " " + x.Specs));
                // Worked through: 337 total, 10% of it is 33.70 off, 303.30 due.
                Assert.Equal((337m, 33.7m), (lines.Sum(x => x.Amount), lines.Sum(x => x.Preferential)));
                // the page's 账单金额 / 优惠金额 / 应收金额 follow the lines and the member's agio
                Assert.Equal(("337.00", "33.70", "303.30"), (Get<Control>(page, "TotalAmount").Text, Get<Control>(page, "Preferential").Text, Get<Control>(page, "TotalPayment").Text));
                // The salesperson is set by id before paying.
                Get<DevExpress.XtraEditors.BaseEdit>(page, "txtSaler").EditValue = 2;
                // less than the payment is refused
                var pay = new Pellelor.Business.Customer.StorageOrder.PayForm(Get<CreateStorageOrder>(page, "_Order"), null, null);
                pay.Show();
                Get<Control>(pay, "Collected").Text = "300";
                // 300 is less than the 303.30 due, so the form refuses it with "实收金额不足".
                Call(pay, "butOk_Click");
                Assert.Contains(answer.Messages, m => m.Contains("实收金额不足"));
                pay.Dispose();
                // 结账 prints its ticket
                string ticket = Ticket("StorageTicket", () => Call(page, "butBalance_Click"));
                // The refusal above is still the only message, so 結账 itself showed no message box.
                Assert.True(answer.Messages.Count == 1, string.Join(";", answer.Messages));
                // Worked through: 310 cash − 303.30 due = 6.70 change.
                foreach (var part in new[] { "单号：" + code, "实付金额：303.30", "现金：310.00", "找零：6.70" }) Assert.Contains(part, ticket);
            }
            // The made order leaves the page's grid empty.
            Assert.Equal(0, View(page).RowCount);

            var take = Host(new StorageOutOrderPage());
            Pick(take, "txtDepartment", "D03");
            // The take-out order fetches its own code before the agent is picked.
            string outCode = Code(take);
            Pick(take, "AgentId", "李营业员");
            var who = Get<Control>(take, "txtCustomer");
            using (var answer = new Answerer())
            {
                who.Text = mobile;
                Call(who, "OnKeyDown", new KeyEventArgs(Keys.Return));
                var shirt = Focus<CustomerStorageListInfo>(take, x => x.No == "A1001");
                // The stored price per shirt is 62.10, its 69 less the member's 10%, with the 2
                // shirts stored.
                Assert.Equal((2, 62.1m), (shirt.Qty, shirt.CostPrice));
                // no more goes out than the member stored
                for (int i = 0; i < 3; i++) Call(take, "bitSelectedRow_ItemClick");
                var outLines = (BindingList<CustomerStorageListInfo>)Get<DevExpress.XtraGrid.GridControl>(take, "gridControl2").DataSource;
                Assert.True(outLines.Count == 1 && outLines[0].Qty == 2, string.Join(";", answer.Messages));
                // Making the order asks for a confirmation, which is answered Yes.
                Call(take, "bitMade_ItemClick");
                Assert.Contains(answer.Messages, m => m.Contains("单据制单后将无法修改"));
                // the made order's reset empties the depot too: the next order in the tab picks it again
                Assert.Null(Get<Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit>(take, "txtDepartment").Value);
                // The depot is picked again, because the reset after making empties it.
                Pick(take, "txtDepartment", "D03");
                who.Text = mobile;
                Call(who, "OnKeyDown", new KeyEventArgs(Keys.Return));
                // Both shirts have gone out (0 left) and the shoes are still stored (1).
                Assert.Equal((0, 1), (Focus<CustomerStorageListInfo>(take, x => x.No == "A1001").Qty, Focus<CustomerStorageListInfo>(take, x => x.No == "B2001").Qty));
            }

            // the storage query finds the order by its code, prints and exports the list
            var statics = Host(new StorageOrderStaticsPage());
            // The storage query is searched by the first order's code.
            Get<Control>(statics, "No").Text = code;
            using (var answer = new Answerer())
            {
                Call(statics, "butQuery_Click");
                // Exactly one order must match. Single throws otherwise.
                var row = (Pellelor.Db.Model.Db.StorageOrder)((IList)Get<DevExpress.XtraGrid.GridControl>(statics, "gridControl1").DataSource).Cast<object>().Single();
                // 3 items, 337 total, 33.70 off, 303.30 paid, the same figures as the order when
                // made.
                Assert.Equal((3, 337m, 33.7m, 303.3m), (row.Qty, row.Amount, row.Preferential, row.Payment));
                // Print and export are called only to see that they pass without a failing
                // message.
                Call(statics, "bitPrint_ItemClick");
                Call(statics, "menOutExcel_ItemClick");
            }
        }

        [Fact]
        public void MembersCapitalListsItsDepositsAndAnEmptyMemberIsRefused()
        {
            string mobile = Member(9006, 0, 0);
            // A deposit of 100 is posted straight to the service, with no page in between.
            var made = Pellelor.Helper.PellelorHttpHelper.HttpsPost(Pellelor.Db.Utils.PostUrl.DepositOrder_CreateOrder(), Com.Token,
                new { Order = new { CustomerId = "9006", DepartmentId = 3, Amount = 100m, Payment = 100m }, OrderList = new[] { new { Amount = 100m } } }, false, Pellelor.Enums.ContentType.Json);
            Assert.True(made.Succeed, made.Message);
            // A decrease of 30 is posted the same way, which leaves 70 on the card.
            made = Pellelor.Helper.PellelorHttpHelper.HttpsPost(Pellelor.Db.Utils.PostUrl.DepositRecreaseOrder_CreateOrder(), Com.Token,
                new { Order = new { CustomerId = "9006", DepartmentId = 3, Amount = 30m, Payment = 30m }, OrderList = new { Deposit = 30m } }, false, Pellelor.Enums.ContentType.Json);
            Assert.True(made.Succeed, made.Message);
            // the member buys the T-shirt and the jeans (208) at the shop, her 70 of 储值 taken and 138 in cash (零售单查询 储值 70, her card empty);
            // she returns the shirt: its 23.22 share of the 储值 back on the card, 45.78 in cash
            var sale = RetailSale(mobile, "6900000000011", "6900000000028");
            // 100 typed into the 储值 box (the cashier in it) is held at her 70
            string typed = PayByDeposit(sale, "100", "138").Deposit;
            var sold = LastSale();
            // The whole 70 is taken, with 138 in cash, and her card is left at 0.
            Assert.Equal(("70", 70.0, 138.0, 0.0), (typed, Convert.ToDouble(sold["Deposit"]), Convert.ToDouble(sold["CashAmount"]), Convert.ToDouble(Customer(mobile)["Deposit"])));
            // a member at agio 0.95 pays a T-shirt (69, 65.55 after her 5%) all by 储值: 65.55 off her 500, collected 65.55, no change;
            // the sale voided, the 65.55 is back on her card and 会员资产 counts no 消费
            string other = Member(9007, 500m, 0, 0.95m);
            var shirt = RetailSale(other, "6900000000011");
            string shown = null;
            // The deposit box is read without typing, so it shows what the form fills in by
            // itself, 65.55.
            using (new Answerer().On<Pellelor.Business.Sale.Retail.PaymentForm>(pay => pay.BeginInvoke(new Action(() => { shown = Get<Control>(pay, "Deposit").Text; Ok(pay); pay.Close(); }))))
                Call(shirt, "bitPay_ItemClick");
            var all = LastSale();
            Assert.Equal(("65.55", 65.55, 65.55, 0.0, 434.45), (shown, Convert.ToDouble(all["Deposit"]), Convert.ToDouble(all["GatheringAmount"]), Convert.ToDouble(all["ChangeAmount"]), Convert.ToDouble(Customer(other)["Deposit"])));
            // The voided sale gives the 65.55 back, so the card returns to 500.
            Assert.True(new Pellelor.Db.Data.RetailOrder().InvalidSaleOrder(new InvalidOrder { Id = Convert.ToInt64(all["Id"]) }, false).Succeed);
            Assert.Equal(500.0, Convert.ToDouble(Customer(other)["Deposit"]));
            // A return of the shirt from the first sale, at the same store and agent.
            var back = Host(new Pellelor.Business.Sale.RetailReturnPage());
            Pick(back, "DepartmentId", "D03");
            Pick(back, "AgentId", "李营业员");
            // The return dialog focuses the first sale's T-shirt line and chooses it.
            using (new Answerer().On<Pellelor.Business.Sale.Support.AddProduct>(d => { Focus<ReturnRetailOrderListInfo>(d, r => r.RetailOrderId == Convert.ToInt64(sold["Id"]) && r.Commodity == "纯棉T恤"); Call(d, "Choose"); })
                .On<Pellelor.Business.Common.SelectPaymentMethod>(d => { Get<Control>(d, "Payment").Text = "45.78"; Ok(d); }))
            {
                Call(back, "bitAddProduct_ItemClick", null, null);
                // The only button inside the SubjectId editor's child controls is clicked, which
                // opens the payment dialog.
                Get<Control>(back, "SubjectId").Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<Button>()).Single().PerformClick();
                // its ticket prints the 储值 refunded negative, as its cash
                string ticket = Ticket("RetailReturnTicket", () => Call(back, "bitRefund_ItemClick", null, null));
                // Worked through: 70 × 69 / 208 gives 23.22 of 储值 back, and 69 − 23.22 = 45.78 in
                // cash.
                foreach (var part in new[] { "实付金额：-69.00", "现金：-45.78", "储值：-23.22" }) Assert.Contains(part, ticket);
            }
            // Her card, emptied by the sale, now holds the 23.22 returned.
            Assert.Equal(23.22, Convert.ToDouble(Customer(mobile)["Deposit"]));
            var page = Host(new CustomerCapitalPage());
            // 查询 lies inside the page, where the user can click it
            var find = Get<Control>(page, "butFind");
            // The button's screen rectangle must lie inside the page's, or the test shows its
            // bounds.
            Assert.True(page.RectangleToScreen(page.ClientRectangle).Contains(find.RectangleToScreen(find.ClientRectangle)), find.Bounds.ToString());
            using (var answer = new Answerer())
            {
                Call(page, "butFind_Click");
                // Querying with an empty customer is refused with a message.
                Assert.Contains(answer.Messages, m => m.Contains("请输入要查询的客户信息"));
                Get<Control>(page, "Customer").Text = mobile;
                Call(page, "butFind_Click");
                var rows = (BindingList<DepositListInfo>)Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource;
                // The first row carries the member's nickname, mobile and store.
                Assert.Equal(("会员9006", mobile, "一号门店"), (rows[0].NikeName, rows[0].Mobile, rows[0].Department));
                // Four rows with their effect on the card: +100, −30, the 208 sale −70, the 69
                // return +23.22.
                Assert.Equal(new[] { (Pellelor.Enums.PellelorDepositType.DepositAdd, 100m, 100m), (Pellelor.Enums.PellelorDepositType.DepositReduce, 30m, -30m),
                    (Pellelor.Enums.PellelorDepositType.RetailAdd, 208m, -70m), (Pellelor.Enums.PellelorDepositType.RetailReduce, 69m, 23.22m) }, rows.Select(x => (x.DepositType, x.OrderAmount, x.Deposit)));
                string printed = System.IO.Path.Combine(PrinterStandIn.PngPrinter.OutputFolder, "CustomerJobs");
                // Pages already in the folder are counted first, so only a print made now passes
                // the check.
                int pages = System.IO.Directory.Exists(printed) ? System.IO.Directory.GetFiles(printed, "*.png").Length : 0;
                Call(page, "bitPrint_ItemClick");
                // Printing must add at least one PNG page and show no new message beyond the
                // earlier refusal.
                Assert.True(answer.Messages.Count == 1 && System.IO.Directory.GetFiles(printed, "*.png").Length > pages, string.Join(";", answer.Messages));
                // 明细 by 行为 退返: the return alone; 求和 then sums every 行为, though its greyed box still holds 退返
                var behavior = Get<DevExpress.XtraEditors.ComboBoxEdit>(page, "comboBoxEdit1");
                // The behaviour is chosen by its text "退返", then the customer is typed again and
                // queried.
                behavior.SelectedItem = behavior.Properties.Items.Cast<Pellelor.Business.Customer.ListItem>().Single(i => i.Value == "退返");
                Get<Control>(page, "Customer").Text = mobile;
                Call(page, "butFind_Click");
                rows = (BindingList<DepositListInfo>)Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource;
                // Only the return row remains under that behaviour.
                Assert.Equal(Pellelor.Enums.PellelorDepositType.RetailReduce, rows.Single().DepositType);
                // 求和: one row for the member, its increase, decrease and balance
                Get<DevExpress.XtraEditors.RadioGroup>(page, "Result").SelectedIndex = 1;
                Get<Control>(page, "Customer").Text = mobile;
                Call(page, "butFind_Click");
                var sum = ((BindingList<DepositSumInfo>)Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource).Single();
                // Worked through: 0 + 100 − 30 − 70 + 23.22 = 23.22.
                Assert.Equal((0m, 100m, 30m, 70m, 23.22m, 23.22m), (sum.InitialDeposit, sum.DepositAdd, sum.DepositReduce, sum.RetailAdd, sum.RetailReduce, sum.DepositBalance));
                // The other member's sale was voided, so no capital rows are listed for her.
                Assert.Empty(Rows(new CustomerManager().QueryCustomerCapital(Pellelor.Enums.PellelorCapitalType.Deposit, other, "", "", 0, Pellelor.Enums.PellelorCapitalResult.List, false)));
                // 积分 明细: the member's score order
                Assert.True(Pellelor.Helper.PellelorHttpHelper.HttpsPost(Pellelor.Db.Utils.PostUrl.ScoreOrder_CreateOrder(), Com.Token,
                    new { Order = new { CustomerId = "9006", DepartmentId = 3, Score = 50m }, OrderList = new { Score = 50m } }, false, Pellelor.Enums.ContentType.Json).Succeed);
                // The behaviour goes back to the first choice and the type switches to points, for
                // the score order just posted.
                behavior.SelectedIndex = 0;
                Get<DevExpress.XtraEditors.RadioGroup>(page, "Type").SelectedIndex = 1;
                Get<DevExpress.XtraEditors.RadioGroup>(page, "Result").SelectedIndex = 0;
                Get<Control>(page, "Customer").Text = mobile;
                Call(page, "butFind_Click");
                var score = ((BindingList<ScoreListInfo>)Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource).Single();
                // The one score row shows the 50 points of the score order.
                Assert.Equal(("会员9006", Pellelor.Enums.PellelorOrderType.ScoreOrder, 50), (score.NikeName, score.SourceOrderType, score.Score));
            }
        }

        [Fact]
        public void MembersCapitalSwitchedToPointsWhileRowsAreShownOffersNoStoredValueAction()
        {
            string mobile = Member(9010, 0, 0);
            Assert.True(Pellelor.Helper.PellelorHttpHelper.HttpsPost(Pellelor.Db.Utils.PostUrl.DepositOrder_CreateOrder(), Com.Token,
                new { Order = new { CustomerId = "9010", DepartmentId = 3, Amount = 100m, Payment = 100m }, OrderList = new[] { new { Amount = 100m } } }, false, Pellelor.Enums.ContentType.Json).Succeed);
            var page = Host(new CustomerCapitalPage());
            Get<Control>(page, "Customer").Text = mobile;
            // The query runs with rows shown before the type is switched.
            using (new Answerer()) Call(page, "butFind_Click");
            Assert.Equal(1, View(page).RowCount);
            // Only the type changes to points, with no new query.
            Get<DevExpress.XtraEditors.RadioGroup>(page, "Type").SelectedIndex = 1;
            var actions = Get<DevExpress.XtraEditors.ComboBoxEdit>(page, "comboBoxEdit1").Properties.Items.Cast<Pellelor.Business.Customer.ListItem>().Select(i => i.Key);
            // The behaviour list, compared by byte keys, must not keep the return type once points
            // are chosen.
            Assert.DoesNotContain((byte)Pellelor.Enums.PellelorDepositType.RetailReduce, actions);
        }

        [Fact]
        public void RetailSalePaidPartlyByStoredValueTakesTheTypedShare()
        {
            // a member with 150 of 储值 buys the T-shirt and the jeans (208): 100 typed into the 储值 box, 108 in cash; the 100 is
            // what is taken (its payment line, the sale's lines and her card), with 208 collected and no change
            string mobile = Member(9009, 150m, 0);
            // The T-shirt and the jeans, 208 in total, for a member holding 150.
            var sale = RetailSale(mobile, "6900000000011", "6900000000028");
            string change = null;
            // its ticket prints the 储值 paid beside the cash
            string ticket = Ticket("RetailTicket", () => change = PayByDeposit(sale, "100", "108").Change);
            foreach (var part in new[] { "实付金额：208.00", "现金：108.00", "储值：100.00" }) Assert.Contains(part, ticket);
            var sold = LastSale();
            var opened = Newtonsoft.Json.Linq.JToken.Parse(JsonConvert.SerializeObject(new SaleManager().OpenRetailOrder(Convert.ToInt64(sold["Id"])).Value));
            // Worked through: 100 + 108 = 208 collected, change 0, and 150 − 100 = 50 left on her
            // card.
            Assert.Equal(("0.00", 100.0, 208.0, 0.0, 50.0), (change, Convert.ToDouble(sold["Deposit"]), Convert.ToDouble(sold["GatheringAmount"]), Convert.ToDouble(sold["ChangeAmount"]), Convert.ToDouble(Customer(mobile)["Deposit"])));
            // The two payment lines are sorted by SubjectId, so the order of the reply does not
            // matter.
            Assert.Equal(new[] { (3, 108m), (111, 100m) }, opened["SubjectList"].Select(x => ((int)x["SubjectId"], (decimal)x["Amount"])).OrderBy(x => x.Item1));
            // The 100 is spread over the sale's lines, and their Deposit values sum to 100.
            Assert.Equal(100m, opened["OrderList"].Sum(x => (decimal)x["Deposit"]));
        }

        [Fact]
        public void DepositPromotionIsMadeListedUnderItsTypeAndEdited()
        {
            var page = Host(new PromotionPage());
            var tree = Get<DevExpress.XtraTreeList.TreeList>(page, "trlList");
            // The first child under the first root is focused, and the new promotion is listed
            // under that type.
            tree.FocusedNode = tree.Nodes[0].Nodes[0];
            using (var answer = new Answerer().On<Pellelor.Business.Customer.CustomerPromo.EditPromotion>(d =>
            {
                Get<Control>(d, "PromotionTitle").Text = "充值送5%";
                Get<Control>(d, "Circulation").Text = "50";
                // The ratio is typed as text, "0.05".
                Get<Control>(d, "Ratio").Text = "0.05";
                Ok(d);
            }))
            {
                Call(page, "bitNew_ItemClick");
                Assert.True(answer.Messages.Count == 0, string.Join(";", answer.Messages));
            }
            var row = Focus<PromotionListInfo>(page, x => x.Title == "充值送5%");
            // The new row shows the Deposit type and a circulation of 50.
            Assert.Equal((Pellelor.Enums.PellelorPromotionType.Deposit, 50), (row.Type, row.Circulation));
            // found again under its type, then its title changed (its rebate ratio shown again)
            tree.FocusedNode = tree.Nodes[0];
            // Leaving to the root and coming back makes the list load again, and the promotion is
            // found once more.
            tree.FocusedNode = tree.Nodes[0].Nodes[0];
            row = Focus<PromotionListInfo>(page, x => x.Title == "充值送5%");
            Assert.True(row.Id > 0);
            string ratio = null;
            using (var answer = new Answerer().On<Pellelor.Business.Customer.CustomerPromo.EditPromotion>(d =>
            {
                // The ratio is read when the dialog opens, before it is changed, to check that the
                // stored 0.05 is shown again.
                ratio = Get<Control>(d, "Ratio").Text;
                Get<Control>(d, "PromotionTitle").Text = "充值送6%";
                Get<Control>(d, "Ratio").Text = "0.06";
                Ok(d);
            }))
            {
                Call(page, "bitEdit_ItemClick");
                Assert.True(answer.Messages.Count == 0, string.Join(";", answer.Messages));
            }
            Assert.Equal(0.05m, decimal.Parse(ratio));
            // The focused row object itself now shows the new title.
            Assert.Equal("充值送6%", row.Title);
            var saved = new Pellelor.Db.Data.Promotion().OpenById(row.Id, false).Value.deserializeObject<CreateUpdatePromotion>();
            // Read back from the service: the new title, and one rebate line at 0.06.
            Assert.Equal(("充值送6%", 0.06m), (saved.Promotion.Title, saved.PromotionRebateList.Single().Ratio));
        }

        [Fact]
        public void TradeSpecialPricesAreSetForADealerAndReplacedOnTheNextSave()
        {
            var page = Host(new TradeSpecialPage());
            // Dealer id 1 is set directly as the editor's value.
            Get<DevExpress.XtraEditors.BaseEdit>(page, "DownDealerId").EditValue = 1;
            var code = Get<Control>(page, "ProductCode");
            // The grid's list is read anew each time, because a query may bind a new list.
            var rows = new Func<BindingList<TradeSpecialPage.TradeSpecialRow>>(() => (BindingList<TradeSpecialPage.TradeSpecialRow>)Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource);
            using (var answer = new Answerer())
            {
                // found by 货号 or by bar code
                foreach (var scan in new[] { "A1001", "6900000000035", "6900000000011" })
                {
                    code.Text = scan;
                    // "A1001" is found by its item number, the other two by bar code. The last bar
                    // code is the same product as A1001, so three scans make two lines.
                    Call(page, "ProductCode_KeyDown", code, new KeyEventArgs(Keys.Return));
                }
                // New lines start at agio 1, with the trade prices 45 and 120.
                Assert.Equal(new[] { ("A1001", 45m, 1m), ("B2001", 120m, 1m) }, rows().Select(x => (x.No, x.TradePrice, x.Agio)));
                // a discount above 1 is refused, 0.8 and 0.9 are kept
                rows()[0].Agio = 1.2m;
                Call(page, "bitSave_ItemClick");
                Assert.Contains(answer.Messages, m => m.Contains("特价折扣须大于0且不大于1"));
                rows()[0].Agio = 0.8m;
                rows()[1].Agio = 0.9m;
                Call(page, "bitSave_ItemClick");
                Assert.Contains(answer.Messages, m => m.Contains("保存成功"));
                // The list is cleared before the query, so the rows shown afterwards come from the
                // save only.
                rows().Clear();
                Call(page, "butQuery_Click");
                Assert.Equal(new[] { ("A1001", 0.8m), ("B2001", 0.9m) }, rows().Select(x => (x.No, x.Agio)));
                // the dealer's list saved again without the shoes replaces the old one
                rows().RemoveAt(1);
                Call(page, "bitSave_ItemClick");
                Call(page, "butQuery_Click");
                Assert.Equal(new[] { ("A1001", 0.8m) }, rows().Select(x => (x.No, x.Agio)));
                Call(page, "bitPrint_ItemClick");
                Call(page, "menOutExcel_ItemClick");
                // Both saves that passed showed "保存成功", while the refused one did not.
                Assert.True(answer.Messages.Count(m => m.Contains("保存成功")) == 2, string.Join(";", answer.Messages));
            }
            // a 批发单 of the dealer prices the special's product at its agio, the shoes at the dealer's own 0.9
            var trade = Host(new Pellelor.Business.Sale.TradePage());
            Pick(trade, "DownDealerId", "C001");
            // The sending department is set directly as a select info, not picked.
            Get<Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit>(trade, "SendDepartmentId").Value = new DepartmentSelectInfo { Id = 2, Department = "中心仓库" };
            using (new Answerer())
            {
                foreach (var scan in new[] { "A1001", "B2001" })
                {
                    Get<Control>(trade, "ProductCode").Text = scan;
                    Call(trade, "ProductCode_KeyDown", Get<Control>(trade, "ProductCode"), new KeyEventArgs(Keys.Return));
                }
            }
            var lines = (BindingList<TradeOrderListInfo>)Get<DevExpress.XtraGrid.GridControl>(trade, "gridControl1").DataSource;
            // Worked through: 45 × 0.8 = 36 for the special, and 120 × 0.9 = 108 at the dealer's
            // own agio.
            Assert.Equal(new[] { ("A1001", "6900000000011", 0.8m, 36m), ("B2001", "6900000000035", 0.9m, 108m) }, lines.Select(x => (x.No, x.ProductCode, x.TradeAgio, x.Amount)));
        }
    }
}
