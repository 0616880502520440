/*
 * Lets a user enter, save as draft, finalise (制单), delete and print a receivable-reduction voucher
 * made of a header (company, department, agent, date, remark, code) and a grid of lines, each with
 * an account subject and an amount. Header editors are data-bound to _Recrease.Order, and the grid
 * is bound to a BindingList of GatheringRecreaseListInfo. Both are replaced by SetDefault, by
 * opening a draft tile, and by OnCreateDataSource. The normal constructor builds the columns,
 * loads the draft tiles, resets the voucher and then fetches a new voucher code in the background.
 * Save filters and totals the lines, sends them through the GatheringRecrease data class, updates
 * the draft tiles from the reply and then resets the page for the next voucher.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Pellelor.Business.Common;
using Pellelor.Class;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.PellelorEventArgs;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.Limit;
using TorsaZo.Class;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Pellelor.Business.Financial
{
    public partial class GatheringRecreasePage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// The voucher being edited: header fields, current lines, lines loaded from a draft
        /// (OldOrderList) and the save action. SetDefault replaces it, so the instance is new after
        /// every reset, save, delete or draft load.
        /// </summary>
        private CreateUpdateGatheringRecrease _Recrease;

        /// <summary>
        /// True when the voucher has a stored Id or any grid row has a subject or a nonzero amount.
        /// A grid full of the blank placeholder rows gives false. For example, 20 blank rows plus
        /// one row with Amount 5 gives true.
        /// </summary>
        bool IDataPage.HasData => _Recrease?.Order?.Id > 0 || (this.gridControl1.DataSource as BindingList<GatheringRecreaseListInfo>)?.Count(x => (x.Amount ?? 0) != 0 || x.SubjectId > 0) > 0;

        /// <summary>
        /// Setup order matters here. Columns must exist before SetDefault binds the twenty-row
        /// list. CreateDb fills the draft tiles through TileControl1_OnCreateDb. GetCode runs last,
        /// so the fetched code lands on the fresh order created by SetDefault.
        /// </summary>
        public GatheringRecreasePage()
        {
            InitializeComponent();

            // Each lookup editor is told which property of its selected object is the key and
            // which is shown as text, such as Id and CompanyShort for a company.
            this.CompanyId.SetField(nameof(OrganInfo.Id), nameof(OrganInfo.CompanyShort));
            this.DepartmentId.SetField(nameof(DepartmentSelectInfo.Id), nameof(DepartmentSelectInfo.Department));
            this.AgentId.SetField(nameof(PersonnelSelectInfo.Id), nameof(PersonnelSelectInfo.Name));
            Remark.SetStyle(PellelorTextDisplay.Normal);
            this.repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);

            this.gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
            this.gridView1.ShownEditor += GridView1_ShownEditor;

            CreateColumns();
            TileControl1.CreateDb();
            SetDefault();
            GetCode();
        }

        /// <summary>
        /// This overload skips SetDefault, the draft tiles and the code fetch. _Recrease stays
        /// unset until OnCreateDataSource, which calls SetDefault itself, so that method must run
        /// before anything touches the voucher.
        /// </summary>
        public GatheringRecreasePage(bool createDefault)
        {
            InitializeComponent();
            this.CompanyId.SetField(nameof(OrganInfo.Id), nameof(OrganInfo.CompanyShort));
            this.DepartmentId.SetField(nameof(DepartmentSelectInfo.Id), nameof(DepartmentSelectInfo.Department));
            this.AgentId.SetField(nameof(PersonnelSelectInfo.Id), nameof(PersonnelSelectInfo.Name));
            Remark.SetStyle(PellelorTextDisplay.Normal);
            this.repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);

            this.gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
            this.gridView1.ShownEditor += GridView1_ShownEditor;

            CreateColumns();
            // Without this handler, row count changes no longer call SetBitEnabled. Together with
            // the unfocusable columns below, the grid only shows whatever OnCreateDataSource
            // loads.
            this.gridView1.RowCountChanged -= gridView1_RowCountChanged;
            this.gridView1.Columns.ToList().ForEach(x => x.OptionsColumn.AllowFocus = false);
        }

        /// <summary>
        /// Runs each time a cell editor opens. Only the Amount column gets special handling.
        /// </summary>
        private void GridView1_ShownEditor(object sender, System.EventArgs e)
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

            if (view.FocusedColumn.FieldName.Equals(nameof(GatheringRecreaseListInfo.Amount), System.StringComparison.OrdinalIgnoreCase))
            {
                // A stored zero is cleared from the editor so the user types a fresh number
                // instead of editing "0.00"; ValidatingEditor turns zero back into null in the
                // same way.
                if (view.ActiveEditor.EditValue.getValue<decimal>() == 0m)
                {
                    view.ActiveEditor.EditValue = null;
                }

                view.ActiveEditor.KeyPress += ActiveEditor_KeyPress;
            }
        }

        /// <summary>
        /// As soon as a digit or an upper-case letter is typed into the amount editor, Delete Row
        /// becomes available, before the value is committed and before SetBitEnabled runs.
        /// </summary>
        private void ActiveEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z'))
            {
                this.bitDeleteRow.Enabled = true;
            }
        }

        /// <summary>
        /// 创建列
        /// </summary>
        private void CreateColumns()
        {
            // Declares the five grid columns. The Amount column carries a Sum summary whose footer
            // uses the format "合计:{0:n2}", so 12.5 plus 3 shows as "合计:15.50".
            var columns = new GridViewColumns();

            columns.Add(new GridViewColumnStyle(nameof(GatheringRecreaseListInfo.Id), "Id", false, true, false, false, 30, 30, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            columns.Add(new GridViewColumnStyle(nameof(GatheringRecreaseListInfo.SubjectCode), "科目编号", true, false, true, true, 150, 150, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            columns.Add(new GridViewColumnStyle(nameof(GatheringRecreaseListInfo.Subject), "科目名称", true, false, false, false, 300, 300, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            columns.Add(new GridViewColumnStyle(nameof(GatheringRecreaseListInfo.Amount), "减少金额", true, false, true, true, 200, 200, DevExpress.Data.SummaryItemType.Sum, "合计:{0:n2}", FixedStyle.None));
            columns.Add(new GridViewColumnStyle(nameof(GatheringRecreaseListInfo.Remark), "备注", true, false, true, true, 300, 300, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));

            gridView1.CreateColumns(columns);

            // SubjectCode gets a button editor whose Enter key and button both go through the
            // subject lookup. Amount gets a money-formatted text editor.
            var buttonEdit = gridView1.CreateRepositoryItem<RepositoryItemButtonEdit>(PellelorTextDisplay.Code);
            var textEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Money);
            // The wheel is turned off on the amount editor, so scrolling over an open amount cell
            // does not change the number. gridView1_MouseWheel moves between rows instead.
            textEdit.AllowMouseWheel = false;
            gridView1.Columns[nameof(GatheringRecreaseListInfo.Amount)].ColumnEdit = textEdit;
            gridView1.Columns[nameof(GatheringRecreaseListInfo.SubjectCode)].ColumnEdit = buttonEdit;
            buttonEdit.KeyDown += Subject_KeyDown;
            buttonEdit.ButtonClick += Subject_ButtonClick;
        }

        /// <summary>
        /// 科目编号输入回车
        /// </summary>
        private void Subject_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the subject-code cell resolves the typed text to a subject. An empty text
            // opens the picker. A numeric text equal to the row's current code reopens the picker
            // on that subject. Any other numeric text runs a fuzzy search. Non-numeric text
            // resolves nothing and only commits the row.
            if (e.KeyCode == Keys.Enter)
            {
                if (!(sender is ButtonEdit view))
                {
                    return;
                }

                // A company must be chosen before subjects can be picked. Setting Handled keeps
                // Enter from moving on to the next column.
                if (!(this.CompanyId.Value is OrganInfo))
                {
                    this.ShowMessage("请选择单位！", MessageBoxIcon.Asterisk);
                    e.Handled = true;
                    return;
                }

                var dataSource = this.gridControl1.DataSource as BindingList<GatheringRecreaseListInfo>;
                var orderList = this.gridView1.GetFocusedRow() as GatheringRecreaseListInfo;
                SubjectSelectInfo subjectInfo = null;

                // All lookups run only when the grid has rows and a focused row object exists.
                // Otherwise subjectInfo stays null and only UpdateCurrentRow runs below.
                if (dataSource != null && dataSource.Any() && orderList != null)
                {
                    if (string.IsNullOrWhiteSpace(view.Text))
                    {
                        using (var select = new SelectSubject("科目", PellelorSubjectType.CommonRecreaPayable, null))
                        {
                            if (select.ShowDialog() == DialogResult.OK)
                            {
                                subjectInfo = select.Value as SubjectSelectInfo;
                            }
                            else
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                    else if (view.Text.isNumber<long>())
                    {
                        if (orderList.SubjectId > 0 && view.Text.Equals(orderList.SubjectCode))
                        {
                            using (var select = new SelectSubject("科目", PellelorSubjectType.CommonRecreaPayable, new SubjectSelectInfo() { Id = orderList.SubjectId }))
                            {
                                if (select.ShowDialog() == DialogResult.OK)
                                {
                                    subjectInfo = select.Value as SubjectSelectInfo;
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
                            // A fuzzy search limited to the subject group for this voucher type. A
                            // failed call clears the typed text so ValidatingEditor does not keep
                            // a code that was never resolved.
                            var response = new DbCommon().QuerySubjectLike(view.Text, PellelorSubject.GetSubject(PellelorSubjectType.CommonRecreaPayable), true);

                            if (!response.Succeed)
                            {
                                response.showMessage(this);
                                view.Text = "";
                                e.Handled = true;
                                return;
                            }
                            var subjectInfos = response.Value.deserializeObject<List<SubjectSelectInfo>>();

                            if (subjectInfos != null && subjectInfos.Any())
                            {
                                // With several matches the picker opens without the match list or
                                // a preselection, so the user picks from the full subject group. A
                                // single match is taken directly, without a dialog.
                                if (subjectInfos.Count > 1)
                                {
                                    try
                                    {
                                        using (var select = new SelectSubject("选择科目", PellelorSubjectType.CommonRecreaPayable, null))
                                        {
                                            if (select.ShowDialog() == DialogResult.OK)
                                            {
                                                subjectInfo = select.Value as SubjectSelectInfo;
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
                                        if (ex.HandleException(PellelorExceptionType.DockError))
                                        {
                                            throw;
                                        }
                                    }
                                }
                                else
                                {
                                    subjectInfo = subjectInfos.First();
                                }
                            }
                            else if (subjectInfos == null || !subjectInfos.Any())
                            {
                                this.ShowMessage("该科目编号不存在!", MessageBoxIcon.Asterisk);
                                view.Text = "";
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                }

                if (subjectInfo != null)
                {
                    // This duplicate rule blocks a subject already used on any row unless the
                    // focused row already holds that same subject, as in the button path below.
                    if (dataSource.ToList().Find(x => x.SubjectId == subjectInfo.Id) != null
                        && (orderList.SubjectId <= 0 || orderList.SubjectId != subjectInfo.Id))
                    {
                        this.ShowMessage("该科目编号已存在，请重新选择!", MessageBoxIcon.Asterisk);
                        e.Handled = true;
                        return;
                    }

                    // SubjectId is set before the cell value is pushed. ValidatingEditor compares
                    // the cell text with row.SubjectCode and row.SubjectId, so the new code is
                    // kept rather than rolled back.
                    view.Text = subjectInfo.Code.ToString();
                    orderList.Subject = subjectInfo.Subject;
                    orderList.SubjectId = subjectInfo.Id;
                    orderList.SubjectCode = subjectInfo.Code.ToString();
                    this.gridView1.SetFocusedRowCellValue(this.gridView1.Columns[nameof(GatheringRecreaseListInfo.SubjectCode)], orderList.SubjectCode);
                }

                this.gridView1.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// 科目选择
        /// </summary>
        private void Subject_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The button path of the same lookup. It always uses the picker, preselecting the
            // row's subject when it has one, and checks for duplicates in the same way as the
            // Enter path.
            if (!(this.CompanyId.Value is OrganInfo))
            {
                this.ShowMessage("请选择单位！", MessageBoxIcon.Asterisk);
                return;
            }

            var dataSource = this.gridControl1.DataSource as BindingList<GatheringRecreaseListInfo>;
            var orderList = this.gridView1.GetFocusedRow() as GatheringRecreaseListInfo;

            if (dataSource != null && dataSource.Any() && orderList != null)
            {
                try
                {
                    using (var select = new SelectSubject("选择科目", PellelorSubjectType.CommonRecreaPayable, orderList.SubjectId <= 0 ? null : new SubjectSelectInfo() { Id = orderList.SubjectId }))
                    {
                        if (select.ShowDialog() == DialogResult.OK)
                        {
                            var subjectvalue = select.Value as SubjectSelectInfo;

                            if (subjectvalue != null)
                            {
                                if (dataSource.ToList().Find(x => x.SubjectId == subjectvalue.Id) != null)
                                {
                                    if (orderList.SubjectId <= 0 || orderList.SubjectId != subjectvalue.Id)
                                    {
                                        this.ShowMessage("该科目已存在，请重新选择!", MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                }

                                orderList.Subject = subjectvalue.Subject;
                                orderList.SubjectCode = subjectvalue.Code.ToString();
                                orderList.SubjectId = subjectvalue.Id;
                                // Once a subject is set, focus jumps to Amount and its editor
                                // opens, so the user can type the amount straight away.
                                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[nameof(GatheringRecreaseListInfo.SubjectCode)], orderList.SubjectCode);
                                this.gridView1.FocusedColumn = this.gridView1.Columns[nameof(GatheringRecreaseListInfo.Amount)];
                                this.gridView1.ShowEditor();
                            }
                        }
                    }
                }
                catch (ObjectDisposedException) { }
                catch (Exception ex)
                {
                    if (ex.HandleException(PellelorExceptionType.DockError))
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the next voucher code for this order type off the UI thread. A failed request
        /// shows its message and leaves the code unchanged.
        /// </summary>
        private void GetCode()
        {
            Task.Run(async () =>
            {
                var response = await new DbCommon().QueryOrderCode(PellelorOrderType.CommonRecrea);

                if (!response.Succeed)
                {
                    response.showMessage(this);
                    return;
                }

                // Invoke needs the control's window handle, which may not exist yet when the
                // constructor starts this task. The task waits until the handle is created.
                while (!this.IsHandleCreated)
                {
                }

                // The code is written on the UI thread into the Code editor. Its binding
                // (OnPropertyChanged) copies the value into _Recrease.Order.Code.
                this.Invoke(new Action(() => Code.EditValue = response.Value));
            });
        }

        /// <summary>
        /// Resets the page to an empty voucher dated Com.Date, with a new grid list of 20 blank
        /// rows, fresh bindings, and grid editing decided by the order's Id.
        /// </summary>
        private void SetDefault()
        {
            _Recrease = new CreateUpdateGatheringRecrease();
            _Recrease.Order.Date = Com.Date;

            BindingList<GatheringRecreaseListInfo> dataSource = new BindingList<GatheringRecreaseListInfo>();
            // Twenty blank rows give the user lines to type into. bitDeleteRow and the draft
            // loader keep the list at twenty rows or more.
            for (int i = 0; i < 20; i++)
            {
                dataSource.Add(new GatheringRecreaseListInfo());
            }

            this.gridControl1.DataSource = dataSource;
            this.barManager1.setDefault();
            this.layoutControl1.setDefault();
            Binding();

            if (_Recrease.Order.Id > 0)
            {
                // A stored voucher is editable only with the edit permission. A new voucher is
                // always editable.
                this.gridView1.OptionsBehavior.Editable = Com.Limit.GatheringRecrease.Edit.Edited;
            }
            else
            {
                this.gridView1.OptionsBehavior.Editable = true;
            }
        }

        /// <summary>
        /// Binds the bar editors and header controls to the current order. The lookups bind their
        /// Id property, not their text, so the order holds keys. Date uses formatting so the date
        /// editor's value converts to the order's Date.
        /// </summary>
        private void Binding()
        {
            Code.DataBindings.Add(nameof(Code.EditValue), _Recrease.Order, nameof(_Recrease.Order.Code), false, DataSourceUpdateMode.OnPropertyChanged);
            Date.DataBindings.Add(nameof(Date.EditValue), _Recrease.Order, nameof(_Recrease.Order.Date), true, DataSourceUpdateMode.OnPropertyChanged);
            this.CompanyId.DataBindings.Add(nameof(CompanyId.Id), _Recrease.Order, nameof(_Recrease.Order.CompanyId), false, DataSourceUpdateMode.OnPropertyChanged);
            this.DepartmentId.DataBindings.Add(nameof(DepartmentId.Id), _Recrease.Order, nameof(_Recrease.Order.DepartmentId), false, DataSourceUpdateMode.OnPropertyChanged);
            this.AgentId.DataBindings.Add(nameof(AgentId.Id), _Recrease.Order, nameof(_Recrease.Order.AgentId), false, DataSourceUpdateMode.OnPropertyChanged);
            this.Remark.DataBindings.Add(nameof(Remark.Text), _Recrease.Order, nameof(_Recrease.Order.Remark), false, DataSourceUpdateMode.OnPropertyChanged);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            this.CompanyId.Focus();
        }

        /// <summary>
        /// The company lookup. On the button it supplies a picker form. When the text changes it
        /// searches by text: one match becomes the value, several open a picker limited to those
        /// matches, and no match or a failed call cancels the change.
        /// </summary>
        private void CompanyId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.ShowForm)
            {
                e.Form = new SelectOrgan("选择单位", PellelorOrganType.DownDealer);
            }
            else if (e.Action == PellelorButtonEditAction.EditorChanged)
            {
                var response = new DbCommon().QueryOrganLike(e.Text, PellelorOrganType.DownDealer, true);

                if (!response.Succeed)
                {
                    response.showMessage(this);
                    e.Cancel = true;
                    return;
                }

                var organInfos = response.Value.deserializeObject<List<OrganInfo>>();

                if (organInfos != null && organInfos.Any())
                {
                    if (organInfos.Count > 1)
                    {
                        e.Form = new SelectOrgan("选择单位", PellelorOrganType.DownDealer, organInfos);
                    }
                    else
                    {
                        e.Value = organInfos.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The department lookup, the same pattern as the company lookup, restricted to the
        /// PurchaseInStorage department type.
        /// </summary>
        private void DepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.ShowForm)
            {
                e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.PurchaseInStorage);
            }
            else if (e.Action == PellelorButtonEditAction.EditorChanged)
            {
                var response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.PurchaseInStorage, true);

                if (!response.Succeed)
                {
                    response.showMessage(this);
                    e.Cancel = true;
                    return;
                }

                var departmentInfos = response.Value.deserializeObject<List<DepartmentSelectInfo>>();

                if (departmentInfos != null && departmentInfos.Any())
                {
                    if (departmentInfos.Count > 1)
                    {
                        e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.PurchaseInStorage, departmentInfos);
                    }
                    else
                    {
                        e.Value = departmentInfos.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The agent lookup, the same pattern, searching users limited by the PurchaseInStorage
        /// department type.
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.ShowForm)
            {
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.PurchaseInStorage);
            }
            else if (e.Action == PellelorButtonEditAction.EditorChanged)
            {
                var response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.PurchaseInStorage, true);

                if (!response.Succeed)
                {
                    response.showMessage(this);
                    e.Cancel = true;
                    return;
                }

                var personnelInfos = response.Value.deserializeObject<List<PersonnelSelectInfo>>();

                if (personnelInfos != null && personnelInfos.Any())
                {
                    if (personnelInfos.Count > 1)
                    {
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.PurchaseInStorage, personnelInfos);
                    }
                    else
                    {
                        e.Value = personnelInfos.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Supplies TileControl1 with the saved drafts when CreateDb runs. On failure the message
        /// is shown and no data source is set.
        /// </summary>
        private void TileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            var response = new Pellelor.Db.Data.GatheringRecrease().QueryDraftList(true);

            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }

            e.DataSource = response.Value.deserializeObject<List<GatheringRecreaseDraft>>();
        }

        /// <summary>
        /// Maps one draft to a tile: date top left, department top right, company in the centre,
        /// code bottom right. OrderId links the tile back to the draft for opening and removal.
        /// </summary>
        private void TileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            if (e.Value is GatheringRecreaseDraft draft)
            {
                e.OrderId = draft.Id;
                e.TopLeftText = draft.Date.Value.ToString("yyyy-MM-dd");
                e.TopRightText = draft.Department;
                e.CenterText = draft.Company;
                e.BottomRightText = draft.Code;
            }
        }

        /// <summary>
        /// Opens a draft in place of the current voucher. Clicking the draft that is already open
        /// does nothing.
        /// </summary>
        private void TileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            if (!(sender is PellelorTileItem button))
            {
                return;
            }

            if (button.OrderId == _Recrease.Order.Id)
            {
                return;
            }

            var dataSource = this.gridControl1.DataSource as BindingList<GatheringRecreaseListInfo>;
            if (dataSource != null)
            {
                // Confirmation is asked whenever the current voucher, loaded or new, has content.
                if (((IDataPage)this).HasData)
                {
                    if (dataSource.Where(x => x.SubjectId > 0 || (x.Amount ?? 0) != 0).Any())
                    {
                        if (!this.ShowQuestionMessage("打开草稿将造成当前数据丢失，是否继续打开?"))
                        {
                            return;
                        }
                    }
                }
            }

            // The server is asked for the draft's header and lines together.
            var response = new Pellelor.Db.Data.GatheringRecrease().OpenDraftOrder(button.OrderId, true);

            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }

            var orderAndList = response.Value.deserializeObject<OrderAndList<GatheringRecreaseInfo, GatheringRecreaseListInfo>>();

            if (orderAndList != null)
            {
                var order = orderAndList.Order;
                var orderList = orderAndList.OrderList;

                // A draft with no lines is ignored and the page stays as it was.
                if (order != null && orderList != null && orderList.Any())
                {
                    // SetDefault runs first to get a fresh _Recrease and bindings, and the draft's
                    // header is then copied into it. The lookups get their text and the company
                    // its full value, since the bindings carry only Ids.
                    SetDefault();
                    order.copyTo(_Recrease.Order);
                    this.gridView1.OptionsBehavior.Editable = Com.Limit.GatheringRecrease.Edit.Edited;
                    this.CompanyId.Text = order.Company;
                    this.DepartmentId.Text = order.Department;
                    this.AgentId.Text = order.Agent;
                    this.CompanyId.Value = new OrganInfo() { Id = order.CompanyId, OrganType = order.CompanyType, CompanyShort = order.Company, Balance = order.CompanyBalance };
                    // The loaded lines are kept so Save can reuse their Ids when the same subject
                    // is saved again.
                    _Recrease.OldOrderList = orderList.castTo<GatheringRecreaseList>();

                    // The draft's lines are padded to twenty with blank rows. For example, 3 lines
                    // get 17 blanks. A draft with 20 or more lines is left as it is.
                    int count = orderList.Count;
                    if (orderList.Count < 20)
                    {
                        for (int i = 0; i < 20 - count; i++)
                        {
                            orderList.Add(new GatheringRecreaseListInfo());
                        }
                    }

                    // dataSource still refers to the list captured before SetDefault replaced the
                    // grid's source, so this empties that old list before the loaded lines are
                    // bound.
                    dataSource?.Clear();
                    this.gridControl1.DataSource = new BindingList<GatheringRecreaseListInfo>(orderList);
                }
            }
            else
            {
                // A null reply means the draft is gone, so its tile is removed as well.
                this.ShowMessage("该单据已失效或该单据已被他人处理!", MessageBoxIcon.Asterisk);
                this.TileControl1.DeleteItem(button.OrderId);
            }
        }

        /// <summary>
        /// Saves the voucher either as a draft or as a finalised order, depending on action.
        /// message is the confirmation question shown before sending.
        /// </summary>
        private void Save(PellelorOrderAction action, string message)
        {
            // The open cell editor is closed and its row committed first, so a value still being
            // typed is included in the checks and the totals.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();

            List<Control> controls = new List<Control>();
            controls.Add(CompanyId);
            controls.Add(DepartmentId);
            controls.Add(AgentId);

            if (!this.InvalidInput(controls))
            {
                return;
            }

            if (!_Recrease.Order.Date.HasValue)
            {
                this.ShowMessage("请选择单据日期!", MessageBoxIcon.Asterisk);
                return;
            }

            // A date other than today needs confirmation. Without a date the save stops earlier.
            if (_Recrease.Order.Date.Value.Date != Com.Date.Date)
            {
                if (!this.ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
                {
                    return;
                }
            }

            if (this.gridControl1.DataSource is BindingList<GatheringRecreaseListInfo> dataSource
               && dataSource.Any())
            {
                // Only rows with both a subject and a nonzero amount are sent. A row with a
                // subject but no amount, or an amount but no subject, is dropped without notice.
                var orderLists = dataSource.Where(x => x.SubjectId > 0 && (x.Amount ?? 0) != 0).ToList();
                if (orderLists == null || !orderLists.Any())
                {
                    this.ShowMessage("请添加应收款减少列表中的科目名称和金额!", MessageBoxIcon.Asterisk);
                    return;
                }

                if (!this.ShowQuestionMessage(message))
                {
                    return;
                }

                _Recrease.OrderList = orderLists.castTo<GatheringRecreaseList>();

                decimal amount = 0.00m;
                try
                {
                    // Each amount is rounded to 2 decimals, with halves rounded away from zero,
                    // before summing. For example, 10.005 and 2.004 give 10.01 plus 2.00, so the
                    // header amount is 12.01.
                    amount = _Recrease.OrderList.Sum(x => decimal.Round(x.Amount.getValue<decimal>(), 2, MidpointRounding.AwayFromZero));
                }
                catch (Exception ex)
                {
                    if (ex.HandleException(PellelorExceptionType.ReportFail))
                    {
                        throw;
                    }
                }

                // Lines whose subject also appears in the draft's original lines take that line's
                // Id, so the server can match them to existing lines. Subjects new to the draft
                // keep their own Id.
                if (_Recrease.OldOrderList != null && _Recrease.OldOrderList.Any())
                {
                    _Recrease.OrderList.ForEach(x =>
                    {
                        var oldInfo = _Recrease.OldOrderList.Find(a => a.SubjectId == x.SubjectId);
                        if (oldInfo != null)
                        {
                            x.Id = oldInfo.Id;
                        }
                    });
                }

                _Recrease.Order.Amount = amount;

                // The Id is read before the call to tell a new voucher from a saved draft when the
                // tiles are updated below.
                var draftId = _Recrease.Order.Id;
                _Recrease.Action = action;
                _Recrease.Order.Agent = this.AgentId.Text;
                var response = new Pellelor.Db.Data.GatheringRecrease().CreateUpdateOrder(_Recrease, true);

                if (!response.Succeed)
                {
                    response.showMessage(this);
                    return;
                }

                // The reply is a dictionary. For a new draft, its "id" and "code" entries build
                // the new tile.
                var values = response.Value.deserializeObject<Dictionary<string, string>>();

                if (values != null && values.Any())
                {
                    // A new draft gains a tile, and a finalised draft loses its tile. Saving an
                    // existing draft again leaves the tiles unchanged.
                    if (draftId <= 0 && action == PellelorOrderAction.ToSaveDraft)
                    {
                        this.TileControl1.AddItem(new GatheringRecreaseDraft()
                        {
                            Id = Convert.ToInt64(values["id"]),
                            Code = values["code"],
                            Company = this.CompanyId.Text,
                            Date = Com.Date,
                            Department = this.DepartmentId.Text
                        });
                    }
                    else if (draftId > 0 && action == PellelorOrderAction.ToMade)
                    {
                        this.TileControl1.DeleteItem(draftId);
                    }
                }

                // After a successful save the page starts a new voucher and fetches a new code.
                SetDefault();
                GetCode();
            }
        }

        private void gridView1_RowCountChanged(object sender, System.EventArgs e)
        {
            SetBitEnabled();
        }

        /// <summary>
        /// Empty and zero amounts are drawn as blank cells. Other amounts use two decimals, so 7.5
        /// shows as "7.50".
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals(nameof(GatheringRecreaseListInfo.Amount)))
            {
                e.DisplayText = e.CellValue != null && Convert.ToDecimal(e.CellValue) != 0 ? string.Format("{0:f2}", e.CellValue) : null;
            }
        }

        /// <summary>
        /// The footer total is recalculated right after an amount edit, and the toolbar is
        /// refreshed on any cell change.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName.Equals(nameof(GatheringRecreaseListInfo.Amount)))
            {
                this.gridView1.UpdateTotalSummary();
            }
            SetBitEnabled();
        }

        /// <summary>
        /// With no values to sum, the summary value is null, so the footer shows "合计:0.00" instead
        /// of an empty cell.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Sum
                 && e.Column.SummaryItem.SummaryValue == null)
            {
                e.Info.DisplayText = "合计:0.00";
            }
        }

        /// <summary>
        /// Amount: a zero entry is stored as null so the row counts as empty. SubjectCode: typed
        /// text is never kept as is. A row without a subject is reset to empty, and a row with a
        /// subject reverts to its stored code, so only the lookup paths change the subject.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (gridView1.FocusedColumn.FieldName.Equals(nameof(GatheringRecreaseListInfo.Amount)))
            {
                if (e.Value.isDecimal() && Convert.ToDecimal(e.Value) == 0)
                {
                    e.Value = null;
                    return;
                }
            }
            else if (gridView1.FocusedColumn.FieldName.Equals(nameof(GatheringRecreaseListInfo.SubjectCode)))
            {
                var row = this.gridView1.GetFocusedRow() as GatheringRecreaseListInfo;
                if (row.SubjectId <= 0)
                {
                    e.Value = "";
                    return;
                }

                if (!e.Value.ToString().Equals(row.SubjectCode))
                {
                    e.Value = row.SubjectCode;
                }
            }
        }

        /// <summary>
        /// No image is drawn in the row indicator.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        /// Starts a new voucher after confirmation. With the twenty placeholder rows from
        /// SetDefault, RowCount is above zero, so the question appears even when nothing has been
        /// typed.
        /// </summary>
        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridView1.RowCount > 0 || _Recrease.Order.Id > 0)
            {
                if (!this.ShowQuestionMessage("新建单据将造成当前未保存数据丢失，是否继续新建?"))
                {
                    return;
                }
            }

            SetDefault();
            GetCode();
        }

        private void bitSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save(PellelorOrderAction.ToSaveDraft, "是否确定将当前单据存为草稿?");
        }

        /// <summary>
        /// Deletes the focused line. Confirmation is asked only if the row has a subject, an amount
        /// or a remark that is not empty.
        /// </summary>
        private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            if (this.gridControl1.DataSource is BindingList<GatheringRecreaseListInfo> dataSource
                && dataSource.Any())
            {
                var rowValue = this.gridView1.GetFocusedRow() as GatheringRecreaseListInfo;
                if (rowValue != null)
                {
                    if (rowValue.SubjectId > 0 || (rowValue.Amount ?? 0m) != 0m || rowValue.Remark != "")
                    {
                        if (!this.ShowQuestionMessage("数据删除后将无法恢复，是否继续删除?"))
                        {
                            return;
                        }
                    }

                    this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
                    // A blank row is added for each deleted row, so the grid keeps its row count.
                    // Twenty rows stay twenty.
                    dataSource.Add(new GatheringRecreaseListInfo());
                }
            }
        }

        /// <summary>
        /// A stored voucher is deleted on the server after confirmation, and its draft tile is
        /// removed. In every case the page then resets and fetches a new code. A failed server
        /// delete stops before the reset.
        /// </summary>
        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            if (_Recrease.Order.Id > 0)
            {
                if (!this.ShowQuestionMessage("单据删除后将无法恢复,是否继续删除?"))
                {
                    return;
                }

                // The order's fields are copied into a DeleteOrder before it is sent.
                var order = new DeleteOrder();
                _Recrease.Order.copyTo(order);
                var response = new Pellelor.Db.Data.GatheringRecrease().DeleteOrder(order, true);

                if (!response.Succeed)
                {
                    response.showMessage(this);
                    return;
                }

                this.TileControl1.DeleteItem(order.Id);
                SetDefault();
            }

            SetDefault();
            GetCode();
        }

        private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save(PellelorOrderAction.ToMade, "单据制单后将无法恢复，是否继续制单?");
        }

        /// <summary>
        /// Prints the rows that have a subject and a positive amount. A zero or negative amount is
        /// left out here, although Save sends any nonzero amount.
        /// </summary>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridControl1.DataSource is BindingList<GatheringRecreaseListInfo> dataSource
                && dataSource.Any())
            {
                var orderList = dataSource.Where(x => x.Amount > 0 && x.SubjectId > 0).ToList();
                var report = new TorsaZo.Input.GatheringRecrease();
                var reportPath = Com.Setting.ReportPath.GatheringRecrease;
                if (orderList != null && orderList.Any())
                {
                    report.OrderInfo = new TorsaZo.Data.GatheringRecreaseInfo()
                    {
                        Code = _Recrease.Order.Code,
                        Agent = AgentId.Text,
                        Company = reportPath.Title,
                        CompanyImage = Com.User.MerchantLogo,
                        CompanyName = this.CompanyId.Text,
                        Date = _Recrease.Order.Date.Value.ToString("yyyy/MM/dd"),
                        Department = DepartmentId.Text,
                        Remark = Remark.Text
                    };

                    report.SourceList = orderList.castTo<TorsaZo.Data.GatheringRecreaseListInfo>();
                }
                else
                {
                    this.ShowMessage("请添加减少列表!", MessageBoxIcon.Asterisk);
                    return;
                }

                var path = reportPath.Path;
                // Without the configured report layout file, the grid itself is printed on the
                // service printer.
                if (!File.Exists(path))
                {
                    this.PrintGrid(gridView1, "应收款减少列表", Com.Setting.Printer.ServicePrinter);
                    return;
                }

                try
                {
                    var xtraReport = DevExpress.XtraReports.UI.XtraReport.FromFile(path, true);
                    // At most the first 1000 lines go to the report.
                    if (report.SourceList.Count > 1000)
                    {
                        report.SourceList = report.SourceList.Take(1000).ToList();
                    }
                    xtraReport.DataSource = report;
                    xtraReport.PrinterName = Com.Setting.Printer.ServicePrinter;
                    // The page size and margins come from the report settings, and the copy count
                    // is passed to the preview.
                    xtraReport.PageSize = new System.Drawing.Size(reportPath.Width, reportPath.Height);
                    xtraReport.Margins = new System.Drawing.Printing.Margins(reportPath.Left, reportPath.Right, reportPath.Top, reportPath.Bottom);

                    new PellelorPrintHelper().PrintPreview(xtraReport, PaperKind.Custom, reportPath.PrintCopies, "");
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// The company binding carries only the Id, so the chosen organisation's type is copied
        /// into the order here by hand.
        /// </summary>
        private void CompanyId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            if (this.CompanyId.Value is OrganInfo organ)
            {
                _Recrease.Order.CompanyType = organ.OrganType;
            }
        }

        /// <summary>
        /// Exports the grid as an Excel file titled with the user's company and the list name. The
        /// PDF export below differs only in format.
        /// </summary>
        private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExpExportGrid(this.gridView1, Com.User.Company, "应收款减少列表", PellelorExportExt.Excel);
        }

        private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExpExportGrid(this.gridView1, Com.User.Company, "应收款减少列表", PellelorExportExt.Pdf);
        }

        /// <summary>
        /// Sets the toolbar buttons from the grid content and the permissions. queryBtn is true
        /// when any row has a subject, a nonzero amount or a remark that is not empty.
        /// </summary>
        private void SetBitEnabled()
        {
            var dataSource = this.gridControl1.DataSource as BindingList<GatheringRecreaseListInfo>;
            var queryBtn = dataSource != null && dataSource.Any() && dataSource.Where(x => x.SubjectId > 0 || (x.Amount ?? 0) != 0 || x.Remark != "").Any();

            // New needs only rows in the grid. With the twenty placeholder rows, it is enabled
            // after any row count change.
            this.bitNew.Enabled = this.gridView1.RowCount > 0;
            this.bitSave.Enabled = queryBtn && Com.Limit.GatheringRecrease.Edit.Created;
            // Delete is enabled for any content of an unsaved voucher, and for a stored voucher
            // only when the delete permission is set.
            this.bitDelete.Enabled = _Recrease.Order.Id > 0 ? Com.Limit.GatheringRecrease.Edit.Deleted : queryBtn;
            this.bitDeleteRow.Enabled = queryBtn;
            this.bitPrint.Enabled = queryBtn && Com.Limit.GatheringRecrease.Print.AllowPrint;
            this.bitMade.Enabled = queryBtn && Com.Limit.GatheringRecrease.Edit.Made;
        }

        /// <summary>
        /// The wheel moves the focused row one step: up for a positive delta, down for a negative
        /// delta. A delta of zero does nothing.
        /// </summary>
        private void gridView1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
            {
                this.gridView1.MovePrev();
            }
            else if (e.Delta < 0)
            {
                this.gridView1.MoveNext();
            }
        }
        /// <summary>
        /// Loads a voucher passed in by the caller in serialized form. Returns false when it cannot
        /// be read. Unlike opening a draft, the lines are not padded to twenty and OldOrderList is
        /// not set.
        /// </summary>
        public bool OnCreateDataSource(object sourceValue)
        {
            var orderAndList = sourceValue.deserializeObject<OrderAndList<GatheringRecreaseInfo, GatheringRecreaseListInfo>>();

            if (orderAndList != null)
            {
                SetDefault();
                orderAndList.Order.copyTo(_Recrease.Order);
                this.CompanyId.Text = orderAndList.Order.Company;
                this.DepartmentId.Text = orderAndList.Order.Department;
                this.AgentId.Text = orderAndList.Order.Agent;
                // The lines are bound as they are. Print is then enabled by permission alone,
                // without the content check that SetBitEnabled applies.
                this.gridControl1.DataSource = new BindingList<GatheringRecreaseListInfo>(orderAndList.OrderList);

                this.bitPrint.Enabled = Com.Limit.GatheringRecrease.Print.AllowPrint;
                return true;
            }

            return false;
        }
    }
}
