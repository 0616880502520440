/*
 * Drives one income-order entry page: header editors bound to a CreateUpdateIncomeOrder, a grid of
 * subject/amount lines, and a tile list of saved drafts. SetDefault builds a fresh order, pads the
 * grid to 20 blank lines and rebinds the header, and GetCode then fetches a new order code in the
 * background. Lookup handlers fill the header pickers and the SubjectCode column, and they keep
 * each subject to at most one grid line. Save checks the input, totals the lines, maps them to
 * earlier line Ids and sends the order. Opening a draft, creating, deleting and saving all go back
 * through SetDefault, and grid events keep the toolbar buttons enabled or disabled.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pellelor.Business.Common;
using Pellelor.Class;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using TabPage = Pellelor.Controls.PellelorControls.Pages.TabPage;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using Pellelor.Limit;
using TorsaZo.Base;
using TorsaZo.Class;
using Pellelor.Web;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using IncomeOrder = Pellelor.Db.Data.IncomeOrder;

namespace Pellelor.Business.Financial
{
    public partial class IncomeOrderPage : TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// The order being edited. SetDefault replaces it, and Binding attaches the header editors
        /// to its Order, so any code that reads it must run after the latest SetDefault.
        /// </summary>
        private CreateUpdateIncomeOrder _Order;
        /// <summary>
        /// Reports unsaved or loaded content. It is true when the order already has a positive Id,
        /// or when any grid line has a subject or a nonzero Amount. The null-conditional access
        /// also covers the constructor that leaves _Order unset.
        /// </summary>
        bool IDataPage.HasData
        {
            get
            {
                if (_Order?.Order?.Id > 0) return true;
                if (!(gridControl1.DataSource is BindingList<IncomeOrderListInfo> source)) return false;
                return source.Where(x => x.Amount != 0 && x.Amount.HasValue || x.SubjectId > 0).Count() > 0;
            }
        }

        /// <summary>
        /// Full editing constructor. It wires the editors, loads the draft tiles, builds the
        /// columns, then calls SetDefault before GetCode, so the fetched code is written into the
        /// new order's binding.
        /// </summary>
        public IncomeOrderPage()
        {
            InitializeComponent();
            // Moves the tile control's first PellelorButton to 34 pixels from its right edge. With
            // the designer width of 216 this puts it at x = 182, y = 10.
            pellelorTileControl1.Controls.OfType<PellelorButton>().FirstOrDefault().Location = new System.Drawing.Point(this.pellelorTileControl1.Width - 34, 10);
            // The two strings passed to SetField name the Id field and the display field that each
            // picker editor uses.
            CompanyId.SetField("Id", "CompanyShort");
            DepartmentId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");
            SubjectId.SetField("Id", "Subject");
            Gathering.SetStyle(PellelorTextDisplay.NumberInput);
            Remark.SetStyle(PellelorTextDisplay.Text);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.DateTimeNullable);
            gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
            gridView1.ShownEditor += GridView1_ShownEditor;
            pellelorTileControl1.CreateDb();
            CreateColumns();
            SetDefault();
            GetCode();
        }
        /// <summary>
        /// View-only constructor. It never calls CreateDb, SetDefault or GetCode, so _Order stays
        /// null until OnCreateDataSource calls SetDefault. The createDefault argument is not read.
        /// </summary>
        public IncomeOrderPage(bool createDefault)
        {
            InitializeComponent();
            pellelorTileControl1.Controls.OfType<PellelorButton>().FirstOrDefault().Location = new System.Drawing.Point(this.pellelorTileControl1.Width - 34, 10);
            CompanyId.SetField("Id", "CompanyShort");
            DepartmentId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");
            SubjectId.SetField("Id", "Subject");
            Gathering.SetStyle(PellelorTextDisplay.NumberInput);
            Remark.SetStyle(PellelorTextDisplay.Text);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.DateTimeNullable);
            gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
            gridView1.ShownEditor += GridView1_ShownEditor;
            CreateColumns();
            // RowCountChanged is detached so that loading rows does not re-run SetBitEnabled, and
            // every column is made unfocusable so that no cell can be entered.
            gridView1.RowCountChanged -= gridView1_RowCountChanged;
            gridView1.Columns.ToList().ForEach(x => { x.OptionsColumn.AllowFocus = false; });
        }

        /// <summary>
        /// Runs each time a cell editor opens. For the Amount column it clears a zero value so that
        /// typing starts from empty, then attaches the key handler below to that editor.
        /// </summary>
        private void GridView1_ShownEditor(object sender, EventArgs e)
        {
            var gridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (gridView.FocusedColumn.FieldName.Equals("Amount", StringComparison.OrdinalIgnoreCase))
            {
                if (gridView.ActiveEditor.EditValue.getValue<decimal>() == 0)
                {
                    gridView.ActiveEditor.EditValue = null;
                }
                gridView.ActiveEditor.KeyPress += ActiveEditor_KeyPress;
            }
        }

        /// <summary>
        /// Enables the delete-row button as soon as a digit or an uppercase A–Z character is typed
        /// into the Amount editor. Lowercase letters and other keys leave it as it is.
        /// </summary>
        private void ActiveEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z'))
            {
                bitDeleteRow.Enabled = true;
            }
        }

        /// <summary>
        /// Builds the line columns: a hidden Id, SubjectCode, Subject, Amount with a Sum summary
        /// formatted as "合计:{0:n2}", and Remark. Then it gives SubjectCode and Amount their own
        /// repository editors.
        /// </summary>
        private void CreateColumns()
        {
            GridViewColumns columnseam = new GridViewColumns();
            columnseam.Add(new GridViewColumnStyle("Id", "Id", visible: false));
            columnseam.Add(new GridViewColumnStyle("SubjectCode", "科目编号", true, false, true, true, 150, 150, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            columnseam.Add(new GridViewColumnStyle("Subject", "科目名称", true, false, false, false, 300, 300, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            columnseam.Add(new GridViewColumnStyle("Amount", "金额", true, false, true, true, 200, 200, DevExpress.Data.SummaryItemType.Sum, "合计:{0:n2}", FixedStyle.None));
            columnseam.Add(new GridViewColumnStyle("Remark", "备注", true, false, true, true, 300, 300, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            gridView1.CreateColumns(columnseam);

            // 固定显示样式
            var textbox = gridView1.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(PellelorTextDisplay.NumberInput);
            // The mouse wheel is turned off in the Amount editor so a scroll cannot change the
            // number; gridView1_MouseWheel uses the wheel to move between rows instead.
            textbox.AllowMouseWheel = false;
            gridView1.Columns["Amount"].ColumnEdit = textbox;
            var buttonedit = gridView1.CreateRepositoryItem<RepositoryItemButtonEdit>(PellelorTextDisplay.Button);
            gridView1.Columns["SubjectCode"].ColumnEdit = buttonedit;
            // Both Enter in the SubjectCode editor and its button lead to subject selection. Each
            // path ends up setting SubjectId, SubjectCode and Subject on the focused line.
            buttonedit.KeyDown += Suject_KeyDown;
            buttonedit.ButtonClick += Suject_ButtonClick;
        }

        /// <summary>
        /// Button path for choosing a line subject. It opens the subject picker, preselected with
        /// the line's current subject when it has one, and applies the choice only if the dialog
        /// returns OK with a SubjectSelectInfo.
        /// </summary>
        private void Suject_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var source = (gridControl1.DataSource as BindingList<IncomeOrderListInfo>);
            if (!(gridView1.GetFocusedRow() is IncomeOrderListInfo orderList)) return;
            try
            {
                string tmpTitle = "选择科目";
                PellelorSubjectType type = PellelorSubjectType.All;
                SubjectSelectInfo info = orderList.SubjectId > 0 ? new SubjectSelectInfo { Id = orderList.SubjectId } : null;
                using (var frm = new SelectSubject(tmpTitle, type, info))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        var subject = frm.Value as SubjectSelectInfo;
                        if (subject != null)
                        {
                            var exist = source.ToList().Find(x => x.SubjectId == subject.Id);
                            if (exist != null)
                            {
                                if (orderList.SubjectId <= 0 || orderList.SubjectId != subject.Id)
                                {
                                    this.ShowMessage("该科目编号已存在!请重新选择!");
                                    return;
                                }
                            }
                            orderList.SubjectId = subject.Id;
                            orderList.SubjectCode = subject.Code.ToString();
                            orderList.Subject = subject.Subject;
                            // Writing through SetRowCellValue and then UpdateCurrentRow makes the
                            // grid show the new code. Focus then jumps to Amount with its editor
                            // open, so the amount can be typed next.
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["SubjectCode"], orderList.SubjectCode);
                            gridView1.UpdateCurrentRow();
                            gridView1.FocusedColumn = gridView1.Columns["Amount"];
                            gridView1.ShowEditor();
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            { }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Dialog)) throw;
            }
        }

        /// <summary>
        /// Enter key path for choosing a line subject. Empty text opens the full picker. Numeric
        /// text equal to the line's current code reopens the picker with that subject selected. Any
        /// other numeric text runs a like-search. Non-numeric text selects nothing.
        /// </summary>
        private void Suject_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && sender is ButtonEdit textbox)
            {
                var source = (gridControl1.DataSource as BindingList<IncomeOrderListInfo>);
                if (!(gridView1.GetFocusedRow() is IncomeOrderListInfo orderList))
                {
                    // Setting e.Handled when no line is focused or a dialog is cancelled stops the
                    // Enter key from going on to the grid's move-to-next-column handling.
                    e.Handled = true;
                    return;
                }
                SubjectSelectInfo subjectInfo = null;
                if (string.IsNullOrWhiteSpace(textbox.Text))
                {
                    using (SelectSubject form = new SelectSubject("科目", PellelorSubjectType.All))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            subjectInfo = form.Value as SubjectSelectInfo;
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
                    if (textbox.Text.isNumber<long>())
                    {
                        if (orderList.SubjectId > 0 && textbox.Text.Equals(orderList.SubjectCode))
                        {
                            using (SelectSubject form = new SelectSubject("科目", PellelorSubjectType.All, new SubjectSelectInfo { Id = orderList.SubjectId }))
                            {
                                if (form.ShowDialog() == DialogResult.OK)
                                {
                                    subjectInfo = form.Value as SubjectSelectInfo;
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
                            // The like-search is limited to all subject types. A failed request
                            // shows its message and stops, one match is taken directly, and
                            // several matches open a picker over just those results. No match
                            // leaves subjectInfo null.
                            var response = new DbCommon().QuerySubjectLike(textbox.Text, PellelorSubject.GetSubject(PellelorSubjectType.All), true);
                            if (!response.Succeed)
                            {
                                response.showMessage(this);
                                e.Handled = true;
                                return;
                            }
                            var data = response.Value.deserializeObject<List<SubjectSelectInfo>>();
                            if (data != null && data.Any())
                            {
                                if (data.Count > 1)
                                {
                                    try
                                    {
                                        using (SelectSubject form = new SelectSubject("选择科目", data, PellelorSubjectType.All))
                                        {
                                            if (form.ShowDialog() == DialogResult.OK)
                                            {
                                                var subject = form.Value as SubjectSelectInfo;
                                                if (subject != null)
                                                {
                                                    subjectInfo = subject;
                                                }
                                            }
                                        }
                                    }
                                    catch (ObjectDisposedException)
                                    { }
                                    catch (Exception ex)
                                    {
                                        if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Dialog)) throw;
                                    }
                                }
                                else
                                {
                                    subjectInfo = data.First();
                                }
                            }
                        }
                    }
                }
                if (subjectInfo != null)
                {
                    // Same one-subject-per-line check as the button path. The editor text is also
                    // overwritten with the chosen code, so the typed fragment is replaced by the
                    // full code.
                    var exist = source.ToList().Find(x => x.SubjectId == subjectInfo.Id);
                    if (exist != null)
                    {
                        if (orderList.SubjectId <= 0 || orderList.SubjectId != subjectInfo.Id)
                        {
                            this.ShowMessage("该科目已存在，请重新选择!");
                            e.Handled = true;
                            return;
                        }
                    }
                    textbox.Text = subjectInfo.Code.ToString();
                    orderList.Subject = subjectInfo.Subject;
                    orderList.SubjectCode = subjectInfo.Code.ToString();
                    orderList.SubjectId = subjectInfo.Id;
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["SubjectCode"], orderList.SubjectCode);
                }
                // The row is committed even when no subject was chosen, so any pending edits on
                // the focused line are still pushed to the list item.
                gridView1.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// Fetches the next IncomeOrder code on a thread-pool task. It waits until the page has a
        /// window handle so that Invoke can marshal the assignment to the UI thread. Code is bound
        /// to _Order.Order.Code, so the value flows into the order that exists at that moment.
        /// </summary>
        private void GetCode()
        {
            Task.Run(async () =>
            {
                var response = await new DbCommon().QueryOrderCode(PellelorOrderType.IncomeOrder);
                if (!response.Succeed)
                {
                    response.showMessage(this);
                    return;
                }
                while (!IsHandleCreated) { };
                this.Invoke(new Action(() => { Code.EditValue = response.Value; }));
            });
        }

        /// <summary>
        /// Resets the page to a blank order dated Com.Date with 20 empty lines. It calls setDefault
        /// on the bar manager and the layout, binds the header to the new order, and then decides
        /// whether the grid can be edited.
        /// </summary>
        private void SetDefault()
        {
            _Order = new CreateUpdateIncomeOrder
            {
                Order = { Date = Com.Date }
            };
            BindingList<IncomeOrderListInfo> orderSourceDetail = new BindingList<IncomeOrderListInfo>();
            // Twenty blank IncomeOrderListInfo rows give the user fixed lines to type into. Draft
            // loading pads to the same count, and deleting a line appends one to keep it.
            for (int i = 0; i < 20; i++)
            {
                orderSourceDetail.Add(new IncomeOrderListInfo());
            }
            this.gridControl1.DataSource = orderSourceDetail;
            barManager1.setDefault();
            this.layoutControl1.setDefault();
            Binding();
            // A loaded order, with a positive Id, is editable only when the Edited flag under
            // Com.Limit.IncomeOrder.Edit is set. An order without a positive Id is always
            // editable.
            if (_Order.Order.Id > 0) gridView1.OptionsBehavior.Editable = Com.Limit.IncomeOrder.Edit.Edited; else gridView1.OptionsBehavior.Editable = true;
        }

        /// <summary>
        /// Binds every header editor to the current _Order.Order with OnPropertyChanged, so each
        /// change reaches the order at once and Save can read it without the focus leaving the
        /// editor. Date and Gathering turn on formatting so their text is converted to the typed
        /// property.
        /// </summary>
        private void Binding()
        {
            this.Code.DataBindings.Add("EditValue", this._Order.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            this.Date.DataBindings.Add("EditValue", this._Order.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
            this.CompanyId.DataBindings.Add("Id", this._Order.Order, "CompanyId", false, DataSourceUpdateMode.OnPropertyChanged);
            this.DepartmentId.DataBindings.Add("Id", this._Order.Order, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            this.AgentId.DataBindings.Add("Id", this._Order.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
            this.SubjectId.DataBindings.Add("Id", this._Order.Order, "GatheringSubjectId", false, DataSourceUpdateMode.OnPropertyChanged);
            this.Gathering.DataBindings.Add("EditValue", this._Order.Order, "Gathering", true, DataSourceUpdateMode.OnPropertyChanged);
            this.Remark.DataBindings.Add("Text", this._Order.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        #region 操作
        #region 一般操作
        /// <summary>
        /// After the base load, focus goes to the first header editor, the paying company.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            CompanyId.Focus();
        }
        /// <summary>
        /// Supplies the company picker. A Select action opens a dialog over OtherIntercourse
        /// organs. A Text action runs a like-search: a failed request or no match cancels, one
        /// match is assigned directly, and several matches open a dialog over only those matches.
        /// </summary>
        private void CompanyId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.Select)
            {
                e.Form = new SelectOrgan("选择单位", PellelorOrganType.OtherIntercourse);
            }
            else if (e.Action == PellelorButtonEditAction.Text)
            {
                var response = new DbCommon().QueryOrganLike(e.Text, PellelorOrganType.OtherIntercourse, true);
                if (!response.Succeed)
                {
                    response.showMessage(this);
                    e.Cancel = true;
                    return;
                }
                var data = response.Value.deserializeObject<List<OrganInfo>>();
                if (data != null && data.Any())
                {
                    if (data.Count > 1)
                    {
                        e.Form = new SelectOrgan("选择单位", PellelorOrganType.OtherIntercourse, data);
                    }
                    else
                    {
                        e.Value = data.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Same pattern as the company picker, for departments of the Sales type.
        /// </summary>
        private void DepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.Select)
            {
                e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.Sales);
            }
            else if (e.Action == PellelorButtonEditAction.Text)
            {
                var response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Sales, true);
                if (!response.Succeed)
                {
                    response.showMessage(this);
                    e.Cancel = true;
                    return;
                }
                var data = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                if (data != null && data.Any())
                {
                    if (data.Count > 1)
                    {
                        e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.Sales, data);
                    }
                    else
                    {
                        e.Value = data.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Same pattern, for users looked up with the Sales department type.
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.Select)
            {
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Sales);
            }
            else if (e.Action == PellelorButtonEditAction.Text)
            {
                var response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Sales, true);
                if (!response.Succeed)
                {
                    response.showMessage(this);
                    e.Cancel = true;
                    return;
                }
                var data = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (data != null && data.Any())
                {
                    if (data.Count > 1)
                    {
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Sales, data);
                    }
                    else
                    {
                        e.Value = data.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Same pattern for the receiving account. The dialog shows Debt subjects, while the text
        /// search passes an empty type string to QuerySubjectLike.
        /// </summary>
        private void SubjectId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.Select)
            {
                e.Form = new SelectSubject("选择科目", PellelorSubjectType.Debt);
            }
            else if (e.Action == PellelorButtonEditAction.Text)
            {
                var response = new DbCommon().QuerySubjectLike(e.Text, "", true);
                if (!response.Succeed)
                {
                    response.showMessage(this);
                    e.Cancel = true;
                    return;
                }
                var data = response.Value.deserializeObject<List<SubjectSelectInfo>>();
                if (data != null && data.Any())
                {
                    if (data.Count > 1)
                    {
                        e.Form = new SelectSubject("选择科目", data, PellelorSubjectType.Debt);
                    }
                    else
                    {
                        e.Value = data.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region 草稿
        /// <summary>
        /// Fills the tile control from the saved draft list. When the request fails its message is
        /// shown and DataSource is not set.
        /// </summary>
        private void pellelorTileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            var response = new IncomeOrder().QueryDraftList(true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            e.DataSource = response.Value.deserializeObject<List<IncomeOrderDraft>>();
        }
        /// <summary>
        /// Maps one draft to a tile: the date as year-month-day at top left, the department at top
        /// right, the company in the centre and the code at bottom right. OrderId ties the tile to
        /// the draft. Date.Value is read without a check, so each draft here must carry a date.
        /// </summary>
        private void pellelorTileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            if (e.Value is IncomeOrderDraft orderDraft)
            {
                e.OrderId = orderDraft.Id;
                e.TopLeftText = orderDraft.Date.Value.ToString("yyyy-MM-dd");
                e.TopRightText = orderDraft.Department;
                e.CenterText = orderDraft.Company;
                e.BottomRightText = orderDraft.Code;
            }
        }
        /// <summary>
        /// Opens a draft from its tile. Pending grid edits are committed first so the
        /// unsaved-content check sees them. Clicking the draft already open does nothing.
        /// </summary>
        private void pellelorTileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (!(sender is PellelorTileItem tileItem)) return;
            if (tileItem.OrderId == this._Order.Order.Id) return;
            var source = gridControl1.DataSource as BindingList<IncomeOrderListInfo>;
            // Asks for confirmation only when some line holds a subject or a nonzero amount; blank
            // padding lines do not count.
            if (source != null && source.Any() && source.Where(x => x.SubjectId > 0 || x.Amount != 0 && x.Amount.HasValue).Any())
            {
                if (!this.ShowQuestionMessage("打开草稿将造成当前数据丢失，是否继续打开?"))
                {
                    return;
                }
            }
            // If the request fails, or the reply does not deserialize, the tile is removed from
            // the list.
            var response = new IncomeOrder().OpenDraftOrder(tileItem.OrderId, true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                pellelorTileControl1.DeleteItem(tileItem.OrderId);
                return;
            }
            var obj = response.Value.deserializeObject<OrderAndList<IncomeOrderInfo, IncomeOrderListInfo>>();
            if (obj != null)
            {
                var order = obj.Order;
                var orderls = obj.OrderList;
                // A draft with a null order or with no lines leaves the page unchanged and raises
                // no message.
                if (order != null && orderls != null && orderls.Any())
                {
                    // SetDefault runs before copyTo so the values land in the new order that the
                    // fresh bindings point at. The Id bindings carry no display names, so the four
                    // names are set by hand, and CompanyId.Value also receives the company balance
                    // and type.
                    this.SetDefault();
                    order.copyTo(this._Order.Order);
                    gridView1.OptionsBehavior.Editable = Com.Limit.IncomeOrder.Edit.Edited;
                    CompanyId.Text = order.Company;
                    DepartmentId.Text = order.Department;
                    AgentId.Text = order.Agent;
                    SubjectId.Text = order.GatheringSubject;
                    CompanyId.Value = new OrganInfo
                    {
                        Id = order.CompanyId,
                        Balance = order.CompanyBalance,
                        OrganType = order.CompanyType,
                        CompanyShort = order.Company
                    };
                    // Keeps the draft's lines as they were loaded so Save can give the same Id to
                    // lines whose subject is still present.
                    _Order.OldOrderList = orderls.castTo<IncomeOrderList>();
                    var count = orderls.Count;
                    // Pads the lines to 20. A draft with 3 lines gets 17 blank ones, and a draft
                    // with 25 lines gets none.
                    if (count < 20)
                    {
                        for (int i = 0; i < 20 - count; i++)
                        {
                            orderls.Add(new IncomeOrderListInfo());
                        }
                    }
                    source?.Clear();
                    gridControl1.DataSource = new BindingList<IncomeOrderListInfo>(orderls);
                }
            }
            else
            {
                this.ShowMessage("该单据已被他人处理或该单据已失效!");
                pellelorTileControl1.DeleteItem(tileItem.OrderId);
                return;
            }
            obj = null;
        }
        #endregion

        #region 工具栏
        /// <summary>
        /// Copies the chosen organ's type into the order's CompanyType whenever the company value
        /// changes.
        /// </summary>
        private void CompanyId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            if (CompanyId.Value is OrganInfo dep)
            {
                this._Order.Order.CompanyType = dep.OrganType;
            }
        }

        /// <summary>
        /// Shared body of save-as-draft and make-order; action selects which one and message is the
        /// confirmation text. Checks run in this order: required editors, date present, date equal
        /// to today or confirmed, at least one complete line, then the user's confirmation.
        /// </summary>
        private void Save(PellelorOrderAction action, string message)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            List<Control> ctrls = new List<Control>
            {
                DepartmentId,
                AgentId,
            };
            // Department and agent are always required. The receiving account is also required
            // when no company is set or when an amount was received.
            if (this._Order.Order.CompanyId == 0 || this._Order.Order.Gathering > 0)
            {
                ctrls.Add(SubjectId);
            }
            if (!InvalidInput(ctrls)) return;

            if (!_Order.Order.Date.HasValue)
            {
                this.ShowMessage("请选择单据日期!");
                return;
            }

            if (_Order.Order.Date.Value.Date != Com.Date.Date && !this.ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
            {
                return;
            }
            if (!(gridControl1.DataSource is BindingList<IncomeOrderListInfo> source)) return;
            if (!source.Any()) return;
            // A complete line has a subject and a nonzero Amount. Lines without both are dropped
            // when OrderList is built below.
            var exists = source.ToList().Find(x => x.SubjectId > 0 && x.Amount != 0 && x.Amount.HasValue);
            if (exists == null)
            {
                this.ShowMessage("请填写其他收入列表中的科目名称和金额!");
                return;
            }
            if (!this.ShowQuestionMessage(message)) return;
            var orderList = source.ToList().Where(x => x.SubjectId > 0 && x.Amount != 0 && x.Amount.HasValue).ToList();
            if (orderList != null && orderList.Any())
            {
                _Order.OrderList = orderList.castTo<IncomeOrderList>();
            }
            var amountSum = 0.00m;
            try
            {
                // Each line is rounded to 2 decimals away from zero before summing. For example,
                // 10.005 + 2.004 becomes 10.01 + 2.00 = 12.01.
                amountSum = _Order.OrderList.Sum(x => decimal.Round(x.Amount.getValue<decimal>(), 2, MidpointRounding.AwayFromZero));
            }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Calculate)) throw;
            }

            // When there is no company and a receiving account is set, the received amount must
            // equal the rounded total exactly.
            if (_Order.Order.CompanyId == 0 && _Order.Order.GatheringSubjectId > 0 && _Order.Order.Gathering != amountSum)
            {
                this.ShowMessage("实收金额必须与单据金额相等!");
                Gathering.Focus();
                return;
            }
            // Matches new lines to loaded ones by SubjectId and reuses their Id. This works
            // because each subject can appear on at most one line.
            if (_Order.OldOrderList != null && _Order.OldOrderList.Any())
            {
                _Order.OrderList.ForEach(x =>
                {
                    var old = _Order.OldOrderList.Find(a => a.SubjectId == x.SubjectId);
                    if (old != null) x.Id = old.Id;
                });
            }
            if (_Order.Order.CompanyId == 0) _Order.Order.CompanyType = PellelorOrganType.None;
            // The balance is what remains unpaid: a total of 120.00 with 100.00 received gives
            // 20.00.
            _Order.Order.Balance = amountSum - _Order.Order.Gathering;
            _Order.Order.Amount = amountSum;
            _Order.Order.Agent = AgentId.Text;
            // The Id is captured before the call because the tile update below depends on whether
            // the order existed before this save.
            var tmpId = _Order.Order.Id;
            _Order.Action = action;
            var response = new IncomeOrder().CreateUpdateOrder(_Order, true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            var val = response.Value.deserializeObject<Dictionary<string, string>>();
            if (val != null && val.Any())
            {
                // A first save as draft adds a tile built from the "id" and "code" values in the
                // reply. Making an order that came from a draft removes that draft's tile.
                if (action == PellelorOrderAction.Save && tmpId <= 0)
                {
                    this.pellelorTileControl1.AddItem(new IncomeOrderDraft { Id = Convert.ToInt64(val["id"]), Code = val["code"], Company = CompanyId.Text, Department = DepartmentId.Text, Date = Com.Date });
                }
                else if (action == PellelorOrderAction.Made && tmpId > 0)
                {
                    pellelorTileControl1.DeleteItem(tmpId);
                }
            }
            // On success the page is reset and a new code is requested. On any failure above, the
            // entered data stays in place.
            SetDefault();
            GetCode();
        }
        private void bitSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save(PellelorOrderAction.Save, "是否确定将当前单据存为草稿?");
        }
        private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save(PellelorOrderAction.Made, "单据制单后将无法修改，是否继续制单?");
        }
        /// <summary>
        /// Once SetDefault has filled the grid with its 20 rows, RowCount is above zero, so a
        /// confirmation is asked whenever those rows are present, even if they are all blank.
        /// </summary>
        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if ((gridView1.RowCount > 0 || _Order.Order.Id > 0) && !this.ShowQuestionMessage("新建单据将造成当前未保存数据丢失\r是否继续新建?")) return;
            SetDefault();
            GetCode();
        }
        /// <summary>
        /// Deletes the focused line, asking first only when it holds a subject, a nonzero amount or
        /// a Remark other than "". A blank line is then appended so the count stays the same, for
        /// example 20 → 19 → 20.
        /// </summary>
        private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (!(gridView1.GetFocusedRow() is IncomeOrderListInfo orderList)) return;
            if ((orderList.SubjectId > 0 || orderList.Amount != 0 && orderList.Amount.HasValue || orderList.Remark != "") && !this.ShowQuestionMessage("数据删除后将无法恢复,\r是否继续删除?"))
            {
                return;
            }
            gridView1.DeleteRow(gridView1.FocusedRowHandle);
            (gridControl1.DataSource as BindingList<IncomeOrderListInfo>)?.Add(new IncomeOrderListInfo());
        }
        /// <summary>
        /// A saved order is deleted on the server after confirmation and its draft tile is removed.
        /// An unsaved order is simply reset. Both cases end with a new code.
        /// </summary>
        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (_Order.Order.Id > 0)
            {
                if (!this.ShowQuestionMessage("单据删除后将无法恢复，是否继续删除?")) return;
                DeleteOrder deleteOrder = new DeleteOrder();
                // copyTo fills the DeleteOrder from the current order's fields.
                _Order.Order.copyTo(deleteOrder);
                var response = new IncomeOrder().DeleteOrder(deleteOrder, true);
                if (!response.Succeed)
                {
                    response.showMessage(this);
                    return;
                }
                pellelorTileControl1.DeleteItem(_Order.Order.Id);
                SetDefault();
            }
            SetDefault();
            GetCode();
        }
        /// <summary>
        /// Prints only lines with a subject and an Amount above zero; negative amounts are left out
        /// even though Save accepts them. Nothing happens when the grid source is empty.
        /// </summary>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (!(gridView1.DataSource is BindingList<IncomeOrderListInfo> source)) return;
            var sourceRlt = new Reports.Input.IncomeOrder();
            if (source.Any())
            {
                var prtObj = source.Where(x => x.Amount > 0 && x.SubjectId > 0);
                if (prtObj != null && prtObj.Any())
                {
                    sourceRlt.OrderInfo = new Reports.Data.IncomeOrderInfo
                    {
                        Code = _Order.Order.Code,
                        Agent = AgentId.Text,
                        Company = Com.Setting.ReportPath.IncomeOrder.Title,
                        CompanyImage = Com.User.MerchantLogo,
                        CompanyName = CompanyId.Text,
                        Date = _Order.Order.Date.Value.ToString("yyyy/MM/dd"),
                        Department = DepartmentId.Text,
                        Gathering = Gathering.Text.getValue<decimal>(),
                        Remark = Remark.Text,
                        Subject = SubjectId.Text
                    };
                    sourceRlt.SourceList = prtObj.castTo<Reports.Data.IncomeOrderListInfo>();
                }
                else
                {
                    this.ShowMessage("请添加收入列表!");
                    return;
                }
                var reportPath = Com.Setting.ReportPath.IncomeOrder;
                var file = reportPath.Path;
                // When the configured report file is missing, the grid itself is printed to the
                // service printer instead.
                if (!File.Exists(file))
                {
                    PrintGrid(gridView1, "其它收入列表", Com.Setting.Printer.ServicePrinter);
                }
                else
                {
                    try
                    {
                        var report = DevExpress.XtraReports.UI.XtraReport.FromFile(file, true);
                        // At most the first 1000 lines are passed to the report.
                        if (sourceRlt.SourceList.Count > 1000)
                        {
                            sourceRlt.SourceList = sourceRlt.SourceList.Take(1000).ToList();
                        }
                        report.DataSource = sourceRlt;
                        report.PrinterName = Com.Setting.Printer.ServicePrinter;
                        // Page size, margins and copy count come from the IncomeOrder report
                        // settings, and the page is printed as a custom paper kind.
                        report.PageSize = new System.Drawing.Size(reportPath.Width, reportPath.Height);
                        report.Margins = new System.Drawing.Printing.Margins(reportPath.Left, reportPath.Right, reportPath.Top, reportPath.Bottom);
                        PellelorPrintHelper printHelper = new PellelorPrintHelper();
                        printHelper.PrintPreview(report, System.Drawing.Printing.PaperKind.Custom, reportPath.PrintCopies);
                    }
                    catch
                    {
                    }

                }
            }
        }
        #endregion
        #region 菜单
        /// <summary>
        /// Exports the grid under the user's company name and a fixed title; the PDF handler below
        /// differs only in the file type.
        /// </summary>
        private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Com.User.Company, "其它收入列表", PellelorExportExt.excel);
        }

        private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Com.User.Company, "其它收入列表", PellelorExportExt.pdf);
        }
        #endregion
        #region gridview
        /// <summary>
        /// An image index of -1 hides the indicator glyph on every row.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        /// Stops free text from staying in SubjectCode. The value is reset to the selected
        /// subject's code, or to empty when the line has no subject, so the column only changes
        /// through the selection handlers.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (gridView1.FocusedColumn.FieldName.Equals("SubjectCode"))
            {
                var item = gridView1.GetFocusedRow() as IncomeOrderListInfo;

                if (item.SubjectId <= 0)
                {
                    e.Value = "";
                }
                else
                {
                    if (!e.Value.ToString().Equals(item.SubjectCode)) e.Value = item.SubjectCode;
                }
            }
        }

        /// <summary>
        /// A change in the number of rows re-evaluates which toolbar buttons are enabled.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            this.SetBitEnabled();
        }

        /// <summary>
        /// Shows a null or zero Amount as a blank cell and other amounts with two decimals, for
        /// example 12.5 as "12.50".
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals("Amount"))
            {
                e.DisplayText = e.CellValue != null && Convert.ToDecimal(e.CellValue) != 0 ? $"{e.CellValue:f2}" : null;
            }
        }
        /// <summary>
        /// flag is true when any line has a subject, a nonzero amount or a Remark other than "".
        /// Most buttons need flag together with the matching IncomeOrder limit flag.
        /// </summary>
        private void SetBitEnabled()
        {
            var source = gridControl1.DataSource as BindingList<IncomeOrderListInfo>;
            var flag = (source != null) && source.Any() && (source.Where(x =>
            {
                return (x.SubjectId > 0 || x.Amount != 0 && x.Amount.HasValue || x.Remark != "");
            }).Any());
            this.bitNew.Enabled = (gridView1.RowCount > 0);
            this.bitSave.Enabled = flag && Com.Limit.IncomeOrder.Edit.Created;
            // A saved order needs the Deleted permission; an unsaved one is enabled by its content.
            this.bitDelete.Enabled = _Order.Order.Id > 0 ? Com.Limit.IncomeOrder.Edit.Deleted : flag;
            this.bitDeleteRow.Enabled = flag;
            this.bitMade.Enabled = flag && Com.Limit.IncomeOrder.Edit.Made;
            this.bitPrint.Enabled = flag && Com.Limit.IncomeOrder.Print.AllowPrint;
            this.meuOutExcel.Enabled = flag && Com.Limit.IncomeOrder.Print.AllowExport;
            this.meuOutPdf.Enabled = flag && Com.Limit.IncomeOrder.Print.AllowExport;
        }
        /// <summary>
        /// Every cell edit re-evaluates the buttons, so typing the first amount can enable save and
        /// make-order.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            SetBitEnabled();
        }
        /// <summary>
        /// Each wheel event moves the focus exactly one row, up for a positive Delta and down for a
        /// negative one, whatever the size of the Delta.
        /// </summary>
        private void gridView1_MouseWheel(object sender, MouseEventArgs e)
        {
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
        #endregion
        /// <summary>
        /// Loads an order for display: it resets the page, copies the header, sets the display
        /// names and shows the lines exactly as received, without padding to 20. It returns false
        /// when the value does not deserialize.
        /// </summary>
        public bool OnCreateDataSource(object sourceValue)
        {
            var data = sourceValue.deserializeObject<OrderAndList<IncomeOrderInfo, IncomeOrderListInfo>>();
            if (data != null)
            {
                SetDefault();
                data.Order.copyTo(_Order.Order);
                this.CompanyId.Text = data.Order.Company;
                this.DepartmentId.Text = data.Order.Department;
                this.AgentId.Text = data.Order.Agent;
                this.SubjectId.Text = data.Order.GatheringSubject;
                this.gridControl1.DataSource = new BindingList<IncomeOrderListInfo>(data.OrderList);
                // Only printing is enabled here, and only when AllowPrint is set.
                bitPrint.Enabled = Com.Limit.IncomeOrder.Print.AllowPrint;
                return true;
            }
            return false;
        }
    }
}
