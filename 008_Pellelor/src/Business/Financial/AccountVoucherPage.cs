/*
 * Runs an accounting voucher entry page. It has a header (company, department, agent, remark, code
 * and date) bound to a CreateUpdateAccountVoucherOrder, a grid of 30 editable lines with summary,
 * subject, debit and credit columns, and a tile list of saved drafts. SetDefault builds a fresh
 * order and blank rows and rebinds the header, and GetCode then fetches a new order code in the
 * background; a successful save, a delete and a confirmed new document all end with that pair of
 * calls. Grid edits and subject lookups feed SetEnabled, which derives toolbar and editor
 * availability from row content and the user's permission flags. Opening a draft goes through
 * OnCreateDataSource, which reloads header and rows and keeps the old lines so Save can reuse
 * their ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Pellelor.Business.Common;
using Pellelor.Class;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using Pellelor.Web;

namespace Pellelor.Business.Financial
{
    /// <summary>
    /// 记账凭证
    /// </summary>
    public partial class AccountVoucherPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        #region Private Fields

        /// <summary>
        /// Current voucher: header in Order, lines in OrderList, and the lines loaded from a draft
        /// in OldOrderList. SetDefault replaces the whole object, so code must read it through this
        /// field after any reset rather than keep an old reference.
        /// </summary>
        private CreateUpdateAccountVoucherOrder _AccountVouncher;

        #endregion Private Fields

        #region Private Properties

        /// <summary>
        /// Reports whether the page holds work that would be lost. A saved order (Id above zero)
        /// always counts; otherwise the grid rows are inspected.
        /// </summary>
        bool IDataPage.HasData
        {
            get
            {
                // The null-conditional chain yields a nullable bool, which is false while the
                // order or its Id is missing.
                var b = _AccountVouncher?.Order?.Id > 0L;
                if (b)
                {
                    return true;
                }
                // Without a BindingList of voucher lines (for example before any data source is
                // set), there is nothing to keep.
                var d = gridControl1.DataSource as BindingList<AccountVoucherOrderListInfo>;
                if (d == null)
                {
                    return false;
                }
                // A row counts if it has a subject, or if its amounts are not both zero and at
                // least one is non-null. A padded blank row with both amounts null and SubjectId 0
                // does not count.
                return d.Where(x => (!(x.Credit == 0m && x.Debit == 0m) && (x.Credit != null || x.Debit != null)) || x.SubjectId > 0)
                           .Count() > 0;
            }
        }

        #endregion Private Properties

        #region Public Constructors

        /// <summary>
        /// Page for entering a new voucher: editors are configured, columns built, drafts loaded
        /// into the tile list, a blank voucher created and a fresh code requested. CreateColumns
        /// must run before SetDefault assigns the data source.
        /// </summary>
        public AccountVoucherPage()
        {
            InitializeComponent();
            // Each SetField pair tells the button editor which property of the selected object
            // supplies its Id and which supplies its displayed text.
            this.CompanyId.SetField("Id", "CompanyShort");
            this.DepartmentId.SetField("Id", "Department");
            this.AgentId.SetField("Id", "Name");
            Remark.SetStyle(PellelorTextDisplay.GeneralVersionRemark);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.GeneralDate);
            this.gridControl1.ProcessGridKey += GridControl1_ProcessGridKey;
            gridView1.ShownEditor += GridView1_ShownEditor;
            CreateColumns();
            // Fills the draft tiles; the control raises OnCreateDb and OnCreateTileItem, which are
            // handled further below.
            TileControl1.CreateDb();
            SetDefault();
            GetCode();
        }

        /// <summary>
        /// When an amount cell opens for editing, a zero value is cleared so typing starts from an
        /// empty box.
        /// </summary>
        private void GridView1_ShownEditor(object sender, EventArgs e)
        {
            var gridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            var str = gridView.FocusedColumn.FieldName;
            if (str.Equals("Debit", StringComparison.OrdinalIgnoreCase) || str.Equals("Credit", StringComparison.OrdinalIgnoreCase))
            {
                // getValue turns the editor's object value into a decimal, so both a stored 0 and
                // 0.00 count as zero here.
                var d = gridView.ActiveEditor.EditValue.getValue<decimal>();
                if (d == 0m)
                {
                    gridView.ActiveEditor.EditValue = null; 
                }
                // Each digit or capital letter typed into an amount editor makes the delete-row
                // button available before the cell value is committed.
                gridView.ActiveEditor.KeyPress += ActiveEditor_KeyPress;
            }
        }

        /// <summary>
        /// Enables row deletion on digits 0 to 9 and letters A to Z only; other keys leave the
        /// button as it is.
        /// </summary>
        private void ActiveEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z'))
                bitDeleteRow.Enabled = true;
        }

        /// <summary>
        /// Page for showing an existing document. It skips SetDefault, draft loading and the code
        /// fetch, so _AccountVouncher stays null until OnCreateDataSource supplies the data.
        /// </summary>
        public AccountVoucherPage(bool createDefault)
        {
            InitializeComponent();
            this.CompanyId.SetField("Id", "CompanyShort");
            this.DepartmentId.SetField("Id", "Department");
            this.AgentId.SetField("Id", "Name");
            Remark.SetStyle(PellelorTextDisplay.GeneralVersionRemark);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.GeneralDate);
            CreateColumns();
            // Tag is assigned a boxed bool whatever createDefault is, so Tag is never null
            // afterwards. SetEnabled reads a non-null Tag as read-only: no grid editing, no header
            // editing, and printing always allowed.
            this.Tag = !createDefault;
            // With row-count updates detached, SetEnabled is not run when rows are added or
            // removed on this page.
            gridView1.RowCountChanged -= new EventHandler(this.gridView1_RowCountChanged);
        }

        /// <summary>
        /// 表格键盘事件
        /// </summary>
        private void GridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Enter in the debit column, with a non-zero number in the editor, jumps to the first
            // visible column of the next row. Enter elsewhere is left to the grid's
            // EnterMoveNextColumn behaviour.
            if (e.KeyData == Keys.Return)
            {
                var gridView = (DevExpress.XtraGrid.Views.Grid.GridView)(sender as GridControl).FocusedView;
                if (gridView.FocusedColumn.FieldName.Equals("Debit", StringComparison.OrdinalIgnoreCase) && gridView.ActiveEditor != null)
                {
                    var value = gridView.ActiveEditor.EditValue;
                    if (value.isNumber<decimal>() && value.getValue<decimal>() != 0m)
                    {
                        gridView.FocusedColumn = gridView.VisibleColumns.First();
                        // The row handle is clamped to the last row. With 30 rows, Enter on row 28
                        // moves to 29, and Enter on row 29 stays on 29.
                        gridView.FocusedRowHandle = gridView.FocusedRowHandle < gridView.RowCount - 1 ? gridView.FocusedRowHandle + 1 : gridView.RowCount - 1;
                        // Marking the key handled keeps the grid from also moving to the next
                        // column, and ShowEditor opens the new cell for typing straight away.
                        e.Handled = true;
                        gridView.ShowEditor();
                    }
                }
            }
        }

        /// <summary>
        /// Defines the four line columns. Debit and Credit get sum footers formatted with two
        /// decimals, for example 1234.5 shows as 合计:1,234.50.
        /// </summary>
        private void CreateColumns()
        {
            var columnStyles = new GridViewColumns
            {
                new GridViewColumnStyle("Remark", "摘要", width: 300, minWidth: 200),
                new GridViewColumnStyle("FullSubject", "会计科目", width: 400, minWidth: 180),
                new GridViewColumnStyle("Debit", "借方", width: 200, minWidth: 180, summaryItemType: SummaryItemType.Sum, summaryFormatString: "合计:{0:n2}"),
                new GridViewColumnStyle("Credit", "贷方", width: 200, minWidth: 180, summaryItemType: SummaryItemType.Sum, summaryFormatString: "合计:{0:n2}"),
            };
            PellelorGridViewHelper.CreateColumns(this.gridView1, columnStyles);
            var repSubject = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemButtonEdit>(this.gridView1, PellelorTextDisplay.GeneralCode);
            // Debit and credit use the same price display style, but each column gets its own
            // repository item.
            var repCredit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(this.gridView1, PellelorTextDisplay.GeneralPrice);
            var repDebit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(this.gridView1, PellelorTextDisplay.GeneralPrice);
            // Wheel turns are not taken by the amount editors, so gridView1_MouseWheel can move
            // between rows instead.
            repCredit.AllowMouseWheel = false;
            repDebit.AllowMouseWheel = false;
            this.gridView1.Columns["Credit"].ColumnEdit = repCredit;
            this.gridView1.Columns["Debit"].ColumnEdit = repDebit;
            this.gridView1.Columns["FullSubject"].ColumnEdit = repSubject;
            // The subject cell is a button editor. Enter runs the code/text lookup in
            // SubjectEdit_KeyDown, and the button opens the full picker in
            // SubjectEdit_ButtonClick.
            repSubject.KeyDown += SubjectEdit_KeyDown;
            repSubject.ButtonClick += SubjectEdit_ButtonClick;
        }

        /// <summary>
        /// Resets the page to an empty voucher dated with the application's current date and a grid
        /// of 30 blank lines, then binds the header editors to the new order object.
        /// </summary>
        private void SetDefault()
        {
            _AccountVouncher = new CreateUpdateAccountVoucherOrder();
            _AccountVouncher.Order.Date = Pellelor.Limit.Com.Date;
            var dataSource = new BindingList<AccountVoucherOrderListInfo>();
            // The grid always starts with 30 blank rows. Rows are filled in place rather than
            // appended, and bitDeleteRow adds a blank row for each one it removes.
            for (int i = 0; i < 30; i++)
            {
                dataSource.Add(new AccountVoucherOrderListInfo());
            }
            this.gridControl1.DataSource = dataSource;
            barManager1.setDefault();
            layoutControl1.setDefault();
            // Must run after the new order is created, because the bindings point at this specific
            // Order instance.
            Binding();
        }

        /// <summary>
        /// Requests the next code for this order type on a worker thread and writes it into the
        /// Code bar item on the UI thread. Callers return before the code arrives.
        /// </summary>
        private void GetCode()
        {
            Task.Run(async () =>
            {
                var db = new DbCommon();
                
                var response = await db.QueryOrderCode(PellelorOrderType.BillsOfAccount);
                if (!response.Succeed)
                {
                    // On failure the message is shown and Code keeps whatever value it had before.
                    response.showMessage(this, MessageBoxIcon.Information);
                    return;
                }
                // Control.Invoke needs a window handle, and the constructor calls this before the
                // handle exists, so the worker waits for IsHandleCreated before marshalling.
                while (!this.IsHandleCreated)
                {//窗体直到句柄建立后才会继续创建
                }
                this.Invoke((Action)(() =>
                {
                    // Code is bound to Order.Code in Binding, so the fetched code ends up on the
                    // order that is saved.
                    Code.EditValue = response.Value;
                }));
            });
        }

        /// <summary>
        /// Two-way bindings from the header editors to the current Order, pushed on each property
        /// change. CompanyId, AgentId and DepartmentId bind their Id property, not their text.
        /// </summary>
        private void Binding()
        {
            this.Code.DataBindings.Add("EditValue", this._AccountVouncher.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            // Date is the only binding with formatting enabled, so the date editor's value is
            // converted to the order's date type.
            this.Date.DataBindings.Add("EditValue", this._AccountVouncher.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
            this.CompanyId.DataBindings.Add("Id", this._AccountVouncher.Order, "CompanyId", false, DataSourceUpdateMode.OnPropertyChanged);
            this.AgentId.DataBindings.Add("Id", this._AccountVouncher.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
            this.DepartmentId.DataBindings.Add("Id", this._AccountVouncher.Order, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            this.Remark.DataBindings.Add("Text", this._AccountVouncher.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Puts the cursor in the company field when the page first shows, since that is the
            // first header input.
            this.CompanyId.Focus();
        }

        /// <summary>
        /// Reorders a subject path for display. The text before the first CJK ideograph (the class
        /// runs from 一 to 龥) is kept as is, and the '-' separated segments from that character on
        /// are reversed. For example, "100201 银行-工行" finds 银 at index 7 and returns "100201 工行-银行".
        /// </summary>
        private string GetReserveFullSubject(string fullsubject)
        {
            // The pattern is tested against one character at a time, so it only asks whether that
            // character is in the range.
            Regex rg = new Regex("^[一-龥]{0,}$");
            string str = "";
            for (int i = 0; i < fullsubject.Length; i++)
            {
                if (rg.IsMatch(fullsubject[i].ToString()))
                {
                    str = fullsubject[i].ToString();
                    break;
                }
            }
            // If no character matches, the search string stays empty and IndexOf returns 0, so the
            // prefix is empty and every segment is reversed.
            var subject = fullsubject.Substring(fullsubject.IndexOf(str)).Split('-').AsEnumerable().Reverse();
            return fullsubject.Substring(0, fullsubject.IndexOf(str)) + string.Join("-", subject.ToArray());
        }

        /// <summary>
        /// Handles Enter in the subject cell and resolves the typed text to a subject. Empty text
        /// opens the picker, a numeric code is looked up, and text that still equals the row's
        /// current subject reopens the picker on it. Any other text is cleared.
        /// </summary>
        private void SubjectEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                var edit = sender as ButtonEdit;
                if (edit == null)
                {
                    return;
                }
                // Rows come from the grid's BindingList, so the focused row is the same object
                // that Save and the footer sums later read.
                var a = gridView1.GetFocusedRow() as AccountVoucherOrderListInfo;
                if (a != null)
                {
                    try
                    {
                        SubjectSelectInfo subjectValue = null;
                        if (string.IsNullOrWhiteSpace(edit.Text))
                        {//如果输入框为空，则弹出选择窗体
                            using (var selectSubject = new SelectSubject("科目", PellelorSubjectType.AllNoWage, null))
                            {
                                if (selectSubject.ShowDialog() == DialogResult.OK)
                                {
                                    subjectValue = selectSubject.Value as SubjectSelectInfo;
                                }
                                else
                                {
                                    e.Handled = true;
                                    return;
                                }
                            }
                        }
                        else if (edit.Text.isNumber<long>())
                        {
                            // Numeric input is treated as a subject code prefix and searched
                            // across all subject types except wages. The call is synchronous on
                            // the UI thread.
                            var response = new DbCommon().QuerySubjectLike(edit.Text, PellelorSubject.GetSubject(PellelorSubjectType.AllNoWage));
                            if (!response.Succeed)
                            {
                                response.showMessage(MessageBoxIcon.Information);
                                edit.Text = "";
                                e.Handled = true;
                                return;
                            }
                            var subjectValues = response.Value.deserializeObject<List<SubjectSelectInfo>>();
                            if (subjectValues == null || !subjectValues.Any())
                            {
                                ShowMessage("该科目编号不存在，请更换后重试！");
                                edit.Text = "";
                                e.Handled = true;
                                return;
                            }
                            // A single hit is taken directly. Several hits open the picker limited
                            // to those results, and cancelling it leaves the row unchanged.
                            if (subjectValues.Count == 1)
                            {
                                subjectValue = subjectValues.First();
                            }
                            else
                            {
                                using (var selectSubject = new SelectSubject("科目", subjectValues, PellelorSubjectType.AllNoWage, null))
                                {
                                    if (selectSubject.ShowDialog() == DialogResult.OK)
                                    {
                                        subjectValue = selectSubject.Value as SubjectSelectInfo;
                                    }
                                    else
                                    {
                                        e.Handled = true;
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Free text only means something when the row already has a subject
                            // and the text is still that subject's display string. Otherwise the
                            // typed text is discarded.
                            if (a.SubjectId > 0)//如果SubjectID大于0表示已经选择过一次科目,这时按下键盘"Enter"键则弹出公共资源选择窗体让客户重新选择
                            {
                                if (edit.Text.Equals(a.FullSubject))
                                {
                                    using (var selectSubject = new SelectSubject("科目", PellelorSubjectType.AllNoWage, new SubjectSelectInfo() { Id = a.SubjectId }))
                                    {
                                        if (selectSubject.ShowDialog() == DialogResult.OK)
                                        {
                                            subjectValue = selectSubject.Value as SubjectSelectInfo;
                                        }
                                        else
                                        {
                                            e.Handled = true;
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    e.Handled = true;
                                    edit.Text = "";
                                    return;
                                }
                            }
                            else
                            {
                                e.Handled = true;
                                edit.Text = "";
                                return;
                            }
                        }
                        // Reached with null only when the picker returned something that is not a
                        // SubjectSelectInfo; the row is then left untouched.
                        if (subjectValue == null)
                        {
                            return;
                        }
                        a.FullSubject = GetReserveFullSubject(subjectValue.FullSubject);
                        // The cache holds the last chosen display text, which
                        // gridView1_HiddenEditor restores if the user types over it.
                        a.FullSubjectCache = a.FullSubject;
                        a.SubjectId = subjectValue.Id;
                        // Writing through SetRowCellValue raises CellValueChanged, so SetEnabled
                        // re-evaluates the buttons, and reopening the editor keeps the user in the
                        // cell.
                        this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["FullSubject"], a.FullSubject);
                        this.gridView1.ShowEditor();
                    }
                    catch (ObjectDisposedException)
                    {
                        //主窗体被关闭
                    }
                    catch (Exception exc)
                    {
                        // HandleException decides whether the error is rethrown: a true result
                        // propagates it, a false result swallows it here.
                        if (Helper.PellelorExceptionHelper.HandleException(exc, PellelorExceptionType.OfflineView))
                        {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the subject picker from the cell button, preselecting the row's current subject
        /// when it has one.
        /// </summary>
        private void SubjectEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var dataSource = gridControl1.DataSource as BindingList<AccountVoucherOrderListInfo>;
            var a = gridView1.GetFocusedRow() as AccountVoucherOrderListInfo;
            if (a == null)
            {
                return;
            }
            try
            {
                SubjectSelectInfo defaultValue = null;
                if (a.SubjectId > 0)
                {
                    defaultValue = new SubjectSelectInfo()
                    {
                        FullSubject = a.FullSubject,
                        Id = a.SubjectId
                    };
                }
                using (var selectSubject = new SelectSubject("选择科目", PellelorSubjectType.AllNoWage, defaultValue))
                {
                    if (selectSubject.ShowDialog() == DialogResult.OK)
                    {
                        var subjectValue = selectSubject.Value as SubjectSelectInfo;
                        if (subjectValue != null)
                        {
                            // If any row already holds the chosen subject Id, including the
                            // focused row itself, the choice is dropped silently. A subject can
                            // therefore appear on at most one line when it is picked this way.
                            if (dataSource.Where(x => x.SubjectId > 0).Count() >= 1 && dataSource.ToList().Find(x => x.SubjectId == subjectValue.Id) != null)
                            {
                                subjectValue = null;
                                return;
                            }
                            a.FullSubject = GetReserveFullSubject(subjectValue.FullSubject);
                            a.FullSubjectCache = a.FullSubject;
                            a.SubjectId = subjectValue.Id;
                            this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["FullSubject"], a.FullSubject);
                            // Commits the row to the data source right away, unlike the Enter
                            // path, which leaves the commit to the grid.
                            this.gridView1.UpdateCurrentRow();
                            this.gridView1.ShowEditor();
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                //主窗体被关闭
            }
            catch (Exception exc)
            {
                if (PellelorExceptionHelper.HandleException(exc, PellelorExceptionType.OfflineView))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Supplies the company picker. First asks for the full picker over clients and suppliers;
        /// Repeated searches the typed text and then opens a filtered picker, sets the value
        /// directly, or cancels.
        /// </summary>
        private void CompanyId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.First)
            {
                e.Form = new SelectOrgan("选择单位", PellelorOrganType.ClientSupplier);
            }
            else if (e.Action == PellelorButtonEditAction.Repeated)
            {
                var response = new DbCommon().QueryOrganLike(e.Text, PellelorOrganType.ClientSupplier);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Information);
                    e.Cancel = true;
                    return;
                }
                var values = response.Value.deserializeObject<List<OrganInfo>>();
                if (values != null && values.Any())
                {
                    if (values.Count > 1)
                    {
                        e.Form = new SelectOrgan("选择单位", PellelorOrganType.ClientSupplier, values);
                        return;
                    }
                    // Exactly one match fills the editor without showing a form.
                    e.Value = values.First();//单查值
                    return;
                }
                // No match, or a null list from deserialization, cancels the lookup.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same First/Repeated flow as the company lookup, over the department list.
        /// </summary>
        private void DepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.First)
            {
                e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.AllNotList, null);
            }
            else if (e.Action == PellelorButtonEditAction.Repeated)
            {
                var response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.AllNotList);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Information);
                    e.Cancel = true;
                    return;
                }
                var values = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                if (values != null && values.Any())
                {
                    if (values.Count > 1)
                    {
                        e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.AllNotList, values);
                        return;
                    }
                    e.Value = values.First();//单查值
                    return;
                }
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validates and sends the voucher with the given state (draft or made), then resets the
        /// page. Every failed check returns before anything is sent, leaving the user's entries in
        /// place.
        /// </summary>
        private void Save(PellelorOrderState state, string message)
        {
            // Closing and committing the active editor first makes the value currently being typed
            // part of the rows that are checked.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            var controls = new List<Control>
            {
                DepartmentId,
                AgentId,
            };
            // Department and agent must be filled; InvalidInput returns false to stop the save.
            if (!InvalidInput(controls))
            {
                return;
            }
            var date = _AccountVouncher.Order.Date;
            // Only the date part is compared, so any time of day on today's date passes without
            // asking.
            if (date.Date != Pellelor.Limit.Com.Date.Date)
            {
                if (!ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
                {
                    return;
                }
            }
            // Keeps lines that have a subject and whose amounts are neither both zero nor both
            // null. For example, debit 100 with credit null is kept, and a line with both amounts
            // null is dropped.
            var saveData = (gridControl1.DataSource as BindingList<AccountVoucherOrderListInfo>).Where(x =>
            {
                if (x.SubjectId > 0)
                {
                    if (!(x.Debit == 0.00m && x.Credit == 0.00m))
                    {
                        if (!(x.Credit == null && x.Debit == null))
                            return true;
                    }
                }
                return false;
            }).ToList();
            // Null amounts become 0 on the grid row objects themselves, so the grid also shows the
            // normalised values if the save stops later.
            saveData.ForEach(x =>
            {
                x.Credit = x.Credit ?? 0m;
                x.Debit = x.Debit ?? 0m;
            });
            if (saveData.Count() == 0)
            {
                ShowMessage("请添加凭证信息!");
                return;
            }
            // A line may carry a debit or a credit but not both; ValidatingEditor enforces the
            // same rule while typing.
            if (saveData.Find(x => x.Debit != 0 && x.Credit != 0) != null)
            {
                ShowMessage("在同一栏会计科目分录中借贷双方不能同时有值!\r请仔细检查!");
                return;
            }
            var id = _AccountVouncher.Order.Id;
            // Copies the filtered lines into a new list. The items themselves are the grid's row
            // objects, now seen as AccountVoucherOrderList.
            _AccountVouncher.OrderList = new List<AccountVoucherOrderList>(saveData);
            _AccountVouncher.OrderList.ForEach(x =>
            {
                // Every line is linked to the header Id, which is zero or less for a voucher that
                // has not been saved yet.
                x.AccountVoucherOrderId = id;
            });
            var CreditSum = 0.00m;
            var DebitSum = 0.00m;
            try
            {
                // Each amount is rounded to two places, midpoint away from zero, before summing.
                // For example, 10.005 counts as 10.01, and totals of 300.00 debit against 300.00
                // credit balance.
                CreditSum = _AccountVouncher.OrderList.Sum(x => decimal.Round(x.Credit.getValue<decimal>(), 2, MidpointRounding.AwayFromZero));
                DebitSum = _AccountVouncher.OrderList.Sum(x => decimal.Round(x.Debit.getValue<decimal>(), 2, MidpointRounding.AwayFromZero));
            }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.LocalView))
                {
                    throw;
                }
            }
            // When editing a loaded draft, each new line takes the Id of the old line with the
            // same SubjectId, so matching lines are sent with their old line Id.
            if (_AccountVouncher.OldOrderList != null && _AccountVouncher.OldOrderList.Any())
            {//如果OldOrderList有值则必然为修改单据的操作
                _AccountVouncher.OrderList.ForEach(x =>
                {
                    var a = _AccountVouncher.OldOrderList.Find(m => m.SubjectId == x.SubjectId);
                    if (a != null)
                    {
                        x.Id = a.Id;
                    }
                });
            }
            // Debit and credit totals must match exactly after rounding; otherwise nothing is
            // sent.
            if (CreditSum != DebitSum)
            {
                ShowMessage("凭证科目借贷双方金额须一致，请更正后重试!");
                return;
            }
            if (!ShowQuestionMessage(message))
            {
                return;
            }
            // The state is set on the order only after the user confirms, so cancelling leaves it
            // unchanged.
            _AccountVouncher.Order.State = state;
            var response = new Pellelor.Db.Data.AccountVoucherOrder().CreateUpdateOrder(_AccountVouncher);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Information);
                return;
            }
            // The server reply is read as a dictionary. Only the keys "id" and "code" are used,
            // and only when adding a new draft tile.
            var value = response.Value.deserializeObject<Dictionary<string, string>>();
            if (value.Any())
            {
                // A newly created draft gets a tile. Making an existing draft removes its tile,
                // because it is no longer a draft.
                if (id <= 0L && state == PellelorOrderState.Preserve)
                {//在新建草稿成功后将保存的草稿内容加入草稿列表
                    TileControl1.AddItem(new PaymentDraft()
                    {
                        Id = Convert.ToInt64(value["id"]),
                        Code = value["code"],
                        Company = CompanyId.Text,
                        Date = Pellelor.Limit.Com.Date,
                        Department = DepartmentId.Text,
                    });
                }
                else if (id > 0L && state == PellelorOrderState.Made)
                {
                    TileControl1.DeleteItem(id);
                }
            }
            // After a successful save the page starts over with a blank voucher and a new code.
            SetDefault();
            GetCode();
        }

        /// <summary>
        /// Saves the voucher as a draft, which stays editable and listed in the tiles.
        /// </summary>
        private void bitSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save(PellelorOrderState.Preserve, "是否确定将当前单据存为草稿?");
        }

        /// <summary>
        /// Saves the voucher as made; the confirmation text warns that it cannot be changed
        /// afterwards.
        /// </summary>
        private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save(PellelorOrderState.Made, "单据制单后将无法修改\r是否确定制单?");
        }

        /// <summary>
        /// 表格行数发生改变时触发
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Adding or deleting rows can change whether the voucher has content, so button states
            // are recomputed.
            SetEnabled();
        }

        /// <summary>
        /// Recomputes toolbar and editor availability from the rows, the saved state of the order,
        /// the permission flags in Pellelor.Limit.Com.Limit.AccountVoucher and the page's read-only
        /// Tag.
        /// </summary>
        private void SetEnabled()
        {
            var d = gridControl1.DataSource as BindingList<AccountVoucherOrderListInfo>;
            // b is true when any row has a subject, a non-zero non-null amount, or a Remark that
            // is not equal to "".
            var b = d != null && d.Any() && d.Where(x => (x.SubjectId > 0 || (x.Credit != 0m && x.Credit != null) || (x.Debit != 0m && x.Debit != null) || x.Remark != "")).Any();
            bitSave.Enabled = b && Pellelor.Limit.Com.Limit.AccountVoucher.Edit.Created;
            bitMade.Enabled = b && Pellelor.Limit.Com.Limit.AccountVoucher.Edit.Made;
            // A saved voucher can be deleted only with the delete permission, while an unsaved one
            // can be discarded whenever it has content.
            bitDelete.Enabled = _AccountVouncher.Order.Id > 0L ? Pellelor.Limit.Com.Limit.AccountVoucher.Edit.Deleted : b;
            bitDeleteRow.Enabled = b;
            // RowCount is positive whenever the grid holds rows, so with the 30 padded rows the
            // new button is normally enabled.
            bitNew.Enabled = gridView1.RowCount > 0;
            // && binds tighter than ||, so a read-only page (Tag set) always allows printing, and
            // an editable page needs content plus print permission.
            bitPrint.Enabled = b && Pellelor.Limit.Com.Limit.AccountVoucher.Print.AllowPrint || this.Tag != null;
            // Saved vouchers need the edit permission; new ones are always editable unless the
            // page is read-only. The same expression gates the company, department and remark
            // editors below.
            gridView1.OptionsBehavior.Editable = (_AccountVouncher.Order.Id > 0 ? Pellelor.Limit.Com.Limit.AccountVoucher.Edit.Edited : true) && this.Tag == null;
            // The input method editor is turned off on read-only pages and left uncontrolled
            // otherwise.
            gridControl1.ImeMode = this.Tag != null ? ImeMode.Disable : ImeMode.NoControl;
            CompanyId.Enabled = (_AccountVouncher.Order.Id > 0 ? Pellelor.Limit.Com.Limit.AccountVoucher.Edit.Edited : true) && this.Tag == null;
            DepartmentId.Enabled = (_AccountVouncher.Order.Id > 0 ? Pellelor.Limit.Com.Limit.AccountVoucher.Edit.Edited : true) && this.Tag == null;
            Remark.Enabled = (_AccountVouncher.Order.Id > 0 ? Pellelor.Limit.Com.Limit.AccountVoucher.Edit.Edited : true) && this.Tag == null;
        }

        /// <summary>
        /// 获取草稿数据
        /// </summary>
        private void TileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            // Loads the draft list for the tile control. On failure the control's data source is
            // left unset.
            var response = new Pellelor.Db.Data.AccountVoucherOrder().QueryDraftList();
            if (!response.Succeed)
            {
                response.showMessage(this, MessageBoxIcon.Information);
                return;
            }
            // The draft rows are deserialized as AdjustPriceOrderDraft, and OnCreateTileItem reads
            // them as that type too.
            e.DataSource = response.Value?.deserializeObject<List<AdjustPriceOrderDraft>>();
        }

        /// <summary>
        /// 草稿创建Item内容
        /// </summary>
        private void TileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            // Any value that is not an AdjustPriceOrderDraft produces a tile with no text or order
            // Id.
            var model = e.Value as AdjustPriceOrderDraft;
            if (model != null)
            {
                e.OrderId = model.Id;
                // The tile shows the date as yyyy-MM-dd at top left, the department in the centre
                // and the code at bottom right.
                e.TopLeftText = model.Date.Value.ToString("yyyy-MM-dd");
                e.CenterText = model.Department;
                e.BottomRightText = model.Code;
            }
        }

        /// <summary>
        /// Item点击事件
        /// </summary>
        private void TileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            // Edits in progress are committed first so the check for unsaved rows below sees them.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            var item = (PellelorTileItem)sender;
            if (item != null)
            {
                // Clicking the tile of the voucher already open does nothing.
                if (_AccountVouncher.Order.Id.Equals(item.OrderId))
                {
                    return;
                }
                var dataSource = gridControl1.DataSource as BindingList<AccountVoucherOrderListInfo>;
                // Only rows with a chosen subject count as unsaved work here, which is stricter
                // than HasData.
                if (dataSource != null && dataSource.Any()  && dataSource.Where(x => x.SubjectId > 0).ToList().Count() > 0)
                {
                    if (!ShowQuestionMessage("打开草稿文档将造成当前未保存数据丢失，\r是否继续打开?"))
                    {
                        return;
                    }
                }
                var response = new Pellelor.Db.Data.AccountVoucherOrder().OpenDraftOrder(item.OrderId);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Information);
                    // A draft that cannot be opened or parsed loses its tile, so stale drafts
                    // disappear from the list.
                    TileControl1.DeleteItem(item.OrderId);
                    return;
                }
                if (!OnCreateDataSource(response.Value))
                {
                    ShowMessage("该单据已被他人处理或该单据已失效!");
                    TileControl1.DeleteItem(item.OrderId);
                    return;
                }
            }
        }

        /// <summary>
        /// Loads a voucher from serialized order-and-lines data into the page and returns false
        /// when the header or lines are missing. It is also the entry point through IOpenOrder for
        /// pages built with the bool constructor.
        /// </summary>
        public bool OnCreateDataSource(object sourceValue)
        {
            var order = sourceValue.deserializeObject<OrderAndList<AccountVoucherOrderInfo, AccountVoucherOrderListInfo>>();
            if (order != null)
            {
                var Order = order.Order;
                var orderList = order.OrderList;
                if (Order != null && orderList != null && orderList.Any())
                {
                    // Starts from a fresh voucher and grid, so nothing from the previous document
                    // survives; the header is then copied onto the new Order.
                    SetDefault();
                    Order.copyTo(_AccountVouncher.Order);
                    DepartmentId.Text = Order.Department;
                    CompanyId.Text = Order.Company;
                    Remark.Text = Order.Remark;
                    AgentId.Text = Order.Agent;
                    DepartmentId.Id = Order.DepartmentId;
                    CompanyId.Value = new OrganInfo() { Id = Order.CompanyId, CompanyShort = Order.Company, OrganType = Order.CompanyType };
                    // Calling the handler directly copies the company Id and type onto the order,
                    // the same as a user selection would.
                    CompanyId_OnValueChanged(CompanyId, new ButtonEditValueChangedEventArgs() { Value = CompanyId.Value });
                    // The loaded lines are kept as OldOrderList before padding, so Save can reuse
                    // their line Ids for matching subjects.
                    _AccountVouncher.OldOrderList = orderList.castTo<AccountVoucherOrderList>();
                    var count = orderList.Count;
                    // Pads the list back to 30 rows. For example, 4 loaded lines get 26 blank
                    // rows; 30 or more get none.
                    if (orderList != null && orderList.Any() && count < 30)
                    {
                        for (int i = 0; i < 30 - count; i++)
                        {
                            orderList.Add(new AccountVoucherOrderListInfo());
                        }
                    }
                    (gridControl1.DataSource as BindingList<AccountVoucherOrderListInfo>)?.Clear();//先清空
                    // Subjects are reordered for display, and zero amounts become null so those
                    // cells render blank and start empty when edited.
                    foreach (var item in orderList)
                    {
                        item.FullSubject = GetReserveFullSubject(item.FullSubject);
                        item.FullSubjectCache = item.FullSubject;
                        if (item.Credit == 0m)
                        {
                            item.Credit = null;
                        }
                        if (item.Debit == 0m)
                        {
                            item.Debit = null;
                        }
                    }
                    // A new BindingList over the loaded rows replaces the 30 blank rows that
                    // SetDefault created.
                    gridControl1.DataSource = new BindingList<AccountVoucherOrderListInfo>(orderList);
                    // Printing is enabled straight from the permission flag, whether or not the
                    // loaded rows would pass SetEnabled's content check.
                    bitPrint.Enabled = Pellelor.Limit.Com.Limit.AccountVoucher.Print.AllowPrint;
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Deletes the voucher after confirmation. A saved voucher is deleted on the server and its
        /// tile removed; an unsaved one is simply discarded. Both paths end with a blank page.
        /// </summary>
        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!ShowQuestionMessage("单据删除后将无法恢复，是否确定需要删除?"))
            {
                return;
            }
            if (_AccountVouncher.Order.Id > 0L)
            {
                var deleteOrder = new DeleteOrder();
                // The delete request is filled by copying matching properties from the current
                // order header.
                _AccountVouncher.Order.copyTo(deleteOrder);
                var dataAccess = new Pellelor.Db.Data.AccountVoucherOrder();
                var response = dataAccess.DeleteOrder(deleteOrder);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Information);
                    return;
                }
                TileControl1.DeleteItem(_AccountVouncher.Order.Id);
            }
            SetDefault();
            GetCode();
        }

        /// <summary>
        /// 删除行
        /// </summary>
        private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits the editor so the content check below sees the latest typed values.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            var model = gridView1.GetFocusedRow() as AccountVoucherOrderListInfo;
            // Confirmation is asked only when the row has a subject, a Remark other than "" or a
            // non-zero amount; empty rows are removed without asking.
            if (model.SubjectId > 0 || model.Remark != "" || (model.Credit != null && model.Credit != 0m) || (model.Debit != null && model.Debit != 0m))
            {
                if (!ShowQuestionMessage("数据删除后将无法恢复,\r是否继续删除?"))
                {
                    return;
                }
            }
            // The deleted row is replaced by a blank one at the end, keeping the grid size
            // constant.
            gridView1.DeleteRow(gridView1.FocusedRowHandle);
            (gridView1.DataSource as BindingList<AccountVoucherOrderListInfo>)?.Add(new AccountVoucherOrderListInfo());
        }

        /// <summary>
        /// Starts a new voucher. Because RowCount counts the padded blank rows too, the loss
        /// warning appears whenever the grid holds rows.
        /// </summary>
        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0 || _AccountVouncher.Order.Id > 0L)
            {
                if (!ShowQuestionMessage("新建单据将造成当前未保存数据丢失\r是否继续新建?"))
                {
                    return;
                }
            }
            SetDefault();
            GetCode();
        }

        /// <summary>
        /// Copies the chosen company's Id and organisation type onto the order. A value that is not
        /// an OrganInfo leaves both unchanged.
        /// </summary>
        private void CompanyId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            var organ = CompanyId.Value as OrganInfo;
            if (organ != null)
            {
                _AccountVouncher.Order.CompanyId = organ.Id;
                _AccountVouncher.Order.CompanyType = organ.OrganType;
            }
        }

        /// <summary>
        /// Prints the voucher through the configured report file, or prints the grid itself when
        /// that file does not exist.
        /// </summary>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();//手动更新数据
            var dataSource = gridControl1.DataSource as BindingList<AccountVoucherOrderListInfo>;
            if (dataSource != null && dataSource.Any())
            {
                var accountVoucher = new TorsaZo.Input.AccountVoucherOrder();
                // Same filter as Save, except that null amounts are not replaced with zero in this
                // copy.
                var oList = dataSource.Where(x =>
                {
                    if (!(x.Debit == 0.00m && x.Credit == 0.00m))
                    {
                        if (!(x.Credit == null && x.Debit == null))
                            return x.SubjectId > 0;
                    }
                    return false;
                }).ToList();
                var reportPath = Pellelor.Limit.Com.Setting.ReportPath.AccountVoucher;
                if (oList != null && oList.Any())
                {
                    // The report header uses the report settings' title as Company and the chosen
                    // trading company's text as CompanyName.
                    accountVoucher.OrderInfo = new TorsaZo.Data.AccountVoucherOrderInfo()
                    {
                        Code = _AccountVouncher.Order.Code,
                        Date = _AccountVouncher.Order.Date.ToString("yyyy/MM/dd"),
                        Company = reportPath.Title,
                        CompanyImage = Pellelor.Limit.Com.User.MerchantLogo,
                        CreateUser = Pellelor.Limit.Com.User.UserName,
                        Department = DepartmentId.Text,
                        Remark = _AccountVouncher.Order.Remark,
                        CompanyName = CompanyId.Text
                    };
                    accountVoucher.SourceList = oList.castTo<TorsaZo.Data.AccountVoucherOrderListInfo>();
                }
                else
                {
                    ShowMessage("请添加凭证详情列表!");
                    return;
                }
                var path = reportPath.Path;
                if (!File.Exists(path))
                {
                    // Without a report file, the visible grid is printed to the configured printer
                    // instead of the formatted voucher.
                    PrintGrid(gridView1, "记账凭证列表", Pellelor.Limit.Com.Setting.Printer.ServicePrinter);
                    return;
                }
                try
                {
                    var xtraReport = DevExpress.XtraReports.UI.XtraReport.FromFile(path, true);
                    // At most the first 1000 lines are handed to the report.
                    if (accountVoucher.SourceList.Count() > 1000)
                    {
                        accountVoucher.SourceList = accountVoucher.SourceList.Take(1000).ToList();
                    }
                    xtraReport.DataSource = accountVoucher;
                    xtraReport.PrinterName = Pellelor.Limit.Com.Setting.Printer.ServicePrinter;
                    // Page size and margins come from the report settings, and PaperKind.Custom
                    // lets those dimensions apply.
                    xtraReport.PageSize = new System.Drawing.Size(reportPath.Width, reportPath.Height);
                    xtraReport.Margins = new Margins(reportPath.Left, reportPath.Right, reportPath.Top, reportPath.Bottom);
                    new PellelorPrintHelper().PrintPreview(xtraReport, PaperKind.Custom, reportPath.PrintCopies);
                }
                catch (Exception)
                {
                }
            }
        }


        #endregion Private Methods

        #region Private Methods

        /// <summary>
        /// 隐藏编辑器后触发
        /// </summary>
        private void gridView1_HiddenEditor(object sender, EventArgs e)
        {
            // After the subject editor closes, a chosen subject whose text was edited by hand is
            // put back to its cached display text.
            var dataSource = gridControl1.DataSource as BindingList<AccountVoucherOrderListInfo>;
            var model = gridView1.GetFocusedRow() as AccountVoucherOrderListInfo;
            if (model == null)
                return;
            // The column is matched on Name, not FieldName; rows with no subject yet keep whatever
            // text was typed.
            if (dataSource != null && model != null && gridView1.FocusedColumn.Name == "FullSubject" && model.SubjectId > 0 && model.FullSubject != model.FullSubjectCache)
            {//在对会计科目编辑后如有改动则自动还原到未编辑时状态
                model.FullSubject = model.FullSubjectCache;
            }
        }

        /// <summary>
        /// 自定义表格底部显示
        /// </summary>
        private void gridView1_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Only the credit footer gets the explicit zero text when its sum is still null; the
            // debit footer is left to the grid.
            if (e.Column.SummaryItem.SummaryType == SummaryItemType.Sum && e.Column.SummaryItem.SummaryValue == null && e.Column.FieldName.Equals("Credit"))
            {//绘制自定义SummaryText
                e.Info.DisplayText = "合计:0.00";
            }
        }

        /// <summary>
        /// 自定义字段显示
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Amount cells show an empty string for zero and two fixed decimals otherwise, so
            // 1234.5 displays as 1234.50 without thousands separators.
            if (e.Column.FieldName.Equals("Credit") || e.Column.FieldName.Equals("Debit"))
            {
                e.DisplayText = e.CellValue.getValue<decimal>() == 0 ? "" : string.Format("{0:f2}", e.CellValue);
            }
        }

        /// <summary>
        /// Rejects a non-zero amount typed into one side while the other side of the same row is
        /// already non-zero. For example, with credit 50, typing 20 into debit shows the message
        /// and the debit becomes null.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            var gridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // The row is read from gridView1 while the column and editor come from the sender,
            // which is the same view here.
            var model = gridView1.GetFocusedRow() as AccountVoucherOrderListInfo;
            var str = gridView.FocusedColumn.FieldName;
            var value = gridView.ActiveEditor.EditValue;
            if (str.Equals("Debit", StringComparison.OrdinalIgnoreCase))
            {
                if (value.isNumber<decimal>() && value.getValue<decimal>() != 0m && model.Credit.getValue<decimal>() != 0m)
                {
                    ShowMessage("在同一栏会计分录科目中借贷双方不能同时有值");
                    e.Value = null;
                }
            }
            else if (str.Equals("Credit", StringComparison.OrdinalIgnoreCase))
            {
                if (value.isNumber<decimal>() && value.getValue<decimal>() != 0m && model.Debit.getValue<decimal>() != 0m)
                {
                    ShowMessage("在同一栏会计分录科目中借贷双方不能同时有值");
                    e.Value = null;
                }
            }
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Any committed cell change can alter whether the voucher has content, so button
            // states are refreshed.
            SetEnabled();
        }

        private void gridView1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel up moves the focus to the previous row and wheel down to the next one.
            if (e.Delta > 0)
            {
                gridView1.MovePrev();
            }
            else if (e.Delta < 0)
            {
                gridView1.MoveNext();
            }
        }

        /// <summary>
        /// 隐藏行头图标
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // An ImageIndex of -1 hides the row indicator icon, leaving only the 52-pixel
            // indicator column set in the designer.
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        /// Same First/Repeated flow as the other lookups, over the users matched by the typed text.
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.First)
            {
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.AllNotList);
            }
            else if (e.Action == PellelorButtonEditAction.Repeated)
            {
                var response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.AllNotList);
                if (!response.Succeed)
                {
                    // Unlike the company and department lookups, the failure message is shown with
                    // this page as its owner.
                    response.showMessage(this, MessageBoxIcon.Information);
                    e.Cancel = true;
                    return;
                }
                var values = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (values != null && values.Any())
                {
                    if (values.Count > 1)
                    {
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.AllNotList, values);
                        return;
                    }
                    e.Value = values.First();//单查值
                    return;
                }
                e.Cancel = true;
            }
        }

        #endregion Private Methods
    }
}
