/*
 * Lets a user settle purchase-return settlement orders. Pending orders are queried into the tile
 * list by TileControl1_OnCreateDb, and clicking a tile loads that order's head and lines into the
 * editors and grid, where only Price can be edited. _Order holds the opened order, and an Order.Id
 * of 0 means none is open; SetDefault resets it together with the editors and the grid. Settle
 * copies the grid rows back into _Order and submits them, while cancel sends the id and time
 * stamp; when either succeeds, the tile is removed and the page is reset. Toolbar buttons follow
 * the row count and the user's rights.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Supplier
{
    /// <summary>
    /// 进货退货结算：右侧列出待结算的退货结算单，打开一张后可改结算价，结算或取消。
    /// </summary>
    public partial class PurchaseReturnSettlementOrderPage : Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>打开的结算单（未打开时 Order.Id 为 0）</summary>
        UpdatePurchaseReturnSettlementOrder _Order;

        /// <summary>
        /// True as soon as the grid shows at least one row, whether or not an order was opened.
        /// </summary>
        bool IDataPage.HasData => gridView1.RowCount > 0;

        public PurchaseReturnSettlementOrderPage()
        {
            InitializeComponent();
            CreateColumns(true);
            SetDefault();
            // Runs after SetDefault, so the tile list is filled while the page holds no open
            // order.
            TileControl1.CreateDb();
        }

        /// <summary>
        /// 查询页打开原单时用：不取待结算列表，表格只读。
        /// </summary>
        public PurchaseReturnSettlementOrderPage(bool createDefault)
        {
            InitializeComponent();
            CreateColumns(false);
            SetDefault();
            // SetDefault has just run the handler on an empty grid, which disabled all four
            // buttons; detaching it keeps them disabled after an order is loaded into this
            // read-only page.
            gridView1.RowCountChanged -= gridView1_RowCountChanged;
        }

        private void CreateColumns(bool allowedit)
        {
            Columns = PellelorGridViewHelper.CreateColumns(gridView1, PellelorFormType.PurchaseReturnSettlement);
            // 只有结算价可改；数量与成本来自退货出库。
            gridView1.Columns.ToList().ForEach(x => x.OptionsColumn.AllowEdit = allowedit && x.FieldName == "Price");
        }

        private void SetDefault()
        {
            // A new head has Id 0, which the settle, cancel and tile-click checks read as nothing
            // being open.
            _Order = new UpdatePurchaseReturnSettlementOrder
            {
                Order = new Db.Model.Db.PurchaseReturnSettlementOrder(),
                OrderList = new List<Db.Model.Db.PurchaseReturnSettlementOrderList>(),
                BusinessList = new List<BusinessList>()
            };
            UpDealerId.Text = "";
            DepartmentId.Text = "";
            Code.Text = "";
            Remark.Text = "";
            gridControl1.DataSource = new BindingList<PurchaseReturnSettlementOrderListInfo>();
            // Called directly so the toolbar matches the empty grid.
            gridView1_RowCountChanged(gridView1, EventArgs.Empty);
        }

        /// <summary>
        /// 结算单与其明细：Value 为 { Order, OrderList }。没有明细的单据视为已被他人处理。
        /// </summary>
        public bool OnCreateDataSource(object sourceValue)
        {
            var value = sourceValue.deserializeObject<OrderAndList<PurchaseReturnSettlementOrderInfo, PurchaseReturnSettlementOrderListInfo>>();
            // Returning before SetDefault leaves the order already on screen untouched when the
            // payload is null or has no lines.
            if (value?.Order == null || value.OrderList == null || !value.OrderList.Any())
            {
                return false;
            }
            SetDefault();
            // Settle and cancel later read Id and TimeStamp from _Order.Order.
            value.Order.copyTo(_Order.Order);
            UpDealerId.Text = value.Order.UpDealer;
            DepartmentId.Text = value.Order.Department;
            Code.Text = value.Order.Code;
            Remark.Text = value.Order.Remark;
            // Settle reads this same BindingList back from DataSource.
            gridControl1.DataSource = new BindingList<PurchaseReturnSettlementOrderListInfo>(value.OrderList);
            return true;
        }

        #region 待结算列表

        private void TileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            var response = new PurchaseReturnSettlementOrder().QueryDraftOrderList(true);
            // On failure, e.DataSource is left unset and the tile list gets no items.
            if (!response.Succeed)
            {
                response.showMessage(this, MessageBoxIcon.Information);
                return;
            }
            e.DataSource = response.Value.deserializeObject<List<PurchaseSellOrderDraft>>();
        }

        private void TileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            if (e.Value is PurchaseSellOrderDraft info)
            {
                e.OrderId = info.Id;
                // A null date gives null text.
                e.TopLeftText = info.Date?.ToString("yyyy-MM-dd");
                e.CenterText = info.Company;
                e.TopRightText = info.Depot;
                e.BottomRightText = info.Code;
            }
        }

        private void TileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            var item = sender as Controls.PellelorControls.Editors.PellelorTileItem;
            // Clicking the tile of the order already open does nothing.
            if (item == null || _Order.Order.Id == item.OrderId)
            {
                return;
            }
            if (gridView1.RowCount > 0 && !ShowQuestionMessage("打开单据将造成当前未保存数据丢失，是否继续打开?"))
            {
                return;
            }
            var response = new PurchaseReturnSettlementOrder().OpenDraftOrder(item.OrderId, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Information);
                // The tile of an order that cannot be opened is removed.
                TileControl1.DeleteItem(item.OrderId);
                return;
            }
            if (!OnCreateDataSource(response.Value))
            {
                ShowMessage("该单据已经被他人处理!", MessageBoxIcon.Information);
                TileControl1.DeleteItem(item.OrderId);
            }
        }

        #endregion

        #region 工具栏

        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0 && !ShowQuestionMessage("新建单据将造成当前未保存数据丢失，是否继续?"))
            {
                return;
            }
            SetDefault();
            // The pending list is queried again after the reset.
            TileControl1.CreateDb();
        }

        /// <summary>
        /// 结算：没有打开的结算单或没有明细时不提交。
        /// </summary>
        private void bitSettle_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            // Commits the Price being typed, so it takes part in the negative check and in the
            // total.
            gridView1.UpdateCurrentRow();
            var list = gridControl1.DataSource as BindingList<PurchaseReturnSettlementOrderListInfo>;
            // With no order open, Id is 0, and the message is shown even if the grid somehow has
            // rows.
            if (_Order.Order.Id <= 0 || list == null || !list.Any())
            {
                ShowMessage("请先在右侧选择待结算的单据!");
                return;
            }
            // A price of 0 is allowed; only negative values stop settlement.
            if (list.Any(x => x.Price < 0))
            {
                ShowMessage("结算价不能小于0!");
                return;
            }
            if (!ShowQuestionMessage("单据结算后数据将无法修改，是否确定结算?"))
            {
                return;
            }
            _Order.Order.Remark = Remark.Text;
            _Order.OrderList = list.castTo<Db.Model.Db.PurchaseReturnSettlementOrderList>().ToList();
            // The head amount is the sum of the row Amount values, e.g. rows of 30 and 12.5 give
            // 42.5.
            _Order.Order.Amount = list.Sum(x => x.Amount);
            _Order.Action = PellelorOrderAction.Made;
            var response = new PurchaseReturnSettlementOrder().OrderOutStock(_Order, true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // The tile is removed before SetDefault, because SetDefault resets Id to 0.
            TileControl1.DeleteItem(_Order.Order.Id);
            SetDefault();
            ShowMessage("结算完成");
        }

        private void bitCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Order.Order.Id <= 0 || !ShowQuestionMessage("是否确定取消该结算单?"))
            {
                return;
            }
            // Only the id and time stamp are sent; edited prices are not.
            var response = new PurchaseReturnSettlementOrder().CancelOrder(new DeleteOrder { Id = _Order.Order.Id, TimeStamp = _Order.Order.TimeStamp }, true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // Same order of steps as after settling: remove the tile, then reset.
            TileControl1.DeleteItem(_Order.Order.Id);
            SetDefault();
        }

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintGrid(gridView1, "进货退货结算单", Limit.Com.Setting.Printer.ReportPrinter);
        }

        private void menOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Limit.Com.User.Company, "进货退货结算单", PellelorExportExt.Xls);
        }

        #endregion

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            var limit = Limit.Com.Limit.PurchaseReturnSettlement;
            // Each button needs at least one row plus its own right.
            bitSettle.Enabled = gridView1.RowCount > 0 && limit.Edit.Made;
            bitCancel.Enabled = gridView1.RowCount > 0 && limit.Edit.Deleted;
            bitPrint.Enabled = gridView1.RowCount > 0 && limit.Print.AllowPrint;
            menOutExcel.Enabled = gridView1.RowCount > 0 && limit.Print.AllowExport;
        }
    }
}
