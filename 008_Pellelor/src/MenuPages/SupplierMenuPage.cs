/*
 * Builds the supplier menu page from nine tile buttons and a side list of query entries. Each one
 * is enabled from its own flag in Limit.Com.Limit and tied to a page type. Buttons and list items
 * all raise the shared OnItemClick handler. On every resize, and whenever the side list expands or
 * collapses, the buttons are moved to points from a computed grid. The page then repaints, and
 * OnPaint draws the connecting lines between the buttons.
 */
using Pellelor.Controls.PellelorControls.Pages;
using System;
using System.Drawing;
using System.Windows.Forms;
using Pellelor.Business.Supplier;
using Pellelor.Business.Financial;

namespace Pellelor.MenuPages
{
    /// <summary>
    /// 供应商菜单界面
    /// </summary>
    public partial class SupplierMenuPage : MenuPage
    {
        public SupplierMenuPage()
        {
            // InitializeComponent must run first, because every statement below uses the controls
            // it creates.
            InitializeComponent();
            // Each button's Enabled mirrors one flag, and the names do not always match:
            // mPurchaseOrder reads PurchaseSell and mPurchaseReturn reads
            // PurchaseReturnSettlement.
            mUpDealer.Enabled = Limit.Com.Limit.Updealer.Enabled;
            #region 供应商
            mStockOrder.Enabled = Limit.Com.Limit.Stock.Enabled;
            mReplenish.Enabled = Limit.Com.Limit.ReplenishOrder.Enabled;

            mPurchaseReturnOutOrder.Enabled = Limit.Com.Limit.PurchaseReturnOut.Enabled;
            #endregion
            mPurchaseReturnOrder.Enabled = Limit.Com.Limit.PurchaseReturnOrder.Enabled;
            mPurchaseReturn.Enabled = Limit.Com.Limit.PurchaseReturnSettlement.Enabled;

            #region 供应商
            mPurchaseOrder.Enabled = Limit.Com.Limit.PurchaseSell.Enabled;
            #endregion
            mDepot.Enabled = Limit.Com.Limit.Depot.Enabled;
            mPayment.Enabled = Limit.Com.Limit.Payment.Enabled;



            mReplenish.MouseClick += OnItemClick;
            mUpDealer.MouseClick += OnItemClick;
            mPurchaseOrder.MouseClick += OnItemClick;
            mStockOrder.MouseClick += OnItemClick;
            mDepot.MouseClick += OnItemClick;
            mPayment.MouseClick += OnItemClick;
            mPurchaseReturnOrder.MouseClick += OnItemClick;
            mPurchaseReturnOutOrder.MouseClick += OnItemClick;
            mPurchaseReturn.MouseClick += OnItemClick;

            // The designer leaves AssemblyType null on every button, so each button's target page
            // type is set here.
            mPurchaseOrder.AssemblyType = typeof(PurchaseSellOrderPage);
            mUpDealer.AssemblyType = typeof(UpDealerPage);
            mStockOrder.AssemblyType = typeof(StockOrderPage);
            mReplenish.AssemblyType = typeof(ReplenishOrderPage);
            mPurchaseReturn.AssemblyType = typeof(PurchaseReturnSettlementOrderPage);
            mDepot.AssemblyType = typeof(DepotPage);
            mPurchaseReturnOrder.AssemblyType = typeof(PurchaseReturnOrderPage);
            mPurchaseReturnOutOrder.AssemblyType = typeof(PurchaseReturnOutOrderPage);
            mPayment.AssemblyType = typeof(PaymentPage);


            var image = new System.ComponentModel.ComponentResourceManager(typeof(SupplierMenuPage));

            #region 供应商查询
            // AddItem returns the created item, so its Enabled is set in the same statement from
            // the matching query flag.
            pellelorListItemControl1.AddItem("进货订单查询", (Bitmap)image.GetObject("PurchaseOrderQuery"), typeof(PurchaseOrderQueryPage)).Enabled = Limit.Com.Limit.PurchaseSellQuery.Enabled;
            pellelorListItemControl1.AddItem("进货单查询", (Bitmap)image.GetObject("StockQuery"), typeof(StockOrderQueryPage)).Enabled = Limit.Com.Limit.StockQuery.Enabled;
            #endregion
            pellelorListItemControl1.AddItem("进货退货单查询", (Bitmap)image.GetObject("PurchaseReturnOrderQuery"), typeof(PurchaseReturnOrderQueryPage)).Enabled = Limit.Com.Limit.PurchaseReturnQuery.Enabled;
            pellelorListItemControl1.AddItem("进货退货出库单查询", (Bitmap)image.GetObject("PurchaseReturnOutOrderQuery"), typeof(PurchaseReturnOutOrderQueryPage)).Enabled = Limit.Com.Limit.PurchaseReturnOutQuery.Enabled;
            pellelorListItemControl1.AddItem("进货退货结算查询", (Bitmap)image.GetObject("TradeReturnQuery"), typeof(PurchaseReturnSettlementOrderQueryPage)).Enabled = Limit.Com.Limit.PurchaseReturnSettlementQuery.Enabled;
            pellelorListItemControl1.AddItem("进货订单统计（按单位）", (Bitmap)image.GetObject("PurchaseOrderStatistics"), typeof(PurchaseOrderstatisticsOrganPage)).Enabled = Limit.Com.Limit.PurchaseSellStatics.Enabled;



            // List entries use the same OnItemClick as the buttons. Expanding or collapsing the
            // list changes its width, which feeds the layout, so the buttons are placed again.
            pellelorListItemControl1.ItemClick += OnItemClick;
            pellelorListItemControl1.ExpandClick += (s, e) => { OnResize(); };

        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // These modes are set after base painting, so only the lines drawn below use them.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bilinear;
            DrawControl(e);
        }

        private void DrawControl(PaintEventArgs e)
        {
            // Draws a dotted separator 10 pixels left of the list, starting 30 below its top; with
            // the designer height of 750 it is 670 long.
            DrawDotLine(new PointF(pellelorListItemControl1.Location.X - 10, pellelorListItemControl1.Location.Y + 30), pellelorListItemControl1.Height - 80, 1, this._LineColor, 90, e);
            // Links run along the main row from mUpDealer to mPayment, then loop back through the
            // return buttons, and from mDepot through mReplenish to mPurchaseOrder.
            RoundLine(mUpDealer, mPurchaseOrder, this._LineColor, e);
            RoundLine(mPurchaseOrder, mStockOrder, this._LineColor, e);
            RoundLine(mStockOrder, mDepot, this._LineColor, e);
            RoundLine(mDepot, mPayment, this._LineColor, e);

            RoundLine(mUpDealer, mPurchaseReturn, this._LineColor, e);

            // Only the two links leaving mDepot pass false as the last argument.
            RoundLine(mDepot, mPurchaseReturnOrder, this._LineColor, e, false);
            RoundLine(mPurchaseReturnOrder, mPurchaseReturnOutOrder, this._LineColor, e);
            RoundLine(mPurchaseReturnOutOrder, mUpDealer, this._LineColor, e);

            RoundLine(mDepot, mReplenish, this._LineColor, e, false);
            RoundLine(mReplenish, mPurchaseOrder, this._LineColor, e);

        }

        protected override void OnResize(EventArgs e)
        {
            // Buttons are moved before base.OnResize, so Resize subscribers already see the new
            // positions.
            OnResize();
            base.OnResize(e);
        }

        private void OnResize()
        {
            // CalcPoint gets an offset of minus half a button and the list width, 330 in the
            // designer. For example, a 125x125 button gives (-62,-62), since integer division
            // truncates.
            var pointArr = CalcPoint(new Point(-(mPayment?.Width ?? 0) / 2, -(mPayment?.Height ?? 0) / 2), pellelorListItemControl1?.Width ?? 0);
            // This may run before InitializeComponent has created the controls, hence the null
            // checks and the ?? 0 fallbacks above.
            if (mPurchaseReturn != null)
                mPurchaseReturn.Location = pointArr[0][1];
            if (mReplenish != null)
                mReplenish.Location = pointArr[0][3];
            if (mUpDealer != null)
                mUpDealer.Location = pointArr[1][1];
            if (mPurchaseOrder != null)
                mPurchaseOrder.Location = pointArr[1][2];
            if (mStockOrder != null)
                mStockOrder.Location = pointArr[1][3];
            if (mDepot != null)
                mDepot.Location = pointArr[1][4];
            if (mPayment != null)
                mPayment.Location = pointArr[1][5];
            if (mPurchaseReturnOutOrder != null)
                mPurchaseReturnOutOrder.Location = pointArr[2][2];
            if (mPurchaseReturnOrder != null)
                mPurchaseReturnOrder.Location = pointArr[2][3];
            // Repaint, because the lines in DrawControl follow the new button positions.
            Invalidate();
        }
    }
}
