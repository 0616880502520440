/*
 * Runs a depot page that ships stock out against a requisition (transfer) order. Pending
 * requisition orders appear as tiles; clicking one loads its header and product lines into the
 * grid, and the user sets outgoing quantities by scanning product codes, editing cells or using
 * the fill button. Save checks the header fields, the date and the quantities, then sends only
 * lines with a positive quantity to the server as made or ended. Ending and rejecting act on the
 * loaded order id instead. The shared state is _Order, whose header is data-bound to the toolbar
 * and header editors, plus the BindingList behind gridControl1; SetDefault replaces both. A second
 * constructor builds a view-only page that OnCreateDataSource fills later.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList.Columns;
using Pellelor.Business.Common;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Others;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using Pellelor.Limit;
using TorsaZo.Base;
using TorsaZo.Class;
using Pellelor.Web;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Pellelor.Business.Depot
{
    public partial class RequisitionOutOrderPage : Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// Reports whether the page holds a loaded requisition order. A null _Order, a null header
        /// or an id of zero all yield false, because the lifted comparison with null is false.
        /// </summary>
        bool IDataPage.HasData
        {
            get
            {
                return this._Order?.Order?.RequisitionOrderId > 0;
            }
        }

        /// <summary>
        /// Holds the header and lines that are submitted. SetDefault replaces the object, so the
        /// bindings made in Binding always point at the current header.
        /// </summary>
        private CreateRequisitionOutOrder _Order;





        #region  初始化

        /// <summary>
        /// Builds the editable page. The tiles are loaded first, columns are created with editing
        /// allowed, SetDefault creates an empty order and binds the editors to it, and GetCode then
        /// fetches the next order code in the background.
        /// </summary>
        public RequisitionOutOrderPage()
        {
            this.InitializeComponent();
            this.AgentId.SetField("Id", "Name");
            this.Remark.SetStyle(PellelorTextDisplay.Text200);
            this.DepartmentId.SetStyle(PellelorTextDisplay.Code);
            this.ToDepartmentId.SetStyle(PellelorTextDisplay.Code);
            this.ProductCode.SetStyle(PellelorTextDisplay.Code);
            this.repositoryItemDateEdit2.setDisplayStyle(PellelorTextDisplay.Date);
            this.gridView1.CustomDrawRowIndicator += this.gridView_CustomDrawRowIndicator;
            this.TileControl1.CreateDb();
            this.CreateColumns(true);
            this.SetDefault();
            this.GetCode();
            return;
        }

        /// <summary>
        /// Builds a view-only page. Editable columns are made unfocusable, RowCountChanged is
        /// detached so the toolbar buttons keep their disabled designer state, and only single-row
        /// selection is allowed. No tiles, order object or code are created here, so _Order stays
        /// null until OnCreateDataSource calls SetDefault.
        /// </summary>
        public RequisitionOutOrderPage(bool createDefault)
        {
            this.InitializeComponent();
            this.AgentId.SetField("Id", "Name");
            this.Remark.SetStyle(PellelorTextDisplay.Text200);
            this.DepartmentId.SetStyle(PellelorTextDisplay.Code);
            this.ToDepartmentId.SetStyle(PellelorTextDisplay.Code);
            this.ProductCode.SetStyle(PellelorTextDisplay.Code);
            this.repositoryItemDateEdit2.setDisplayStyle(PellelorTextDisplay.Date);
            this.gridView1.CustomDrawRowIndicator += this.gridView_CustomDrawRowIndicator;
            this.CreateColumns(false);
            this.gridView1.RowCountChanged -= this.gridView1_RowCountChanged;
            this.gridView1.OptionsSelection.MultiSelect = false;
            return;
        }

        /// <summary>
        /// Reapplies a stored column layout when Columns is set; otherwise it builds the default
        /// layout for the RequisitionOutOrder form type and keeps it in Columns. It then applies
        /// allowedit to every column that is both editable and focusable, and attaches
        /// type-specific editors to the known fields that are present.
        /// </summary>
        private void CreateColumns(bool allowedit)
        {
            if (this.Columns != null)
            {
                PellelorGridViewHelper.CreateColumns(this.gridView1, Columns);
            }
            else
            {
                this.Columns = PellelorGridViewHelper.CreateColumns(this.gridView1, PellelorFormType.RequisitionOutOrder);
            }
            // With allowedit false, the columns the layout marks as editable stop taking focus, so
            // their cells cannot be edited. Columns that were already unfocusable are left alone.
            this.gridView1.Columns.ToList().Where(x =>
            {
                return x.OptionsColumn.AllowEdit && x.OptionsColumn.AllowFocus;
            }).ToList().ForEach(x =>
            {
                x.OptionsColumn.AllowFocus = allowedit;
                return;
            });

            if (this.gridView1.Columns.ToList().Find(x =>
            {
                return x.FieldName.Equals("Qty");
            }) != null)
            {
                // Qty gets a numeric spin editor limited to 6 characters, which keeps a typed
                // quantity at 999999 or below.
                RepositoryItemSpinEdit spin = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemSpinEdit>(this.gridView1, PellelorTextDisplay.Number, false);
                spin.MaxLength = 6;
                gridView1.Columns["Qty"].ColumnEdit = spin;
            }

            if (this.gridView1.Columns.ToList().Find(x =>
            {
                return x.FieldName.Equals("TradePrice");
            }) != null)
            {
                gridView1.Columns["TradePrice"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(this.gridView1, PellelorTextDisplay.Float2, false);
            }

            if (this.gridView1.Columns.ToList().Find(x =>
            {
                return x.FieldName.Equals("DepotQty");
            }) != null)
            {
                gridView1.Columns["DepotQty"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(this.gridView1, PellelorTextDisplay.Number, false);
            }

            if (this.gridView1.Columns.ToList().Find(x =>
            {
                return x.FieldName.Equals("TradeAgio");
            }) != null)
            {
                gridView1.Columns["TradeAgio"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(this.gridView1, PellelorTextDisplay.Agio, false);
            }

            if (this.gridView1.Columns.ToList().Find(x =>
            {
                return x.FieldName.Equals("RetailAgio");
            }) != null)
            {
                gridView1.Columns["RetailAgio"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(this.gridView1, PellelorTextDisplay.Agio, false);
            }
            return;
        }

        /// <summary>
        /// Asks the server for the next requisition order code on a thread-pool task, then writes
        /// it to the Code bar item on the UI thread. The toolbar item is bound to the header's
        /// Code. When the request fails, the current code is left as it is.
        /// </summary>
        private void GetCode()
        {
            Task.Run(async () =>
            {
                PellelorResponse response = await new DbCommon().QueryOrderCode(PellelorOrderType.RequisitionOrder);
                if (!response.Succeed)
                {
                    return;
                }
                while (!this.IsHandleCreated) ;
                this.Invoke(new Action(() =>
                {
                    this.Code.EditValue = response.Value;
                    return;
                }));
            });
            return;
        }

        /// <summary>
        /// Resets the page to a blank order. It creates a new header dated Com.Date, empties the
        /// old line list, gives the grid a fresh empty BindingList, resets the layout and toolbar
        /// editors, and then binds the editors to the new header. Every load, save, end and reject
        /// passes through here.
        /// </summary>
        private void SetDefault()
        {
            this._Order = new CreateRequisitionOutOrder();
            this._Order.Order.Date = Com.Date;
            var list = this.gridControl1.DataSource as System.ComponentModel.BindingList<RequisitionOutOrderListInfo>;
            list?.Clear();
            this.gridControl1.DataSource = new System.ComponentModel.BindingList<RequisitionOutOrderListInfo>();
            this.LayoutControl1.setDefault();
            this.barManager1.setDefault();
            this.Binding();
            return;
        }

        /// <summary>
        /// Binds each header editor to the matching property of _Order.Order with
        /// OnPropertyChanged, so edits reach the header as soon as they change. Only Date enables
        /// formatting, which lets the date editor convert its value.
        /// </summary>
        private void Binding()
        {
            this.Code.DataBindings.Add("EditValue", _Order.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            this.Date.DataBindings.Add("EditValue", _Order.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
            this.DepartmentId.DataBindings.Add("Id", _Order.Order, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            this.ToDepartmentId.DataBindings.Add("Id", _Order.Order, "ToDepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            this.AgentId.DataBindings.Add("Id", _Order.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
            this.Remark.DataBindings.Add("Text", _Order.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
            return;
        }

        #endregion





        #region  表头

        /// <summary>
        /// Supplies the agent editor. CreateForm opens a personnel picker limited to depot staff.
        /// QueryInfo looks up depot users matching the typed text: several matches open the picker
        /// pre-filled with them, exactly one is taken directly, and none or a failed query cancels
        /// the lookup.
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Depot);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                DbCommon common = new DbCommon();
                PellelorResponse response = common.QueryLimitUsersLike(e.Text, PellelorDepartmentType.Depot, true);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                List<PersonnelSelectInfo> list = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (list != null && list.Any())
                {
                    if (list.Count > 1)
                    {
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Depot, list);
                    }
                    else
                    {
                        e.Value = list.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            return;
        }
        #endregion





        #region  工具栏

        /// <summary>
        /// Fills the tile list with pending requisition orders from the server. On failure it shows
        /// the server message and cancels, leaving the tiles empty.
        /// </summary>
        private void TileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            PellelorResponse response = new Pellelor.Db.Data.RequisitionOutOrder().QueryRequisitionOrderList(true);
            if (!response.Succeed)
            {
                response.showMessage(this, MessageBoxIcon.Asterisk);
                e.Cancel = true;
                return;
            }
            e.DataSource = response.Value.deserializeObject<List<RequisitionOrderDraft>>();
            return;
        }

        /// <summary>
        /// Turns one pending requisition order into a tile. The order id identifies the tile, the
        /// date goes at the top left, the text "from sending store, out to receiving store" goes in
        /// the centre, and the order code goes at the bottom right.
        /// </summary>
        private void TileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            if (e.Value is RequisitionOrderDraft order)
            {
                e.OrderId = order.Id;
                e.TopLeftText = order.Date.Value.ToString("yyyy-MM-dd");
                e.CenterText = "从" + order.Department + "出库到\n" + order.ToDepartment;
                e.BottomRightText = order.Code;
            }
            return;
        }

        /// <summary>
        /// Loads the clicked requisition order. Pending cell edits are committed first so the check
        /// for unsaved data sees them. Clicking the order that is already loaded does nothing. If
        /// an order is loaded or any lines exist, the user must confirm losing the current data.
        /// </summary>
        private void TileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            Controls.PellelorControls.Editors.PellelorTileItem item = sender as Controls.PellelorControls.Editors.PellelorTileItem;
            if (item.OrderId == this._Order.Order.RequisitionOrderId)
            {
                return;
            }
            var list = this.gridControl1.DataSource as System.ComponentModel.BindingList<RequisitionOutOrderListInfo>;
            int qty = list.ToList().Sum(x => x.Qty);
            if (this._Order.Order.RequisitionOrderId > 0 || list.Any() || qty > 0)
            {
                if (!this.ShowQuestionMessage("打开调拨单将造成当前修改数据丢失，\n是否继续打开?"))
                {
                    return;
                }
            }
            // When the open request fails, the tile is removed, because that order can no longer
            // be opened from this list.
            PellelorResponse response = new Pellelor.Db.Data.RequisitionOutOrder().OpenRequisitionOrder(item.OrderId, true);
            if (!response.Succeed)
            {
                response.showMessage( MessageBoxIcon.Asterisk);
                TileControl1.DeleteItem(item.OrderId);
                return;
            }
            OrderAndList<RequisitionOutOrderInfo, RequisitionOutOrderListInfo> info = response.Value.deserializeObject<OrderAndList<RequisitionOutOrderInfo, RequisitionOutOrderListInfo>>();
            if (info != null)
            {
                RequisitionOutOrderInfo order = info.Order;
                List<RequisitionOutOrderListInfo> orderlist = info.OrderList;
                // A usable order needs both a header and at least one line. Otherwise the order is
                // treated as already handled elsewhere and its tile is dropped. On success the
                // page is reset, the header copied in, and the store names shown as text, since
                // the editors bind only the ids. A new out-order code is fetched, and the lines
                // become the grid's new BindingList.
                if (order != null && orderlist != null && orderlist.Any())
                {
                    this.SetDefault();
                    order.copyTo(this._Order.Order);
                    this.DepartmentId.Text = order.Department;
                    this.ToDepartmentId.Text = order.ToDepartment;
                    this.GetCode();
                    list?.Clear();
                    this.gridControl1.DataSource = new System.ComponentModel.BindingList<RequisitionOutOrderListInfo>(orderlist.ToList());
                }
                else
                {
                    this.ShowMessage("该单据已经被他人处理！", MessageBoxIcon.Asterisk);
                    this.TileControl1.DeleteItem(item.OrderId);
                }
            }
            return;
        }
        #endregion





        #region  表身

        /// <summary>
        /// Handles a scanned or typed product code when Enter is pressed with non-blank text.
        /// Matching uses the trimmed text against each line's ProductCode. With no lines in the
        /// grid the box is simply cleared and refocused.
        /// </summary>
        private void ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return || string.IsNullOrWhiteSpace(ProductCode.Text))
            {
                return;
            }
            if (this.gridControl1.DataSource is System.ComponentModel.BindingList<RequisitionOutOrderListInfo> source && source.Any())
            {
                IEnumerable<RequisitionOutOrderListInfo> find = source.ToList().Where(x =>
                {
                    return x.ProductCode.Equals(this.ProductCode.Text.Trim());
                });
                if (find != null && find.Any())
                {
                    RequisitionOutOrderListInfo product = new RequisitionOutOrderListInfo();
                    // More than one line shares the code, so a sound is played and the user
                    // chooses the line in a dialog. Cancelling plays another sound and returns
                    // without clearing the box.
                    if (find.ToList().Count() > 1)
                    {
                        new System.Threading.Thread(Speck).Start(AudioType.ProductRepeat);
                        try
                        {
                            using (ChooseProduct<RequisitionOutOrderListInfo> dialog = new ChooseProduct<RequisitionOutOrderListInfo>(find.ToList()))
                            {
                                if (dialog.ShowDialog() == DialogResult.OK)
                                {
                                    if (dialog.Value is RequisitionOutOrderListInfo info)
                                    {
                                        product = info;
                                    }
                                }
                                else
                                {
                                    new System.Threading.Thread(Speck).Start(AudioType.Cancel);
                                    return;
                                }
                            }
                        }
                        catch (ObjectDisposedException)
                        {
                        }
                        catch (Exception ex)
                        {
                            if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Number))
                            {
                                throw;
                            }
                        }
                    }
                    else
                    {
                        product = find.First();
                    }
                    // The chosen line is located again in the source, focused, and its Qty is
                    // raised by one. For example, Qty 3 becomes 4. Nothing here caps Qty at
                    // OrderQty; Save later refuses any line whose Qty exceeds OrderQty.
                    RequisitionOutOrderListInfo item = source.ToList().Find(x =>
                    {
                        return x.Equals(product);
                    });
                    if (item != null)
                    {
                        this.gridView1.FocusedRowHandle = this.gridView1.FindRow(item);
                        item.Qty += 1;
                        this.gridView1.UpdateCurrentRow();
                    }
                }
                else
                {
                    // An unknown code plays a not-found sound, shows a message and clears the box.
                    new System.Threading.Thread(Speck).Start(AudioType.NotFind);
                    this.ShowMessage("商品不存在!", MessageBoxIcon.Asterisk);
                    ProductCode.Text = "";
                    return;
                }
            }
            this.ProductCode.Text = "";
            this.ProductCode.Focus();
            return;
        }

        /// <summary>
        /// Deletes the checked rows after confirmation. The selected rows are copied into a list
        /// before any removal, because removing from the BindingList renumbers the grid's row
        /// handles and would make the remaining handles point at the wrong rows.
        /// </summary>
        private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            var source = this.gridControl1.DataSource as System.ComponentModel.BindingList<RequisitionOutOrderListInfo>;
            if (source == null || !source.Any())
            {
                return;
            }
            if (this.gridView1.SelectedRowsCount > 0)
            {
                if (this.ShowQuestionMessage("您所选择的数据删除后将无法恢复，是否确定需要删除?"))
                {
                    List<RequisitionOutOrderListInfo> list = new List<RequisitionOutOrderListInfo>();
                    foreach (int rowHandle in this.gridView1.GetSelectedRows())
                    {
                        if (this.gridView1.GetRow(rowHandle) is RequisitionOutOrderListInfo value)
                        {
                            list.Add(value);
                        }
                    }
                    list.ForEach(x =>
                    {
                        source.Remove(x);
                        return;
                    });
                }
                return;
            }
            this.ShowMessage("请选择您要删除的数据!", MessageBoxIcon.Asterisk);
            return;
        }

        /// <summary>
        /// Sets every selected line's Qty to the larger of OrderQty and its current Qty, after
        /// confirmation. For example, OrderQty 10 with Qty 3 becomes 10, while Qty 12 stays 12.
        /// </summary>
        private void bitFull_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            var source = this.gridControl1.DataSource as System.ComponentModel.BindingList<RequisitionOutOrderListInfo>;
            if (source == null || !source.Any())
            {
                return;
            }
            if (this.gridView1.SelectedRowsCount == 0)
            {
                this.ShowMessage("请选择您要满量的商品!", MessageBoxIcon.Asterisk);
                return;
            }
            if (!this.ShowQuestionMessage("所选商品将按单据数量满额出库\n是否确定继续满量操作?"))
            {
                return;
            }
            foreach (int rowHandle in this.gridView1.GetSelectedRows())
            {
                if (this.gridView1.GetRow(rowHandle) is RequisitionOutOrderListInfo orderdetail)
                {
                    orderdetail.Qty = orderdetail.OrderQty > orderdetail.Qty ? orderdetail.OrderQty : orderdetail.Qty;
                }
            }
            return;
        }

        /// <summary>
        /// Enables the toolbar from the row count and the user's permissions. Reject also needs a
        /// loaded requisition order and the reject permission, and Fill also needs a selection.
        /// Printing and the export menus also depend on the print and export permissions.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            this.bitReject.Enabled = this.gridView1.RowCount > 0 && this._Order.Order.RequisitionOrderId > 0 && Com.Limit.RequisitionOutOrder.Reject;
            this.bitFull.Enabled = this.gridView1.RowCount > 0 && this.gridView1.SelectedRowsCount > 0;
            this.bitOut.Enabled = this.gridView1.RowCount > 0;
            this.bitOutAndEnd.Enabled = this.gridView1.RowCount > 0;
            this.bitEnd.Enabled = this.gridView1.RowCount > 0;
            this.bitPrint.Enabled = this.gridView1.RowCount > 0 && Com.Limit.RequisitionOutOrder.Print.AllowPrint;
            this.meuOutExcel.Enabled = this.gridView1.RowCount > 0 && Com.Limit.RequisitionOutOrder.Print.AllowExport;
            this.meuOutPdf.Enabled = this.gridView1.RowCount > 0 && Com.Limit.RequisitionOutOrder.Print.AllowExport;
            return;
        }

        /// <summary>
        /// Shared submit path for Out and Out-and-End. Its checks run in this order: required
        /// header fields, a date (with confirmation when it is not today), at least one line, no
        /// line above its OrderQty, then the caller's confirmation message. Any failed step returns
        /// with the order unchanged.
        /// </summary>
        private void Save(PellelorOrderAction action, PellelorOrderState state, string message)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();

            List<Control> list = new List<Control>();
            list.Add(this.DepartmentId);
            list.Add(this.ToDepartmentId);
            list.Add(this.AgentId);
            if (!this.InvalidInput(list))
            {
                return;
            }
            if (!this._Order.Order.Date.HasValue)
            {
                this.ShowMessage("请选择单据日期!", MessageBoxIcon.Asterisk);
                return;
            }
            if (this._Order.Order.Date.Value.Date != Com.Date.Date)
            {
                if (!this.ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
                {
                    return;
                }
            }
            var source = this.gridControl1.DataSource as System.ComponentModel.BindingList<RequisitionOutOrderListInfo>;
            if (source == null || !source.Any())
            {
                this.ShowMessage("请选择调拨单!", MessageBoxIcon.Asterisk);
                return;
            }
            if (source.ToList().Find(x =>
            {
                return x.Qty > x.OrderQty;
            }) != null)
            {
                this.ShowMessage("当前单据存在实际出库数量大于调拨数量商品，请检查修正!", MessageBoxIcon.Asterisk);
                return;
            }
            if (!this.ShowQuestionMessage(message))
            {
                return;
            }
            int qty;
            decimal costamount;
            try
            {
                // Enumerable.Sum on int throws OverflowException when the total overflows. The
                // exception helper decides whether to rethrow; otherwise the save stops. Cost is
                // rounded per line before summing, so lines of 1.005 and 2.004 give 1.01 + 2.00 =
                // 3.01.
                qty = source.Sum(x => x.Qty);
                costamount = source.Sum(x => Math.Round(x.CostAmount, 2, MidpointRounding.AwayFromZero));
            }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.OutOfRange))
                {
                    throw;
                }
                return;
            }
            if (qty <= 0)
            {
                this.ShowMessage("当前单据实际出库总数量必须大于0!", MessageBoxIcon.Asterisk);
                return;
            }
            // Only lines with a positive Qty are sent. The header Qty is recomputed from exactly
            // those lines, while CostAmount is the sum over all lines.
            var items = source.ToList().Where(x =>
            {
                return x.Qty > 0;
            });
            this._Order.OrderList = items.ToList().castTo<RequisitionOutOrderList>();
            this._Order.Order.Qty = this._Order.OrderList.Sum(x => x.Qty);
            this._Order.Order.CostAmount = costamount;
            this._Order.Order.State = state;
            this._Order.Order.Agent = AgentId.Text;
            this._Order.Action = action;
            PellelorResponse response = new Pellelor.Db.Data.RequisitionOutOrder().CreateOrder(_Order, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // The server reply is a dictionary whose "isend" entry says whether the requisition
            // order is finished. The tile is removed when the server reports it finished or when
            // this save ended it. The page then resets for a new order.
            var dic = response.Value.deserializeObject<Dictionary<string, string>>();
            bool isEnd = Convert.ToBoolean(dic["isend"]);
            if (isEnd || state == PellelorOrderState.End)
            {
                this.TileControl1.DeleteItem(this._Order.Order.RequisitionOrderId);
            }
            this.SetDefault();
            this.GetCode();
            return;
        }

        private void bitOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Save(PellelorOrderAction.Made, PellelorOrderState.Made, "执行出库操作当前数据将会上传保存，\n是否确定要执行该操作？");
            return;
        }

        private void bitOutAndEnd_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Save(PellelorOrderAction.End, PellelorOrderState.End, "执行出库并完结操作当前数据将会上传保存，\n是否确定要执行该操作？");
            return;
        }

        /// <summary>
        /// Ends the loaded requisition order without shipping anything. The header is copied into a
        /// RebutOrder whose Id is set to the requisition order id. On success the tile is removed
        /// and the page resets.
        /// </summary>
        private void bitEnd_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this._Order.Order == null || this._Order.Order.RequisitionOrderId <= 0)
            {
                this.ShowMessage("请选择调拨单!", MessageBoxIcon.Asterisk);
                return;
            }
            if (!this.ShowQuestionMessage("完结该单据将会造成单据无法继续操作，\n是否确定要继续完结该调拨单?"))
            {
                return;
            }
            RebutOrder order = new RebutOrder();
            _Order.Order?.copyTo(order);
            order.Id = this._Order.Order.RequisitionOrderId;
            PellelorResponse response = new Pellelor.Db.Data.RequisitionOutOrder().EndRequisitionOrder(order, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            this.TileControl1.DeleteItem(this._Order.Order.RequisitionOrderId);
            this.SetDefault();
            this.GetCode();
            return;
        }

        /// <summary>
        /// Rejects the loaded requisition order the same way ending does, through the reject
        /// request instead. It also needs a loaded order id above zero.
        /// </summary>
        private void bitReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this._Order.Order == null || this._Order.Order.RequisitionOrderId <= 0)
            {
                this.ShowMessage("请选择调拨单!", MessageBoxIcon.Asterisk);
                return;
            }
            if (!this.ShowQuestionMessage("驳回该调拨单将会造成当前数据丢失，\n是否确定要继续驳回该调拨单?"))
            {
                return;
            }
            RebutOrder order = new RebutOrder();
            _Order.Order?.copyTo(order);
            order.Id = this._Order.Order.RequisitionOrderId;
            PellelorResponse response = new Pellelor.Db.Data.RequisitionOutOrder().RebutRequisitionOrder(order, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            this.TileControl1.DeleteItem(this._Order.Order.RequisitionOrderId);
            this.SetDefault();
            this.GetCode();
            return;
        }

        /// <summary>
        /// Clamps an edited value on the focused row. A value above OrderQty becomes OrderQty, and
        /// Qty is also written directly. A value below zero becomes 1. For example, with OrderQty
        /// 5, typing 8 gives 5 and typing -2 gives 1. Empty values pass through unchanged.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (this.gridView1.GetFocusedRow() is RequisitionOutOrderListInfo item && e.Value != null && e.Value.ToString() != "")
            {
                if (item.OrderQty < Convert.ToInt32(e.Value))
                {
                    e.Value = item.OrderQty;
                    item.Qty = Convert.ToInt32(e.Value);
                }
                if (Convert.ToInt32(e.Value) < 0)
                {
                    e.Value = 1;
                }
            }
            return;
        }
        #endregion





        #region  打印

        /// <summary>
        /// Prints the current lines through a report layout file. The header and lines are mapped
        /// into the report model, and the company title and layout come from the configured report
        /// path.
        /// </summary>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            var source = this.gridControl1.DataSource as System.ComponentModel.BindingList<RequisitionOutOrderListInfo>;
            if (source != null && source.Any())
            {
                PellelorReportPathItem pathItem = Com.Setting.ReportPath.RequisitionOutOrder;
                TorsaZo.Input.RequisitionOutOrder model = new TorsaZo.Input.RequisitionOutOrder()
                {
                    OrderInfo = new TorsaZo.Data.RequisitionOutOrderInfo()
                    {
                        Code = this._Order.Order.Code,
                        Date = this._Order.Order.Date.Value.ToString("yyyy/MM/dd"),
                        Agent = AgentId.Text,
                        Company = pathItem.Title,
                        CompanyImage = Com.User.MerchantLogo,
                        ReceiveDepartment = ToDepartmentId.Text,
                        SendDepartment = DepartmentId.Text,
                        Remark = Remark.Text,
                    },
                    SourceList = source.castTo<TorsaZo.Data.RequisitionOutOrderProductInfo>()
                };

                string path = pathItem.Path;
                // When the layout file is missing, the grid itself is printed instead.
                if (!System.IO.File.Exists(path))
                {
                    this.PrintGrid(this.gridView1, "调拨出库单列表", Com.Setting.Printer.ServicePrinter);
                }
                // Loads the layout, applies the page size, margins and printer from settings, and
                // opens a preview with custom paper and the configured number of copies.
                // Exceptions from loading or previewing are caught and ignored.
                try
                {
                    XtraReport report = XtraReport.FromFile(path, true);
                    report.DataSource = model;
                    report.PrinterName = Com.Setting.Printer.ServicePrinter;
                    report.PageSize = new Size(pathItem.Width, pathItem.Height);
                    report.Margins = new Margins(pathItem.Left, pathItem.Right, pathItem.Top, pathItem.Bottom);
                    PellelorPrintHelper printHelper = new PellelorPrintHelper();
                    printHelper.PrintPreview(report, PaperKind.Custom, pathItem.PrintCopies);
                }
                catch
                {
                }
            }
            return;
        }

        /// <summary>
        /// Lets the user change the column layout. A confirmed layout is stored in Columns and the
        /// columns are rebuilt. The page's Tag, read as a bool, turns editing off when true.
        /// </summary>
        private void View_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (ViewForm dialog = new ViewForm(PellelorFormType.RequisitionOutOrder, this.Columns))
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        if (dialog.Value is GridViewColumns columns)
                        {
                            this.Columns = columns;
                            this.CreateColumns(!this.Tag.getValue<bool>());
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Number))
                {
                    throw;
                }
            }
            return;
        }

        private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExpExportGrid(this.gridView1, Com.User.Company, "调拨出库单列表", PellelorExportExt.Xls);
            return;
        }

        private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExpExportGrid(this.gridView1, Com.User.Company, "调拨出库单列表", PellelorExportExt.Pdf);
            return;
        }

        /// <summary>
        /// Each time the Qty sum footer is drawn, Print is re-enabled only when the total quantity
        /// is above zero and printing is permitted. This can override the state set in
        /// RowCountChanged.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals("Qty") && e.Column.SummaryItem.SummaryType == SummaryItemType.Sum)
            {
                this.bitPrint.Enabled = e.Column.SummaryItem.SummaryValue.getValue<int>() > 0 && Com.Limit.RequisitionOutOrder.Print.AllowPrint;
            }
        }

        /// <summary>
        /// Fill and Delete Row are enabled whenever at least one row is selected.
        /// </summary>
        private void gridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.bitFull.Enabled = this.gridView1.SelectedRowsCount > 0;
            this.bitDeleteRow.Enabled = this.gridView1.SelectedRowsCount > 0;
        }
        #endregion

        /// <summary>
        /// Fills the page from a serialized order and its lines, as the view-only constructor
        /// expects. It returns false, leaving the page untouched, unless there is a header and at
        /// least one line. Unlike a tile click, it also shows the agent name and does not fetch a
        /// new code.
        /// </summary>
        public bool OnCreateDataSource(object sourceValue)
        {
            OrderAndList<RequisitionOutOrderInfo, RequisitionOutOrderListInfo> info = sourceValue.deserializeObject<OrderAndList<RequisitionOutOrderInfo, RequisitionOutOrderListInfo>>();
            if (info?.Order != null && info.OrderList != null && info.OrderList.Any())
            {
                this.SetDefault();
                info.Order.copyTo(_Order.Order);
                this.DepartmentId.Text = info.Order.Department;
                this.ToDepartmentId.Text = info.Order.ToDepartment;
                this.AgentId.Text = info.Order.Agent;
                this.gridControl1.DataSource = new System.ComponentModel.BindingList<RequisitionOutOrderListInfo>(info.OrderList);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gives the focused row a near-white background of RGB 252, 252, 252, provided that row
        /// has data behind it.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (this.gridView1.FocusedRowHandle >= 0 && e.RowHandle == this.gridView1.FocusedRowHandle)
            {
                if (this.gridView1.GetRow(e.RowHandle) != null)
                {
                    e.Appearance.BackColor = Color.FromArgb(252, 252, 252);
                }
            }
        }
    }
}
