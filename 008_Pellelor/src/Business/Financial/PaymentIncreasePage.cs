/*
 * Builds and runs the data-entry page for a payable-increase document. The header fields (company,
 * department, agent, remark, code, date) are data-bound to `_Increase.Order`. The grid holds a
 * `BindingList` of line rows, padded to 20 blank entries, each with a subject, an amount and a
 * remark. Subjects are chosen through pickers or a code search, companies, departments and agents
 * through `OnCreateFrom` handlers, and saved drafts are listed as tiles that can be reopened.
 * `Save` sends the order as a draft or as made, then `SetDefault` and `GetCode` reset the page.
 * `SetBitEndabled` recomputes the toolbar state whenever the grid's row count or a cell changes.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Pellelor.Business.Common;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Financial;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Interface;
using Pellelor.Extensions;
using Pellelor.Class;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Enums;
using Pellelor.FormBase;
using Pellelor.Helper;
using Pellelor.PellelorEventArgs;
using Pellelor.Limit;
using Pellelor.Web;
using Pellelor.GridView;
using TorsaZo.Class;

namespace Pellelor.Business.Financial
{
    public partial class PaymentIncreasePage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// Reports unsaved or loaded content: true when the order already has a stored Id, or when
        /// any grid row has a subject or a non-null, non-zero amount. Because `&amp;&amp;` binds
        /// tighter than `||`, a row with SubjectId 0 and Amount 5 counts, while a row with only a
        /// remark does not.
        /// </summary>
        bool IDataPage.HasData => _Increase?.Order?.Id > 0 || ((gridControl1.DataSource as BindingList<PaymentIncreaseListInfo>)?.Where(x => x.Amount != 0 && x.Amount != null || x.SubjectId > 0).Count() > 0);

        /// <summary>
        /// 单据
        /// </summary>
        private CreateUpdatePaymentIncrease _Increase;       
        /// <summary>
        /// 构造
        /// </summary>
        public PaymentIncreasePage() : base()
        {
            // `InitializeComponent` must run first, because every following call uses controls it
            // creates.
            InitializeComponent();
            // Gives each lookup editor the field names to use for its selected value; all three
            // use "Id" as the first name and differ only in the second.
            CompanyId.SetField("Id", "CompanyShort");
            DepartmentId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");
            Remark.SetStyle(PellelorTextDisplay.Remark);
            // Applies the date display style to the repository item behind the toolbar's date box,
            // so every date shown there is formatted the same way.
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
            gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
            // Hooks the amount editor so that a zero cell opens empty, and so that typing into it
            // can unlock the delete-row button.
            gridView1.ShownEditor += GridView1_ShownEditor;
            // Fills the draft tile panel. The designer wires this control's `OnCreateDb`,
            // `OnCreateTileItem` and `OnItemClick` events to the draft handlers below.
            TileControl1.CreateDb();
            // Columns are created before `SetDefault` assigns the data source, so the 20 blank
            // rows bind to the configured columns and editors.
            CreateColumns();
            SetDefault();
            // Fetches the next document code in the background; the Code box stays empty until the
            // query returns.
            GetCode();
        }
        /// <summary>
        /// 构造
        /// </summary>
        public PaymentIncreasePage(bool createDefault) : base()
        {
            // This overload builds a read-only viewer. It skips the draft tiles, `SetDefault` and
            // `GetCode`, so `_Increase` stays null until `OnCreateDataSource` fills the page.
            InitializeComponent();
            CompanyId.SetField("Id", "CompanyShort");
            DepartmentId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");
            Remark.SetStyle(PellelorTextDisplay.Remark);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
            gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
            gridView1.ShownEditor += GridView1_ShownEditor;
            CreateColumns();
            // Detaches the row-count handler so loading rows does not recompute the toolbar; the
            // buttons keep the disabled state set in the designer.
            gridView1.RowCountChanged -= gridView1_RowCountChanged;
            // Makes every column unfocusable, so no cell in this viewer can be entered for
            // editing.
            gridView1.Columns.ToList().ForEach(x => x.OptionsColumn.AllowFocus = false);
        }

        /// <summary>
        /// 处理金额为0时的值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView1_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // The column name is matched case-insensitively, so a field named "amount" or "AMOUNT"
            // also triggers this.
            if (view.FocusedColumn.FieldName.Equals("Amount", StringComparison.OrdinalIgnoreCase))
            {
                // A zero amount is cleared when the editor opens, so the user types into an empty
                // box instead of next to a "0". `ValidatingEditor` likewise turns a typed 0 back
                // into null.
                if (view.ActiveEditor.EditValue.getValue<decimal>() == 0)
                {
                    view.ActiveEditor.EditValue = null;
                }

                // Subscribes to the active editor's key presses, which only enable the delete-row
                // button.
                view.ActiveEditor.KeyPress += ActiveEditor_KeyPress;
            }
        }

        /// <summary>
        /// 当金额编辑输入时解锁删除行按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ActiveEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and uppercase A–Z unlock the button. Lowercase letters, the decimal
            // point, the minus sign and Backspace do not. This handler never disables the button;
            // `SetBitEndabled` sets its real state on the next row-count or cell change.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z'))
            {
                bitDeleteRow.Enabled = true;
            }
        }

        /// <summary>
        /// 创建列表列
        /// </summary>
        public void CreateColumns() 
        {
            // Each style gives a field name and caption, then flags and two widths. Only Amount
            // carries a Sum summary, and its "合计:{0:n2}" format shows a total of 1234.5 as
            // 合计:1,234.50.
            GridViewColumns gridViewColumns = new GridViewColumns
            {
                new GridViewColumnStyle("Id", "Id", false, true, false, false, 30, 30, SummaryItemType.None),
                new GridViewColumnStyle("SubjectCode", "科目编号", true, false, true, true, 150, 150, SummaryItemType.None),
                new GridViewColumnStyle("Subject", "科目名称", true, false, false, false, 300, 300, SummaryItemType.None),
                new GridViewColumnStyle("Amount", "增加金额", true, false, true, true, 200, 200, SummaryItemType.Sum, "合计:{0:n2}"),
                new GridViewColumnStyle("Remark", "备注", true, false, true, true, 300, 300, SummaryItemType.None)
            };
            gridView1.CreateColumns(gridViewColumns);
            //科目搜索
            RepositoryItemButtonEdit subjectRepo = gridView1.CreateRepositoryItem<RepositoryItemButtonEdit>(PellelorTextDisplay.Search, false);
            // Uses the money display style for amounts. Mouse-wheel input is turned off for this
            // editor, so scrolling is left to the grid's own `MouseWheel` handler, which moves the
            // focused row.
            RepositoryItemTextEdit repositoryItemTextEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Money, false);
            repositoryItemTextEdit.AllowMouseWheel = false;
            gridView1.Columns["Amount"].ColumnEdit = repositoryItemTextEdit;
            gridView1.Columns["SubjectCode"].ColumnEdit = subjectRepo;
            // Subject codes can be entered two ways: pressing Enter searches by the typed code,
            // and clicking the editor button opens the subject picker.
            subjectRepo.KeyDown += Subject_KeyDown;
            subjectRepo.ButtonClick += Subject_ButtonClick;
        }

        /// <summary>
        /// 获取单据号
        /// </summary>
        void GetCode()
        {
            // Runs the code query on a thread-pool thread so page construction does not block. On
            // failure the message is shown and Code stays unset.
            Task.Run(async () =>
            {
                PellelorResponse response = await new DbCommon().QueryOrderCode(PellelorOrderType.PaymentIncrease);
                if (!response.Succeed)
                {
                    response.showMessage(this);
                    return;
                }

                // `Invoke` needs a window handle, and the constructor calls this before the page
                // is shown, so the worker spins until the handle exists. That keeps one pool
                // thread busy for the whole wait.
                while (!IsHandleCreated) { }

                // Marshals the result back to the UI thread. `Code.EditValue` is bound to
                // `_Increase.Order.Code`, so the value reaches the order through that binding.
                Invoke(new Action(() =>
                {
                    Code.EditValue = response.Value;
                }));
            });
        }

        /// <summary>
        /// 设置默认
        /// </summary>
        void SetDefault()
        {
            // Replaces the whole document object, so a caller that holds the earlier `_Increase`
            // keeps the old order. `Save`, `TileControl1_OnItemClick` and `OnCreateDataSource` all
            // call this before filling in new values.
            _Increase = new CreateUpdatePaymentIncrease();
            _Increase.Order = new Pellelor.Db.Model.Db.PaymentIncrease();
            // A new document starts dated `Com.Date`; `Save` later asks for confirmation if the
            // user picks a different day.
            _Increase.Order.Date = Com.Date;
            BindingList<PaymentIncreaseListInfo> list = new BindingList<PaymentIncreaseListInfo>();
            // The grid always starts with 20 blank rows. Deleting a row appends a new blank one,
            // and opening a draft pads back up to 20, so the visible row count stays at least 20.
            for (int i = 0; i < 20; i++)
            {
                list.Add(new PaymentIncreaseListInfo());
            }
            gridControl1.DataSource = list;
            barManager1.setDefault();
            layoutControl1.setDefault();
            // Binds the header editors to the order just created, so edits in the form update that
            // object.
            Binding();

            // Just after a new `PaymentIncrease` is created, this depends on its initial Id.
            // Callers that load a stored order set `Editable` themselves afterward.
            if (_Increase.Order.Id > 0)
            {
                gridView1.OptionsBehavior.Editable = Com.Limit.PaymentIncrease.Edit.Edited;
            }
            else
            {
                gridView1.OptionsBehavior.Editable = true;
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        void Binding()
        { 
            // `OnPropertyChanged` pushes each edit into the order at once, which is why `Save` can
            // read `_Increase.Order` directly without copying values from the controls.
            Code.DataBindings.Add("EditValue", _Increase.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            // Formatting is enabled only for the date binding, so the editor's DateTime value and
            // the order's nullable date convert between each other.
            Date.DataBindings.Add("EditValue", _Increase.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
            // The lookup editors bind their `Id` property, not their text. That is why code that
            // loads a stored order sets the `Text` of these editors separately.
            CompanyId.DataBindings.Add("Id", _Increase.Order, "CompanyId", false, DataSourceUpdateMode.OnPropertyChanged);
            DepartmentId.DataBindings.Add("Id", _Increase.Order, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            AgentId.DataBindings.Add("Id", _Increase.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _Increase.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Puts the cursor in the company field first, since the subject pickers refuse to work
            // until a company is chosen.
            CompanyId.Focus();
        }

        /// <summary>
        /// 科目查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Subject_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A company counts as chosen only when the editor's `Value` is an `OrganInfo`; text
            // typed without a completed lookup is not enough.
            if (!(CompanyId.Value is OrganInfo))
            {
                this.ShowMessage("请选择收款单位!", MessageBoxIcon.Information);
                return;
            }

            BindingList<PaymentIncreaseListInfo> objList = gridControl1.DataSource as BindingList<PaymentIncreaseListInfo>;
            PaymentIncreaseListInfo current = gridView1.GetFocusedRow() as PaymentIncreaseListInfo;
            // Does nothing when the grid has no rows or no row is focused.
            if (objList != null && objList.Any() && current != null)
            {
                try
                {
                    // Reopens the picker on the row's current subject when it has one, and
                    // otherwise opens it with no preselection.
                    using (SelectSubject selectSubject = new SelectSubject("选择科目", PellelorSubjectType.PaymentIncrease, current.SubjectId > 0 ? new SubjectSelectInfo { Id = current.SubjectId } : null))
                    {
                        if (selectSubject.ShowDialog() == DialogResult.OK)
                        {
                            if (selectSubject.Value is SubjectSelectInfo subjectvalue)
                            {
                                // Rejects a subject already used on another row. Example: if row 3
                                // holds subject 7, choosing 7 again on row 3 passes because
                                // `current.SubjectId` equals 7, but choosing 7 on an empty row 5
                                // (SubjectId 0) is refused.
                                if (objList.ToList().Find(x => x.SubjectId == subjectvalue.Id) != null)
                                {
                                    if (current.SubjectId <= 0 || current.SubjectId != subjectvalue.Id)
                                    {
                                        this.ShowMessage("该科目已存在，请重新选择!", MessageBoxIcon.Information);
                                        return;
                                    }
                                }

                                current.Subject = subjectvalue.Subject;
                                current.SubjectCode = subjectvalue.Code.ToString();
                                current.SubjectId = subjectvalue.Id;
                                // After a subject is picked, focus jumps to Amount and opens its
                                // editor, so the user can type the amount straight away.
                                gridView1.FocusedColumn = gridView1.Columns["Amount"];
                                gridView1.ShowEditor();
                            }
                        }
                    }
                }
                catch (ObjectDisposedException) { }
                catch (Exception ex)
                {
                    // `HandleException` decides whether the error is rethrown; when it returns
                    // false the error is absorbed and the row stays unchanged.
                    if (ex.HandleException(PellelorExceptionType.OnCreate, ""))
                        throw;
                }
            }
        }

        /// <summary>
        /// 科目搜索 回车键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Subject_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled. Every path that stops early sets `e.Handled` so the key does
            // not go on to the grid.
            if (e.KeyCode == Keys.Enter)
            {
                ButtonEdit buttonEdit = sender as ButtonEdit;
                if (buttonEdit == null) return;

                // Unlike the button-click path, this check only looks at the company text, not at
                // whether a lookup value is set.
                if (string.IsNullOrWhiteSpace(CompanyId.Text))
                {
                    this.ShowMessage("请选择收款单位!", MessageBoxIcon.Information);
                    e.Handled = true;
                    return;
                }

                BindingList<PaymentIncreaseListInfo> objList = gridControl1.DataSource as BindingList<PaymentIncreaseListInfo>;
                PaymentIncreaseListInfo current = gridView1.GetFocusedRow() as PaymentIncreaseListInfo;
                if (objList == null || !objList.Any() || current == null)
                {
                    e.Handled = true;
                    return;
                }

                SubjectSelectInfo subjectInfo = null;
                // An empty code opens the full subject picker with nothing preselected; cancelling
                // it leaves the row unchanged.
                if (string.IsNullOrWhiteSpace(buttonEdit.Text))
                {
                    using (SelectSubject selectSubject = new SelectSubject("科目", PellelorSubjectType.PaymentIncrease, null))
                    {
                        if (selectSubject.ShowDialog() == DialogResult.OK)
                        {
                            subjectInfo = selectSubject.Value as SubjectSelectInfo;
                        }
                        else
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                }
                else if (buttonEdit.Text.isNumber<long>())
                {
                    // When the typed code still equals the row's current subject code, Enter
                    // reopens the picker on that subject instead of searching again.
                    if (current.SubjectId > 0 && buttonEdit.Text.Equals(current.SubjectCode))
                    {
                        using (SelectSubject selectSubject = new SelectSubject("科目", PellelorSubjectType.PaymentIncrease, new SubjectSelectInfo { Id = current.SubjectId }))
                        {
                            if (selectSubject.ShowDialog() == DialogResult.OK)
                            {
                                subjectInfo = selectSubject.Value as SubjectSelectInfo;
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
                        // Searches subjects whose code is like the typed text, within the category
                        // returned by `PellelorSubject.GetSubject` for this document type. On
                        // failure the typed text is cleared.
                        PellelorResponse response1 = new DbCommon().QuerySubjectLike(buttonEdit.Text, Class.PellelorSubject.GetSubject(PellelorSubjectType.PaymentIncrease), true);
                        if (!response1.Succeed)
                        {
                            response1.showMessage(this);
                            buttonEdit.Text = "";
                            e.Handled = true;
                            return;
                        }
                        else
                        {
                            List<SubjectSelectInfo> infos = response1.Value.deserializeObject<List<SubjectSelectInfo>>();
                            if (infos != null && infos.Any())
                            {
                                // Several matches open a picker limited to those candidates;
                                // exactly one match is taken without a dialog.
                                if (infos.Count > 1)
                                {
                                    try
                                    {
                                        using (SelectSubject selectSubject = new SelectSubject("选择科目", infos, PellelorSubjectType.PaymentIncrease, null))
                                        {
                                            if (selectSubject.ShowDialog() == DialogResult.OK)
                                            {
                                                subjectInfo = selectSubject.Value as SubjectSelectInfo;
                                            }
                                            else
                                            {
                                                e.Handled = true;
                                                return;
                                            }
                                        }
                                    }
                                    catch (ObjectDisposedException) { }
                                    catch (Exception ex)
                                    {
                                        if (ex.HandleException(PellelorExceptionType.OnCreate, ""))
                                            throw;
                                    }
                                }
                                else
                                {
                                    subjectInfo = infos.First();
                                }
                            }
                            else if (infos == null || !infos.Any())
                            {
                                this.ShowMessage("该科目编号不存在!", MessageBoxIcon.Information);
                                buttonEdit.Text = "";
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                }

                // Text that is neither empty nor a number leaves `subjectInfo` null, so nothing is
                // assigned; `gridView1_ValidatingEditor` then resets the cell text.
                if (subjectInfo != null)
                {
                    // Applies the same duplicate-subject rule as the button-click path.
                    if (objList.ToList().Find(x => x.SubjectId == subjectInfo.Id) != null)
                    {
                        if (current.SubjectId <= 0 || current.SubjectId != subjectInfo.Id)
                        {
                            this.ShowMessage("该科目已存在，请重新选择!", MessageBoxIcon.Information);
                            e.Handled = true;
                            return;
                        }
                    }

                    // Writes the code into both the editor and the row, so the later validation
                    // finds them equal and keeps the text.
                    buttonEdit.Text = subjectInfo.Code.ToString();
                    current.SubjectCode = subjectInfo.Code.ToString();
                    current.Subject = subjectInfo.Subject;
                    current.SubjectId = subjectInfo.Id;
                }
                // Commits the row so the grid shows the new subject name at once.
                gridView1.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// 搜索单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CompanyId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // The `Form` action opens the company picker. The `Search` action looks up companies
            // of the UpDealer type by the typed text.
            if (e.Action == PellelorButtonEditAction.Form)
            {
                e.Form = new SelectOrgan("选择单位", PellelorOrganType.UpDealer, null);
            }
            else if (e.Action == PellelorButtonEditAction.Search)
            {
                PellelorResponse response = new DbCommon().QueryOrganLike(e.Text, PellelorOrganType.UpDealer, true);
                if (!response.Succeed)
                {
                    response.showMessage(this);
                    e.Cancel = true;
                    return;
                }

                List<OrganInfo> infos = response.Value.deserializeObject<List<OrganInfo>>();
                // Several matches open a picker limited to those results. A single match becomes
                // the value directly. No match sets `Cancel`, which leaves the editor's value
                // unchanged.
                if (infos != null && infos.Any())
                {
                    if (infos.Count > 1)
                    {
                        e.Form = new SelectOrgan("选择单位", PellelorOrganType.UpDealer, infos);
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

        /// <summary>
        /// 搜索部门
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // Works the same way as the company lookup, for department records of the Department
            // type.
            if (e.Action == PellelorButtonEditAction.Form)
            {
                e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.Department, null);
            }
            else if (e.Action == PellelorButtonEditAction.Search)
            {
                PellelorResponse response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Department, true);
                if (!response.Succeed)
                {
                    response.showMessage(this);
                    e.Cancel = true;
                    return;
                }

                List<DepartmentSelectInfo> infos = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                if (infos != null && infos.Any())
                {
                    if (infos.Count > 1)
                    {
                        e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.Department, infos);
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

        /// <summary>
        /// 搜索经办人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // Works the same way as the company lookup, using the personnel picker and the user
            // query, both filtered by department type.
            if (e.Action == PellelorButtonEditAction.Form)
            {
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Department, null);
            }
            else if (e.Action == PellelorButtonEditAction.Search)
            {
                PellelorResponse response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Department, true);
                if (!response.Succeed)
                {
                    response.showMessage(this);
                    e.Cancel = true;
                    return;
                }

                List<PersonnelSelectInfo> infos = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (infos != null && infos.Any())
                {
                    if (infos.Count > 1)
                    {
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Department, infos);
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

        /// <summary>
        /// 总计文本显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // When nothing has been summed yet, the summary value is null; this shows 合计:0.00 so
            // the footer matches the format of a non-empty total.
            if (e.Column.SummaryItem.SummaryType == SummaryItemType.Sum && e.Column.SummaryItem.SummaryValue == null)
            {
                e.Info.DisplayText = "合计:0.00";
            }
        }

        /// <summary>
        /// 列表加载草稿数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            // On failure `e.DataSource` is left unset and the error message is shown.
            PellelorResponse response = new Pellelor.Db.Data.PaymentIncrease().QueryDraftList(true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            e.DataSource = response.Value.deserializeObject<List<PaymentIncreaseDraft>>();
        }

        /// <summary>
        /// 草稿
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            // Each tile shows the draft's date as yyyy-MM-dd, its department, company and code.
            // The order Id is stored on the tile so a click can reopen that draft.
            if (e.Value is PaymentIncreaseDraft info)
            {
                e.OrderId = info.Id;
                e.TopLeftText = info.Date.Value.ToString("yyyy-MM-dd");
                e.TopRightText = info.Department;
                e.CenterText = info.Company;
                e.BottomRightText = info.Code;
            }
        }

        /// <summary>
        /// 草稿
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TileControl1_OnItemClick(object sender, Pellelor.PellelorEventArgs.TileItemClickEventArgs e)
        {
            PellelorTileItem item = sender as PellelorTileItem;
            // Clicking the tile of the draft that is already open does nothing.
            if (item != null && item.OrderId == _Increase.Order.Id) return;

            BindingList<PaymentIncreaseListInfo> objList = gridControl1.DataSource as BindingList<PaymentIncreaseListInfo>;
            // Asks before discarding the current grid if any row has a subject or a non-zero
            // amount; rows with only a remark do not trigger the question.
            if (objList != null && objList.Any() && objList.Where(x => x.SubjectId > 0 || x.Amount != 0 && x.Amount != null).Any())
            {
                if (!this.ShowQuestionMessage("打开单据将造成当前数据丢失，是否继续打开?"))
                    return;
            }

            // Loads the draft's header and lines from the store.
            PellelorResponse response = new Pellelor.Db.Data.PaymentIncrease().OpenDraftOrder(item.OrderId, true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }

            OrderAndList<PaymentIncreaseInfo, PaymentIncreaseListInfo> infos = response.Value.deserializeObject<OrderAndList<PaymentIncreaseInfo, PaymentIncreaseListInfo>>();
            if (infos != null)
            {
                PaymentIncreaseInfo paymentIncreaseInfo = infos.Order;
                List<PaymentIncreaseListInfo> paymentIncreaseList = infos.OrderList;
                // The draft loads only when it has a header and at least one line; otherwise the
                // click ends with no change and no message.
                if (paymentIncreaseInfo != null && paymentIncreaseList != null && paymentIncreaseList.Any())
                {
                    // Resets the page first, then copies the draft header into the new order
                    // object that `SetDefault` created.
                    SetDefault();
                    paymentIncreaseInfo.copyTo(_Increase.Order);
                    gridView1.OptionsBehavior.Editable = Com.Limit.PaymentIncrease.Edit.Edited;
                    // The header editors are bound by Id, so their display text is set here by
                    // hand.
                    CompanyId.Text = paymentIncreaseInfo.Company;
                    DepartmentId.Text = paymentIncreaseInfo.Department;
                    AgentId.Text = paymentIncreaseInfo.Agent;
                    Remark.Text = paymentIncreaseInfo.Remark;
                    // Rebuilds the company value from the stored fields, so the subject pickers'
                    // `OrganInfo` check passes. The value-changed handler is called directly so
                    // `CompanyType` is copied into the order.
                    CompanyId.Value = new OrganInfo { Id = paymentIncreaseInfo.CompanyId, OrganType = paymentIncreaseInfo.CompanyType, CompanyShort = paymentIncreaseInfo.Company, Balance = paymentIncreaseInfo.CompanyBalance };
                    CompanyId_OnValueChanged(CompanyId, new ButtonEditValueChangedEventArgs { Value = CompanyId.Value });

                    // Keeps the stored lines so `Save` can give re-saved lines their existing Ids.
                    _Increase.OldOrderList = paymentIncreaseList.castTo<PaymentIncreaseList>();
                    int count = paymentIncreaseList.Count;
                    // Pads the list to 20 rows: a draft with 3 lines gets 17 blank rows, while one
                    // with 25 lines gets none.
                    if (count < 20)
                    {
                        for (int i = 0; i < 20 - count; i++)
                            paymentIncreaseList.Add(new PaymentIncreaseListInfo());
                    }
                    objList?.Clear();
                    gridControl1.DataSource = new BindingList<PaymentIncreaseListInfo>(paymentIncreaseList);
                }
            }
            else
            {
                // A null result means the draft could not be read; its tile is removed so it
                // cannot be clicked again.
                this.ShowMessage("该单据已被他人处理或该单据已失效!", MessageBoxIcon.Information);
                TileControl1.DeleteItem(item.OrderId);
            }
        }

        /// <summary>
        /// 改变单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CompanyId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            if (CompanyId.Value is OrganInfo organInfo)
            {
                // Copies the company's type into the order whenever the lookup value is an
                // `OrganInfo`; any other value leaves the type unchanged.
                _Increase.Order.CompanyType = organInfo.OrganType;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="action"></param>
        /// <param name="message"></param>
        void Save(PellelorOrderAction action, string message)
        {
            // Closes the active cell editor and commits the row, so an amount still being typed is
            // included in the save.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            List<Control> controls = new List<Control>();
            controls.Add(CompanyId);
            controls.Add(DepartmentId);
            controls.Add(AgentId);
            // Company, department and agent must all pass `InvalidInput`, or the save stops there.
            if (!InvalidInput(controls))
                return;
            if (!_Increase.Order.Date.HasValue)
            {
                this.ShowMessage("请选择单据日期!", MessageBoxIcon.Information);
                return;
            }
            // A date other than today is allowed, but only after the user confirms it.
            if (_Increase.Order.Date.Value.Date != Com.Date.Date && !this.ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
                return;

            BindingList<PaymentIncreaseListInfo> objList = gridControl1.DataSource as BindingList<PaymentIncreaseListInfo>;
            if (objList == null || !objList.Any())
                return;
            // Only lines with both a subject and a non-zero amount are saved; rows holding just a
            // remark or just an amount are dropped. If no line qualifies, the save stops without a
            // message.
            List<PaymentIncreaseListInfo> infos = objList.Where(x => x.SubjectId > 0 && x.Amount != null && x.Amount != 0).ToList();
            if (infos == null || !infos.Any())
                return;
            if (!this.ShowQuestionMessage(message))
                return;

            // Records the Id before saving, because `SetDefault` later replaces `_Increase`, and
            // the tile update below needs to know whether this was a new order.
            long _OrderId = _Increase.Order.Id;
            _Increase.OrderList = infos.castTo<PaymentIncreaseList>();
            decimal _Amount = 0.00m;
            try
            {
                // Each amount is rounded to 2 places, with halves going away from zero, before
                // summing. For example, 1.005 becomes 1.01 and 2.004 becomes 2.00, giving a total
                // of 3.01. If this throws and the error is absorbed, the total stays 0.
                _Amount = _Increase.OrderList.Sum(x => decimal.Round(x.Amount.getValue<decimal>(), 2, MidpointRounding.AwayFromZero));
            }
            catch (Exception ex)
            {
                if (ex.HandleException(PellelorExceptionType.OnValueChanged, ""))
                    throw;
            }

            if (_Increase.OldOrderList != null && _Increase.OldOrderList.Any())
            {
                _Increase.OrderList.ForEach(x =>
                {
                    // Matches each line to the opened draft's stored lines by SubjectId and copies
                    // that line's Id. `Find` takes the first match, and new subjects keep their
                    // default Id.
                    PaymentIncreaseList list = _Increase.OldOrderList.Find(a => a.SubjectId == x.SubjectId);
                    if (list != null)
                    {
                        x.Id = list.Id;
                    }
                });
            }

            _Increase.Order.Amount = _Amount;
            _Increase.Action = action;
            // The agent's display text is copied into the order because only the agent Id is
            // data-bound.
            _Increase.Order.Agent = AgentId.Text;
            PellelorResponse response = new Pellelor.Db.Data.PaymentIncrease().CreateUpdateOrder(_Increase, true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // A successful reply is read as a dictionary; the "id" and "code" keys are used when a
            // tile is added.
            Dictionary<string, string> resul = response.Value.deserializeObject<Dictionary<string, string>>();
            if (resul != null && resul.Any())
            {
                // A new order saved as a draft gains a tile, and a stored draft that is made loses
                // its tile. Re-saving an existing draft, or making a new order directly, leaves
                // the tiles unchanged.
                if (_OrderId <= 0 && action == PellelorOrderAction.Draft)
                {
                    TileControl1.AddItem(new PaymentIncreaseDraft { Id = Convert.ToInt64(resul["id"]), Code = resul["code"], Company = CompanyId.Text,Date = Com.Date, Department = DepartmentId.Text });
                }
                else if (_OrderId > 0 && action == PellelorOrderAction.Made)
                {
                    TileControl1.DeleteItem(_OrderId);
                }
            }
            // After any successful save the page resets and fetches a fresh code, whether or not
            // the reply carried data.
            SetDefault();
            GetCode();
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // `RowCount` counts the 20 padded rows too, so this confirmation appears whenever the
            // grid has rows, even if they are blank.
            if (gridView1.RowCount > 0 || _Increase.Order.Id > 0)
            {
                if (!this.ShowQuestionMessage("新建单据将造成当前未保存数据丢失，是否继续新建?"))
                    return;
            }
            SetDefault();
            GetCode();
        }

        /// <summary>
        /// 存为草稿
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saves the current order as a draft.
            Save(PellelorOrderAction.Draft, "是否确定将当前单据存为草稿?");
        }

        /// <summary>
        /// 制单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitMade_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saves the order as made; the confirmation text warns that it cannot be changed
            // afterward.
            Save(PellelorOrderAction.Made, "单据制单后将无法更改，是否继续制单?");
        }

        /// <summary>
        /// 删除行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitDeleteRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits any pending cell edit so the content check below sees the current values.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            BindingList<PaymentIncreaseListInfo> objList = gridControl1.DataSource as BindingList<PaymentIncreaseListInfo>;
            PaymentIncreaseListInfo current = gridView1.GetFocusedRow() as PaymentIncreaseListInfo;
            if (objList != null && objList.Any() && current != null)
            {
                // Asks for confirmation only when the row has a subject, a non-zero amount or a
                // remark that is not "".
                if (current.SubjectId > 0 || current.Amount != 0 && current.Amount != null || current.Remark != "")
                {
                    if (!this.ShowQuestionMessage("数据删除后将无法恢复，是否继续删除?"))
                        return;
                }

                // Removes the focused row and appends a blank one, so the row count stays the
                // same.
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
                objList.Add(new PaymentIncreaseListInfo());
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            // A stored order is deleted in the store after confirmation and its draft tile is
            // removed. An unsaved order is simply cleared without a question.
            if (_Increase.Order.Id > 0)
            {
                if (!this.ShowQuestionMessage("单据删除后将无法恢复，是否继续删除?"))
                    return;

                DeleteOrder options = new DeleteOrder();
                // Copies the order's fields into the delete request, so the request carries the
                // order's Id; that Id is then used to remove the tile.
                _Increase.Order.copyTo(options);
                PellelorResponse response = new Pellelor.Db.Data.PaymentIncrease().DeleteOrder(options, true);
                if (!response.Succeed)
                {
                    response.showMessage(this);
                    return;
                }

                TileControl1.DeleteItem(options.Id);
                SetDefault();       
            }

            SetDefault();
            // A fresh code is fetched for the new blank document.
            GetCode();
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BindingList<PaymentIncreaseListInfo> objList = gridControl1.DataSource as BindingList<PaymentIncreaseListInfo>;
            if (objList != null && objList.Any())
            {
                // Only complete lines (subject plus non-zero amount) are printed; if there are
                // none, the user is told to add lines.
                List<PaymentIncreaseListInfo> infos = objList.Where(x => x.Amount != null && x.Amount != 0 && x.SubjectId > 0).ToList();
                if (infos != null && infos.Any())
                {
                    // Title, template path, page size, margins and copy count all come from the
                    // report settings for this document type.
                    PellelorReportPathItem reportPathItem = Com.Setting.ReportPath.PaymentIncrease;
                    TorsaZo.Input.PaymentIncrease paymentIncrease = new TorsaZo.Input.PaymentIncrease
                    {
                        OrderInfo = new TorsaZo.Data.PaymentIncreaseInfo
                        {
                            Code = _Increase.Order.Code,
                            Agent = AgentId.Text,
                            Company = reportPathItem.Title,
                            CompanyImage = Com.User.MerchantLogo,
                            CompanyName = CompanyId.Text,
                            Date = _Increase.Order.Date.Value.ToString("yyyy/MM/dd"),
                            Department = DepartmentId.Text,
                            Remark = Remark.Text,
                        },
                        SourceList = infos.castTo<TorsaZo.Data.PaymentIncreaseListInfo>(),
                    };
                    string path = reportPathItem.Path;
                    // If the report template file is missing, the grid itself is printed instead,
                    // on the service printer.
                    if (!File.Exists(path))
                    {
                        PrintGrid(gridView1, "应付款增加列表", Com.Setting.Printer.ServicePrinter);
                        return;
                    }

                    try
                    {
                        XtraReport report = XtraReport.FromFile(path, true);
                        // At most the first 1000 lines are sent to the report.
                        if (paymentIncrease.SourceList.Count > 1000)
                        {
                            paymentIncrease.SourceList = paymentIncrease.SourceList.Take(1000).ToList();
                        }
                        report.DataSource = paymentIncrease;
                        report.PrinterName = Com.Setting.Printer.ServicePrinter;
                        // Page size and margins come from the settings, and the preview uses a
                        // custom paper kind so that size is honored.
                        report.PageSize = new System.Drawing.Size(reportPathItem.Width, reportPathItem.Height);
                        report.Margins = new Margins(reportPathItem.Left, reportPathItem.Right, reportPathItem.Top, reportPathItem.Bottom);
                        new PellelorPrintHelper().PrintPreview(report, PaperKind.Custom, reportPathItem.PrintCopies);
                    }
                    catch (Exception) { }
                }
                else
                {
                    this.ShowMessage("请添加应付款增加列表!", MessageBoxIcon.Information);
                    return;
                }
            }
        }

        /// <summary>
        /// 数据源改变时,更改删除行按钮状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Rows added, deleted or replaced change which toolbar buttons apply.
            SetBitEndabled();
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Refreshes the total as soon as an amount changes.
            if (e.Column.FieldName.Equals("Amount"))
            {
                gridView1.UpdateTotalSummary();
            }
            SetBitEndabled();
        }

        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (gridView1.FocusedColumn.FieldName.Equals("Amount"))
            {
                // A typed 0 is stored as null, so the cell shows blank and the row does not count
                // as having an amount.
                if (e.Value.isDecimal() && Convert.ToDecimal(e.Value) == 0)
                {
                    e.Value = null;
                }
            }
            else if (gridView1.FocusedColumn.FieldName.Equals("SubjectCode"))
            {
                // The subject code cannot be changed by typing alone. A row without a subject has
                // its text cleared, and a row with one has its text reset to the chosen code, so
                // only the pickers and the Enter search can change the subject.
                PaymentIncreaseListInfo current = gridView1.GetFocusedRow() as PaymentIncreaseListInfo;
                if (current.SubjectId <= 0)
                {
                    e.Value = "";
                    return;
                }

                if (!(e.Value).ToString().Equals(current.SubjectCode))
                {
                    e.Value = current.SubjectCode;
                }
            }
        }

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals("Amount"))
            {
                // Null and zero amounts show blank; other amounts show two decimals, so 12.5
                // appears as 12.50.
                e.DisplayText = (e.CellValue == null || Convert.ToDecimal(e.CellValue) == 0) ? null : $"{e.CellValue:f2}";
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // An image index of -1 draws no glyph in the row indicator.
            e.Info.ImageIndex = -1;
        }

        private void meuOutExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports the grid to an Excel file under the user's company name.
            ExpExportGrid(gridView1, Com.User.Company, "应付款增加列表");
        }

        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports the grid the same way, as a PDF.
            ExpExportGrid(gridView1, Com.User.Company, "应付款增加列表", PellelorExportExt.pdf);
        }

        void SetBitEndabled()
        {
            BindingList<PaymentIncreaseListInfo> objList = gridControl1.DataSource as BindingList<PaymentIncreaseListInfo>;
            bool objAny = false;
            if (objList != null && objList.Any())
            {
                // A row counts as content when it has a subject, a non-zero amount or a remark
                // that is not "". This rule is broader than the one `Save` and print use.
                objAny = objList.Where(x => x.SubjectId > 0 || x.Amount != 0 && x.Amount != null || x.Remark != "").Any();
            }

            // Enabled whenever the grid has rows, which includes the padded blank rows.
            bitNew.Enabled = gridView1.RowCount > 0;
            // Saving a draft needs content and the create permission.
            bitSave.Enabled = objAny && Com.Limit.PaymentIncrease.Edit.Created;
            // Delete is enabled by content alone for an unsaved order, and for a saved order when
            // the user has delete permission.
            bitDelete.Enabled = (_Increase.Order.Id > 0 ? Com.Limit.PaymentIncrease.Edit.Deleted : objAny);
            // Delete-row, make, print and export all need content; make, print and export also
            // check their own permissions.
            bitDeleteRow.Enabled = objAny;
            bitMade.Enabled = objAny && Com.Limit.PaymentIncrease.Edit.Made;
            bitPrint.Enabled = objAny && Com.Limit.PaymentIncrease.Print.AllowPrint;
            meuOutExcel.Enabled = objAny && Com.Limit.PaymentIncrease.Print.AllowExport;
            meuOutPdf.Enabled = objAny && Com.Limit.PaymentIncrease.Print.AllowExport;
        }

        private void gridView1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each wheel event moves the focused row by exactly one, whatever the size of the
            // delta.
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
        /// 源数据
        /// </summary>
        /// <param name="sourceValue"></param>
        public bool OnCreateDataSource(object sourceValue)
        {
            // Reads the header and its lines from the given source; a null result returns false
            // and leaves the page unchanged.
            OrderAndList<PaymentIncreaseInfo, PaymentIncreaseListInfo> response = sourceValue.deserializeObject<OrderAndList<PaymentIncreaseInfo, PaymentIncreaseListInfo>>();
            if (response != null)
            {
                // `SetDefault` creates the order object before the stored header is copied into
                // it.
                SetDefault();
                response.Order.copyTo(_Increase.Order);
                CompanyId.Text = response.Order.Company;
                DepartmentId.Text = response.Order.Department;
                AgentId.Text = response.Order.Agent;
                // The list is shown as it is stored, without padding to 20 rows, and
                // `OldOrderList` is not set.
                gridControl1.DataSource = new BindingList<PaymentIncreaseListInfo>(response.OrderList);
                // Only Print is enabled here; the other buttons keep their designer state, because
                // this overload does not recompute the toolbar on row-count changes.
                bitPrint.Enabled = Com.Limit.PaymentIncrease.Print.AllowPrint;
                return true;
            }
            return false;
        }
    }
}
