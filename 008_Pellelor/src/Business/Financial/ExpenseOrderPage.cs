/*
 * Drives a tab for entering expense vouchers. The header editors (charged party, department,
 * agent, payment account, paid amount, remark, code, date) are bound to one
 * CreateUpdateExpenseOrder, and a grid holds subject and amount lines, padded with blank rows. The
 * parameterless constructor wires the editors, builds the columns, loads the draft tiles, resets
 * the form through SetDefault and then fetches a new voucher code. The bool constructor skips
 * drafts, defaults and code, and is filled later by OnCreateDataSource. Save checks the header and
 * lines, totals the amounts and asks the service to store a draft or finalize it. It then updates
 * the draft tiles and resets. Toolbar buttons are recomputed from grid content and permissions
 * whenever the row count or a cell changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Pellelor.Business.Common;
using Pellelor.Class;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using Pellelor.Limit;
using TorsaZo.Base;
using TorsaZo.Class;
using Pellelor.Web;
using DbCommon = Pellelor.Db.Data.DbCommon;
using ExpenseOrder = Pellelor.Db.Data.ExpenseOrder;
using SelectSubject = Pellelor.Business.Common.SelectSubject;
using TabPage = Pellelor.Controls.PellelorControls.Pages.TabPage;

namespace Pellelor.Business.Financial
{
    public partial class ExpenseOrderPage : TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// The voucher being edited: header in Order, lines to send in OrderList, lines of a loaded
        /// draft in OldOrderList, and the requested Action. SetDefault replaces the whole instance
        /// and rebinds the header controls to the new Order, so always read it through this field.
        /// </summary>
        private CreateUpdateExpenseOrder _Order;

        #region 构造函数

        #region ExpenseOrderPage()
        public ExpenseOrderPage()
        {
            InitializeComponent();
            CompanyId.SetField(@"Id", @"CompanyShort");
            DepartmentId.SetField(@"Id", @"Department");
            AgentId.SetField(@"Id", @"Name");
            SubjectId.SetField(@"Id", @"Subject");

            Payment.SetStyle(PellelorTextDisplay.Money);
            Remark.SetStyle(PellelorTextDisplay.Remark);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
            gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
            // ShownEditor is subscribed only here and in the other constructor, so clearing zero
            // amounts when the editor opens works on both kinds of page.
            gridView1.ShownEditor += GridView1_ShownEditor;
            // The draft tile panel is filled only by this constructor. A page built with the bool
            // constructor shows no drafts.
            pellelorTileControl1.CreateDb();
            // Columns are created before SetDefault assigns the twenty blank rows, so those rows
            // bind to configured columns and editors.
            CreateColumns();
            SetDefault();
            // Runs last, because the code it fetches is written to Code.EditValue, which Binding
            // (called by SetDefault) has already tied to _Order.Order.Code.
            GetCode();
        }
        #endregion

        #region ExpenseOrderPage(bool createDefault)
        /// <summary>
        /// Display-only setup: same editor wiring and columns, but no drafts, no default order and
        /// no voucher code, so _Order stays null until OnCreateDataSource calls SetDefault.
        /// </summary>
        public ExpenseOrderPage(bool createDefault)
        {
            InitializeComponent();
            CompanyId.SetField(@"Id", @"CompanyShort");
            DepartmentId.SetField(@"Id", @"Department");
            AgentId.SetField(@"Id", @"Name");
            SubjectId.SetField(@"Id", @"Subject");

            Payment.SetStyle(PellelorTextDisplay.Money);
            Remark.SetStyle(PellelorTextDisplay.Remark);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
            gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
            gridView1.ShownEditor += GridView1_ShownEditor;
            CreateColumns();
            // SetBitEnabled dereferences _Order.Order. Unsubscribing RowCountChanged keeps it from
            // running when OnCreateDataSource later swaps the grid source.
            gridView1.RowCountChanged -= gridView1_RowCountChanged;
            // With no focusable column, no cell can be entered or edited in this view.
            gridView1.Columns.ToList().ForEach(x => { x.OptionsColumn.AllowFocus = false; });
        }
        #endregion



        #endregion

        #region OnLoad()
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Focus starts on the charged-party editor, which has TabIndex 0 in the header.
            CompanyId.Focus();
        }
        #endregion

        #region ActiveEditor_KeyPress(object sender, KeyPressEventArgs e)
        /// <summary>
        /// Attached to the Amount editor each time it opens. It enables Delete Row as soon as a
        /// digit or an uppercase letter is typed, before CellValueChanged commits the value and
        /// SetBitEnabled runs; lowercase letters and other keys leave the button as it is.
        /// </summary>
        private void ActiveEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z'))
            {
                bitDeleteRow.Enabled = true;
            }
        }
        #endregion

        #region CreateColumns()
        private void CreateColumns()
        {
            // Amount carries a Sum summary formatted with two decimals. It is visible because the
            // designer turns on the grid footer.
            var columns = new GridViewColumns
            {
                new GridViewColumnStyle(@"Id", @"Id", false, true, false, false, 30, 30),
                new GridViewColumnStyle(@"SubjectCode", @"科目编号", true, false, true, true, 150, 150),
                new GridViewColumnStyle(@"Subject", @"科目名称", true, false, false, false, 300, 300),
                new GridViewColumnStyle(@"Amount", @"金额", true, false, true, true, 200, 200, DevExpress.Data.SummaryItemType.Sum, @"合计:{0:n2}"),
                new GridViewColumnStyle(@"Remark", @"备注", true, false, true, true, 300, 300),
            };
            gridView1.CreateColumns(columns);

            var item1 = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Money);
            // With the wheel turned off on the money editor, scrolling over an open Amount cell
            // does not change its value; gridView1_MouseWheel moves the focused row instead.
            item1.AllowMouseWheel = false;
            gridView1.Columns[@"Amount"].ColumnEdit = item1;

            // The subject code cell gets a button editor. Enter resolves the typed text in
            // Suject_KeyDown, and the button opens the subject picker in Suject_ButtonClick.
            var item2 = gridView1.CreateRepositoryItem<RepositoryItemButtonEdit>(PellelorTextDisplay.None);
            gridView1.Columns[@"SubjectCode"].ColumnEdit = item2;
            item2.KeyDown += Suject_KeyDown;
            item2.ButtonClick += Suject_ButtonClick;
        }
        #endregion

        #region GetCode()
        /// <summary>
        /// Fetches the next voucher code on a worker thread so the constructor does not block. On
        /// failure it shows the service message and leaves Code unchanged.
        /// </summary>
        private void GetCode()
        {
            Task.Run(async () =>
            {
                var order = PellelorOrderType.ExpenseOrder;
                var response = await new DbCommon().QueryOrderCode(order);
                if (!response.Succeed)
                {
                    response.showMessage(this, MessageBoxIcon.Asterisk);
                    return;
                }
                // Invoke needs the page's window handle. The constructor starts this task before
                // the page is shown, so the loop spins until the handle has been created.
                while (!IsHandleCreated)
                {

                }
                // Marshals the assignment to the UI thread, which owns the bar item and its
                // binding to _Order.Order.Code.
                Invoke((Action)(() =>
                {
                    Code.EditValue = response.Value;
                }));
            });
        }
        #endregion

        #region GridView1_ShownEditor(object sender, EventArgs e)
        /// <summary>
        /// When the Amount editor opens on a zero value, the editor is emptied so typing replaces
        /// it instead of editing "0.00". For example, 0 opens empty and 12.5 opens unchanged. Other
        /// columns are not touched.
        /// </summary>
        private void GridView1_ShownEditor(object sender, EventArgs e)
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (view.FocusedColumn.FieldName.Equals(@"Amount", StringComparison.OrdinalIgnoreCase))
            {
                if (view.ActiveEditor.EditValue.getValue<decimal>() == 0.00m)
                {
                    view.ActiveEditor.EditValue = null;
                }
                view.ActiveEditor.KeyPress += ActiveEditor_KeyPress;
            }
        }
        #endregion

        #region SetDefault()
        /// <summary>
        /// Resets the page to a blank voucher. It creates a new _Order dated Com.Date, fills a
        /// fresh list of twenty empty lines, applies the bar and layout defaults, and binds the
        /// header controls to the new Order. _Order is created before the grid source is assigned
        /// because SetBitEnabled, reached through RowCountChanged, reads _Order.Order.Id.
        /// </summary>
        private void SetDefault()
        {
            _Order = new CreateUpdateExpenseOrder
            {
                Order =
                {
                    Date = Com.Date
                }
            };
            var list = new BindingList<ExpenseOrderListInfo>();
            if (list != null)
            {
                // The twenty blank rows are ready for typing. Save keeps only rows with a subject
                // and a non-zero amount, and Print keeps only rows with a subject and a positive
                // amount, so blank rows are never sent or printed.
                for (int i = 0; i < 20; i++)
                {
                    list.Add(new ExpenseOrderListInfo());
                }
            }
            gridControl1.DataSource = list;
            barManager1.setDefault();
            layoutControl1.setDefault();
            Binding();
            //如果是修改单据设置单据是否可修改
            if (_Order.Order.Id > 0)
            {
                gridView1.OptionsBehavior.Editable = Com.Limit.ExpenseOrder.Edit.Edited;
            }
            else
            {
                gridView1.OptionsBehavior.Editable = true;
            }
        }
        #endregion

        #region Binding()
        /// <summary>
        /// Each header control is bound to one property of the current _Order.Order with
        /// OnPropertyChanged, so edits reach the order at once and Save reads the order rather than
        /// the controls. The lookup editors bind their Id, so the order holds keys only. Save
        /// copies the agent's display text separately, and drafts set editor texts by hand. Date
        /// and Payment pass true to enable formatting, so values convert between editor and model
        /// types.
        /// </summary>
        private void Binding()
        {
            Code.DataBindings.Add(@"EditValue", _Order.Order, @"Code", false, DataSourceUpdateMode.OnPropertyChanged);
            Date.DataBindings.Add(@"EditValue", _Order.Order, @"Date", true, DataSourceUpdateMode.OnPropertyChanged);
            CompanyId.DataBindings.Add(@"Id", _Order.Order, @"CompanyId", false, DataSourceUpdateMode.OnPropertyChanged);
            DepartmentId.DataBindings.Add(@"Id", _Order.Order, @"DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            AgentId.DataBindings.Add(@"Id", _Order.Order, @"AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
            SubjectId.DataBindings.Add(@"Id", _Order.Order, @"PaymentSubjectId", false, DataSourceUpdateMode.OnPropertyChanged);
            Payment.DataBindings.Add(@"EditValue", _Order.Order, @"Payment", true, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add(@"Text", _Order.Order, @"Remark", false, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion

        #region Suject_ButtonClick(object sender, ButtonPressedEventArgs e)
        /// <summary>
        /// Opens the subject picker for the focused line, preselecting the line's current subject
        /// when it has one. A chosen subject is applied only if no other line already uses it.
        /// Focus then moves to Amount and its editor opens, so the user can type the amount
        /// straight away.
        /// </summary>
        private void Suject_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            try
            {
                var list = gridControl1.DataSource as BindingList<ExpenseOrderListInfo>;
                var item = gridView1.GetFocusedRow() as ExpenseOrderListInfo;
                if (item == null)
                {
                    return;
                }
                using (var form = new SelectSubject(@"选择科目", PellelorSubjectType.All, item.SubjectId > 0
                    ? new SubjectSelectInfo
                    {
                        Id = item.SubjectId
                    }
                    : null))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        var subjectInfo = form.Value as SubjectSelectInfo;
                        if (subjectInfo != null)
                        {
                            // Rejects a subject already used on another line but allows re-picking
                            // the row's own subject. For example, with row A on subject 5 and row
                            // B empty, choosing 5 for B is refused, while choosing 5 again for A
                            // passes.
                            if (list.ToList().Find(x => x.SubjectId == subjectInfo.Id) != null && (!(item.SubjectId > 0 && item.SubjectId == subjectInfo.Id)))
                            {
                                this.ShowMessage(@"该科目已存在，请重新选择!", MessageBoxIcon.Asterisk);
                                subjectInfo = null;
                                return;
                            }
                            item.SubjectId = subjectInfo.Id;
                            item.SubjectCode = subjectInfo.Code.ToString();
                            item.Subject = subjectInfo.Subject;
                            // The code is written through the view as well as onto the item, so
                            // the open cell shows it. UpdateCurrentRow then commits the row.
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[@"SubjectCode"], item.SubjectCode);
                            gridView1.UpdateCurrentRow();
                            gridView1.FocusedColumn = gridView1.Columns[@"Amount"];
                            gridView1.ShowEditor();
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                //界面已经关闭
            }
            catch (Exception ex)
            {
                // Rethrows only when HandleException returns true. Otherwise the error ends the
                // click here.
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.CustomException))
                {
                    throw;
                }
            }
        }
        #endregion

        #region Suject_KeyDown(object sender, KeyEventArgs e)
        /// <summary>
        /// Resolves the subject for the focused line when Enter is pressed in the code cell. Empty
        /// text opens the full picker. Text equal to the row's current code reopens the picker on
        /// that subject. Other numeric text is searched: one match is used directly, several open a
        /// picker of the matches, none selects nothing. Handled is set on every cancel or failure
        /// path and left unset when a subject is applied.
        /// </summary>
        private void Suject_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                var edit = sender as DevExpress.XtraEditors.ButtonEdit;
                if (edit == null)
                {
                    return;
                }
                var list = gridControl1.DataSource as BindingList<ExpenseOrderListInfo>;
                var item = gridView1.GetFocusedRow() as ExpenseOrderListInfo;
                if (item == null)
                {
                    e.Handled = true;
                    return;
                }
                SubjectSelectInfo subjectInfo = null;
                // Empty text has nothing to search with, so the full unfiltered subject picker
                // opens instead.
                if (string.IsNullOrWhiteSpace(edit.Text))
                {
                    using (var form = new SelectSubject(@"科目", PellelorSubjectType.All, null))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            subjectInfo = form.Value as SubjectSelectInfo;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                }
                else
                {
                    // Only text that isNumber<long> accepts is searched. Anything else selects
                    // nothing, and gridView1_ValidatingEditor later puts the cell back to the
                    // row's code or empties it.
                    if (edit.Text.isNumber<long>())
                    {
                        // Pressing Enter on an unchanged code reopens the picker on the current
                        // subject rather than querying again.
                        if (item.SubjectId > 0 && edit.Text.Equals(item.SubjectCode))
                        {
                            using (var form = new SelectSubject(@"科目", PellelorSubjectType.All, new SubjectSelectInfo { Id = item.SubjectId }))
                            {
                                if (form.ShowDialog() == DialogResult.OK)
                                {
                                    subjectInfo = form.Value as SubjectSelectInfo;
                                }
                                else
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                        else
                        {
                            // The search is limited to the subject set returned by GetSubject for
                            // All types. A failed call shows the message and stops with Enter
                            // handled.
                            PellelorResponse response = new DbCommon().QuerySubjectLike(edit.Text, PellelorSubject.GetSubject(PellelorSubjectType.All));
                            if (!response.Succeed)
                            {
                                response.showMessage(this, MessageBoxIcon.Asterisk);
                                e.Handled = true;
                                return;
                            }
                            var infos = response.Value.deserializeObject<List<SubjectSelectInfo>>();
                            if (infos != null && infos.Any())
                            {
                                // Two or more matches need the user to choose; exactly one is
                                // taken as is; zero leaves subjectInfo null, so nothing below
                                // changes the line.
                                if (infos.Count > 1)
                                {
                                    try
                                    {
                                        using (var form = new SelectSubject(@"选择科目", infos, PellelorSubjectType.All))
                                        {
                                            if (form.ShowDialog() == DialogResult.OK)
                                            {
                                                var result = form.Value as SubjectSelectInfo;
                                                // OK with no subject returned is treated as a
                                                // cancel.
                                                if (result != null)
                                                {
                                                    subjectInfo = result;
                                                }
                                                else
                                                {
                                                    e.Handled = true;
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                    catch (ObjectDisposedException)
                                    {
                                    }
                                    catch (Exception ex)
                                    {
                                        if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.CustomException))
                                        {
                                            throw;
                                        }
                                    }
                                }
                                else if (infos.Count == 1)
                                {
                                    subjectInfo = infos.First();
                                }

                            }
                        }
                    }
                }
                if (subjectInfo != null)
                {
                    // Applies the same duplicate rule as the button click: another line using the
                    // subject blocks it, but the row's own subject does not.
                    if (list.ToList().Find(x => x.SubjectId == subjectInfo.Id) != null && (!(item.SubjectId > 0 && item.SubjectId == subjectInfo.Id)))
                    {
                        this.ShowMessage(@"该科目已存在，请重新选择!", MessageBoxIcon.Asterisk);
                        e.Handled = true;
                        return;
                    }
                    // The editor text is set first, and the item's SubjectCode is then copied from
                    // it, so the cell and the line hold the same string.
                    edit.Text = subjectInfo.Code.ToString();
                    item.SubjectId = subjectInfo.Id;
                    item.Subject = subjectInfo.Subject;
                    item.SubjectCode = edit.Text;
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[@"SubjectCode"], item.SubjectCode);
                    gridView1.UpdateCurrentRow();
                }
            }
        }
        #endregion

        #region CompanyId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        /// <summary>
        /// Lookup for the charged-party editor, limited to OtherIntercourse organs. OpenSelectForm
        /// supplies the full picker. OpenDataForm searches by the typed text: one match becomes
        /// e.Value directly, several open a picker of them, and no match or a failed call sets
        /// e.Cancel. The agent, department and payment-account handlers below follow the same
        /// pattern.
        /// </summary>
        private void CompanyId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.OpenSelectForm)
            {
                e.Form = new SelectOrgan(@"选择单位", PellelorOrganType.OtherIntercourse, null);

            }
            else if (e.Action == PellelorButtonEditAction.OpenDataForm)
            {
                var response = new DbCommon().QueryOrganLike(e.Text, PellelorOrganType.OtherIntercourse);
                if (!response.Succeed)
                {
                    response.showMessage(this, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                var infos = response.Value.deserializeObject<List<OrganInfo>>();
                if (infos != null && infos.Any())
                {
                    if (infos.Count > 1)
                    {
                        e.Form = new SelectOrgan(@"选择单位", PellelorOrganType.OtherIntercourse, infos);
                    }
                    else
                    {
                        e.Value = infos.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        /// <summary>
        /// Same lookup pattern for the agent, searching users of the Server department type through
        /// QueryLimitUsersLike.
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.OpenSelectForm)
            {
                e.Form = new SelectPersonnel(@"经办人", PellelorDepartmentType.Server, null);

            }
            else if (e.Action == PellelorButtonEditAction.OpenDataForm)
            {
                var response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Server);
                if (!response.Succeed)
                {
                    response.showMessage(this, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                var infos = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (infos != null && infos.Any())
                {
                    if (infos.Count > 1)
                    {
                        e.Form = new SelectPersonnel(@"经办人", PellelorDepartmentType.Server, infos);
                    }
                    else
                    {
                        e.Value = infos.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region DepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        /// <summary>
        /// Same lookup pattern for the cost department, limited to the Server department type.
        /// </summary>
        private void DepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.OpenSelectForm)
            {
                e.Form = new SelectDepartment(@"部门选择", PellelorDepartmentType.Server, null);

            }
            else if (e.Action == PellelorButtonEditAction.OpenDataForm)
            {
                var response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Server);
                if (!response.Succeed)
                {
                    response.showMessage(this, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                var infos = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                if (infos != null && infos.Any())
                {
                    if (infos.Count > 1)
                    {
                        e.Form = new SelectDepartment(@"部门选择", PellelorDepartmentType.Server, infos);
                    }
                    else
                    {
                        e.Value = infos.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region SubjectId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        /// <summary>
        /// Same lookup pattern for the payment account. Both the full picker and the picker of
        /// search matches are opened with the AccountBook subject type.
        /// </summary>
        private void SubjectId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.OpenSelectForm)
            {
                e.Form = new SelectSubject(@"选择科目", PellelorSubjectType.AccountBook, null);
            }
            else if (e.Action == PellelorButtonEditAction.OpenDataForm)
            {
                var response = new DbCommon().QuerySubjectLike(e.Text, @"");
                if (!response.Succeed)
                {
                    response.showMessage(this, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                var infos = response.Value.deserializeObject<List<SubjectSelectInfo>>();
                if (infos != null && infos.Any())
                {
                    if (infos.Count > 1)
                    {
                        e.Form = new SelectSubject(@"选择科目", infos, PellelorSubjectType.AccountBook);
                    }
                    else
                    {
                        e.Value = infos.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region Save()
        /// <summary>
        /// Shared by Save-as-draft and Made. The order of steps is: commit the grid, check the
        /// header controls, check the date, check the lines, confirm, build the lines and total,
        /// check the paid amount, reuse line ids, then send. Any failed check returns with the form
        /// untouched. Only a successful service call adds or removes a draft tile and resets the
        /// page.
        /// </summary>
        private void Save(PellelorOrderAction action, string message)
        {
            // Pushes the value still being typed into the bound line. Otherwise the last edit
            // would be missed by the line filters below.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            var controls = new List<Control>();
            controls.Add(DepartmentId);
            controls.Add(AgentId);
            //收费单位为空时,付款账户必须填写:付款账户和实付金额至少填一项
            //有实付金额时付款账户必须填写
            if (_Order.Order.CompanyId == 0 || _Order.Order.Payment > 0.00m)
            {
                // Example: with no charged party and Payment 0, the account is required; with
                // party 7 and Payment 0, it is not; with party 7 and Payment 50, it is.
                controls.Add(SubjectId);
            }
            // Stops when InvalidInput reports a problem with any of the collected controls.
            if (!InvalidInput(controls))
            {
                return;
            }
            if (_Order.Order.Date == null)
            {
                this.ShowMessage(@"请选择单据日期!", MessageBoxIcon.Asterisk);
                return;
            }
            // Only the calendar dates are compared, so a time part on either value does not
            // trigger the question.
            if (_Order.Order.Date.Value.Date != Com.Date.Date)
            {
                if (!this.ShowQuestionMessage(@"单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
                {
                    return;
                }
            }
            if (gridControl1.DataSource is BindingList<ExpenseOrderListInfo> list && list.Any())
            {
                // A line counts only with a subject and a non-zero amount; negative amounts count
                // too.
                var notNullItem = list.ToList().Find(x => x.SubjectId > 0 && x.Amount != null && x.Amount != 0);
                if (notNullItem == null)
                {
                    this.ShowMessage(@"请填写费用支出列表中的科目名称和金额!", MessageBoxIcon.Asterisk);
                    return;
                }
                if (!this.ShowQuestionMessage(message))
                {
                    return;
                }
                //保存
                var realList = list.ToList().Where(x => x.SubjectId > 0 && x.Amount != null && x.Amount != 0).ToList();

                if (realList != null && realList.Any())
                {
                    _Order.OrderList = realList.castTo<ExpenseOrderList>();
                }
                //合计
                decimal sum = 0.00m;
                try
                {
                    // Each line is rounded to two decimals, half away from zero, before summing.
                    // For example, 10.005 and 2.004 give 10.01 + 2.00 = 12.01. If the calculation
                    // throws and HandleException returns false, sum stays 0.
                    sum = _Order.OrderList.Sum(x => decimal.Round(x.Amount.getValue<decimal>(), 2, MidpointRounding.AwayFromZero));
                }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.CalculateException))
                    {
                        throw;
                    }
                }
                //验证实付金额
                if (_Order.Order.CompanyId == 0 && _Order.Order.PaymentSubjectId > 0 && _Order.Order.Payment != sum)
                {
                    // Applies only when there is no charged party but a payment account is set. In
                    // that case the paid amount must equal the rounded total, so a total of 12.01
                    // with Payment 12.00 is refused.
                    this.ShowMessage(@"实付金额必须与单据金额相等!", MessageBoxIcon.Asterisk);
                    return;
                }
                //修改单据时取得原单据科目的ID,用于传给服务端判断科目是否被修改，余额是否受影响
                if (_Order.OldOrderList != null && _Order.OldOrderList.Any())
                {
                    // Lines are matched to the loaded draft by SubjectId. This is unambiguous
                    // because the grid handlers allow each subject only once per voucher; lines
                    // with new subjects keep their own Id.
                    _Order.OrderList.ForEach(x =>
                    {
                        var temp = _Order.OldOrderList.Find(a => a.SubjectId == x.SubjectId);
                        if (temp != null)
                        {
                            x.Id = temp.Id;
                        }
                    });
                }
                if (_Order.Order.CompanyId == 0)
                {
                    // Without a charged party, the type is reset to None, because
                    // CompanyId_OnValueChanged may have stored the type of an earlier selection.
                    _Order.Order.CompanyType = PellelorOrganType.None;
                }
                // Balance is what remains unpaid. For example, a total of 12.01 with Payment 5.00
                // gives Balance 7.01. Agent is stored as display text because the binding carries
                // only its Id.
                _Order.Order.Balance = sum - _Order.Order.Payment;
                _Order.Order.Amount = sum;
                _Order.Order.Agent = AgentId.Text;
                #region 与服务端交互
                // The Id before the call decides the tile update. A new voucher saved as a draft
                // gains a tile built from the returned id and code. A stored draft that is
                // finalized loses its tile. Re-saving an existing draft or finalizing a new
                // voucher leaves the tiles as they are.
                long idBeforeSave = _Order.Order.Id;
                _Order.Action = action;
                var response = new ExpenseOrder().CreateUpdateOrder(_Order);
                if (!response.Succeed)
                {
                    response.showMessage(this, MessageBoxIcon.Asterisk);
                    return;
                }
                // The reply is read as a string dictionary. Its id and code entries are used only
                // for a new draft's tile.
                var values1 = response.Value.deserializeObject<Dictionary<string, string>>();
                if (values1 != null && values1.Any())
                {
                    if (action == PellelorOrderAction.Save && idBeforeSave <= 0)
                    {
                        pellelorTileControl1.AddItem(new ExpenseOrderDraft
                        {
                            Id = Convert.ToInt64(values1[@"id"]),
                            Code = values1[@"code"],
                            Date = Com.Date,
                            Company = CompanyId.Text,
                            Department = DepartmentId.Text
                        });
                    }
                    else if (action == PellelorOrderAction.Made && idBeforeSave > 0)
                    {
                        pellelorTileControl1.DeleteItem(idBeforeSave);
                    }
                }
                #endregion
                // Reached only after a successful call: the page returns to a blank voucher with a
                // fresh code.
                SetDefault();
                GetCode();
            }
        }
        #endregion

        #region CompanyId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        private void CompanyId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            // Keeps the organ type of the chosen party on the order so Save sends it; a value that
            // is not an OrganInfo leaves the type unchanged.
            if (CompanyId.Value is OrganInfo value)
            {
                _Order.Order.CompanyType = value.OrganType;
            }
        }
        #endregion

        #region bitMade_ItemClick(object sender, ItemClickEventArgs e)
        private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Made finalizes the voucher; the question warns that it cannot be edited afterwards.
            Save(PellelorOrderAction.Made, @"单据制单后将无法修改，是否继续制单?");
        }
        #endregion

        #region bitSave_ItemClick(object sender, ItemClickEventArgs e)
        private void bitSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stores the voucher as a draft; Save adds a tile for it when it is new.
            Save(PellelorOrderAction.Save, @"是否确定将当前单据存为草稿?");
        }
        #endregion

        #region bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        /// <summary>
        /// For a stored voucher, asks for confirmation, copies the header into a DeleteOrder, asks
        /// the service to delete it and removes its draft tile; a failed call returns with the form
        /// kept. An unsaved voucher is simply cleared without a question. Either way the page ends
        /// blank with a new code.
        /// </summary>
        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (_Order.Order.Id > 0)
            {
                if (!this.ShowQuestionMessage(@"单据删除后将无法恢复，是否继续删除?"))
                {
                    return;
                }
                var model = new DeleteOrder();
                _Order.Order.copyTo(model);
                var response = new ExpenseOrder().DeleteOrder(model);
                if (!response.Succeed)
                {
                    response.showMessage(this, MessageBoxIcon.Asterisk);
                    return;
                }
                pellelorTileControl1.DeleteItem(_Order.Order.Id);
                SetDefault();
            }
            SetDefault();
            GetCode();
        }
        #endregion

        #region bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            var item = gridView1.GetFocusedRow() as ExpenseOrderListInfo;
            // Confirmation is asked only when the row has a subject, a remark other than "", or a
            // non-zero amount; fully blank rows are removed silently.
            if (item.SubjectId > 0 || item.Remark != @"" || (item.Amount != null && item.Amount != 0))
            {
                if (!this.ShowQuestionMessage("数据删除后将无法恢复,\r是否继续删除?"))
                {
                    return;
                }
            }
            // A blank row is appended after each deletion, so the count stays the same: 20 rows
            // become 19 and then 20 again.
            gridView1.DeleteRow(gridView1.FocusedRowHandle);
            (gridControl1.DataSource as BindingList<ExpenseOrderListInfo>)?.Add(new ExpenseOrderListInfo());
        }
        #endregion

        #region bitNew_ItemClick(object sender, ItemClickEventArgs e)
        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // SetDefault always leaves twenty rows, so the question appears whenever the grid has
            // rows, even if they are all blank.
            if (gridView1.RowCount > 0 || _Order.Order.Id > 0)
            {
                if (!this.ShowQuestionMessage("新建单据将造成当前未保存数据丢失\r是否继续新建?"))
                {
                    return;
                }
            }
            SetDefault();
            GetCode();
        }
        #endregion

        #region pellelorTileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        /// <summary>
        /// Supplies the draft list to the tile panel. On a failed call it shows the message and
        /// leaves e.DataSource unset.
        /// </summary>
        private void pellelorTileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            var response = new ExpenseOrder().QueryDraftList();
            if (!response.Succeed)
            {
                response.showMessage(this, MessageBoxIcon.Asterisk);
                return;
            }
            e.DataSource = response.Value.deserializeObject<List<ExpenseOrderDraft>>();
        }
        #endregion

        #region pellelorTileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        /// <summary>
        /// Places draft fields on the tile: date as yyyy-MM-dd at top left, department at top
        /// right, party in the centre, code at bottom right. OrderId is what
        /// pellelorTileControl1_OnItemClick later reads to open the draft.
        /// </summary>
        private void pellelorTileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            if (e.Value is ExpenseOrderDraft item)
            {
                e.OrderId = item.Id;
                e.TopLeftText = item.Date.Value.ToString(@"yyyy-MM-dd");
                e.TopRightText = item.Department;
                e.CenterText = item.Company;
                e.BottomRightText = item.Code;
            }
        }
        #endregion

        #region pellelorTileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        /// <summary>
        /// Opens a draft from its tile. Clicking the draft already open does nothing, and unsaved
        /// lines prompt first. If the call fails or returns nothing, the tile is removed as stale.
        /// A draft with a header and at least one line replaces the page's order and grid; a draft
        /// with no lines leaves the page unchanged.
        /// </summary>
        private void pellelorTileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            //开启草稿存在未保存数据提示
            var item = (PellelorTileItem)sender;
            if (item != null)
            {
                if (_Order.Order.Id == item.OrderId)
                {
                    return;
                }
                if (gridControl1.DataSource is BindingList<ExpenseOrderListInfo> list && list.Any())
                {
                    // Only subjects and non-zero amounts count as unsaved work here; a remark
                    // alone does not prompt.
                    if (list.ToList().Any(x => x.SubjectId > 0 || (x.Amount != null && x.Amount != 0)))
                    {
                        if (!this.ShowQuestionMessage("打开草稿文档将造成当前未保存数据丢失，\r是否继续打开?"))
                        {
                            return;
                        }
                    }

                }
                var response = new ExpenseOrder().OpenDraftOrder(item.OrderId);
                if (!response.Succeed)
                {
                    response.showMessage(this, MessageBoxIcon.Asterisk);
                    pellelorTileControl1.DeleteItem(item.OrderId);
                    return;
                }
                var values = response.Value.deserializeObject<OrderAndList<ExpenseOrderInfo, ExpenseOrderListInfo>>();
                if (values != null)
                {
                    var order = values.Order;
                    var orderList = values.OrderList;

                    if (order != null && orderList != null && orderList.Any())
                    {
                        // SetDefault runs first so the draft is copied into a freshly bound order
                        // and not into the previous one.
                        SetDefault();
                        order.copyTo(_Order.Order);
                        // Editing of a loaded draft follows the Edit.Edited permission, the same
                        // rule SetDefault uses for a stored voucher.
                        gridView1.OptionsBehavior.Editable = Com.Limit.ExpenseOrder.Edit.Edited;
                        // Texts are set by hand because the bindings carry only Ids and the draft
                        // header provides the display names.
                        DepartmentId.Text = order.Department;
                        CompanyId.Text = order.Company;
                        Remark.Text = order.Remark;
                        AgentId.Text = order.Agent;
                        SubjectId.Text = order.PaymentSubject;
                        CompanyId.Value = new OrganInfo { Id = order.CompanyId, CompanyShort = order.Company, OrganType = order.CompanyType, Balance = order.CompanyBalance };
                        // Taken before padding, so OldOrderList holds only the stored lines that
                        // Save matches ids against.
                        _Order.OldOrderList = orderList.castTo<ExpenseOrderList>();
                        int count = orderList.Count;
                        // Pads to twenty rows: 3 stored lines get 17 blanks, while 25 lines get
                        // none and the grid shows 25.
                        if (count < 20)
                        {
                            for (int i = 0; i < 20 - count; i++)
                            {
                                orderList.Add(new ExpenseOrderListInfo());
                            }
                        }
                        (gridControl1.DataSource as BindingList<ExpenseOrderListInfo>)?.Clear();
                        gridControl1.DataSource = new BindingList<ExpenseOrderListInfo>(orderList);
                    }
                }
                else
                {
                    this.ShowMessage(@"该单据已被他人处理或该单据已失效!", MessageBoxIcon.Asterisk);
                    pellelorTileControl1.DeleteItem(item.OrderId);
                    return;
                }
            }
        }
        #endregion

        #region gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        /// <summary>
        /// The typed text of a subject cell is never kept as entered. With no resolved subject the
        /// cell is emptied; otherwise it reverts to the row's code. For example, a row on code 6602
        /// edited to "66" and left without Enter shows 6602 again.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            //取不到科目值时单元格清空
            if (gridView1.FocusedColumn.FieldName.Equals(@"SubjectCode"))
            {
                var item = gridView1.GetFocusedRow() as ExpenseOrderListInfo;
                if (item.SubjectId <= 0)
                {
                    e.Value = @"";
                    return;
                }
                if (!e.Value.ToString().Equals(item.SubjectCode))
                {
                    e.Value = item.SubjectCode;
                }
            }
        }
        #endregion

        #region gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            //不显示绿色标记
            e.Info.ImageIndex = -1;
        }
        #endregion

        #region gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

            if (e.Column.FieldName.Equals(@"Amount"))
            {
                // Zero or null amounts draw as blank and others with two decimals, so 12.5 shows
                // "12.50" and the blank rows show nothing instead of 0.00.
                e.DisplayText = e.CellValue != null && Convert.ToDecimal(e.CellValue) != 0 ? $@"{e.CellValue:f2}" : @"";
            }
        }
        #endregion

        #region gridView1_RowCountChanged(object sender, EventArgs e)
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Adding or removing rows can change which buttons apply, so they are recomputed.
            SetBitEnabled();
        }
        #endregion

        #region SetBitEnabled()
        /// <summary>
        /// any is true when a line has a subject, a non-zero amount or a remark other than "". New
        /// depends only on the grid having rows. Save, Made, Print and the exports need any plus
        /// their permission, and Delete Row needs only any.
        /// </summary>
        private void SetBitEnabled()
        {
            var bindingList = gridControl1.DataSource as BindingList<ExpenseOrderListInfo>;
            var any = bindingList != null && bindingList.Any() && bindingList.Where(x => x.SubjectId > 0 || (x.Amount != null && x.Amount != 0) || x.Remark != @"").Any();
            bitNew.Enabled = gridView1.RowCount > 0;
            bitSave.Enabled = any && Com.Limit.ExpenseOrder.Edit.Created;
            // Delete is enabled by row content for an unsaved voucher. For a saved voucher the
            // Deleted permission decides.
            bitDelete.Enabled = _Order.Order.Id > 0 ? Com.Limit.ExpenseOrder.Edit.Deleted : any;
            bitDeleteRow.Enabled = any;
            bitMade.Enabled = any && Com.Limit.ExpenseOrder.Edit.Made;
            bitPrint.Enabled = any && Com.Limit.ExpenseOrder.Print.AllowPrint;
            meuOutExcel.Enabled = any && Com.Limit.ExpenseOrder.Print.AllowExport;
            meuOutPdf.Enabled = any && Com.Limit.ExpenseOrder.Print.AllowExport;
        }
        #endregion

        #region bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        /// <summary>
        /// Prints the voucher. The report model is built from the header editors and from lines
        /// with a positive amount and a subject, so negative lines are left out here although Save
        /// accepts them. With no such line, a message is shown. An empty report path, or one
        /// pointing to a missing file, prints the grid instead. Otherwise the report is loaded, fed
        /// the model, sized from the settings and previewed with the configured copies. Any
        /// exception while loading or previewing ends the action without a message.
        /// </summary>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (gridControl1.DataSource is BindingList<ExpenseOrderListInfo> list && list.Any())
            {
                TorsaZo.Input.ExpenseOrder model = new TorsaZo.Input.ExpenseOrder();
                var rightList = list.Where(x => x.Amount > 0.00m && x.SubjectId > 0).ToList();
                var path = Com.Setting.ReportPath.ExpenseOrder;
                if (rightList != null && rightList.Any())
                {
                    model.OrderInfo = new TorsaZo.Data.ExpenseOrderInfo
                    {
                        Agent = AgentId.Text,
                        Code = _Order.Order.Code,
                        Company = path.Title,
                        CompanyImage = Com.User.MerchantLogo,
                        CompanyName = CompanyId.Text,
                        Date = _Order.Order.Date.Value.ToString(@"yyyy/MM/dd"),
                        Department = DepartmentId.Text,
                        Gathering = Payment.Text.getValue<decimal>(),
                        Remark = Remark.Text,
                        Subject = SubjectId.Text,
                    };
                    model.SourceList = rightList.castTo<TorsaZo.Data.ExpenseOrderListInfo>();
                }
                else
                {
                    this.ShowMessage(@"请添加费用支出列表!", MessageBoxIcon.Asterisk);
                    return;
                }
                switch (path?.Path)
                {
                    case @"":
                        PrintGrid(gridView1, @"费用支出单列表", Com.Setting.Printer.ServicePrinter);
                        break;
                    default:
                        if (!File.Exists(path.Path))
                        {
                            PrintGrid(gridView1, @"费用支出单列表", Com.Setting.Printer.ServicePrinter);
                            return;
                        }
                        try
                        {
                            var report = XtraReport.FromFile(path.Path, true);
                            // Caps the report at the first 1000 lines; 1500 lines print as 1000.
                            if (model.SourceList.Count > 1000)
                            {
                                model.SourceList = model.SourceList.Take(1000).ToList();
                            }
                            report.DataSource = model;
                            report.PrinterName = Com.Setting.Printer.ServicePrinter;
                            // Page size and margins come from the report settings, matching the
                            // Custom paper kind passed to the preview.
                            report.PageSize = new System.Drawing.Size(path.Width, path.Height);
                            report.Margins = new System.Drawing.Printing.Margins(path.Left, path.Right, path.Top, path.Bottom);
                            new PellelorPrintHelper().PrintPreview(report, System.Drawing.Printing.PaperKind.Custom, path.PrintCopies);
                        }
                        catch (Exception)
                        {
                        }
                        break;
                }
            }
        }
        #endregion

        #region meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the grid as an xlsx file, headed with the user's company name.
            ExpExportGrid(gridView1, Com.User.Company, "费用支出单列表", PellelorExportExt.Xlsx);
        }
        #endregion

        #region meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the grid as a pdf file, headed the same way as the Excel export.
            ExpExportGrid(gridView1, Com.User.Company, "费用支出单列表", PellelorExportExt.Pdf);
        }
        #endregion

        #region gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Keeps the buttons in step with each committed cell edit.
            SetBitEnabled();
        }
        #endregion

        #region gridView1_MouseWheel(object sender, MouseEventArgs e)
        private void gridView1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Positive delta, from wheeling up, moves to the previous row; negative moves to the
            // next; zero does nothing.
            if (e.Delta > 0)
            {
                gridView1.MovePrev();
            }
            else if (e.Delta < 0)
            {
                gridView1.MoveNext();
            }
        }
        #endregion

        #region OnCreateDataSource(object sourceValue)
        /// <summary>
        /// Loads a whole voucher, used after the bool constructor. A null result returns false and
        /// changes nothing. Otherwise SetDefault creates and binds _Order, the header is copied in
        /// and the display texts set, and the lines are shown as given without padding. Because
        /// RowCountChanged was unsubscribed, SetBitEnabled does not run, and only Print is enabled,
        /// from permission.
        /// </summary>
        public bool OnCreateDataSource(object sourceValue)
        {
            var value = sourceValue.deserializeObject<OrderAndList<ExpenseOrderInfo, ExpenseOrderListInfo>>();
            if (value != null)
            {
                SetDefault();
                value.Order.copyTo(_Order.Order);
                CompanyId.Text = value.Order.Company;
                DepartmentId.Text = value.Order.Department;
                AgentId.Text = value.Order.Agent;
                SubjectId.Text = value.Order.PaymentSubject;
                gridControl1.DataSource = new BindingList<ExpenseOrderListInfo>(value.OrderList);
                bitPrint.Enabled = Com.Limit.ExpenseOrder.Print.AllowPrint;
                return true;
            }
            return false;
        }
        #endregion

        #region bool HasData
        /// <summary>
        /// True for a stored voucher, or when a line has a subject or a non-zero amount; a remark
        /// alone does not count. The null-conditional chain covers the bool constructor, where
        /// _Order is null. A non-list grid source yields null, and null &gt; 0 is false.
        /// </summary>
        bool IDataPage.HasData
        {
            get
            {
                if (_Order?.Order?.Id > 0)
                {
                    return true;
                }
                else
                {
                    var bindingList = gridControl1.DataSource as BindingList<ExpenseOrderListInfo>;
                    return bindingList?.Where(x => (x.Amount != null && x.Amount != 0) || x.SubjectId > 0).Count() > 0;
                }
            }
        }
        #endregion
    }
}
