/*
 * Builds the sales menu page, a grid of tile buttons plus a right-hand list of query and
 * statistics entries. The constructor enables each tile and list entry from the matching
 * Limit.Com.Limit flag and routes their clicks to the shared OnItemClick handler. Each tile and
 * list entry is paired with the page type it stands for. Layout is recomputed on every resize and
 * whenever the list is expanded or collapsed. Painting then draws connector lines between the
 * tiles at their current positions.
 */
using Pellelor.Business.Financial;
using Pellelor.Business.Sale;
using Pellelor.Business.Supplier;
using Pellelor.Business.Customer;
using Pellelor.Controls.Base;
using Pellelor.Controls.PellelorControls.Pages;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Pellelor.MenuPages
{
    public partial class SaleMenuPage : MenuPage
    {
        public SaleMenuPage()
        {
            // InitializeComponent must run first, because every statement below dereferences the
            // fields it creates.
            InitializeComponent();
            #region 赋值
            mDepot.Enabled = Limit.Com.Limit.Depot.Enabled;
            mSaleOrder.Enabled = Limit.Com.Limit.SaleOrder.Enabled;
            mTrade.Enabled = Limit.Com.Limit.TradeOrder.Enabled;
            mRetail.Enabled = Limit.Com.Limit.RetailOrder.Enabled;
            mRetailSaleReturn.Enabled = Limit.Com.Limit.RetailReturnOrder.Enabled;
            mCustomer.Enabled = Limit.Com.Limit.Customer.Enabled;
            mSupport.Enabled = Limit.Com.Limit.SupportOrder.Enabled;
            mPayee.Enabled = Limit.Com.Limit.Payment.Enabled;
            mDepot.MouseClick += OnItemClick;
            mSaleOrder.MouseClick += OnItemClick;
            mTrade.MouseClick += OnItemClick;
            mRetail.MouseClick += OnItemClick;
            mRetailSaleReturn.MouseClick += OnItemClick;
            mCustomer.MouseClick += OnItemClick;
            mSupport.MouseClick += OnItemClick;
            mPayee.MouseClick += OnItemClick;
            // AssemblyType is set here rather than in the designer, which leaves it null, so each
            // tile carries its target page type from construction on.
            this.mDepot.AssemblyType = typeof(DepotPage);
            this.mSaleOrder.AssemblyType =typeof(SaleOrderPage);
            this.mTrade.AssemblyType = typeof(TradePage);
            this.mRetail.AssemblyType = typeof(RetailPage);
            this.mSupport.AssemblyType = typeof(SupportPage);
            this.mRetailSaleReturn.AssemblyType = typeof(RetailReturnPage);
            this.mPayee.AssemblyType = typeof(GatheringPage);
            this.mCustomer.AssemblyType = typeof(CustomerPage);
            // Images for the list entries are read by key from this page's resource file; a
            // missing key yields null through the as-cast rather than throwing.
            var imagesource = new System.ComponentModel.ComponentResourceManager(typeof(SaleMenuPage));
            pellelorListItemControl1.AddItem("销售订单查询", imagesource.GetObject("SaleQuery") as Bitmap, typeof(SaleOrderQueryPage)).Enabled = Limit.Com.Limit.SaleOrderQuery.Enabled;
            pellelorListItemControl1.AddItem("零售单查询", imagesource.GetObject("RetailOrderQuery") as Bitmap, typeof(RetailOrderQueryPage)).Enabled = Limit.Com.Limit.RetailOrderQuery.Enabled;
            pellelorListItemControl1.AddItem("批发单查询", imagesource.GetObject("TradeOrderQuery") as Bitmap, typeof(TradeOrderQueryPage)).Enabled = Limit.Com.Limit.TradeOrderQuery.Enabled;
            pellelorListItemControl1.AddItem("售后单查询", imagesource.GetObject("SupportOrderQuery") as Bitmap, typeof(SupportOrderQueryPage)).Enabled = Limit.Com.Limit.SupportOrderQuery.Enabled;
            pellelorListItemControl1.AddItem("零售退货单查询", imagesource.GetObject("RetailReturnQuery") as Bitmap, typeof(RetailReturnOrderQueryPage)).Enabled = Limit.Com.Limit.RetailReturnOrderQuery.Enabled;
            pellelorListItemControl1.AddItem("零售退货统计", imagesource.GetObject("RetailRefoundstatistics") as Bitmap, typeof(RetailReturnStatisticsPage)).Enabled = Limit.Com.Limit.RetailReturnOrderStatics.Enabled;
            pellelorListItemControl1.AddItem("售后统计", imagesource.GetObject("SupportStatistics") as Bitmap, typeof(SupportStatisticsPage)).Enabled = Limit.Com.Limit.SupportOrderStatics.Enabled;
            pellelorListItemControl1.AddItem("销售业绩", imagesource.GetObject("SaleAmount") as Bitmap, typeof(SaleAmountPage)).Enabled = Limit.Com.Limit.SaleAmount.Enabled;
            pellelorListItemControl1.ItemClick += OnItemClick;
            // The list's width is an input to CalcPoint, so expanding or collapsing it must
            // re-place the tiles.
            pellelorListItemControl1.ExpandClick += (s, e) => this.OnResize();
            #endregion
        }
        #region 布局
        /// <summary>
        /// Rendering modes are set after base painting so they apply only to the connector lines
        /// drawn by DrawControl.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.Default;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bilinear;
            this.DrawControl(e);

        }

        private void DrawControl(PaintEventArgs e)
        {

            // Draws a vertical dotted separator 10 px left of the list, starting 30 px below its
            // top and 80 px shorter than it; with the designer values (list at 1445,0, height 750)
            // it starts at 1435,30 and runs 670 px.
            DrawDotLine(new PointF(this.pellelorListItemControl1.Location.X - 10, this.pellelorListItemControl1.Location.Y + 30), this.pellelorListItemControl1.Height - 80, 1, _LineColor, 90, e);
            RoundLine(mDepot, mSaleOrder, _LineColor, e);
            RoundLine(mSaleOrder, mTrade, _LineColor, e);
            RoundLine(mTrade, mCustomer, _LineColor, e);
            RoundLine(mCustomer, mPayee, _LineColor, e);
            RoundLine(mSaleOrder, mRetail, _LineColor, e);
            // Customer and Support are joined in both directions with the same flags, so two lines
            // are drawn between this pair.
            RoundLine(mCustomer, mSupport, _LineColor, e, true, false);
            RoundLine(mSupport, mCustomer, _LineColor, e, true, false);
            RoundLine(mSupport, mRetailSaleReturn, _LineColor, e);
            RoundLine(mRetail, mCustomer, _LineColor, e, false);
            RoundLine(mRetailSaleReturn, mDepot, _LineColor, e);
        }

        protected override void OnResize(EventArgs e)
        {
            // Tiles are repositioned before the base resize logic runs.
            this.OnResize();
            base.OnResize(e);

        }
        /// <summary>
        /// Places each tile at a cell of the grid from CalcPoint: row 0 holds Retail at column 3,
        /// row 1 holds Depot through Payee in columns 1 to 5, row 2 holds RetailSaleReturn and
        /// Support at columns 3 and 4. The offset passed in is minus half of mPayee's size, so with
        /// 125x125 tiles it is (-62,-62) through integer division. All tiles share that size, and
        /// the same offset is used for each of them.
        /// </summary>
        void OnResize()
        {
            // The null-conditional operators and null checks let this run while the fields are
            // still unassigned, as they are before InitializeComponent creates them.
            Point[][] points = CalcPoint(new Point(-(mPayee?.Width ?? 0) / 2, -(mPayee?.Height ?? 0) / 2), pellelorListItemControl1?.Width ?? 0);
            if (mRetail != null)
            {
                mRetail.Location = points[0][3];
            }
            if (mDepot != null)
            {
                mDepot.Location = points[1][1];
            }
            if (mSaleOrder != null)
            {
                mSaleOrder.Location = points[1][2];
            }
            if (mTrade != null)
            {
                mTrade.Location = points[1][3];
            }
            if (mCustomer != null)
            {
                mCustomer.Location = points[1][4];
            }
            if (mPayee != null)
            {
                mPayee.Location = points[1][5];
            }
            if (mRetailSaleReturn != null)
            {
                mRetailSaleReturn.Location = points[2][3];
            }
            if (mSupport != null)
            {
                mSupport.Location = points[2][4];
            }
            // Repaints so the connector lines follow the moved tiles.
            Invalidate();
        }


        #endregion
    }
}
