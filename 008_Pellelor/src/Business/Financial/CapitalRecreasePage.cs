/*
 * Edits one CapitalRecrease document. The header editors and the bar's Code and Date items are
 * data-bound to _Recrease.Order, and the body lines sit in a BindingList of
 * CapitalRecreaseListInfo that backs the grid and is padded to 20 rows. The tile control on the
 * right lists server drafts, and clicking a tile reloads the whole page from OpenDraftOrder. Save
 * sends only rows that have both a subject and a nonzero amount to CreateUpdateOrder as a draft or
 * a made order, updates the tile list, and resets the page through SetDefault. SetBitEnabled
 * recomputes which toolbar buttons are available from the rows and the Com.Limit flags whenever
 * the row count or a row changes.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using TabPage = Pellelor.Controls.PellelorControls.Pages.TabPage;
using Pellelor.Db.Data;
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
using Pellelor.Limit;
using Pellelor.Properties;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Financial
{
    public partial class CapitalRecreasePage : TabPage, IDataPage
    {
        /// <summary>
        /// Holds the header (Order), the lines sent on save (OrderList), the lines loaded from a
        /// draft (OldOrderList) and the pending action. SetDefault replaces it with a new instance,
        /// so Binding must run again afterwards to point the editors at the new Order.
        /// </summary>
        private CreateUpdateCapitalRecrease _Recrease;

        bool IDataPage.HasData
        {
            // True only when the order has an Id above zero. On this page such an Id arrives only
            // when a draft is opened and copied in, so a new page with typed rows still reports
            // false.
            get { return this._Recrease.Order.Id > 0; }
        }

        public CapitalRecreasePage()
        {
            // InitializeComponent must run first, because every line below works on controls it
            // creates.
            InitializeComponent();

            // Configures the three lookup editors with field names of the picked items. Their Id
            // property is what Binding later ties to DepartmentId, AgentId and PaymentSubjectId.
            DepartmentId.SetField("Id", "Department", true);
            AgentId.SetField("Id", "Name", true);
            SubjectId.SetField("Id", "Subject", true);
            Amount.SetStyle(PellelorTextDisplay.AmountStep, true);
            //建立说明样式
            Remark.SetStyle(PellelorTextDisplay.LongText, true);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.YearMonthDay);
            gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
            // The draft tiles are filled from pellelorTileControl1_OnCreateDb.
            pellelorTileControl1.CreateDb();
            // Columns are built before SetDefault binds the first rows, so the SubjectCode and
            // Amount columns looked up by name already exist.
            CreateColumns();
            SetDefault();
        }

        /// <summary>
        /// Builds the grid columns once from PellelorFormType.CapitalRecreaseBody and caches them
        /// in Columns; later calls reuse the cached set. It then gives the SubjectCode column a
        /// button editor and the Amount column an AmountStep text editor. Both column names must be
        /// present in the set, because the indexer results are used without a check.
        /// </summary>
        private void CreateColumns()
        {
            if (Columns != null)
            {
                PellelorGridViewHelper.CreateColumns(gridView1, this.Columns);
            }
            else
            {
                //根据表体数据创建表格列
                this.Columns = PellelorGridViewHelper.CreateColumns(this.gridView1, PellelorFormType.CapitalRecreaseBody);
            }

            // SubjectCode cannot be typed freely. Pressing Enter triggers a search (Edit_KeyDown),
            // the button opens a picker (Edit_ButtonClick), and gridView1_ValidatingEditor reverts
            // anything else.
            var subcode = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemButtonEdit>(this.gridView1, PellelorTextDisplay.SubjectCode);

            this.gridView1.Columns["SubjectCode"].ColumnEdit = subcode;

            subcode.KeyDown += Edit_KeyDown;

            subcode.ButtonClick += Edit_ButtonClick;

            this.gridView1.Columns["Amount"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(this.gridView1, PellelorTextDisplay.AmountStep);
        }

        /// <summary>
        /// Opens the subject picker for CapitalRecrease subjects and writes the chosen subject into
        /// the focused row. A subject already used on any row, the focused one included, is refused
        /// with a message. ObjectDisposedException is ignored. Other exceptions are rethrown only
        /// when PellelorExceptionHelper.HandleException returns true.
        /// </summary>
        private void Edit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                var responsevalue = this.gridControl1.DataSource as System.ComponentModel.BindingList<CapitalRecreaseListInfo>;

                var row = this.gridView1.GetFocusedRow() as CapitalRecreaseListInfo;

                // With no focused row there is nothing to fill, so the picker is not opened.
                if (row == null)
                {
                    return;
                }

                using (var selectsubj = new Common.SelectSubject("选择科目", PellelorSubjectType.CapitalRecrease))
                {
                    if (selectsubj.ShowDialog() == DialogResult.OK)
                    {
                        var subject = selectsubj.Value as SubjectSelectInfo;

                        if (subject != null)
                        {
                            // The duplicate test compares SubjectId across the whole bound list,
                            // so each subject can appear on at most one line.
                            var find = responsevalue.ToList().Find(x => x.SubjectId == subject.Id);

                            if (find != null)
                            {
                                this.ShowMessage("该科目已存在!", MessageBoxIcon.Asterisk);

                                subject = null;

                                return;
                            }

                            row.SubjectId = subject.Id;

                            row.SubjectCode = subject.Code.ToString();

                            row.Subject = subject.Subject;

                            this.gridView1.UpdateCurrentRow();

                            // Focus moves to Amount and its editor opens, so the user can type the
                            // amount for the subject just picked.
                            this.gridView1.FocusedColumn = this.gridView1.Columns["Amount"];

                            this.gridView1.ShowEditor();
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {

            }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Handles only Enter. It uses the typed text as a search term and, depending on the match
        /// count, either fills the row directly (one match), opens a picker limited to the matches
        /// (several), or does nothing (none). For example, if "1002" matches one subject whose Id
        /// is already on another row, a message is shown and the row is left unchanged.
        /// </summary>
        private void Edit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                var editvalue = sender as ButtonEdit;

                if (editvalue == null)
                {
                    return;
                }

                var source = this.gridControl1.DataSource as System.ComponentModel.BindingList<CapitalRecreaseListInfo>;

                var row = this.gridView1.GetFocusedRow() as CapitalRecreaseListInfo;

                // Empty text or no focused row stops here, and the Enter key is marked handled.
                if (row == null || string.IsNullOrWhiteSpace(editvalue.Text))
                {
                    e.Handled = true;

                    return;
                }

                var response = new DbCommon().QuerySubjectLike(editvalue.Text, "");

                // A failed query shows its message and consumes the key.
                if (!response.Succeed)
                {
                    response.showMessage();

                    e.Handled = true;

                    return;
                }

                var responsevalue = response.Value.deserializeObject<List<SubjectSelectInfo>>();

                if (responsevalue != null && responsevalue.Any())
                {
                    // Several matches go to a picker seeded with just those results instead of the
                    // full subject list.
                    if (responsevalue.Count > 1)
                    {
                        try
                        {
                            using (var selectsubj = new Common.SelectSubject("选择科目", responsevalue, PellelorSubjectType.CapitalRecrease))
                            {
                                if (selectsubj.ShowDialog() == DialogResult.OK)
                                {
                                    var subject = selectsubj.Value as SubjectSelectInfo;

                                    if (subject != null)
                                    {
                                        var find = source.ToList().Find(x => x.SubjectId == subject.Id);

                                        if (find != null)
                                        {
                                            this.ShowMessage("该科目已经存在!", MessageBoxIcon.Asterisk);

                                            responsevalue.Clear();

                                            responsevalue = null;

                                            e.Handled = true;

                                            return;
                                        }

                                        // Both the open editor's text and the row are set.
                                        // gridView1_ValidatingEditor compares the editor value
                                        // with row.SubjectCode, so the two must agree.
                                        editvalue.Text = subject.Code.ToString();

                                        row.SubjectId = subject.Id;

                                        row.Subject = subject.Subject;

                                        row.SubjectCode = subject.Code.ToString();
                                    }
                                }
                            }
                        }
                        catch (ObjectDisposedException)
                        {

                        }
                        catch (Exception ex)
                        {
                            if (PellelorExceptionHelper.HandleException(ex))
                            {
                                throw;
                            }
                        }
                    }
                    else
                    {
                        // Single match: the same duplicate check as the picker path, applied to
                        // the only result.
                        var find = source.ToList().Find(x => x.SubjectId == responsevalue.First().Id);

                        if (find != null)
                        {
                            this.ShowMessage("该科目已存在!", MessageBoxIcon.Asterisk);

                            responsevalue.Clear();

                            responsevalue = null;

                            e.Handled = true;

                            return;
                        }

                        editvalue.Text = responsevalue.First().Code.ToString();

                        row.SubjectId = responsevalue.First().Id;

                        row.Subject = responsevalue.First().Subject;

                        row.SubjectCode = responsevalue.First().Code.ToString();
                    }

                    // Commits the row in the view after the direct property changes. It is reached
                    // whenever at least one match came back, even if the picker was cancelled.
                    this.gridView1.UpdateCurrentRow();
                }
            }
        }

        /// <summary>
        /// Resets the page to a blank document. It creates a new _Recrease dated Com.Date, binds 20
        /// empty rows, calls setDefault on the layout and bar managers, rebinds the header, and
        /// then chooses whether the grid can be edited.
        /// </summary>
        private void SetDefault()
        {
            this._Recrease = new CreateUpdateCapitalRecrease();
            // The order date starts at Com.Date; Binding then shows it in the bar's Date item.
            this._Recrease.Order.Date = Com.Date;
            //初始化费用选择列表
            var source = new System.ComponentModel.BindingList<CapitalRecreaseListInfo>();
            //初始20行数据
            for (int i = 0; i < 20; i++)
            {
                // Twenty blank rows give the user lines to fill. Blank rows keep SubjectId 0,
                // which is how Save, SetBitEnabled and the tile click tell them apart from real
                // lines.
                source.Add(new CapitalRecreaseListInfo());
            }
            this.gridControl1.DataSource = source;
            this.layoutControl1.setDefault();
            this.barManager1.setDefault();
            // Binding must run after the new _Recrease is created, or the editors would stay bound
            // to the previous Order.
            Binding();
            //已经发生的数据不允许编辑
            if (this._Recrease.Order.Id > 0)
            {
                // An order with an Id can be edited only when the Com.Limit Edited flag allows it.
                this.gridView1.OptionsBehavior.Editable = Com.Limit.CapitalRecrease.Edit.Edited;
            }
            else
            {
                // A new order is always editable.
                this.gridView1.OptionsBehavior.Editable = true;
            }
        }

        private void Binding()
        {
            // Every binding uses OnPropertyChanged, so the Order changes as soon as an editor
            // value changes rather than when focus leaves. Date and Amount enable formatting so
            // their values are converted between editor and model.
            this.Code.DataBindings.Add("EditValue", this._Recrease.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            this.Date.DataBindings.Add("EditValue", this._Recrease.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
            //申请部门
            this.DepartmentId.DataBindings.Add("Id", _Recrease.Order, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            //经手人
            this.AgentId.DataBindings.Add("Id", _Recrease.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
            //付款账户
            this.SubjectId.DataBindings.Add("Id", _Recrease.Order, "PaymentSubjectId", false, DataSourceUpdateMode.OnPropertyChanged);
            //合计金额
            this.Amount.DataBindings.Add("EditValue", _Recrease.Order, "Amount", true, DataSourceUpdateMode.OnPropertyChanged);
            //单据说明
            this.Remark.DataBindings.Add("Text", _Recrease.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Focus starts on the first header field, the department lookup.
            this.DepartmentId.Focus();
        }

        /// <summary>
        /// Serves the department lookup in two modes. CreateForm hands back a full picker. Query
        /// searches e.Text: a failure or no match cancels, exactly one match is returned as
        /// e.Value, and several matches return a picker limited to them. The agent and
        /// payment-account handlers below follow the same pattern.
        /// </summary>
        private void DepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new Common.SelectDepartment("部门选择", PellelorDepartmentType.BuyMerchant);
            }
            else if (e.Action == PellelorButtonEditAction.Query)
            {
                // Both the picker and the query are filtered with
                // PellelorDepartmentType.BuyMerchant.
                var response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.BuyMerchant);

                if (!response.Succeed)
                {
                    response.showMessage();

                    // Cancelling tells the editor the lookup produced nothing, after the error has
                    // been shown.
                    e.Cancel = true;

                    return;
                }

                var responsevalue = response.Value.deserializeObject<List<DepartmentSelectInfo>>();

                if (responsevalue != null && responsevalue.Any())
                {
                    if (responsevalue.Count > 1)
                    {
                        e.Form = new Common.SelectDepartment("部门选择", PellelorDepartmentType.BuyMerchant, responsevalue);
                    }
                    else
                    {
                        e.Value = responsevalue.First();
                    }

                    return;
                }

                e.Cancel = true;
            }
        }

        /// <summary>
        /// Agent lookup with the same CreateForm/Query rules as the department handler, searching
        /// through QueryLimitUsersLike.
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new Common.SelectPersonnel("经办人", PellelorDepartmentType.BuyMerchant);
            }
            else if (e.Action == PellelorButtonEditAction.Query)
            {
                var response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.BuyMerchant);

                if (!response.Succeed)
                {
                    response.showMessage();

                    e.Cancel = true;

                    return;
                }

                var responsevalue = response.Value.deserializeObject<List<PersonnelSelectInfo>>();

                if (responsevalue != null && responsevalue.Any())
                {
                    if (responsevalue.Count > 1)
                    {
                        e.Form = new Common.SelectPersonnel("经办人", PellelorDepartmentType.BuyMerchant, responsevalue);
                    }
                    else
                    {
                        e.Value = responsevalue.First();
                    }

                    return;
                }

                e.Cancel = true;
            }
        }

        /// <summary>
        /// Payment account lookup. Unlike the body rows, which use CapitalRecrease subjects, both
        /// the picker and the query are limited to BankFund subjects.
        /// </summary>
        private void SubjectId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new Common.SelectSubject("选择科目", PellelorSubjectType.BankFund);
            }
            else if (e.Action == PellelorButtonEditAction.Query)
            {
                // GetSubject turns the BankFund type into the filter argument that
                // QuerySubjectLike expects.
                var response = new DbCommon().QuerySubjectLike(e.Text, Pellelor.Class.PellelorSubject.GetSubject(PellelorSubjectType.BankFund));

                if (!response.Succeed)
                {
                    response.showMessage();

                    e.Cancel = true;

                    return;
                }

                var responsevalue = response.Value.deserializeObject<List<SubjectSelectInfo>>();

                if (responsevalue != null && responsevalue.Any())
                {
                    if (responsevalue.Count > 1)
                    {
                        e.Form = new Common.SelectSubject("选择科目", responsevalue, PellelorSubjectType.BankFund);
                    }
                    else
                    {
                        e.Value = responsevalue.First();
                    }
                    return;
                }

                e.Cancel = true;
            }
        }

        /// <summary>
        /// Supplies the tile control's data when CreateDb is called. On failure the message is
        /// shown and DataSource is left unset.
        /// </summary>
        private void pellelorTileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            var response = new Pellelor.Db.Data.CapitalRecrease().QueryDraftList();

            if (!response.Succeed)
            {
                response.showMessage();

                return;
            }

            e.DataSource = response.Value.deserializeObject<List<CapitalRecreaseDraft>>();
        }

        /// <summary>
        /// Maps one draft to a tile. OrderId is what the click and delete paths later use to find
        /// the draft; the date is shown as yyyy-MM-dd at top left.
        /// </summary>
        private void pellelorTileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            var value = e.Value as CapitalRecreaseDraft;

            if (value != null)
            {
                e.OrderId = value.Id;

                e.TopLeftText = value.Date.Value.ToString("yyyy-MM-dd");

                e.CenterText = value.Department;

                e.BottomRightText = value.Code;
            }
        }

        /// <summary>
        /// Opens a draft into the page. The current edit is committed first, so a cell still being
        /// typed counts in the unsaved-data check. The step is skipped when the draft is already
        /// open, and the user is asked before replacing rows that have a subject. A failed open or
        /// an empty reply removes the tile.
        /// </summary>
        private void pellelorTileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            //关闭编辑行
            this.gridView1.CloseEditor();
            //更新当前行
            this.gridView1.UpdateCurrentRow();

            // The sender is the clicked tile item, not the tile control.
            var tile = sender as PellelorTileItem;

            if (tile != null)
            {
                //草稿单据如果已经打开不重复打开
                if (tile.OrderId == this._Recrease.Order.Id)
                {
                    return;
                }
                //如果当前单据包含数据
                var source = this.gridControl1.DataSource as System.ComponentModel.BindingList<CapitalRecreaseListInfo>;

                if (source != null && source.Any())
                {
                    var find = source.Where(x => x.SubjectId > 0).Any();

                    if (find)
                    {
                        if (!this.ShowQuestionMessage("打开单据将造成当前未保存数据丢失，是否继续打开?"))
                        {
                            return;
                        }
                    }
                }
                // The reply is a list whose first entry is the header and whose second entry is
                // the line list; each is deserialized separately.
                var response = new Pellelor.Db.Data.CapitalRecrease().OpenDraftOrder(tile.OrderId);

                if (!response.Succeed)
                {
                    response.showMessage();
                    // A draft that cannot be opened is removed from the tile list.
                    this.pellelorTileControl1.DeleteItem(tile.OrderId);

                    return;
                }

                var responsevalue = response.Value.deserializeObject<List<object>>();

                if (responsevalue != null && responsevalue.Any())
                {
                    //单据数据
                    var order = responsevalue.First().deserializeObject<CapitalRecreaseInfo>();
                    //表体数据
                    var orderlist = responsevalue[1].deserializeObject<List<CapitalRecreaseListInfo>>();
                    // The page changes only when the header and at least one line came back;
                    // otherwise it is left as it was.
                    if (order != null && orderlist != null && orderlist.Any())
                    {
                        //设置表头数据
                        this.SetDefault();
                        //复制表头数据
                        order.copyTo(this._Recrease.Order);
                        // Editability of an opened draft follows the Com.Limit Edited flag, which
                        // replaces the value SetDefault just set.
                        this.gridView1.OptionsBehavior.Editable = Com.Limit.CapitalRecrease.Edit.Edited;
                        // The lookup editors are bound only to Ids, so their display names are
                        // filled from the draft's name fields.
                        this.DepartmentId.Text = order.Department;
                        this.SubjectId.Text = order.PaymentSubject;
                        this.AgentId.Text = order.Agent;
                        //保存原始单据数据
                        this._Recrease.OldOrderList = orderlist.castTo<CapitalRecreaseList>();
                        //如果不够20行用空行填满
                        var len = orderlist.Count;
                        //利用空行填充
                        if (len < 20)
                        {
                            // Pads to 20 rows. For example, 3 saved lines get 17 blank rows, while
                            // 25 lines are shown as they are.
                            for (int i = 0; i < 20 - len; i++)
                            {
                                orderlist.Add(new CapitalRecreaseListInfo());
                            }
                        }
                        source?.Clear();
                        this.gridControl1.DataSource = new System.ComponentModel.BindingList<CapitalRecreaseListInfo>(orderlist);
                    }
                }
                else
                {
                    this.ShowMessage("该单据已被他人处理或该单据已失效!", MessageBoxIcon.Asterisk);

                    this.pellelorTileControl1.DeleteItem(tile.OrderId);

                    return;
                }

                responsevalue?.Clear();

                responsevalue = null;
            }
        }

        /// <summary>
        /// Shared by draft save and make. It validates the three lookup editors, requires at least
        /// one row with a subject and a nonzero amount, asks for confirmation, and then sends only
        /// those rows. On success it updates the tile list and resets the page; any failure keeps
        /// the page as it is.
        /// </summary>
        private void Save(PellelorOrderAction action, string message)
        {
            this.gridView1.CloseEditor();

            this.gridView1.UpdateCurrentRow();

            var controls = new List<Control>();

            controls.Add(this.DepartmentId);

            controls.Add(this.AgentId);

            controls.Add(this.SubjectId);

            // InvalidInput returning false stops the save.
            if (!this.InvalidInput(controls))
            {
                return;
            }

            var source = this.gridControl1.DataSource as System.ComponentModel.BindingList<CapitalRecreaseListInfo>;

            if (source != null && source.Any())
            {
                //表体
                var rows = source.ToList().Find(x => x.SubjectId > 0 && x.Amount != null && x.Amount != decimal.Zero);

                if (rows == null)
                {
                    this.ShowMessage("单据内容不能为空!", MessageBoxIcon.Asterisk);

                    return;
                }

                if (!this.ShowQuestionMessage(message))
                {
                    return;
                }

                var orderlist = source.ToList().Where(x => x.SubjectId > 0 && x.Amount != null && x.Amount != decimal.Zero).ToList();
                //添加事项数据
                if (orderlist != null && orderlist.Any())
                {
                    this._Recrease.OrderList = orderlist.castTo<CapitalRecreaseList>();
                }
                //合计金额
                var amount = decimal.Zero;

                try
                {
                    // Each line is rounded to 2 places, midpoints away from zero, before summing.
                    // For example, 10.005 and 2.333 give 10.01 + 2.33 = 12.34. If an exception is
                    // handled without being rethrown, amount stays zero.
                    amount = this._Recrease.OrderList.Sum(x => decimal.Round(x.Amount.getValue<decimal>(), 2, MidpointRounding.AwayFromZero));
                }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Local))
                    {
                        throw;
                    }
                }

                // Once a payment account is chosen, the typed paid amount must equal the line
                // total exactly; with the 12.34 example, 12.34 passes and 12.30 is refused.
                if (this._Recrease.Order.PaymentSubjectId > 0 && this._Recrease.Order.Amount != amount)
                {
                    this.ShowMessage("实付金额必须与单据金额相等!", MessageBoxIcon.Asterisk);

                    return;
                }
                // Without a payment account, the header amount is simply overwritten by the line
                // total.
                this._Recrease.Order.Amount = amount;
                // The Id is read before the call so the result can tell a new draft (Id 0 or less)
                // from an existing one.
                var id = this._Recrease.Order.Id;
                this._Recrease.Action = action;
                // The agent's display name is stored alongside AgentId.
                this._Recrease.Order.Agent = this.AgentId.Text;
                var response = new Pellelor.Db.Data.CapitalRecrease().CreateUpdateOrder(this._Recrease);

                if (!response.Succeed)
                {
                    response.showMessage();

                    return;
                }

                var responsevalue = response.Value.deserializeObject<Dictionary<string, string>>();

                if (responsevalue != null && responsevalue.Any())
                {
                    // A first draft save adds a tile built from the returned "id" and "code";
                    // making an already saved draft removes its tile. Other combinations leave the
                    // tiles unchanged.
                    if (action == PellelorOrderAction.Save && id <= 0)
                    {
                        this.pellelorTileControl1.AddItem(new CapitalRecreaseDraft { Id = Convert.ToInt64(responsevalue["id"]), Code = responsevalue["code"], Department = this.DepartmentId.Text, Date = Com.Date });
                    }
                    else if (action == PellelorOrderAction.Made && id > 0)
                    {
                        this.pellelorTileControl1.DeleteItem(id);
                    }
                }

                this.SetDefault();
            }
        }

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            this.SetBitEnabled();
        }

        /// <summary>
        /// Computes toolbar state. find is true when any row has a subject; blank padding rows do
        /// not count. Save, make, print and the row delete require find, and save, make and print
        /// also need their Com.Limit flag. Delete is allowed for an unsaved page that has data, or
        /// for an opened draft when deletion is permitted. Both export entries share AllowExport.
        /// </summary>
        private void SetBitEnabled()
        {
            var source = this.gridControl1.DataSource as System.ComponentModel.BindingList<CapitalRecreaseListInfo>;

            var find = source != null && source.Any() && source.Where(x => x.SubjectId > 0).Any();


            // RowCount includes the blank padding rows, so New is enabled whenever rows are bound.
            this.bitNew.Enabled = this.gridView1.RowCount > 0;

            this.bitSave.Enabled = find && Com.Limit.CapitalRecrease.Edit.Created;

            this.bitDelete.Enabled = (find && this._Recrease.Order.Id <= 0) || (this._Recrease.Order.Id > 0 && Com.Limit.CapitalRecrease.Edit.Deleted);

            this.bitDeleteRow.Enabled = find;

            this.bitMade.Enabled = find && Com.Limit.CapitalRecrease.Edit.Made;

            this.bitPrint.Enabled = find && Com.Limit.CapitalRecrease.Print.AllowPrint;

            this.menuOutExcel.Enabled = find && Com.Limit.CapitalRecrease.Print.AllowExport;

            this.menuOutPdf.Enabled = find && Com.Limit.CapitalRecrease.Print.AllowExport;
        }

        /// <summary>
        /// Asks before discarding when the grid shows rows or a draft is open. Because padding rows
        /// count, this is the case whenever rows are bound.
        /// </summary>
        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            //如果已经是是新单据不需要提示
            if (this.gridView1.RowCount > 0 || this._Recrease.Order.Id > 0)
            {
                if (!this.ShowQuestionMessage("新建单据将造成当前未保存数据丢失\r是否继续新建?"))
                {
                    return;
                }
            }

            this.SetDefault();
        }

        private void bitSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stores the current page as a draft through the shared Save path.
            this.Save(PellelorOrderAction.Save, "是否确定将当前单据存为草稿?");
        }

        /// <summary>
        /// For an opened draft, it asks, sends the header as a DeleteOrder, removes the tile and
        /// resets. A failed delete returns with the page kept. A page that was never saved is reset
        /// without asking.
        /// </summary>
        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();

            this.gridView1.UpdateCurrentRow();

            if (this._Recrease.Order.Id > 0)
            {
                if (!this.ShowQuestionMessage("单据删除后将无法恢复，是否继续删除?"))
                {
                    return;
                }

                var del = new DeleteOrder();

                // Copies the header's matching properties into the DeleteOrder sent to the server.
                this._Recrease.Order.copyTo(del);

                var response = new Pellelor.Db.Data.CapitalRecrease().DeleteOrder(del);

                if (!response.Succeed)
                {
                    response.showMessage();

                    return;
                }

                this.pellelorTileControl1.DeleteItem(this._Recrease.Order.Id);

                this.SetDefault();
            }

            this.SetDefault();
        }

        /// <summary>
        /// Clears the focused line in place rather than removing it, so the row count stays the
        /// same. A row that has no subject is ignored.
        /// </summary>
        private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();

            this.gridView1.UpdateCurrentRow();

            var row = this.gridView1.GetFocusedRow() as CapitalRecreaseListInfo;

            if (row.SubjectId == 0)
            {
                return;
            }

            if (!this.ShowQuestionMessage("数据删除后将无法恢复,\r是否继续删除?"))
            {
                return;
            }
            // Copying a fresh CapitalRecreaseListInfo over the row resets every property the copy
            // covers on the same object that the grid holds.
            new CapitalRecreaseListInfo().copyTo(row);
            // The RowUpdated handler is called directly so the button state is recalculated after
            // the values were changed outside the view.
            this.gridView1_RowUpdated(this.gridView1, new RowObjectEventArgs(this.gridView1.FocusedRowHandle, this.gridView1.GetFocusedRow()));
        }

        /// <summary>
        /// Makes the order through the shared Save path; the confirmation text warns that it cannot
        /// be changed afterwards.
        /// </summary>
        private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Save(PellelorOrderAction.Made, "单据制单后将无法修改，是否继续制单?");
        }

        /// <summary>
        /// Builds the TorsaZo print input. Header values are read from the editors' display text
        /// and company details from Com.User, and only rows with a subject and a nonzero amount are
        /// included.
        /// </summary>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();

            this.gridView1.UpdateCurrentRow();
            var source = this.gridControl1.DataSource as System.ComponentModel.BindingList<CapitalRecreaseListInfo>;
            if (source != null && source.Any())
            {
                var print = new TorsaZo.Input.CapitalRecrease()
                {
                    OrderInfo = new TorsaZo.Data.CapitalRecreaseInfo()
                    {
                        //单据编号
                        Code = this._Recrease.Order.Code,
                        //经办人
                        Agent = this.AgentId.Text,
                        //实付合计
                        Amount = this.Amount.Text.getValue<decimal>(),
                        Company = Com.User.Company,
                        //单位图片
                        CompanyImage = Com.User.MerchantLogo,
                        //经办日期
                        Date = this._Recrease.Order.Date.Value.ToString("yyyy/MM/dd"),
                        //经办部门
                        Department = this.DepartmentId.Text,
                        //说明
                        Remark = this.Remark.Text,
                        //付款账户
                        Subject = this.SubjectId.Text
                    },
                    SourceList = source.Where(x => (x.Amount != null && x.Amount != decimal.Zero) && x.SubjectId > 0).castTo<TorsaZo.Data.CapitalRecreaseListInfo>()
                };
            }
        }

        /// <summary>
        /// Amount cells show two decimals in the current culture, and zero or null is shown blank.
        /// For example, 12.5 shows as "12.50" and 0 shows nothing.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals("Amount"))
            {
                e.DisplayText = e.CellValue != null && Convert.ToDecimal(e.CellValue) != decimal.Zero ? string.Format("{0:f2}", e.CellValue) : null;
            }
        }

        /// <summary>
        /// Guards the SubjectCode cell. On a row without a subject the entered value is cleared. On
        /// a row with a subject it is reset to the stored code; for example, typing 1003 over 1002
        /// and leaving without Enter brings back 1002.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (this.gridView1.FocusedColumn.FieldName.Equals("SubjectCode"))
            {
                var row = this.gridView1.GetFocusedRow() as CapitalRecreaseListInfo;

                if (row == null || row.SubjectId <= 0)
                {
                    e.Value = "";

                    return;
                }

                if (!Convert.ToString(e.Value).Equals(row.SubjectCode))
                {
                    e.Value = row.SubjectCode;
                }
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Setting the image index to -1 draws the row indicator with no glyph.
            e.Info.ImageIndex = -1;
        }

        private void menuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the grid as it is shown, titled with the company name; the PDF entry below
            // differs only in format.
            this.ExpExportGrid(this.gridView1, Com.User.Company, "资金减少列表", PellelorExportExt.xls);
        }

        private void menuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExpExportGrid(this.gridView1, Com.User.Company, "资金减少列表", PellelorExportExt.pdf);
        }

        private void gridView1_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Any committed row change rechecks which toolbar buttons are available.
            this.SetBitEnabled();
        }
    }
}
