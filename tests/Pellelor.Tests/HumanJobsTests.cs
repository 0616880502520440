/*
 * Runs the staff module's pages end to end inside real WinForms windows. Each test hosts a page
 * with Host, sets its editors and calls its private handlers through the statically imported
 * JobHelpers (Get, Call, Pick, Pump), while an Answerer timer responds to the modal dialogs those
 * handlers open. The constructor logs in and fills the static Com state (token, permissions, user,
 * settings) that every page reads, and Dispose disposes every open form afterwards. Results are
 * checked three ways: the rows the grids hold, fresh queries through the data classes, and the
 * text files that print jobs write after _Start.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pellelor.Business.Human;
using Pellelor.Db.Data;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Extensions;
using Pellelor.Limit;
using Xunit;

using static Pellelor.Tests.JobHelpers;

namespace Pellelor.Tests
{
    using Form = System.Windows.Forms.Form;

    /// <summary>The staff module's jobs, permissions, settings and statistics, driven through their pages against the web-service stand-in.</summary>
    [Collection("human")]
    public class HumanJobsTests : IDisposable
    {
        /// <summary>
        /// Cutoff for Printed: only job files written at or after this moment count, so leftovers
        /// from earlier tests are ignored. Backing it off by one second keeps a job written in the
        /// same second as construction from falling before the cutoff.
        /// </summary>
        private readonly DateTime _Start = DateTime.Now.AddSeconds(-1);

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own login and its own
        /// _Start.
        /// </summary>
        public HumanJobsTests()
        {
            // the pages measure the screen before their first control exists: open the display first
            new Form().Dispose();
            // Relative paths such as rep/Contract.repx in the report-file test resolve against the
            // test binaries' folder only because of this line.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Every test starts as admin. The permission test later calls LogIn with another
            // account, and because Com is static that login lasts until the next constructor logs
            // in again.
            LogIn("admin");
        }

        /// <summary>Logs in and fills Com as MainForm does: the permissions of the reply, the user, the report settings.</summary>
        private static void LogIn(string account)
        {
            // The login posts a password grant. If it fails, the assertion reports the server's
            // message instead of failing later on a null token.
            var response = new Login().PassWordLogin(new Dictionary<string, object> { ["grant_type"] = "password", ["username"] = account, ["password"] = "123456" });
            Assert.True(response.Succeed, response.Message);
            Com.Token = response.AccessToken;
            // The reply's Value is JSON for LoginInfo, and its Limit member is a second JSON
            // string that must be deserialized on its own into the permission tree.
            var info = response.Value.deserializeObject<LoginInfo>();
            Com.Limit = info.Limit.deserializeObject<PellelorLimits>();
            // Copies into the existing Com.User object rather than replacing it, so anything that
            // already holds Com.User sees the new values.
            info.copyTo(Com.User);
            Com.User.Date = DateTime.Now;
            // Report paths are validated against the user's company before the settings are
            // published to Com.Setting. Tests that print or change report files read them from
            // there.
            var setting = new TorsaZo.Class.PellelorApplicationInfo();
            setting.ReportPath.ValidateDefault(Com.User.Company);
            Com.Setting = setting;
        }

        /// <summary>
        /// Runs after every test: any window a test opened and did not close is disposed, so no
        /// dialog or page carries over.
        /// </summary>
        public void Dispose()
        {
            // ToList takes a snapshot first, because disposing a form removes it from
            // Application.OpenForms, which would otherwise change the collection during
            // enumeration.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
        }

        #region 驱动

        /// <summary>Answers the modal windows on this thread: a dialog of a type given to <see cref="On{T}"/> gets the test's action,
        /// message boxes get Yes/OK (their texts are kept), anything else is closed.</summary>
        private sealed class Answerer : IDisposable
        {
            /// <summary>
            /// This is a WinForms timer, so it ticks on the UI thread's message loop. That is why
            /// it still fires while a handler is blocked inside ShowDialog: the modal loop keeps
            /// pumping messages.
            /// </summary>
            private readonly Timer _Timer = new Timer { Interval = 100 };
            /// <summary>
            /// Registrations are kept in order, and the first one whose type matches a dialog wins.
            /// </summary>
            private readonly List<KeyValuePair<Type, Action<Form>>> _Actions = new List<KeyValuePair<Type, Action<Form>>>();
            /// <summary>
            /// Forms already handled. A dialog that stays open, such as one that refuses a bad OK,
            /// is not acted on again by later ticks.
            /// </summary>
            private readonly HashSet<Form> _Done = new HashSet<Form>();
            /// <summary>
            /// Public so tests can search the texts; a test expecting a clean run asserts that this
            /// list is empty.
            /// </summary>
            public readonly List<string> Messages = new List<string>();

            public Answerer()
            {
                _Timer.Tick += (s, e) =>
                {
                    // Picks the most recently opened modal form, which is the one ShowDialog is
                    // currently waiting on. If nothing modal is open, the tick does nothing.
                    var form = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                    if (form == null || _Done.Contains(form)) return;
                    _Done.Add(form);
                    // IsInstanceOfType also matches subclasses of a registered type. If nothing is
                    // registered, Value is null and the form falls through to the branches below.
                    var action = _Actions.FirstOrDefault(a => a.Key.IsInstanceOfType(form)).Value;
                    if (action != null)
                    {
                        // posted, so that this tick returns and the message boxes the action leads to are answered in turn
                        form.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                // When the action closes the form, the ShowDialog call in the page
                                // returns and the page's handler goes on.
                                action(form);
                            }
                            catch (Exception ex)
                            {
                                // A throwing action is recorded and its dialog closed, so the
                                // page's ShowDialog returns instead of hanging the test. The
                                // non-empty Messages then fails the test's assertion and shows the
                                // exception.
                                Messages.Add(form.GetType().Name + ": " + ex);
                                form.Close();
                            }
                        }));
                    }
                    else if (form.GetType().Name == "MessageBoxForm")
                    {
                        // The message box form is matched by type name and read through
                        // reflection. All its private string fields (caption, text and any others)
                        // are joined with "|" so assertions can look for a phrase anywhere.
                        Messages.Add(string.Join("|", form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form))));
                        // Finds the private field holding the box's MessageBoxButtons, if there is
                        // one.
                        var buttons = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).FirstOrDefault(f => f.FieldType == typeof(MessageBoxButtons))?.GetValue(form);
                        // Confirmation boxes (YesNo or YesNoCancel) are answered Yes and all other
                        // boxes OK, so a page's confirm-then-act path goes ahead. Setting
                        // DialogResult on a modal form closes it.
                        form.DialogResult = buttons is MessageBoxButtons b && (b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel) ? DialogResult.Yes : DialogResult.OK;
                    }
                    else
                    {
                        // An unexpected dialog is closed and noted by its type name, so tests
                        // asserting no messages fail and name it.
                        Messages.Add("closed " + form.GetType().Name);
                        form.Close();
                    }
                };
                _Timer.Start();
            }

            /// <summary>
            /// Returns this so registrations chain. The typed action is wrapped in a cast, which is
            /// safe because the tick matches the form's type before calling it.
            /// </summary>
            public Answerer On<T>(Action<T> action) where T : Form
            {
                _Actions.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => action((T)f)));
                return this;
            }

            /// <summary>Print previews print their pages (to the printer stand-in) and close.</summary>
            public Answerer Printing() => On<Pellelor.Form.PrintPreview>(p => { Call(p, "butPrint_Click"); p.Close(); });

            /// <summary>
            /// Stops the ticks only. Messages stays readable after the using block ends.
            /// </summary>
            public void Dispose() => _Timer.Dispose();

            /// <summary>
            /// Joined with ";" for use as an assertion's failure message.
            /// </summary>
            public string Text => string.Join(";", Messages);
        }

        /// <summary>
        /// Puts the page in a plain 1280×800 form that it fills, shows it modelessly and pumps the
        /// queue so load-time handlers run before the test touches controls. The form is left open
        /// for the class's Dispose to clean up.
        /// </summary>
        private static T Host<T>(T page) where T : Control
        {
            var form = new Form { Width = 1280, Height = 800 };
            page.Dock = DockStyle.Fill;
            form.Controls.Add(page);
            form.Show();
            Pump();
            return page;
        }

        /// <summary>
        /// Sets the named DevExpress editor's EditValue, which is the value the page reads, rather
        /// than its display text.
        /// </summary>
        private static void Set(object target, string editor, object value) => Get<DevExpress.XtraEditors.BaseEdit>(target, editor).EditValue = value;

        /// <summary>Clicks the dialog's OK button as the user does (its DialogResult first, then its handler).</summary>
        private static void Ok(Form dialog) => Get<Button>(dialog, "butOk").PerformClick();

        /// <summary>
        /// Every grid page here names its main view gridView1. Focus and the row checks all go
        /// through this.
        /// </summary>
        private static DevExpress.XtraGrid.Views.Grid.GridView View(object page) => Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView1");

        /// <summary>Focuses the first grid row that satisfies the test and returns it.</summary>
        private static T Focus<T>(object page, Func<T, bool> which)
        {
            var grid = View(page);
            // Walks row handles from 0 to RowCount − 1 and asks the view for the bound object at
            // each one.
            for (int i = 0; i < grid.RowCount; i++)
            {
                if (grid.GetRow(i) is T row && which(row))
                {
                    // Focusing the row is what the page's toolbar handlers act on next, so tests
                    // call this before clicking edit, audit, quit and similar buttons.
                    grid.FocusedRowHandle = i;
                    return row;
                }
            }
            // A failed lookup reports how many rows there were. Zero usually means the page never
            // queried.
            throw new InvalidOperationException("no such row among " + grid.RowCount);
        }

        /// <summary>Focuses the tree node whose Id is the value (the page then queries it).</summary>
        private static void Node(object page, object id)
        {
            // Looks up the page's tree named trlList.
            var tree = Get<DevExpress.XtraTreeList.TreeList>(page, "trlList");
            // Both sides go through Convert.ToInt32, so an int id and an enum such as
            // PellelorContractType both compare with the node's numeric Id. First throws if no
            // node matches.
            tree.FocusedNode = tree.GetNodeList().First(n => Equals(Convert.ToInt32(n.GetValue("Id")), Convert.ToInt32(id)));
            // The page queries when its focused node changes, so the queue is pumped before the
            // test reads the grid.
            Pump(50);
        }

        /// <summary>The text drawn by the print jobs of one report file since the test began.</summary>
        private string Printed(string report)
        {
            // Matches files named after the report, for example ContractSignNotice-*.txt, in the
            // printer output folder and its subfolders, keeping those written since _Start.
            var jobs = Directory.GetFiles(PrinterStandIn.PngPrinter.OutputFolder, report + "-*.txt", SearchOption.AllDirectories).Where(f => File.GetLastWriteTime(f) >= _Start).ToList();
            // Fails here rather than later with an empty string when no job was written.
            Assert.True(jobs.Any(), "nothing printed from " + report);
            // Several jobs from the same report are joined with newlines, so a Contains check
            // passes if any of them drew the text.
            return string.Join("\n", jobs.Select(File.ReadAllText));
        }

        /// <summary>
        /// Reads the full staff list and requires exactly one record with that name; Single throws
        /// on none or on duplicates.
        /// </summary>
        private static PersonnelInfo Staff(string name) => new Pellelor.Db.Data.Personnel().QueryList(0, false).Value.deserializeObject<List<PersonnelInfo>>().Single(x => x.Name == name);

        /// <summary>The app user with the QR code is filed as an applicant and admitted into department 3 (setup through the 007 calls).</summary>
        private static PersonnelInfo Admitted(string qrCode, string name)
        {
            // Scanning the QR code returns the app user as a loose JSON object, whose UserId is
            // then used to create the application.
            var user = new OfferEntry().ScanUserQrCode(qrCode, false).Value.deserializeObject<Newtonsoft.Json.Linq.JObject>();
            var entry = new OfferEntry().CreateApplication((string)user["UserId"], false).Value.deserializeObject<OfferEntryInfo>();
            // Auditing the application admits the applicant into department 3 with a fixed entry
            // date. The quit test relies on that date when it picks an earlier and a later quit
            // date.
            Assert.True(new OfferEntry().AuditApplication(new Pellelor.Db.Model.Input.OfferAudit { OfferId = entry.Id, DepartmentId = 3, EntryDate = new DateTime(2024, 6, 1) }, false).Succeed);
            return Staff(name);
        }

        #endregion

        [Fact]
        public void StaffMemberJoinsThroughAnOfferEntryAndIsGivenAPhoto()
        {
            // The code is typed into the QrCode box that the scan handler reads.
            var offers = Host(new OfferEntryPage());
            Get<Control>(offers, "QrCode").Text = "QR-U0101";
            // The NewEntry dialog opened by the scan is confirmed as it comes.
            using (var answer = new Answerer().On<Pellelor.Business.Human.OfferEntry.NewEntry>(Ok))
            {
                // Queries first so the grid is bound before the scan adds the new entry to it.
                Call(offers, "bitQuery_ItemClick");
                Call(offers, "bitScan_ItemClick");
                Assert.Equal("一号门店", Focus<OfferEntryInfo>(offers, x => x.RealName == "赵新人").Department);
                // Audits the entry focused by the line above. No message box or unexpected dialog
                // may appear.
                Call(offers, "bitAudit_ItemClick");
                Assert.True(answer.Messages.Count == 0, answer.Text);
            }
            // Reads the row again from the grid: the audit is expected to stamp AuditDateTime on
            // the bound row.
            Assert.NotNull(Focus<OfferEntryInfo>(offers, x => x.RealName == "赵新人").AuditDateTime);
            // the new member has no contract yet: 未签订 in 合同管理
            Assert.Contains(new Contract().QueryList(Pellelor.Enums.PellelorContractType.Sign, false).Value.deserializeObject<List<ContractInfo>>(), x => x.Name == "赵新人");

            // the new member is on the staff list of the department; the photo is framed, uploaded and kept with the record
            string photo = Path.Combine(Path.GetTempPath(), "zhao-" + Guid.NewGuid().ToString("N") + ".png");
            // Writes a blank 600×400 PNG to upload as the photo.
            using (var bitmap = new System.Drawing.Bitmap(600, 400)) bitmap.Save(photo);
            var page = Host(new PersonnelPage());
            Node(page, 3);
            var row = Focus<PersonnelInfo>(page, x => x.Name == "赵新人");
            // Uploading from inside the NewPersonnel action opens PersonnelImageUpload. It can be
            // answered because that action runs posted through BeginInvoke, so the timer keeps
            // ticking.
            using (var answer = new Answerer()
                .On<Pellelor.Business.Human.Personnel.PersonnelImageUpload>(Ok)
                .On<Pellelor.Business.Human.Personnel.NewPersonnel>(d => { Call(d, "UploadImage", photo); Get<Control>(d, "Mobile").Text = "13900000101"; Ok(d); }))
            {
                Call(page, "bitEdit_ItemClick");
                Assert.True(answer.Messages.Count == 0, answer.Text);
            }
            // Reads the saved record from the server to check the mobile number and the stored
            // image path, independent of the grid.
            var saved = new Pellelor.Db.Data.Personnel().QueryMaterial(row.Id, false).Value.deserializeObject<Pellelor.Db.Model.Db.Personnel>();
            Assert.Equal("13900000101", saved.Mobile);
            Assert.StartsWith("/images/", saved.ImageUrl);
            // The grid row object itself must also show the new mobile, so the page updates the
            // bound row after saving.
            Assert.Equal("13900000101", row.Mobile);
        }

        [Fact]
        public void StaffMemberQuitsAndAQuitDateBeforeTheEntryDateIsRefused()
        {
            // A fresh member admitted into department 3, so the quit dates below are measured
            // against the known entry date.
            var member = Admitted("QR-U0102", "钱新人");
            var page = Host(new PersonnelPage());
            Node(page, 3);
            var row = Focus<PersonnelInfo>(page, x => x.Id == member.Id);
            using (var answer = new Answerer().On<Pellelor.Business.Human.Personnel.QuitForm>(d =>
            {
                // A quit date earlier than the entry date. OK must be refused and the dialog must
                // stay open.
                Set(d, "QuitDate", new DateTime(2024, 5, 1));
                Ok(d);
                // Still visible means the OK was rejected. The refusal message box has already
                // been answered by the timer.
                Assert.True(d.Visible);
                // A quit date after the entry date, which the second OK accepts.
                Set(d, "QuitDate", new DateTime(2024, 9, 30));
                Ok(d);
            }))
            {
                Call(page, "bitQuit_ItemClick");
                // The refusal text is the only message: no other dialog or box appears.
                Assert.Contains(answer.Messages, m => m.Contains("离职日期不能小于入职日期"));
                Assert.Single(answer.Messages);
            }
            // The grid row is updated in place, and the server record below holds the same date.
            Assert.Equal(new DateTime(2024, 9, 30), row.QuitDate);
            Assert.Equal(new DateTime(2024, 9, 30), new Pellelor.Db.Data.Personnel().QueryMaterial(member.Id, false).Value.deserializeObject<Pellelor.Db.Model.Db.Personnel>().QuitDate);
            // 合同管理 未签订 no longer lists who quit
            var contracts = Host(new ContractPage());
            // Contract nodes are keyed by the contract-type enum; Node converts it to its integer
            // Id.
            Node(contracts, Pellelor.Enums.PellelorContractType.Sign);
            // The row count and each row are read from the view, and only ContractInfo rows are
            // checked for the member who quit.
            Assert.DoesNotContain(Enumerable.Range(0, View(contracts).RowCount).Select(i => View(contracts).GetRow(i)).OfType<ContractInfo>(), x => x.Name == "钱新人");
        }

        [Fact]
        public void ContractIsSignedRenewedAndRelievedWithItsNoticesPrinted()
        {
            var page = Host(new ContractPage());
            // Date part only, so the term dates set in the dialog carry no time of day.
            DateTime today = Com.Date.Date;
            // Returns a dialog action for a contract number: signing and start dates today, end
            // two years on, trial ending three months on, fixed duty and wages, then OK. Each use
            // below gives its own number so the two contracts can be told apart.
            Action<Pellelor.Business.Human.Contract.NewContract> fill(string no) => d =>
            {
                Get<Control>(d, "No").Text = no;
                Set(d, "SigningDate", today);
                Set(d, "BeginDate", today);
                Set(d, "EndDate", today.AddYears(2));
                Set(d, "TrialEndDate", today.AddMonths(3));
                Set(d, "Duty", "营业员");
                Get<Control>(d, "Wages").Text = "5000";
                Ok(d);
            };
            // 未签订: the notice to come and sign, then the contract
            Node(page, Pellelor.Enums.PellelorContractType.Sign);
            // Focuses the member waiting to sign; both the notice and the signing act on this row.
            Focus<ContractInfo>(page, x => x.Name == "王库管");
            using (var answer = new Answerer().Printing()
                .On<Pellelor.Business.Human.Contract.ContractSignNotice>(Ok)
                .On<Pellelor.Business.Human.Contract.NewContract>(fill("HT-TEST-001")))
            {
                // The notice dialog is confirmed, then its print preview prints and closes.
                Call(page, "meuPrintSignNotice_ItemClick");
                // Signing opens NewContract, which the fill action completes.
                Call(page, "bitSigning_ItemClick");
                Assert.True(answer.Messages.Count == 0, answer.Text);
            }
            Assert.Contains("姓名：王库管", Printed("ContractSignNotice"));
            // After signing, the member leaves the waiting-to-sign list, and the new contract
            // shows up among performing ones.
            Assert.DoesNotContain(new Contract().QueryList(Pellelor.Enums.PellelorContractType.Sign, false).Value.deserializeObject<List<ContractInfo>>(), x => x.Name == "王库管");
            var signed = new Contract().QueryList(Pellelor.Enums.PellelorContractType.Perform, false).Value.deserializeObject<List<ContractInfo>>().Single(x => x.No == "HT-TEST-001");
            // Compared as boxed values, so the types must match as well: WorkId as an int 3 and
            // Wages as the decimal 5000m.
            Assert.Equal(new object[] { 3, "王库管", 5000m }, new object[] { signed.WorkId, signed.Name, signed.Wages });
            Assert.Equal(today.AddYears(2), signed.EndDate);

            // 待续签: the renewal notice with the next term, then the new contract
            Node(page, Pellelor.Enums.PellelorContractType.Continue);
            // The member whose contract is up for renewal.
            Focus<ContractInfo>(page, x => x.Name == "李营业员");
            using (var answer = new Answerer().Printing()
                .On<Pellelor.Business.Human.Contract.ContracContinue>(Ok)
                .On<Pellelor.Business.Human.Contract.NewContract>(fill("HT-TEST-002")))
            {
                Call(page, "meuPrintContinue_ItemClick");
                Call(page, "bitSigning_ItemClick");
                Assert.True(answer.Messages.Count == 0, answer.Text);
            }
            // The renewal notice must name the member and carry the next term's date.
            string renewal = Printed("ContractContinue");
            Assert.Contains("李营业员", renewal);
            Assert.Contains("2025-01-05", renewal);
            Assert.Contains(new Contract().QueryList(Pellelor.Enums.PellelorContractType.Perform, false).Value.deserializeObject<List<ContractInfo>>(), x => x.No == "HT-TEST-002" && x.Name == "李营业员");
            // Once renewed, the member drops out of the renewal list.
            Assert.DoesNotContain(new Contract().QueryList(Pellelor.Enums.PellelorContractType.Continue, false).Value.deserializeObject<List<ContractInfo>>(), x => x.Name == "李营业员");

            // 履约中: relieved, with the notice of relief
            Node(page, Pellelor.Enums.PellelorContractType.Perform);
            // Kept so the Content set by the relief can be checked on the same bound row.
            var performing = Focus<ContractInfo>(page, x => x.Name == "张店长");
            using (var answer = new Answerer().Printing()
                .On<Pellelor.Business.Human.DissolveContract>(d => { Get<Control>(d, "Content").Text = "协商一致解除"; Ok(d); })
                .On<Pellelor.Business.Human.Contract.ContractSignNotice>(Ok))
            {
                // Relieves the contract first and then prints its notice, which goes through the
                // same ContractSignNotice dialog type as the signing notice.
                Call(page, "bitDissolve_ItemClick");
                Call(page, "meuPrintDissolve_ItemClick");
                Assert.True(answer.Messages.Count == 0, answer.Text);
            }
            Assert.Equal("协商一致解除", performing.Content);
            Assert.Contains("张店长", Printed("ContractRelieve"));
            // The relieved contract moves to the finished list with the relief text kept.
            var relieved = new Contract().QueryList(Pellelor.Enums.PellelorContractType.Finished, false).Value.deserializeObject<List<ContractInfo>>();
            Assert.Equal("协商一致解除", relieved.Single(x => x.Name == "张店长").Content);
        }

        [Fact]
        public void RewardIsEnteredAndDisposedWithItsExpenseOrder()
        {
            // 李营业员's record edited, a new mobile (its WorkId then kept as a number): still found by the 工号 typed
            var material = new Pellelor.Db.Data.Personnel().QueryMaterial(2, false).Value.deserializeObject<Pellelor.Db.Model.Db.Personnel>();
            // Changes only the mobile number on record 2 and writes it back through Update before
            // the page is opened.
            material.Mobile = "13912345678";
            Assert.True(new Pellelor.Db.Data.Personnel().Update(new Pellelor.Db.Model.Input.UpdatePersonnel { Personnel = material }, false).Succeed);
            var page = Host(new RewardPage());
            // The reward page lists one month; set to the current month so the new reward appears
            // in its query.
            Set(page, "Month", Com.Date.Date);
            Node(page, 3);
            using (var answer = new Answerer().On<Pellelor.Business.Human.Reward.NewReward>(d =>
            {
                // Picks the staff member by the work number typed as text, which must still find
                // the record after the update above.
                Pick(d, "PersonnelId", "0002");
                // The editor holds the enum's integer value, so the enum is cast.
                Set(d, "RewardType", (int)Pellelor.Enums.PellelorRewardType.Bonus);
                Get<Control>(d, "Subject").Text = "月度销售冠军";
                Set(d, "Amount", 300m);
                Ok(d);
            }))
            {
                Call(page, "bitNew_ItemClick");
                Assert.True(answer.Messages.Count == 0, answer.Text);
            }
            Call(page, "bitQuery_ItemClick");
            // The re-query must show the new reward with its amount, work number and department.
            var row = Focus<PersonnelRewardInfo>(page, x => x.Subject == "月度销售冠军");
            Assert.Equal(300m, row.Amount);
            Assert.Equal(new object[] { 2, "一号门店" }, new object[] { row.WorkId, row.Department });
            // A code is generated when the reward is saved; the test only requires that it is
            // non-empty.
            Assert.False(string.IsNullOrEmpty(row.Code));
            using (var answer = new Answerer().On<Pellelor.Business.Human.Reward.Disposaled>(d =>
            {
                // Index 1 of the disposal choices. The Financial disposal checked afterwards shows
                // what it stands for.
                Get<DevExpress.XtraEditors.RadioGroup>(d, "DisposalType").SelectedIndex = 1;
                Pick(d, "AgentId", "张店长");
                // (the stand-in's subject lookup does not filter by the subject range: the subject as the picker sets it)
                Get<Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit>(d, "SubjectId").Value = new SubjectSelectInfo { Id = 1, Code = 1001, Subject = "库存现金" };
                Ok(d);
            }))
            {
                Call(page, "bitDisposaled_ItemClick");
                Assert.True(answer.Messages.Count == 0, answer.Text);
            }
            // The disposal is written back onto the same bound row.
            Assert.Equal(Pellelor.Enums.PellelorDisposalType.Financial, row.Disposal);
            // Queries department 3 for the current month and finds the reward by Id to confirm the
            // disposal date and amount on the server.
            var saved = new PersonnelReward().QueryList(3, Com.Date, false).Value.deserializeObject<List<PersonnelRewardInfo>>().Single(x => x.Id == row.Id);
            Assert.NotNull(saved.DisposalDate);
            Assert.Equal(300m, saved.Amount);
        }

        [Fact]
        public void SaleTargetGroupIsMadeAndGivenItsMonthlyTargets()
        {
            var page = Host(new SaleTargetPage());
            // Called by hand so the page loads its group list before the new group is made.
            Call(page, "OnFirstLoad");
            using (var answer = new Answerer().On<Pellelor.Business.Human.SaleTarget.NewSaleTargetGroup>(d =>
            {
                Get<Control>(d, "Title").Text = "门店销售组";
                var tree = Get<DevExpress.XtraTreeList.TreeList>(d, "DepartmentId");
                // the team 一组 of the department 一号门店
                tree.SetNodeCheckState(tree.GetNodeList().First(n => n.ParentNode != null && Convert.ToInt32(n.ParentNode.GetValue("Id")) == 3 && Convert.ToInt32(n.GetValue("Id")) == 1), CheckState.Checked);
                Ok(d);
            }))
            {
                Call(page, "bitNewGroup_ItemClick");
                Assert.True(answer.Messages.Count == 0, answer.Text);
            }
            var groups = Get<DevExpress.XtraEditors.ComboBoxEdit>(page, "SaleTargetGroupId");
            // Selects the new group by its title; IndexOf gives −1 if it is missing.
            groups.SelectedIndex = groups.Properties.Items.IndexOf("门店销售组");
            Call(page, "bitQuery_ItemClick");
            // The grid's BindingList is edited directly, as typing in the grid would change it.
            var rows = (BindingList<Pellelor.Db.Model.Db.SaleTarget>)Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource;
            // A group's targets come as one row per month: 12 rows with a real group id.
            Assert.Equal(12, rows.Count(x => x.SaleTargetGroupId > 0));
            // Only June gets an amount, so it is the sole positive row that the read-back looks
            // for.
            rows.First(x => x.SaleTargetGroupId > 0 && x.Month.Value.Month == 6).Amount = 80000m;
            using (var answer = new Answerer())
            {
                // Saving twice with a re-query in between must not add rows: two success boxes,
                // and still 12 rows on the server.
                Call(page, "bitSave_ItemClick");
                // queried again and saved again: the same twelve rows
                Call(page, "bitQuery_ItemClick");
                Call(page, "bitSave_ItemClick");
                Assert.Equal(2, answer.Messages.Count(m => m.Contains("保存成功")));
            }
            var saved = new SaleTarget().QueryList(Com.Date.Year, false).Value.deserializeObject<List<Pellelor.Db.Model.Db.SaleTarget>>();
            Assert.Equal(12, saved.Count(x => x.SaleTargetGroupId == rows[0].SaleTargetGroupId));
            // Single requires exactly one positive amount for the group, so only the June row may
            // carry 80000.
            Assert.Equal(80000m, saved.Single(x => x.Amount > 0 && x.SaleTargetGroupId == rows[0].SaleTargetGroupId).Amount);
        }

        /// <summary>A team skill-target group of 一号门店's 一组 lists its staff; two months of 客单价 next year are typed into the grid, saved and read back.</summary>
        [Fact]
        public void SkillTargetGroupIsMadeAndTwoMonthsOfATargetAreSavedAndReadBack()
        {
            var page = Host(new TargetPage());
            using (var answer = new Answerer()
                .On<Pellelor.Business.Human.Target.EditTargetGroup>(d => { Call(d, "butNew_Click"); Ok(d); })
                .On<Pellelor.Business.Human.Target.NewTargetGroup>(d =>
                {
                    // Index 1 of the group type options.
                    Get<DevExpress.XtraEditors.RadioGroup>(d, "Type").SelectedIndex = 1;
                    Get<Control>(d, "Title").Text = "门店技能组";
                    var departments = Get<DevExpress.XtraTreeList.TreeList>(d, "DepartmentId");
                    departments.SetNodeCheckState(departments.GetNodeList().First(n => n.ParentNode != null && Convert.ToInt32(n.ParentNode.GetValue("Id")) == 3 && Convert.ToInt32(n.GetValue("Id")) == 1), CheckState.Checked);
                    Ok(d);
                }))
            {
                Call(page, "bitEditGroup_ItemClick");
                Assert.True(answer.Messages.Count == 0, answer.Text);
            }
            // Next year, where the grid is editable for a user with the edit permission; the
            // read-only test below checks the opposite.
            int year = Com.Date.Year + 1;
            Set(page, "cmbYear", year);
            var tree = Get<DevExpress.XtraTreeList.TreeList>(page, "trlList");
            // Groups are found in the tree by title, and focusing one loads its staff into the
            // grid.
            tree.FocusedNode = tree.GetNodeList().First(n => (string)n.GetValue("Title") == "门店技能组");
            Pump(50);
            var view = View(page);
            Assert.Equal("李营业员", Focus<TargetInfo>(page, x => true).PersonnelName);
            foreach (var cell in new[] { Tuple.Create("Jan_PerCustomer", "300"), Tuple.Create("Feb_PerCustomer", "320") })
            {
                // Cells are edited through the view's in-place editor: focus the column, open the
                // editor, type, then close it to post the value to the row.
                view.FocusedColumn = view.Columns[cell.Item1];
                view.ShowEditor();
                // ShowEditor opens nothing when the grid or column is read-only, so this fails
                // with the column's name.
                Assert.True(view.ActiveEditor != null, cell.Item1 + " not editable");
                view.ActiveEditor.Text = cell.Item2;
                view.CloseEditor();
            }
            using (var answer = new Answerer())
            {
                Call(page, "bitSave_ItemClick");
                // Exactly one message: the save confirmation.
                Assert.True(answer.Messages.Count == 1, answer.Text);
            }
            // Changing the year handler reloads from the server, so the values below are read
            // back, not the edited copies. March stays 0 because it was never typed.
            Call(page, "cmbYear_SelectedIndexChanged");
            var row = Focus<TargetInfo>(page, x => x.PersonnelName == "李营业员");
            Assert.Equal(new[] { 300m, 320m, 0m }, new[] { row.Jan_PerCustomer, row.Feb_PerCustomer, row.Mar_PerCustomer });
        }

        /// <summary>A user without the target edit permission who switches to next year still gets a read-only grid.</summary>
        [Fact]
        public void SkillTargetGridStaysReadOnlyForNextYearWithoutEditPermission()
        {
            // Changes the shared permission object in place. The next test's constructor logs in
            // again and replaces Com.Limit, so the change does not carry over.
            Com.Limit.Target.Edited = false;
            var page = Host(new TargetPage());
            Set(page, "cmbYear", Com.Date.Year + 1);
            Assert.False(View(page).OptionsBehavior.Editable);
        }

        [Fact]
        public void AttendanceRecordsAreListedAndPrinted()
        {
            // the 考勤记录 tile is switched off in HumanMenuPage's own code: the page is opened directly
            var page = Host(new AttendancePage());
            // The query covers one whole month.
            Set(page, "BeginDate", new DateTime(2024, 5, 1));
            Set(page, "EndDate", new DateTime(2024, 5, 31));
            using (var answer = new Answerer().Printing())
            {
                Call(page, "bitQuery_ItemClick");
                // The range holds two attendance rows; printing must also finish without any
                // unexpected dialog.
                Assert.Equal(2, View(page).RowCount);
                Call(page, "bitPrint_ItemClick");
                Assert.True(answer.Messages.Count == 0, answer.Text);
            }
            // The late minutes are read from the grid row of the queried member.
            Assert.Equal(7, Focus<Pellelor.Db.Model.View.AttenceStatisticInfo>(page, x => x.PersonnelName == "李营业员").LateMinutes);
            Assert.Contains("王库管", Printed("AttenceStatistic"));
        }

        [Fact]
        public void ShiftIsScheduledForAStaffMember()
        {
            // the 考勤排班 list item is switched off in HumanMenuPage's own code: the page is opened directly
            var page = Host(new AttenceSchedualPage());
            // Loads the shift list before a shift is chosen.
            Call(page, "OnFirstLoad");
            // Index 1 of the shift list. The saved row is then expected to carry shift id 2.
            Get<DevExpress.XtraEditors.ComboBoxEdit>(page, "ShiftId").SelectedIndex = 1;
            Set(page, "SchedualDate", new DateTime(2024, 7, 8));
            // Picking a person opens SelectPersonnel, where the matching row is focused and
            // confirmed.
            using (var answer = new Answerer().On<Pellelor.Business.Common.SelectPersonnel>(d => { Focus<PersonnelSelectInfo>(d, x => x.Name == "王库管"); Ok(d); }))
            {
                Pick(page, "PersonnelId", "王库管");
                Call(page, "bitSave_ItemClick");
                Assert.True(answer.Messages.Count == 0, answer.Text);
            }
            // The saved schedule row is found by the person's id 3 among the rows shown after
            // saving.
            var row = Focus<Pellelor.Db.Model.Db.AttenceGroupSchedual>(page, x => x.PersonnelId == 3);
            Assert.Equal(2, row.AttenceGroupShiftId);
            Assert.Equal(new DateTime(2024, 7, 8), row.Date);
        }

        [Fact]
        public void PermissionGroupWithTwoItemsAndAMemberShowsThatMemberOnlyThoseTiles()
        {
            var page = Host(new Pellelor.Business.LimitSet.LimitPage());
            using (var answer = new Answerer().On<Pellelor.Business.LimitSet.Limit.NewLimit>(d =>
            {
                Get<Control>(d, "GroupTitle").Text = "库管权限";
                // the items ticked in the group's permission panel
                var limits = Get<Pellelor.Business.LimitSet.Controls.LimitControl>(d, "limitControl1").DataSource;
                // Only two items of the new group's permission tree are enabled before OK.
                limits.Personnel.Enabled = true;
                limits.Contract.Enabled = true;
                Ok(d);
            }))
            {
                Call(page, "bitNew_ItemClick");
                Assert.True(answer.Messages.Count == 0, answer.Text);
            }
            var group = Focus<LimitRangeGroupInfo>(page, x => x.Title == "库管权限");
            using (var answer = new Answerer().On<Pellelor.Business.LimitSet.Limit.EditGroupPersonnels>(d =>
            {
                var tree = Get<DevExpress.XtraTreeList.TreeList>(d, "PersonnelId");
                // Nodes with a WorkId are people rather than departments; this checks the person
                // with Id 3.
                tree.SetNodeCheckState(tree.GetNodeList().First(n => n.GetValue("WorkId") != null && Convert.ToInt32(n.GetValue("Id")) == 3), CheckState.Checked);
                Ok(d);
            }))
            {
                Call(page, "bitEditPersonnel_ItemClick");
                // Saving the members ends with a message box, so this test expects that text
                // instead of an empty list.
                Assert.Contains(answer.Messages, m => m.Contains("修改权限组成员"));
            }
            // The group row shows its member names, beginning with the one added.
            Assert.StartsWith("王库管", group.PeronnelName);

            // 王库管 logs in: the staff menu offers only the two items of the group
            LogIn("wangkg");
            var menu = Host(new Pellelor.MenuPages.HumanMenuPage());
            // Only the two items enabled in the group are available; other staff tiles and the
            // statistics tile are disabled.
            Assert.True(Get<Control>(menu, "mPersonnel").Enabled);
            Assert.True(Get<Control>(menu, "mContract").Enabled);
            Assert.False(Get<Control>(menu, "mReward").Enabled);
            Assert.False(Get<Control>(menu, "mOfferEntry").Enabled);
            var statistics = Host(new Pellelor.MenuPages.StatisticsMenuPage());
            Assert.False(Get<Control>(statistics, "mSaleStatistics").Enabled);
        }

        [Fact]
        public void ReportFileAndPrinterOfTheContractAreSetAndKeptInTheMerchantCache()
        {
            // A uniquely named temporary copy of the contract report, so the path saved below
            // cannot match one left by earlier runs.
            string file = Path.Combine(Path.GetTempPath(), "contract-" + Guid.NewGuid().ToString("N") + ".repx");
            File.Copy(Path.Combine("rep", "Contract.repx"), file);
            using (var answer = new Answerer())
            {
                var form = new Pellelor.Business.Setting.SystemSetFrm();
                form.Show();
                Pump();
                // The settings form swaps its panels into CurrentControl. The printer editor is
                // found by name anywhere inside it.
                var printers = Get<Control>(form, "CurrentControl");
                ((DevExpress.XtraEditors.BaseEdit)printers.Controls.Find("DocumentPrinter", true).Single()).EditValue = "合同打印机";
                // The first OK saves the printer setting before the panel is switched.
                Call(form, "OnOkClick", null, EventArgs.Empty);
                var element = Get<DevExpress.XtraBars.Navigation.AccordionControl>(form, "accordionControl1").Elements.First().Elements.Single(x => x.Text == "报表文件");
                // Switching the accordion element loads the report-file panel into CurrentControl.
                Call(form, "OnElementChanged", null, new DevExpress.XtraBars.Navigation.SelectedElementChangedEventArgs(element));
                var reports = Get<Control>(form, "CurrentControl");
                // Each report has its own group box titled with the report name, holding a single
                // path editor.
                var contract = reports.Controls.Find("pellelorScrollableControl1", true).Single().Controls.OfType<DevExpress.XtraEditors.GroupControl>().Single(x => x.Text == "合同");
                contract.Controls.OfType<Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit>().Single().Text = file;
                // The second OK saves the report path. The form is then disposed before the
                // checks.
                Call(form, "OnOkClick", null, EventArgs.Empty);
                form.Dispose();
                Assert.True(answer.Messages.Count == 0, answer.Text);
            }
            Assert.Equal(file, Com.Setting.ReportPath.Contract.Path);
            Assert.Equal("合同打印机", Com.Setting.Printer.DocumentPrinter);
            // The cache file at Com.User.CachePath is Base64-encoded JSON; reading it shows both
            // settings were written to disk as well as to Com.Setting.
            var kept = new Pellelor.Helper.PellelorSerializeHelper().JsonDeserialize<Pellelor.Model.PellelorCache>(Com.User.CachePath, Pellelor.Enums.PellelorEncryptType.Base64);
            Assert.Equal(file, kept.Setting.ReportPath.Contract.Path);
            Assert.Equal("合同打印机", kept.Setting.Printer.DocumentPrinter);
        }

        [Fact]
        public void StatisticsPagesOpenFromTheirMenuAndQuery()
        {
            // a sale of B2001 by 李营业员 (工号 0002) at 一号门店
            Assert.True(Pellelor.Helper.PellelorHttpHelper.HttpsPost(PostUrl.RetailOrder_CreateRetailOrder(), Com.Token, new { Order = new { DepartmentId = 3, SalerId = 2, Qty = 1, Amount = 199m },
                OrderList = new[] { new { ProductId = 3, ProductCodeId = 3, Qty = 1, Amount = 199m } } }, false, Pellelor.Enums.ContentType.Json).Succeed);
            // a 批发单 of B2001 by 王库管 sent from 中心仓库
            Assert.True(Pellelor.Helper.PellelorHttpHelper.HttpsPost(PostUrl.TradeOrder_CreateOrder(), Com.Token, new { Order = new { SendDepartmentId = 2, SalerId = 3, Qty = 1, Amount = 120m, State = 2 },
                OrderList = new[] { new { ProductId = 3, ProductCodeId = 3, Qty = 1, Amount = 120m } } }, false, Pellelor.Enums.ContentType.Json).Succeed);
            var menu = Host(new Pellelor.MenuPages.StatisticsMenuPage());
            var opened = new List<Type>();
            // The menu's ItemClick arguments carry the page type to open in their Assembly member.
            menu.ItemClick += (s, e) => opened.Add(e.Assembly);
            foreach (var tile in new[] { "mPsiStatistics", "mSalesPerformance", "mSaleStatistics" })
            {
                // Each tile is clicked through the menu's own handler, passing the tile object.
                Call(menu, "OnItemClick", Get<object>(menu, tile), null);
            }
            // One type per tile; all three must have raised ItemClick.
            Assert.Equal(3, opened.Count);
            foreach (var type in opened)
            {
                // Each page type is built with its parameterless constructor and hosted like the
                // others.
                var page = Host((Control)Activator.CreateInstance(type));
                using (var answer = new Answerer())
                {
                    Call(page, "bitQuery_ItemClick");
                    Assert.True(answer.Messages.Count == 0, type.Name + ": " + answer.Text);
                }
                Assert.NotNull(Get<DevExpress.XtraGrid.GridControl>(page, "gridControl1").DataSource);
                if (page is Pellelor.Business.Statistics.PsiStatisticsPage)
                {
                    // A1001: 100 of its own and 20 from the seed's requisition of 2024 before the month, no move within it
                    var psi = Focus<PsiInfo>(page, x => x.No == "A1001");
                    // Opening and closing quantity are both 120, and both amounts 3600, which is
                    // 30 per unit (120 × 30). They are equal because nothing moved within the
                    // month.
                    Assert.Equal(new object[] { 120, 3600m, 120, 3600m }, new object[] { psi.Qcsl, psi.Qcje, psi.Qmsl, psi.Qmje });
                    // 一号门店 alone: the 20 that the requisition brought in, as its stock rows hold them
                    Get<Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit>(page, "DepartmentId").Value = new DepartmentSelectInfo { Id = 3, Department = "一号门店" };
                    // Setting the department editor's Value narrows the query to department 3.
                    Call(page, "bitQuery_ItemClick");
                    psi = Focus<PsiInfo>(page, x => x.No == "A1001");
                    Assert.Equal(new object[] { "一号门店", 20, 20 }, new object[] { psi.Department, psi.Qcsl, psi.Qmsl });
                }
                if (page is Pellelor.Business.Statistics.SalesPerformanceStatisticsPage)
                {
                    // Here WorkId is the zero-padded text "0002", not the number used in the other
                    // models.
                    Assert.Equal("0002", Focus<PerformanceStatisticsInfo>(page, x => x.Saler == "李营业员").WorkId);
                    Assert.Equal("中心仓库", Focus<PerformanceStatisticsInfo>(page, x => x.Saler == "王库管").Department);
                }
            }
        }
    }
}
