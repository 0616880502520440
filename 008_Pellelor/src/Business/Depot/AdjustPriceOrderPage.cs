/*
 * Edits one price-adjustment order: header fields (depot, agent, remark, date, code) are
 * data-bound to _Order.Order, and product rows live in a BindingList<AdjustPriceOrderListInfo>
 * shown in gridView1. The tile control on the right lists server-side drafts; clicking a tile
 * replaces the page contents with that draft, and Save sends the whole order back as either a
 * draft or a made order. After a successful save, delete or New, SetDefault builds a fresh _Order
 * and rebinds the controls, and GetCode fetches the next order code in the background. Price edits
 * made through the grid, the batch dialog, the retail-price dialog or the undo button are copied
 * to every other row that has the same positive ProductSpecsId. Toolbar buttons are switched on
 * and off from the row count, the selection and the user's AdjustPriceOrder permissions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Printing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Pellelor.Business.Common;
using Pellelor.Business.Depot.AdjustPrice;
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
using Pellelor.Limit;
using TorsaZo.Base;
using TorsaZo.Class;
using Pellelor.Web;

namespace Pellelor.Business.Depot
{
    /// <summary>
    /// 调价单
    /// </summary>
    public partial class AdjustPriceOrderPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// True once the page holds something worth keeping: an order that already has a server Id,
        /// or at least one grid row. If _Order is still null, the lifted comparison null &gt; 0 is
        /// false, so only the row count decides.
        /// </summary>
        bool IDataPage.HasData
        {
            get
            {
                return _Order?.Order?.Id > 0 || gridView1.RowCount > 0;
            }
        }

        /// <summary>
        /// Header plus line lists that Save sends to the server. SetDefault replaces it with a new
        /// instance, and the control bindings are re-created against that new Order each time.
        /// </summary>
        private CreateUpdateAdjustPriceOrder _Order = null;

        /// <summary>
        /// Editable mode: loads the draft tiles, builds columns with editing focus allowed, creates
        /// an empty order with its bindings, then asks for a new order code. SetDefault must run
        /// before anything reads _Order, because gridView1_RowCountChanged and the save and delete
        /// paths dereference it.
        /// </summary>
        public AdjustPriceOrderPage()
        {
            InitializeComponent();
            this.DepartmentId.SetField("Id", "Department", true);
            this.AgentId.SetField("Id", "Name", true);
            //备注
            this.Remark.SetStyle(PellelorTextDisplay.Text200, true);

            this.repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);

            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            // The draft list itself comes from TileControl1_OnCreateDb, which the designer wires
            // to the tile control's OnCreateDb event.
            TileControl1.CreateDb();
            //表格添加列
            CreateColumns(true);

            //初始化基础控件
            SetDefault();

            //获取单据号
            GetCode();
        }

        /// <summary>
        /// View-only mode used for showing an existing order: columns cannot take focus, only one
        /// row can be selected, no drafts are loaded and no code is requested. _Order stays null
        /// until OnCreateDataSource calls SetDefault.
        /// </summary>
        public AdjustPriceOrderPage(bool createDefault)
        {
            InitializeComponent();

            this.DepartmentId.SetField("Id", "Department", true);
            this.AgentId.SetField("Id", "Name", true);
            //备注
            this.Remark.SetStyle(PellelorTextDisplay.Text200, true);

            this.repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);

            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            //表格添加列
            CreateColumns(false);

            gridView1.OptionsSelection.MultiSelect = false;

            // With this handler detached, the toolbar buttons keep their designer states (New and
            // View enabled, the rest disabled). OnCreateDataSource turns on only bitPrint.
            gridView1.RowCountChanged -= gridView1_RowCountChanged;
        }

        /// <summary>
        /// Builds the grid columns from the user's saved layout in Columns when one exists;
        /// otherwise it builds the default AdjustPriceOrder layout and stores it in Columns.
        /// allowedit decides whether editable columns can receive focus. RetailPriceIndex,
        /// RetailPrice, RetailAmount and TradePrice are looked up without a presence check, so
        /// every layout must include them. The other price and agio columns get editors only when
        /// the chosen layout contains them.
        /// </summary>
        private void CreateColumns(bool allowedit)
        {
            if (Columns != null)
            {
                PellelorGridViewHelper.CreateColumns(gridView1, Columns);
            }
            else
            {
                Columns = PellelorGridViewHelper.CreateColumns(gridView1, PellelorFormType.AdjustPriceOrder);
            }

            // Only columns that are both editable and focusable are touched. With allowedit false
            // they become unfocusable, which keeps them from being edited in the view-only page.
            gridView1.Columns.ToList().Where(x => x.OptionsColumn.AllowEdit && x.OptionsColumn.AllowFocus).ToList().ForEach(x =>
            {
                x.OptionsColumn.AllowFocus = allowedit;
            });

            //RetailPriceIndex
            var RetailPriceIndex = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemButtonEdit>(gridView1, PellelorTextDisplay.None);

            // The index cell is read-only and its text box is hidden, so the only way to change it
            // is the button, which opens the ChooseRetailPrice dialog through
            // IndexEdit_ButtonClick.
            RetailPriceIndex.ReadOnly = true;
            RetailPriceIndex.TextEditStyle = TextEditStyles.HideTextEditor;
            RetailPriceIndex.ButtonClick += IndexEdit_ButtonClick;
            RetailPriceIndex.CustomDisplayText += IndexEdit_CustomDisplayText;

            gridView1.Columns["RetailPriceIndex"].ColumnEdit = RetailPriceIndex;

            //"RetailPrice"
            gridView1.Columns["RetailPrice"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Float2);

            //RetailSellPrice
            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("RetailSellPrice")) != null)
            {
                gridView1.Columns["RetailSellPrice"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Float2);
            }

            //RetailAmount
            gridView1.Columns["RetailAmount"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Float2);

            //TradePrice
            gridView1.Columns["TradePrice"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Float2);

            //TradeSellPrice
            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("TradeSellPrice")) != null)
            {
                gridView1.Columns["TradeSellPrice"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Float2);
            }

            //TradeAmount
            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("TradeAmount")) != null)
            {
                gridView1.Columns["TradeAmount"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Float2);
            }

            //RetailAgio
            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("RetailAgio")) != null)
            {
                gridView1.Columns["RetailAgio"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Agio);
            }

            //TradeAgio
            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("TradeAgio")) != null)
            {
                gridView1.Columns["TradeAgio"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Agio);
            }

            // Forces the grid to create its columns now, so the built-in check-box selector column
            // from CheckBoxRowSelect mode is present in VisibleColumns before its tooltip and
            // width are set.
            gridControl1.ForceInitialize();
            gridView1.VisibleColumns.FirstOrDefault(x => x.FieldName == "DX$CheckboxSelectorColumn").ToolTip = "全选";
            gridView1.VisibleColumns.FirstOrDefault(x => x.FieldName == "DX$CheckboxSelectorColumn").Width = 50;
        }

        /// <summary>
        /// Shows the stored index as a label. A value equal to RetailPrice1 shows 零售价1, a value
        /// equal to RetailPrice2 shows 零售价2, and any other value, including 0, falls through to
        /// 零售价3.
        /// </summary>
        private void IndexEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            e.DisplayText = Convert.ToByte(e.Value) == (byte)PellelorRetailPriceType.RetailPrice1 ? "零售价1" :
                Convert.ToByte(e.Value) == (byte)PellelorRetailPriceType.RetailPrice2 ? "零售价2" : "零售价3";
        }

        /// <summary>
        /// Commits any pending cell edit first, so the focused row object holds the current values
        /// that the dialog is seeded with.
        /// </summary>
        private void IndexEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            ChooseRetailPrice(sender);
        }

        /// <summary>
        /// Opens the retail-price dialog for the focused row, seeded with its current index and its
        /// three retail prices, and writes back whatever the dialog returns on OK. sender is the
        /// cell's ButtonEdit when the call comes from the grid, and null when it comes from the
        /// toolbar button or F1; only in the first case is the editor text refreshed.
        /// </summary>
        private void ChooseRetailPrice(object sender = null)
        {
            if (gridView1.GetFocusedRow() is AdjustPriceOrderListInfo row)
            {
                try
                {
                    using (var form = new RetailPriceChoose("零售价修改", (byte)row.RetailPriceIndex, row.RetailPrice1, row.RetailPrice2, row.RetailPrice3))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            // The dialog returns [name, value] pairs. Only the four names below
                            // are applied and any other name is ignored. RetailPriceIndex must
                            // arrive as a boxed PellelorRetailPriceType for the cast to succeed.
                            if (form.Value is List<object[]> result && result.Any())
                            {
                                for (int i = 0; i < result.Count(); i++)
                                {
                                    if (result[i][0].Equals("RetailPrice1"))
                                    {
                                        row.RetailPrice1 = Convert.ToDecimal(result[i][1]);
                                    }

                                    if (result[i][0].Equals("RetailPrice2"))
                                    {
                                        row.RetailPrice2 = Convert.ToDecimal(result[i][1]);
                                    }

                                    if (result[i][0].Equals("RetailPrice3"))
                                    {
                                        row.RetailPrice3 = Convert.ToDecimal(result[i][1]);
                                    }

                                    if (result[i][0].Equals("RetailPriceIndex"))
                                    {
                                        row.RetailPriceIndex = (PellelorRetailPriceType)result[i][1];
                                    }
                                }

                                // The three prices are copied to every row with the same positive
                                // ProductSpecsId, the focused row included, and each row's
                                // RetailPrice is recomputed from that row's own index. The chosen
                                // index is not copied. Example: siblings A (index 1) and B (index
                                // 3) both get prices 10/12/15, so A shows 10 and B shows 15. Rows
                                // whose ProductSpecsId is 0 are never linked.
                                Array.ForEach((gridControl1.DataSource as BindingList<AdjustPriceOrderListInfo>).Where(x => x.ProductSpecsId > 0 && x.ProductSpecsId == row.ProductSpecsId).ToArray(), x =>
                                {
                                    x.RetailPrice1 = row.RetailPrice1;
                                    x.RetailPrice2 = row.RetailPrice2;
                                    x.RetailPrice3 = row.RetailPrice3;
                                    x.RetailPrice = GetRetailPrice(x);
                                });

                                // Recomputed again here because the row's index may have changed
                                // in the loop above, even when the row has no siblings.
                                row.RetailPrice = GetRetailPrice(row);

                                // Puts the new index's ToString text into the open cell editor and
                                // selects it, so the editor does not write its old value back over
                                // the row.
                                if (sender != null)
                                {
                                    var button = sender as ButtonEdit;

                                    (sender as ButtonEdit).Text = row.RetailPriceIndex.ToString();

                                    button.SelectAll();
                                }
                            }
                        }
                    }
                }
                catch (ObjectDisposedException) { }
                catch (Exception ex)
                {
                    // Any other failure from the dialog or from applying its values is reported to
                    // the user instead of leaving the handler.
                    XtraMessageBox.Show(this, ex.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// 获取单据号
        /// </summary>
        private void GetCode()
        {
            // Runs the code query off the UI thread. The UI update has to go through Invoke, and
            // Invoke needs a window handle, so the task waits until the handle exists.
            // Code.EditValue is bound to _Order.Order.Code in Binding(). If the query fails, the
            // code field is left as it is and nothing is shown.
            Task.Run(async () =>
            {
                var res = await new DbCommon().QueryOrderCode(PellelorOrderType.AdjustPriceOrder, 0);

                if (res.Succeed)
                {
                    do { } while (!IsHandleCreated);

                    this?.Invoke((Action)(() =>
                    {
                        Code.EditValue = res.Value;
                    }));
                }
            });
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void SetDefault()
        {
            // Resets the page to an empty order dated Limit.Com.Date. The old row list is emptied,
            // a new BindingList is bound, the layout and bar controls are cleared, and the
            // bindings are rebuilt against the new Order. Callers that load an order copy its
            // fields into _Order.Order only after this returns.
            this._Order = new CreateUpdateAdjustPriceOrder();

            this._Order.Order.Date = Limit.Com.Date;

            (gridControl1.DataSource as BindingList<AdjustPriceOrderListInfo>)?.Clear();

            gridControl1.DataSource = new BindingList<AdjustPriceOrderListInfo>();

            //界面清空控件数据
            this.LayoutControl1.setDefault();
            this.barManager1.setDefault();

            //绑定界面数据
            Binding();

            // Runs right after the new order object is created and before any caller copies a
            // loaded order in, so it sees whatever Id a fresh CreateUpdateAdjustPriceOrder starts
            // with.
            if (this._Order.Order.Id > 0)
            {
                this.gridView1.OptionsBehavior.Editable = Com.Limit.AdjustPriceOrder.Edit.Edited;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Focus is set after base.OnLoad, so the depot editor is the first field the user
            // types into.
            base.OnLoad(e);
            /*值初始化完成后*/

            this.DepartmentId.Focus();
        }

        /// <summary>
        /// Returns the price the index selects: RetailPrice1, 2 or 3. Example: index RetailPrice2
        /// with prices 10/12/15 gives 12. Any other index value gives 0.00.
        /// </summary>
        private decimal GetRetailPrice(AdjustPriceOrderListInfo info)
        {
            switch (info.RetailPriceIndex)
            {
                case PellelorRetailPriceType.RetailPrice1:

                    return info.RetailPrice1;

                case PellelorRetailPriceType.RetailPrice2:

                    return info.RetailPrice2;

                case PellelorRetailPriceType.RetailPrice3:

                    return info.RetailPrice3;

                default:

                    return 0.00m;
            }
        }

        /// <summary>
        /// 绑定界面数据
        /// </summary>
        private void Binding()
        {
            // Each binding uses OnPropertyChanged, so the order object is updated as soon as the
            // control value changes, not when the control is validated. Only Date enables
            // formatting, which lets the date editor's value convert to and from the order's
            // nullable date. DepartmentId and AgentId bind the editors' Id property, not their
            // text.
            this.Code.DataBindings.Add(nameof(Code.EditValue), this._Order.Order, nameof(this._Order.Order.Code), false, DataSourceUpdateMode.OnPropertyChanged);

            this.Date.DataBindings.Add(nameof(Date.EditValue), this._Order.Order, nameof(this._Order.Order.Date), true, DataSourceUpdateMode.OnPropertyChanged);

            this.DepartmentId.DataBindings.Add(nameof(DepartmentId.Id), this._Order.Order, nameof(this._Order.Order.DepartmentId), false, DataSourceUpdateMode.OnPropertyChanged);

            this.AgentId.DataBindings.Add(nameof(AgentId.Id), this._Order.Order, nameof(this._Order.Order.AgentId), false, DataSourceUpdateMode.OnPropertyChanged);

            this.Remark.DataBindings.Add(nameof(Remark.Text), this._Order.Order, nameof(this._Order.Order.Remark), false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Serves the depot button editor. CreateForm returns a full depot picker. QueryInfo
        /// searches depots by the typed text: if the query fails, it shows the error and cancels;
        /// if several depots match, it returns a picker limited to those matches; if exactly one
        /// matches, it is returned directly as the value; if none match, the lookup is cancelled.
        /// </summary>
        private void DepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectDepartment("仓库选择", PellelorDepartmentType.Depot);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                //查询部门
                var res = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Depot, true);

                if (!res.Succeed)
                {
                    res.showMessage(MessageBoxIcon.Asterisk);

                    e.Cancel = true;

                    return;
                }

                List<DepartmentSelectInfo> lst = res.Value.deserializeObject<List<DepartmentSelectInfo>>();

                if (lst != null && lst.Any())
                {
                    //找到不止一条数据
                    if (lst.Count > 1)
                    {
                        e.Form = new SelectDepartment("仓库选择", PellelorDepartmentType.Depot, lst);
                    }
                    else
                    {
                        e.Value = lst.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same lookup flow as the depot editor, but searches users through QueryLimitUsersLike and
        /// uses the personnel picker. The match count again decides between a picker, a direct
        /// value or a cancel.
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Depot);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                //查询经办人
                var res = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Depot, true);

                if (!res.Succeed)
                {
                    res.showMessage(MessageBoxIcon.Asterisk);

                    e.Cancel = true;

                    return;
                }

                List<PersonnelSelectInfo> lst = res.Value.deserializeObject<List<PersonnelSelectInfo>>();

                if (lst != null && lst.Any())
                {
                    //找到不止一条数据
                    if (lst.Count > 1)
                    {
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Depot, lst);
                    }
                    else
                    {
                        e.Value = lst.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Recomputes toolbar states whenever the visible row count changes. Save, Cancel, Made,
        /// Print and the two export items need at least one row plus the matching permission. Batch
        /// edit and retail-price choice need only rows. Delete is permission-only for an order that
        /// already has an Id; for an unsaved order it only needs rows. Example: Id 0 with 3 rows
        /// enables Delete whatever the Deleted permission says.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            bitSave.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.AdjustPriceOrder.Edit.Created;

            bitBatchEdit.Enabled = gridView1.RowCount > 0;

            bitCancel.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.AdjustPriceOrder.Edit.Cancel;

            bitDelete.Enabled = this._Order.Order.Id > 0 ? Limit.Com.Limit.AdjustPriceOrder.Edit.Deleted : gridView1.RowCount > 0;

            bitMade.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.AdjustPriceOrder.Edit.Made;

            bitPrint.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.AdjustPriceOrder.Print.AllowPrint;

            menuOurPdf.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.AdjustPriceOrder.Print.AllowExport;

            menuOutExcel.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.AdjustPriceOrder.Print.AllowExport;

            bitRetailPriceChoose.Enabled = gridView1.RowCount > 0;
        }

        /// <summary>
        /// Once a depot is chosen, adding products becomes possible and the depot editor is
        /// disabled, so every product added later comes from that one depot. The lock stays until
        /// an IdChanged arrives whose value is not a DepartmentSelectInfo.
        /// </summary>
        private void DepartmentId_OnIdChanged(object sender, ButtonEditIdChangedEventArgs e)
        {
            var item = e.Value as DepartmentSelectInfo;

            bitAdd.Enabled = item != null;

            this.DepartmentId.Enabled = item == null;
        }

        /// <summary>
        /// Opens the stock picker for the chosen depot and appends the returned rows. When the grid
        /// is empty, every returned item is added as is. Otherwise only items not already listed
        /// are added, and then the Defualt* fields of every row, old and new, are overwritten with
        /// the current values, which changes what the undo button later restores to. Nothing
        /// happens if no depot is selected or the dialog is not confirmed.
        /// </summary>
        private void bitAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BindingList<AdjustPriceOrderListInfo> lister = gridControl1.DataSource as BindingList<AdjustPriceOrderListInfo>;

            var department = DepartmentId.Value as DepartmentSelectInfo;

            if (department != null)
            {
                using (var form = new AddProduct<DepotQtyListInfo>(department.Id, true))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        //获取库存列表
                        var res = form.Value as List<DepotQtyListInfo>;

                        if (res != null && res.Any() && lister != null)
                        {
                            if (lister.Any())
                            {
                                // Except removes returned items that compare equal to rows already
                                // in the grid, using the equality of the objects behind
                                // IProductCode.
                                var dels = res.Cast<IProductCode>().Except(lister.Cast<IProductCode>());

                                lister.addRange(dels.Cast<DepotQtyListInfo>().castTo<AdjustPriceOrderListInfo>());

                                foreach (var item in lister)
                                {
                                    item.DefualtRetailAgio = item.RetailAgio;

                                    item.DefualtRetailPrice1 = item.RetailPrice1;

                                    item.DefualtRetailPrice2 = item.RetailPrice2;

                                    item.DefualtRetailPrice3 = item.RetailPrice3;

                                    item.DefualtRetailPriceIndex = item.RetailPriceIndex;

                                    item.DefualtTradeAgio = item.TradeAgio;

                                    item.DefualtTradePrice = item.TradePrice;
                                }
                            }
                            else
                            {
                                lister.addRange(res.castTo<AdjustPriceOrderListInfo>());
                            }
                        }

                        //释放
                        res?.Clear();
                        // The picked list is emptied and dropped once its items have been copied
                        // into the grid rows.
                        res = null;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the batch dialog's values to every selected row. The dialog is seeded with the
        /// focused row only when exactly one row is selected; otherwise it opens with a blank row.
        /// A field is written only when the dialog returned a pair with that name, so fields left
        /// out of the result keep their row values.
        /// </summary>
        private void bitBatchEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var lister = gridControl1.DataSource as BindingList<AdjustPriceOrderListInfo>;

            if (gridView1.GetSelectedRows().Count() <= 0)
            {
                ShowMessage("请选择商品行!", MessageBoxIcon.Asterisk);

                return;
            }

            var row = new AdjustPriceOrderListInfo();

            if (gridView1.GetSelectedRows().Count() == 1)
            {
                // Uses the focused row, which under check-box selection may differ from the single
                // checked row.
                row = gridView1.GetRow(gridView1.FocusedRowHandle) as AdjustPriceOrderListInfo;
            }

            try
            {
                using (var form = new BatchEdit("批量修改", row))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        var result = form.Value as List<object[]>;

                        if (result != null && result.Any())
                        {
                            // Find returns null for a name the dialog did not return, and ?[1]
                            // then yields null, so that field is skipped for every row below.
                            object RetailPrice1 = result.Find(x => x[0].Equals("RetailPrice1"))?[1];

                            object RetailPrice2 = result.Find(x => x[0].Equals("RetailPrice2"))?[1];

                            object RetailPrice3 = result.Find(x => x[0].Equals("RetailPrice3"))?[1];

                            object RetailAgio = result.Find(x => x[0].Equals("RetailAgio"))?[1];

                            object RetailPriceIndex = result.Find(x => x[0].Equals("RetailPriceIndex"))?[1];

                            object TradePrice = result.Find(x => x[0].Equals("TradePrice"))?[1];

                            object TradeAgio = result.Find(x => x[0].Equals("TradeAgio"))?[1];

                            object RetailSellPrice = result.Find(x => x[0].Equals("RetailSellPrice"))?[1];

                            object TradeSellPrice = result.Find(x => x[0].Equals("TradeSellPrice"))?[1];

                            foreach (var index in gridView1.GetSelectedRows())
                            {
                                if (gridView1.GetRow(index) is AdjustPriceOrderListInfo x)
                                {
                                    if (RetailPrice1 != null)
                                    {
                                        x.RetailPrice1 = RetailPrice1.getValue<decimal>();
                                    }

                                    if (RetailPrice2 != null)
                                    {
                                        x.RetailPrice2 = RetailPrice2.getValue<decimal>();
                                    }

                                    if (RetailPrice3 != null)
                                    {
                                        x.RetailPrice3 = RetailPrice3.getValue<decimal>();
                                    }

                                    if (RetailAgio != null)
                                    {
                                        x.RetailAgio = RetailAgio.getValue<decimal>();
                                    }

                                    if (RetailPriceIndex != null)
                                    {
                                        // This is a direct unboxing cast, so the dialog must
                                        // supply a PellelorRetailPriceType.
                                        x.RetailPriceIndex = (PellelorRetailPriceType)RetailPriceIndex;
                                    }

                                    if (TradePrice != null)
                                    {
                                        x.TradePrice = TradePrice.getValue<decimal>();
                                    }

                                    if (TradeAgio != null)
                                    {
                                        x.TradeAgio = TradeAgio.getValue<decimal>();
                                    }

                                    if (RetailSellPrice != null)
                                    {
                                        x.RetailSellPrice = RetailSellPrice.getValue<decimal>();
                                    }

                                    if (TradeSellPrice != null)
                                    {
                                        x.TradeSellPrice = TradeSellPrice.getValue<decimal>();
                                    }

                                    // RetailPrice is recomputed after the fields above are
                                    // applied, because the index or any of the three prices may
                                    // have changed.
                                    x.RetailPrice = GetRetailPrice(x);

                                    // Only the trade price, trade agio and trade sell price are
                                    // copied to rows with the same positive ProductSpecsId; the
                                    // batch retail prices and retail agio stay on the selected
                                    // rows. Each sibling's RetailPrice is then recomputed from its
                                    // own index and prices.
                                    lister.Where(a => a.ProductSpecsId > 0 && a.ProductSpecsId == x.ProductSpecsId).ToList().ForEach(s =>
                                    {
                                        s.TradePrice = x.TradePrice;
                                        s.TradeAgio = x.TradeAgio;
                                        s.TradeSellPrice = x.TradeSellPrice;
                                        s.RetailPrice = GetRetailPrice(s);
                                    });
                                }
                            }

                            // The dialog result is cleared once all selected rows have been
                            // updated.
                            result.Clear();
                            result = null;
                        }
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception err)
            {
                // The exception is rethrown only when HandleException returns true; otherwise the
                // batch edit simply ends.
                if (err.HandleException())
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// 加载草稿
        /// </summary>
        private void TileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            // Supplies the tile control with draft orders from the server. On failure the message
            // is shown through Invoke once the handle exists, and the load is cancelled; on
            // success the deserialized draft list becomes the tile data source.
            var response = new Pellelor.Db.Data.AdjustPriceOrder().QueryDraftList();

            if (!response.Succeed)
            {
                do { } while (!IsHandleCreated);

                if (this != null)
                {
                    this.Invoke((Action)(() =>
                    {
                        response.showMessage(this, MessageBoxIcon.Asterisk);
                    }));
                }

                e.Cancel = true;
                return;
            }

            e.DataSource = response.Value.deserializeObject<List<AdjustPriceOrderDraft>>();
        }

        /// <summary>
        /// 草稿设置
        /// </summary>
        private void TileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            // OrderId links the tile to its draft for opening and removal. The tile shows the date
            // as yyyy-MM-dd at the top left, the depot in the centre and the order code at the
            // bottom right.
            if (e.Value is AdjustPriceOrderDraft info)
            {
                e.OrderId = info.Id;
                e.TopLeftText = info.Date.Value.ToString("yyyy-MM-dd");
                e.CenterText = info.Department.ToString();
                e.BottomRightText = info.Code;
            }
        }

        /// <summary>
        /// 打开草稿
        /// </summary>
        private void TileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            // Loads a draft into the page. Clicking the draft that is already open does nothing,
            // and replacing a saved order or any rows asks for confirmation first. A failed load,
            // or a draft that comes back without a header or without rows, removes the tile,
            // because that draft is taken to be gone.
            if (sender is PellelorTileItem item)
            {
                if (this._Order.Order.Id == item.OrderId)
                {
                    return;
                }

                BindingList<AdjustPriceOrderListInfo> lister = gridControl1.DataSource as BindingList<AdjustPriceOrderListInfo>;

                if (this._Order.Order.Id > 0 || (lister != null && lister.Any()))
                {
                    if (!ShowQuestionMessage("打开草稿文档会造成当前修改数据丢失,\n是否继续打开?"))
                    {
                        return;
                    }
                }

                //加载
                var repone = new Pellelor.Db.Data.AdjustPriceOrder().OpenDraftOrder(item.OrderId);

                if (!repone.Succeed)
                {
                    repone.showMessage(MessageBoxIcon.Asterisk);
                    TileControl1.DeleteItem(item.OrderId);
                    return;
                }

                var result = repone.Value.deserializeObject<OrderAndList<AdjustPriceOrderInfo, AdjustPriceOrderListInfo>>();

                if (result != null)
                {
                    var order = result.Order;

                    var list = result.OrderList;

                    if (order != null && list != null && list.Any())
                    {
                        // Resets first and then copies the loaded header into the fresh order
                        // object, so the new bindings show the draft's values.
                        SetDefault();

                        order.copyTo(this._Order.Order);

                        this.DepartmentId.Value = new DepartmentSelectInfo()
                        {
                            Id = order.DepartmentId,
                            Department = order.Department,
                        };

                        // Called directly so the Add button and the depot lock match the loaded
                        // depot, just as if the user had picked it.
                        DepartmentId_OnIdChanged(DepartmentId, new ButtonEditIdChangedEventArgs()
                        {
                            Value = DepartmentId.Value,
                        });

                        this.DepartmentId.Text = order.Department;

                        this.AgentId.Text = order.Agent;

                        this.Remark.Text = order.Remark;

                        // Keeps the rows as loaded so Save can give rows for the same product
                        // their server Ids again.
                        this._Order.OldOrderList = list.castTo<AdjustPriceOrderList>();

                        lister?.Clear();

                        gridControl1.DataSource = new BindingList<AdjustPriceOrderListInfo>(list);
                    }
                    else
                    {
                        ShowMessage("该单据已经被他人处理！", MessageBoxIcon.Asterisk);
                        TileControl1.DeleteItem(item.OrderId);
                    }
                }
            }
        }

        /// <summary>
        /// Shared by draft and made saves. It commits the cell editor, checks the depot and agent
        /// inputs, requires a date (and asks for confirmation when it is not today), requires at
        /// least one row, asks the caller's question, and warns about zero agio. Only then does it
        /// send the order. After success it updates the draft tiles, resets the page and requests a
        /// new code. Any failed check or refused question returns without changing anything.
        /// </summary>
        private void Save(PellelorOrderAction action, string message)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            //校验文本框是否有不合规范项目
            var lister = new List<Control>();

            lister.Add(this.DepartmentId);
            lister.Add(this.AgentId);

            // InvalidInput returns false when either editor fails validation, and the save stops
            // there.
            if (!base.InvalidInput(lister))
            {
                return;
            }

            //日期
            if (!this._Order.Order.Date.HasValue)
            {
                ShowMessage("请选择单据日期!", MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                // Only the date parts are compared, so a time of day on the order date does not
                // trigger the question.
                if (this._Order.Order.Date.Value.Date != Limit.Com.Date.Date)
                {
                    if (!ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
                    {
                        return;
                    }
                }
            }

            //商品列表
            BindingList<AdjustPriceOrderListInfo> lister1 = gridControl1.DataSource as BindingList<AdjustPriceOrderListInfo>;

            if (!lister1.Any())
            {
                ShowMessage("请添加单据内容!", MessageBoxIcon.Asterisk);

                return;
            }

            if (!ShowQuestionMessage(message))
            {
                return;
            }

            // Exact zero in either agio triggers the extra confirmation; a small non-zero agio
            // such as 0.001 does not.
            if (lister1.ToList().Find(x => x.RetailAgio == 0.000m || x.TradeAgio == 0.000m) != null)
            {
                if (!ShowQuestionMessage("该单据存在商品零售折扣或者批发折扣为零的商品，是否确定制单?"))
                {
                    return;
                }
            }

            // Captured before saving because SetDefault at the end replaces _Order. A value of 0
            // or less means the order was never stored as a draft.
            long drafId = this._Order.Order.Id;

            this._Order.OrderList = lister1.castTo<AdjustPriceOrderList>();

            if (this._Order.OldOrderList != null && this._Order.OldOrderList.Any())
            {
                // Rows whose ProductCodeId matches a loaded row take that row's server Id, so the
                // server can update them instead of adding new ones. Example: old row
                // ProductCodeId 7 with Id 55 gives the new row for product 7 Id 55. Rows for new
                // products keep the Id that castTo produced.
                this._Order.OrderList.ForEach(x =>
                {
                    var row = this._Order.OldOrderList.Find(a => a.ProductCodeId == x.ProductCodeId);

                    if (row != null)
                    {
                        x.Id = row.Id;
                    }
                });
            }

            this._Order.Action = action;

            // Only AgentId is bound to the order, so the agent's display name is copied in here by
            // hand.
            this._Order.Order.Agent = AgentId.Text;

            var response = new Pellelor.Db.Data.AdjustPriceOrder().CreateUpdateOrder(this._Order);

            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }

            //清除单
            if (action == PellelorOrderAction.Made && drafId > 0)
            {
                TileControl1.DeleteItem(drafId);
            }
            else if (drafId <= 0 && action != PellelorOrderAction.Made)
            {
                // The server answers a new draft with a dictionary whose "id" and "code" entries
                // are used to build the tile.
                var dics = response.Value.deserializeObject<Dictionary<string, string>>();

                TileControl1.AddItem(new AdjustPriceOrderDraft()
                {
                    Id = Convert.ToInt64(dics["id"]),
                    Code = dics["code"],
                    Department = DepartmentId.EditValue.ToString(),
                    Date = this._Order.Order.Date,
                });
            }

            // The saved order is cleared from the page and a new code is requested for the next
            // order.
            SetDefault();
            GetCode();
        }

        /// <summary>
        /// 存为草稿
        /// </summary>
        private void bitSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saves with the Draft action, which keeps the order open for later editing and adds a
            // tile the first time.
            Save(PellelorOrderAction.Draft, "是否确定要将当前单据数据存为草稿?");
        }

        private void bitMade_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saves with the Made action; the confirmation text warns that the order can no longer
            // be changed afterwards.
            Save(PellelorOrderAction.Made, "单据制单后数据将无法修改，是否确定制单?");
        }

        /// <summary>
        /// Reverts each selected row through SetDefualt, plus every row that shares its positive
        /// ProductSpecsId, after a selection check and a confirmation.
        /// </summary>
        private void bitCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var lister = gridControl1.DataSource as BindingList<AdjustPriceOrderListInfo>;

            if (gridView1.GetSelectedRows().Count() <= 0)
            {
                ShowMessage("请选择商品行！", MessageBoxIcon.Asterisk);
                return;
            }

            if (!ShowQuestionMessage("撤销修改单据将造成未保存数据丢失，是否确定继续撤销修改?"))
            {
                return;
            }

            foreach (var index in gridView1.GetSelectedRows())
            {
                if (gridView1.GetRow(index) is AdjustPriceOrderListInfo adjustproduct)
                {
                    adjustproduct.SetDefualt();

                    lister.Where(a => a.ProductSpecsId > 0 && a.ProductSpecsId == adjustproduct.ProductSpecsId).ToList().ForEach(x =>
                    {
                        x.SetDefualt();
                    });
                }
            }
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        private void bitDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A saved order (Id > 0) is deleted on the server after confirmation, and its tile is
            // removed. An unsaved order is only cleared from the page, with no confirmation. Both
            // paths end with a fresh order and a newly requested code; a failed server delete
            // returns before any reset.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            if (this._Order.Order.Id > 0)
            {
                if (!ShowQuestionMessage("单据删除后将无法恢复，是否确定需要删除?"))
                {
                    return;
                }

                var info = new DeleteOrder();

                // The delete request takes its identifying fields from the current order header.
                this._Order.Order.copyTo(info);

                var response = new Pellelor.Db.Data.AdjustPriceOrder().DeleteOrder(info);

                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }

                TileControl1.DeleteItem(this._Order.Order.Id);

                SetDefault();
            }

            SetDefault();
            GetCode();
        }

        /// <summary>
        /// 删除行
        /// </summary>
        private void bitDeleteRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Removes the checked rows after confirmation. The row objects are collected first and
            // removed afterwards, because each removal shifts the remaining row handles and
            // removing inside the handle loop would hit the wrong rows.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            var lister = gridControl1.DataSource as BindingList<AdjustPriceOrderListInfo>;

            if (lister == null)
            {
                return;
            }

            if (gridView1.SelectedRowsCount > 0)
            {
                if (!ShowQuestionMessage("您所选择的数据删除后将无法恢复，是否确定需要删除?"))
                {
                    return;
                }

                List<AdjustPriceOrderListInfo> LstRow = new List<AdjustPriceOrderListInfo>();

                foreach (var index in gridView1.GetSelectedRows())
                {
                    if (gridView1.GetRow(index) is AdjustPriceOrderListInfo row)
                    {
                        LstRow.Add(row);
                    }
                }

                LstRow.ForEach(x =>
                {
                    lister.Remove(x);
                });
            }
            else
            {
                ShowMessage("请选择您要删除的数据!", MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Runs before an edited cell value is committed to the focused row. Its sibling list holds
        /// rows with the same positive ProductSpecsId but a different ProductCodeId, so the focused
        /// row itself gets e.Value through the grid's own commit. Columns not listed in the switch
        /// are committed unchanged.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            var row = gridView1.GetRow(gridView1.FocusedRowHandle) as AdjustPriceOrderListInfo;

            var lister = (gridControl1.DataSource as BindingList<AdjustPriceOrderListInfo>).ToList().Where(x => x.ProductSpecsId > 0 && x.ProductSpecsId == row.ProductSpecsId && !x.ProductCodeId.Equals(row.ProductCodeId)).ToList();

            switch (gridView1.FocusedColumn.FieldName)
            {
                // Agio above 1 is clamped to 1.000 before it is committed and copied to the
                // siblings. Example: 1.2 becomes 1.000; 0.85 is kept.
                case "RetailAgio":

                    if (Convert.ToDecimal(e.Value) > 1)
                    {
                        e.Value = 1.000m;
                    }

                    lister.ForEach(x =>
                    {
                        x.RetailAgio = Convert.ToDecimal(e.Value);
                    });

                    break;

                case "TradeAgio":

                    //批发折扣
                    if (Convert.ToDecimal(e.Value) > 1)
                    {
                        e.Value = 1.000m;
                    }

                    lister.ForEach(x =>
                    {
                        x.TradeAgio = Convert.ToDecimal(e.Value);
                    });
                    break;

                case "TradePrice":

                    // Trade price is copied to the siblings without any clamp.
                    lister.ForEach(x =>
                    {
                        x.TradePrice = Convert.ToDecimal(e.Value);
                    });

                    break;

                case "TradeSellPrice":

                    // The sell price is clamped to the row's own TradePrice. Example: TradePrice
                    // 50 and input 60 commit 50 to this row and to its siblings.
                    if (Convert.ToDecimal(e.Value) > row.TradePrice)
                    {
                        e.Value = row.TradePrice;
                    }

                    lister.ForEach(x =>
                    {
                        x.TradeSellPrice = Convert.ToDecimal(e.Value);
                    });

                    break;

                case "RetailSellPrice":

                    // Clamped to the row's RetailPrice and written only to this row; retail sell
                    // price is not copied to siblings.
                    if (Convert.ToDecimal(e.Value) > row.RetailPrice)
                    {
                        e.Value = row.RetailPrice;
                    }

                    row.RetailSellPrice = Convert.ToDecimal(e.Value);

                    break;
            }
        }

        /// <summary>
        /// Asks for confirmation only when there is something to lose (a saved Id or rows), then
        /// resets the page and requests a new code.
        /// </summary>
        private void bitNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this._Order.Order.Id > 0 || gridView1.RowCount > 0)
            {
                ///单据已经保存，显示确认提示
                if (!ShowQuestionMessage("新建单据将造成未保存数据丢失，是否确定继续新建?"))
                {
                    return;
                }
            }

            SetDefault();
            GetCode();
        }

        /// <summary>
        /// Prints only when the grid has rows. The report model combines header values from the
        /// bound order and the editors' display texts with all rows converted to report items; the
        /// company title and page settings come from the AdjustPrice report settings.
        /// </summary>
        private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BindingList<AdjustPriceOrderListInfo> listinfo = gridControl1.DataSource as BindingList<AdjustPriceOrderListInfo>;

            if (listinfo != null && listinfo.Any())
            {
                PellelorReportPathItem item = Pellelor.Limit.Com.Setting.ReportPath.AdjustPrice;

                //模板核对无误
                var min = new TorsaZo.Input.AdjustPriceOrder()
                {
                    OrderInfo = new TorsaZo.Data.AdjustPriceOrderInfo()
                    {
                        Code = this._Order.Order.Code,

                        Agent = AgentId.Text,

                        Company = item.Title,

                        CompanyImage = Limit.Com.User.MerchantLogo,

                        Date = this._Order.Order.Date.Value.ToString("yyyy/MM/dd"),

                        Department = DepartmentId.Text,

                        Remark = Remark.Text,
                    },

                    SourceList = listinfo.castTo<TorsaZo.Data.AdjustPriceOrderProductInfo>(),
                };

                // When the template file is missing, the plain grid is printed instead of the
                // designed report.
                string reportpath = item.Path;

                //模板文件不存在
                if (!File.Exists(reportpath))
                {
                    this.PrintGrid(this.gridView1, "调价单列表", Pellelor.Limit.Com.Setting.Printer.ServicePrinter);
                }
                else
                {
                    try
                    {
                        // Loads the template, binds the model, and applies the service printer,
                        // custom page size, margins and copy count from the AdjustPrice settings
                        // before showing the print preview.
                        var report = DevExpress.XtraReports.UI.XtraReport.FromFile(reportpath, true);

                        report.DataSource = min;

                        report.PrinterName = Pellelor.Limit.Com.Setting.Printer.ServicePrinter;

                        report.PageSize = new System.Drawing.Size(item.Width, item.Height);

                        report.Margins = new System.Drawing.Printing.Margins(item.Left, item.Right, item.Top, item.Bottom);

                        new PellelorPrintHelper().PrintPreview(report, PaperKind.Custom, item.PrintCopies);
                    }
                    catch { }
                }
            }
        }

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Matches any field name containing SellPrice, so both RetailSellPrice and
            // TradeSellPrice cells get the GhostWhite background.
            if (e.Column.FieldName.Contains("SellPrice"))
            {
                e.Appearance.BackColor = Color.GhostWhite;
            }
        }

        private void View_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Lets the user choose the visible columns. On OK the new layout is stored in
                // Columns and the grid is rebuilt from it. Editing focus is allowed unless Tag
                // converts to true.
                using (var form = new Form.ViewForm(PellelorFormType.AdjustPriceOrder, this.Columns))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        GridViewColumns columns = form.Value as GridViewColumns;

                        if (columns != null)
                        {
                            this.Columns = columns;

                            CreateColumns(!Tag.getValue<bool>() ? true : false);
                        }
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception err)
            {
                if (err.HandleException())
                {
                    throw;
                }
            }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Tints every cell of the focused data row with a near-white grey of RGB 252, 252,
            // 252; negative handles such as group rows are excluded by the check.
            if (gridView1.FocusedRowHandle >= 0 && e.RowHandle == gridView1.FocusedRowHandle && gridView1.GetRow(e.RowHandle) != null)
            {
                e.Appearance.BackColor = Color.FromArgb(252, 252, 252);
            }
        }

        /// <summary>
        /// Called without a sender, so no cell editor text is refreshed; this path also serves the
        /// F1 shortcut set in the designer.
        /// </summary>
        private void bitRetailChoose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChooseRetailPrice();
        }

        /// <summary>
        /// Loads an existing order handed in as serialized order-plus-rows. It returns true and
        /// replaces the page contents only when the header and a non-empty row list are both
        /// present; otherwise it returns false and leaves the page untouched. Unlike opening a
        /// draft, it sets no depot Value and no OldOrderList, and it enables only Print, which
        /// matters when RowCountChanged is detached in the view-only constructor.
        /// </summary>
        public bool OnCreateDataSource(object sourceValue)
        {
            var result = sourceValue.deserializeObject<OrderAndList<AdjustPriceOrderInfo, AdjustPriceOrderListInfo>>();

            if (result != null && result.Order != null && result.OrderList != null && result.OrderList.Any())
            {
                SetDefault();

                result.Order.copyTo(this._Order.Order);

                this.DepartmentId.Text = result.Order.Department;

                this.AgentId.Text = result.Order.Agent;

                gridControl1.DataSource = new BindingList<AdjustPriceOrderListInfo>(result.OrderList);

                this.bitPrint.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.AdjustPriceOrder.Print.AllowPrint;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Delete-row is available whenever at least one row is checked, independent of the row
        /// count and of any permission.
        /// </summary>
        private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            this.bitDeleteRow.Enabled = gridView1.SelectedRowsCount > 0;
        }
    }
}
