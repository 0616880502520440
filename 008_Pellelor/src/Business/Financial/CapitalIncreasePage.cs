/*
 * A data-entry tab page for one capital-increase voucher. Header editors are bound to
 * _Increase.Order, and the grid holds a BindingList of subject/amount detail rows. The constructor
 * builds the grid columns, loads the draft tiles and calls SetDefault, which creates a fresh
 * order, 20 blank rows and the header bindings. A draft tile click replaces that state with a
 * server copy, and Save posts the order as a draft or as made, updates the tiles and resets the
 * page. Row updates and row-count changes run SetBitEnabled, which sets each toolbar button from
 * the grid content and the Com.Limit.CapitalIncrease permissions.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pellelor.Business.Common;
using Pellelor.Class;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Financial;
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
using Pellelor.Limit;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Financial
{

    public partial class CapitalIncreasePage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage
    {

        #region Parameter

        /// <summary>
        /// 存放单据.
        /// </summary>
        private CreateUpdateCapitalIncrease _Increase = null;

        /// <summary>
        /// 是否已经创建单据.
        /// </summary>
        bool IDataPage.HasData
        {
            // The constructor's call to SetDefault leaves _Increase non-null. A positive Order.Id
            // means the order came back from the server, either saved as a draft or opened from a
            // draft tile.
            get
            {
                return _Increase.Order.Id > 0;
            }
        }
        #endregion

        #region Construction

        /// <summary>
        /// 构造函数.
        /// </summary>
        public CapitalIncreasePage()
        {
            // Must run first, because every later step uses the designer-created editors, grid and
            // tile control.
            InitializeComponent();

            // Each lookup editor gets a pair of field names, with "Id" first; Binding later binds
            // that same Id property to the order's id fields.
            DepartmentId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");
            SubjectId.SetField("Id", "Subject");

            //输入字段的允许值.
            Amount.SetStyle(PellelorTextDisplay.Money);
            Remark.SetStyle(PellelorTextDisplay.CnEnStrAndNumberMax);

            // The toolbar date editor shares the Date display style with the rest of the page.
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
            gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;

            // Fills the draft tiles; the designer wires OnCreateDb to
            // pellelorTileControl1_OnCreateDb, which supplies the server's draft list.
            pellelorTileControl1.CreateDb();

            // Columns must exist before SetDefault sets the data source, because CreateColumns
            // looks up the "SubjectCode" and "Amount" columns by name.
            CreateColumns();

            // Runs last so _Increase, the 20 blank rows and the header bindings all exist before
            // the page is shown.
            SetDefault();
        }
        #endregion

        #region Common

        /// <summary>
        /// 创建单据明细列.
        /// </summary>
        private void CreateColumns()
        {
            // When Columns already holds definitions they are applied to gridView1. Otherwise they
            // are generated for the CapitalIncrease form type and stored back in Columns for later
            // calls.
            if (Columns != null)
            {
                PellelorGridViewHelper.CreateColumns(gridView1, Columns);
            }
            else
            {
                Columns = PellelorGridViewHelper.CreateColumns(gridView1, PellelorFormType.CapitalIncrease);
            }

            // Subject codes can be entered two ways: typing a code and pressing Enter runs
            // Edit_KeyDown, and the editor button runs Edit_ButtonClick. Both fill SubjectId,
            // SubjectCode and Subject of the focused row.
            RepositoryItemButtonEdit ItemButtonEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemButtonEdit>(gridView1, PellelorTextDisplay.CodeMax);
            gridView1.Columns["SubjectCode"].ColumnEdit = ItemButtonEdit;
            ItemButtonEdit.KeyDown += Edit_KeyDown;
            ItemButtonEdit.ButtonClick += Edit_ButtonClick;

            // Amount cells accept money input through this editor; how the value is shown is
            // decided separately in gridView1_CustomDrawCell.
            gridView1.Columns["Amount"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Money);
        }

        /// <summary>
        ///选择科目，修改值.
        /// </summary>
        private void Edit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The bound list is read only for the duplicate-subject check below.
                var list = gridControl1.DataSource as BindingList<CapitalIncreaseListInfo>;
                var row = gridView1.GetFocusedRow() as CapitalIncreaseListInfo;
                // Without a focused detail row there is nothing to fill, so the picker is not
                // opened.
                if (row == null)
                {
                    return;
                }

                // The picker offers CapitalIncrease subjects, and the using block disposes the
                // dialog once the choice is read.
                using (SelectSubject form = new SelectSubject("选择科目", PellelorSubjectType.CapitalIncrease))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        var getvalue = form.Value as SubjectSelectInfo;
                        if (getvalue != null)
                        {
                            //防止科目重复,且添加前,判断列表中是否存在该科目.
                            var find = list.ToList().Find(x => x.SubjectId == getvalue.Id);
                            if (find != null)
                            {
                                ShowMessage("该科目已存在!", MessageBoxIcon.Asterisk);
                                getvalue = null;
                                return;
                            }

                            // Id, code and name are written together. A SubjectId greater than
                            // zero is what Save, SetBitEnabled and gridView1_ValidatingEditor
                            // treat as a filled row.
                            row.SubjectId = getvalue.Id;
                            row.SubjectCode = getvalue.Code.ToString();
                            row.Subject = getvalue.Subject;

                            // Commits the row so the RowUpdated handler refreshes the toolbar.
                            // Focus then jumps to the Amount cell with its editor open, so the
                            // amount can be typed next.
                            gridView1.UpdateCurrentRow();
                            gridView1.FocusedColumn = gridView1.Columns["Amount"];
                            gridView1.ShowEditor();
                        }
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception Ex)
            {
                if (PellelorExceptionHelper.HandleException(Ex, PellelorExceptionType.MediumException))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// 输入科目代码修改科目.
        /// </summary>
        private void Edit_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a lookup; every other key is left to the editor.
            if (e.KeyCode == Keys.Return)
            {
                var edit = sender as DevExpress.XtraEditors.ButtonEdit;
                if (edit == null)
                {
                    return;
                }

                var list = gridControl1.DataSource as BindingList<CapitalIncreaseListInfo>;
                var row = gridView1.GetFocusedRow() as CapitalIncreaseListInfo;
                // A blank code or no focused row marks the key as handled without querying the
                // server.
                if (row == null || string.IsNullOrWhiteSpace(edit.Text))
                {
                    e.Handled = true;
                    return;
                }

                // The typed text is matched with an empty second argument, whereas
                // SubjectId_OnCreateFrom passes the AccountCapital subject set.
                var web = new DbCommon().QuerySubjectLike(edit.Text, "");
                if (!web.Succeed)
                {
                    web.showMessage(MessageBoxIcon.Asterisk);
                    e.Handled = true;
                    return;
                }

                // A null or empty result leaves the row unchanged and shows no message.
                var responsevalue = web.Value.deserializeObject<List<SubjectSelectInfo>>();

                if (responsevalue != null && responsevalue.Any())
                {
                    //可能匹配出多个科目，择打开"选择科目"窗体
                    if (responsevalue.Count > 1)
                    {
                        // Several matches open the picker seeded with just those matches, and the
                        // chosen subject gets the same duplicate check.
                        try
                        {
                            using (SelectSubject form = new SelectSubject("选择科目", responsevalue, PellelorSubjectType.CapitalIncrease))
                            {
                                if (form.ShowDialog() == DialogResult.OK)
                                {
                                    var getvalue = form.Value as SubjectSelectInfo;
                                    if (getvalue != null)
                                    {
                                        //防止科目重复,且添加前,判断列表中是否存在该科目.
                                        var find = list.ToList().Find(x => x.SubjectId == getvalue.Id);
                                        if (find != null)
                                        {
                                            ShowMessage("该科目已经存在!", MessageBoxIcon.Asterisk);
                                            responsevalue.Clear();
                                            responsevalue = null;
                                            e.Handled = true;
                                            return;
                                        }
                                        // The editor text is replaced by the full code of the
                                        // chosen subject, so a partial code typed by the user does
                                        // not stay in the cell.
                                        edit.Text = getvalue.Code.ToString();
                                        row.SubjectId = getvalue.Id;
                                        row.Subject = getvalue.Subject;
                                        row.SubjectCode = getvalue.Code.ToString();
                                    }
                                }
                            }
                        }
                        catch (ObjectDisposedException) { }
                        catch (Exception Ex)
                        {
                            if (PellelorExceptionHelper.HandleException(Ex, PellelorExceptionType.MediumException))
                            {
                                throw;
                            }
                        }
                    }
                    else
                    {
                        //防止科目重复,且添加前,判断列表中是否存在该科目.
                        var find = list.ToList().Find(x => x.SubjectId == responsevalue.First().Id);
                        if (find != null)
                        {
                            ShowMessage("该科目已存在!", MessageBoxIcon.Asterisk);
                            responsevalue.Clear();
                            responsevalue = null;
                            e.Handled = true;
                            return;
                        }

                        edit.Text = responsevalue.First().Code.ToString();
                        row.SubjectId = responsevalue.First().Id;
                        row.Subject = responsevalue.First().Subject;
                        row.SubjectCode = responsevalue.First().Code.ToString();
                    }
                    // Reached whenever the query returned any match, including when the picker was
                    // closed without a choice.
                    gridView1.UpdateCurrentRow();
                }
            }
        }

        /// <summary>
        /// 初始化单据及明细列表.
        /// </summary>
        private void SetDefault()
        {
            // Each reset builds a new order object dated Com.Date, and Binding is called below so
            // the header controls point at it.
            _Increase = new CreateUpdateCapitalIncrease();
            _Increase.Order.Date = Com.Date;

            var list = new BindingList<CapitalIncreaseListInfo>();
            // The grid always starts with 20 empty lines to type into. Rows whose SubjectId stays
            // 0 are ignored by the content checks and dropped by Save; for example, 3 filled rows
            // plus 17 blank ones send only 3.
            for (int i = 0; i < 20; i++)
            {
                list.Add(new CapitalIncreaseListInfo());
            }

            gridControl1.DataSource = list;
            layoutControl1.setDefault();
            barManager1.setDefault();
            Binding();

            //判断是否有编辑权限.
            if (_Increase.Order.Id > 0)
            {
                gridView1.OptionsBehavior.Editable = Com.Limit.CapitalIncrease.Edit.Edited;
            }
            else
            {
                gridView1.OptionsBehavior.Editable = true;
            }
        }
        /// <summary>
        /// 绑定实话属性.
        /// </summary>
        private void Binding()
        {
            // Code and Date live on the toolbar. Date and Amount enable formatting so text
            // converts to the typed properties, and OnPropertyChanged writes each change back
            // immediately instead of on validation.
            Code.DataBindings.Add("EditValue", _Increase.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            Date.DataBindings.Add("EditValue", _Increase.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);

            DepartmentId.DataBindings.Add("Id", _Increase.Order, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            AgentId.DataBindings.Add("Id", _Increase.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
            // The header "receiving account" editor feeds GatheringSubjectId, which Save uses to
            // decide whether the header amount must match the row total.
            SubjectId.DataBindings.Add("Id", _Increase.Order, "GatheringSubjectId", false, DataSourceUpdateMode.OnPropertyChanged);
            Amount.DataBindings.Add("EditValue", _Increase.Order, "Amount", true, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _Increase.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Entry starts at the first header field.
            DepartmentId.Focus();
        }

        /// <summary>
        /// 选择部门或输入代码.
        /// </summary>
        private void DepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // Choose supplies the department picker form. Input queries departments matching the
            // typed text: more than one match opens a picker seeded with them, exactly one is
            // returned through e.Value, and no match or a failed query sets e.Cancel.
            if (e.Action == PellelorButtonEditAction.Choose)
            {
                e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.CapitalIncrease);
            }
            else if (e.Action == PellelorButtonEditAction.Input)
            {
                var web = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.CapitalIncrease);
                if (!web.Succeed)
                {
                    web.showMessage(MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }

                var response = web.Value.deserializeObject<List<DepartmentSelectInfo>>();

                if (response != null && response.Any())
                {
                    if (response.Count > 1)
                    {
                        e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.CapitalIncrease, response);
                    }
                    else
                    {
                        e.Value = response.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 选择经办人或输入经办人.
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // Same flow as the department lookup, querying users for the CapitalIncrease
            // department type and returning a PersonnelSelectInfo.
            if (e.Action == PellelorButtonEditAction.Choose)
            {
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.CapitalIncrease);
            }
            else if (e.Action == PellelorButtonEditAction.Input)
            {
                var web = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.CapitalIncrease);
                if (!web.Succeed)
                {
                    web.showMessage(MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }

                var response = web.Value.deserializeObject<List<PersonnelSelectInfo>>();

                if (response != null && response.Any())
                {
                    if (response.Count > 1)
                    {
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.CapitalIncrease, response);
                    }
                    else
                    {
                        e.Value = response.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// 选择科目或输入科目代码.
        /// </summary>
        private void SubjectId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // Same flow again, but restricted to AccountCapital subjects, a different subject type
            // from the CapitalIncrease subjects picked for detail rows.
            if (e.Action == PellelorButtonEditAction.Choose)
            {
                e.Form = new SelectSubject("选择科目", PellelorSubjectType.AccountCapital);
            }
            else if (e.Action == PellelorButtonEditAction.Input)
            {
                var web = new DbCommon().QuerySubjectLike(e.Text, PellelorSubject.GetSubject(PellelorSubjectType.AccountCapital));
                if (!web.Succeed)
                {
                    web.showMessage(MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }

                var response = web.Value.deserializeObject<List<SubjectSelectInfo>>();

                if (response != null && response.Any())
                {
                    if (response.Count > 1)
                    {
                        e.Form = new SelectSubject("选择科目", response, PellelorSubjectType.AccountCapital);
                    }
                    else
                    {
                        e.Value = response.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region DataSource
        /// <summary>
        /// 创建草稿列表.
        /// </summary>
        private void pellelorTileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            // On a failed query a message is shown and e.DataSource is left unset.
            var web = new Db.Data.CapitalIncrease().QueryDraftList();
            if (!web.Succeed)
            {
                web.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            e.DataSource = web.Value.deserializeObject<List<CapitalIncreaseDraft>>();
        }
        /// <summary>
        /// 设置草稿列表项.
        /// </summary>
        private void pellelorTileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            // Each draft becomes one tile: OrderId identifies it on click, the date shows as
            // yyyy-MM-dd top left, the department in the centre and the code bottom right.
            var value = e.Value as CapitalIncreaseDraft;
            if (value != null)
            {
                e.OrderId = value.Id;
                e.TopLeftText = value.Date.Value.ToString("yyyy-MM-dd");
                e.CenterText = value.Department;
                e.BottomRightText = value.Code;
            }
        }
        /// <summary>
        /// 获取草稿明细列表.
        /// </summary>
        private void pellelorTileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            // Commits any open cell edit first, so the unsaved-data check below sees what was just
            // typed.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            var draftitem = sender as PellelorTileItem;
            if (draftitem != null)
            {
                // Clicking the tile of the order already open does nothing.
                if (draftitem.OrderId == _Increase.Order.Id)
                {
                    return;
                }

                var list = gridControl1.DataSource as BindingList<CapitalIncreaseListInfo>;
                //存在未保存的内容.
                if (list != null && list.Any())
                {
                    // Only rows with a subject count as unsaved content, so a page holding just
                    // the 20 blank rows opens the draft without asking.
                    if (list.Where(x => x.SubjectId > 0).Any())
                    {
                        if (!ShowQuestionMessage("打开单据将造成当前未保存数据丢失，是否继续打开?"))
                        {
                            return;
                        }
                    }
                }

                //获取后台单据,并赋值.
                var web = new Db.Data.CapitalIncrease().OpenDraftOrder(draftitem.OrderId);
                // When the server cannot return the draft, its tile is removed as well as the
                // message being shown.
                if (!web.Succeed)
                {
                    web.showMessage(MessageBoxIcon.Asterisk);
                    pellelorTileControl1.DeleteItem(draftitem.OrderId);
                    return;
                }

                // The response is a list whose first element is the header (CapitalIncreaseInfo)
                // and whose second is the detail list, so the element order matters.
                var draftresponsevalue = web.Value.deserializeObject<List<object>>();
                if (draftresponsevalue != null && draftresponsevalue.Any())
                {
                    var info = draftresponsevalue.First().deserializeObject<CapitalIncreaseInfo>();
                    var infolist = draftresponsevalue[1].deserializeObject<List<CapitalIncreaseListInfo>>();
                    //效验.
                    if (info != null && infolist != null && infolist.Any())
                    {
                        // SetDefault runs before copying so the header values land on a fresh
                        // order object and fresh bindings.
                        SetDefault();

                        //填赋值.
                        info.copyTo(_Increase.Order);
                        //判断是否有编辑权限.
                        if (_Increase.Order.Id > 0)
                        {
                            gridView1.OptionsBehavior.Editable = Com.Limit.CapitalIncrease.Edit.Edited;
                        }
                        // The lookup editors are bound only to ids, so their display text is set
                        // from the names carried in the header.
                        DepartmentId.Text = info.Department;
                        SubjectId.Text = info.GatheringSubject;
                        AgentId.Text = info.Agent;
                        // OldOrderList keeps the loaded rows as they came from the server, before
                        // blank rows are appended, and travels with _Increase on the next save.
                        _Increase.OldOrderList = infolist.castTo<CapitalIncreaseList>();

                        //判断,取出明细数量少于20条时向后加白行.
                        int infocount = infolist.Count;
                        // Pads the grid to at least 20 lines: 5 loaded rows get 15 blank ones,
                        // while 25 loaded rows get none.
                        if (infocount < 20)
                        {
                            for (int n = 0; n < 20 - infocount; n++)
                            {
                                infolist.Add(new CapitalIncreaseListInfo());
                            }
                        }

                        //转存列表数据.
                        list?.Clear();
                        // The grid gets a new BindingList over the loaded rows in place of the old
                        // list.
                        gridControl1.DataSource = new BindingList<CapitalIncreaseListInfo>(infolist);
                    }
                }
                else
                {
                    // An empty response also removes the tile, since the draft cannot be opened.
                    ShowMessage("该单据已被他人处理或该单据已失效!", MessageBoxIcon.Asterisk);
                    pellelorTileControl1.DeleteItem(draftitem.OrderId);
                    return;
                }
                draftresponsevalue?.Clear();
                draftresponsevalue = null;
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// 保存草稿或制单.
        /// </summary>
        private void Save(PellelorOrderAction action, string message)
        {
            // Commits the open cell edit so the checks below use the typed values.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            List<Control> list = new List<Control>();
            list.Add(DepartmentId);
            list.Add(AgentId);
            list.Add(SubjectId);
            //必录字段值为空检测.
            if (!InvalidInput(list))
            {
                return;
            }

            var bindinglist = gridControl1.DataSource as BindingList<CapitalIncreaseListInfo>;
            if (bindinglist != null && bindinglist.Any())
            {
                // At least one row must have a subject and a non-null, non-zero amount before the
                // user is asked to confirm.
                if (bindinglist.ToList().Find(x => x.SubjectId > 0 && x.Amount != 0.00M && x.Amount.HasValue) == null)
                {
                    ShowMessage("单据内容不能为空!", MessageBoxIcon.Asterisk);
                    return;
                }
                //用户操作提示.
                if (!ShowQuestionMessage(message))
                {
                    return;
                }

                //去掉空行.
                var curList = bindinglist.ToList().Where(x => x.SubjectId > 0 && x.Amount != 0.00M && x.Amount.HasValue).ToList();
                if (curList != null && curList.Any())
                {
                    _Increase.OrderList = curList.castTo<CapitalIncreaseList>();
                }

                //计算总金额.
                decimal amount = 0.00M;
                try
                {
                    // Each row is rounded to 2 decimals away from zero before summing, for example
                    // 10.005 becomes 10.01 and 2.344 becomes 2.34, giving 12.35.
                    amount = _Increase.OrderList.Sum(x => decimal.Round(x.Amount.getValue<decimal>(), 2, MidpointRounding.AwayFromZero));
                }
                catch (Exception Ex)
                {
                    if (PellelorExceptionHelper.HandleException(Ex, PellelorExceptionType.Exception))
                    {
                        throw;
                    }
                }

                // When a receiving account is set, the header amount must equal that total; for
                // example, a header of 100 passes with rows of 60 and 40. In every case that
                // continues, the total is written back to the header.
                if (_Increase.Order.GatheringSubjectId > 0 && _Increase.Order.Amount != amount)
                {
                    ShowMessage("实付金额必须与单据金额相等!", MessageBoxIcon.Asterisk);
                    return;
                }
                _Increase.Order.Amount = amount;

                //判断是否新增单据.
                long id = _Increase.Order.Id;

                // The id read just above shows afterwards whether this save created a new order.
                _Increase.Action = action;
                // Only AgentId is bound, so the agent name is copied from the editor text before
                // sending.
                _Increase.Order.Agent = AgentId.Text;

                var web = new Db.Data.CapitalIncrease().CreateUpdateOrder(_Increase);
                if (!web.Succeed)
                {
                    web.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }

                // The reply carries "id" and "code" for the saved order.
                var responsevalue = web.Value.deserializeObject<Dictionary<string, string>>();
                if (responsevalue != null && responsevalue.Any())
                {
                    // A first draft save adds a tile built from the returned id and code. Making
                    // an order that was already a draft removes its tile, and re-saving an
                    // existing draft leaves the tiles as they are.
                    if (action == PellelorOrderAction.Draft && id <= 0)
                    {
                        pellelorTileControl1.AddItem(new CapitalIncreaseDraft
                        {
                            Id = Convert.ToInt64(responsevalue["id"]),
                            Code = responsevalue["code"],
                            Department = DepartmentId.Text,
                            Date = Com.Date
                        });
                    }
                    else
                    {
                        if (action == PellelorOrderAction.Made)
                        {
                            if (id > 0)
                            {
                                pellelorTileControl1.DeleteItem(id);
                            }
                        }
                    }
                }

                // The page resets after every successful save, whichever action was taken.
                SetDefault();
            }
        }
        /// <summary>
        /// 存为草稿.
        /// </summary>
        private void bitSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saves as a draft after the confirmation text shown here.
            Save(PellelorOrderAction.Draft, "是否确定将当前单据存为草稿?");
        }
        /// <summary>
        /// 制单.
        /// </summary>
        private void bitMade_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Makes the order after a confirmation warning that it can no longer be changed.
            Save(PellelorOrderAction.Made, "单据制单后将无法修改，是否继续制单?");
        }

        /// <summary>
        /// 报表打印.
        /// </summary>
        private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits the open cell edit before the grid list is read.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            var list = gridControl1.DataSource as BindingList<CapitalIncreaseListInfo>;
            if (list != null && list.Any())
            {
                // Header values are taken from the editors' display text. Only rows with a subject
                // and a positive amount go into the source list.
                var report = new TorsaZo.Input.CapitalIncrease
                {
                    OrderInfo = new TorsaZo.Data.CapitalIncreaseInfo
                    {
                        Code = _Increase.Order.Code,
                        Date = _Increase.Order.Date.Value.ToString("yyyy/MM/dd"),

                        Company = Com.User.Company,
                        CompanyImage = Com.User.MerchantLogo,

                        Department = DepartmentId.Text,
                        Agent = AgentId.Text,
                        Remark = Remark.Text,

                        Subject = SubjectId.Text,
                        Amount = Amount.Text.getValue<decimal>()
                    },

                    //去掉空行.
                    SourceList = list.Where(x => x.Amount > 0.00M && x.SubjectId > 0).castTo<TorsaZo.Data.CapitalIncreaseListInfo>()
                };
            }
        }

        /// <summary>
        /// 新建单据.
        /// </summary>
        private void bitNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Asks before resetting when the grid has any rows or the order already has a server
            // id.
            if (gridView1.RowCount > 0 || _Increase.Order.Id > 0)
            {
                if (!ShowQuestionMessage("新建单据将造成当前未保存数据丢失\r是否继续新建?"))
                {
                    return;
                }
            }
            SetDefault();
        }
        /// <summary>
        /// 删除行.
        /// </summary>
        private void bitDeleteRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            // A row without a subject has nothing to delete, so the method returns without asking.
            var curRow = gridView1.GetFocusedRow() as CapitalIncreaseListInfo;
            if (curRow.SubjectId == 0)
            {
                return;
            }
            if (!ShowQuestionMessage("数据删除后将无法恢复,\r是否继续删除?"))
            {
                return;
            }

            // Copying a blank CapitalIncreaseListInfo over the row clears it in place, so the list
            // keeps its length.
            new CapitalIncreaseListInfo().copyTo(curRow);
            // The clear happens outside the grid's own editing, so the RowUpdated handler is
            // called directly to refresh the buttons.
            gridView1_RowUpdated(gridView1, new RowObjectEventArgs(gridView1.FocusedRowHandle, gridView1.GetFocusedRow()));
        }
        /// <summary>
        /// 删除单据.
        /// </summary>
        private void bitDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            // Only an order with a server id is deleted on the server. The DeleteOrder request is
            // filled from the order, and the order's tile is removed after success; an unsaved
            // order is simply reset.
            if (_Increase.Order.Id > 0)
            {
                if (!ShowQuestionMessage("单据删除后将无法恢复，是否继续删除?"))
                {
                    return;
                }

                DeleteOrder delorder = new DeleteOrder();
                _Increase.Order.copyTo(delorder);

                var web = new Db.Data.CapitalIncrease().DeleteOrder(delorder);
                if (!web.Succeed)
                {
                    web.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }
                pellelorTileControl1.DeleteItem(_Increase.Order.Id);

                SetDefault();
            }
            SetDefault();
        }

        /// <summary>
        /// 控制按钮权限.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Adding or removing rows can change which buttons apply.
            SetBitEnabled();
        }
        /// <summary>
        /// 控制按钮权限.
        /// </summary>
        private void SetBitEnabled()
        {
            var bindinglist = gridControl1.DataSource as BindingList<CapitalIncreaseListInfo>;
            // True when any row has a subject; for example, one filled row among 20 blank ones is
            // enough.
            bool checkedvalue = bindinglist != null&&bindinglist.Any() && bindinglist.Where(x => x.SubjectId > 0).Any();

            bitNew.Enabled = gridView1.RowCount > 0;
            // Saving a draft and making an order both need content plus their own permission,
            // Created and Made respectively.
            bitSave.Enabled = checkedvalue && Com.Limit.CapitalIncrease.Edit.Created;
            // Delete is enabled by any content for an unsaved order, and for a saved order only
            // when the user has delete permission.
            bitDelete.Enabled = _Increase.Order.Id > 0 ? Com.Limit.CapitalIncrease.Edit.Deleted : checkedvalue;
            bitDeleteRow.Enabled = checkedvalue;
            bitMade.Enabled = checkedvalue && Com.Limit.CapitalIncrease.Edit.Made;
            // Print and both export entries need content plus the print or export permission.
            bitPrint.Enabled = checkedvalue && Com.Limit.CapitalIncrease.Print.AllowPrint;
            menuOutExcel.Enabled = checkedvalue && Com.Limit.CapitalIncrease.Print.AllowExport;
            menuOutPdf.Enabled = checkedvalue && Com.Limit.CapitalIncrease.Print.AllowExport;
        }

        /// <summary>
        /// 格式化金额列.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals("Amount"))
            {
                // Amounts show with two decimals, and zero or null shows as an empty cell; for
                // example 12.5 shows "12.50".
                e.DisplayText = e.CellValue != null && Convert.ToDecimal(e.CellValue) != decimal.Zero ? string.Format("{0:f2}", e.CellValue) : null;
            }
        }
        /// <summary>
        /// 代码列值改变，则恢复原值.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Typing in the code cell never changes the subject. Without a subject the cell is
            // cleared; otherwise the stored code is put back, so subjects change only through the
            // lookup handlers.
            if (gridView1.FocusedColumn.FieldName.Equals("SubjectCode"))
            {
                var selectrow = gridView1.GetFocusedRow() as CapitalIncreaseListInfo;
                if (selectrow.SubjectId <= 0)
                {
                    e.Value = "";
                    return;
                }
                if (!e.Value.ToString().Equals(selectrow.SubjectCode))
                {
                    e.Value = selectrow.SubjectCode;
                }
            }
        }

        /// <summary>
        /// 移除行头默认的控件影像.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            e.Info.ImageIndex = -1;
        }
        /// <summary>
        /// 导出至Excel.
        /// </summary>
        private void menuOutExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //导出表格.
            ExpExportGrid(gridView1, Com.User.Company, "资金增加列表", PellelorExportExt.excel);
        }

        /// <summary>
        /// 导出为PDF文件.
        /// </summary>
        private void menuOutPdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //导出表格.
            ExpExportGrid(gridView1, Com.User.Company, "资金增加列表", PellelorExportExt.pdf);
        }

        /// <summary>
        /// 行更新后刷新按钮权限.
        /// </summary>
        private void gridView1_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Also called directly by bitDeleteRow_ItemClick after it clears a row.
            SetBitEnabled();
        }
        #endregion
    }
}
