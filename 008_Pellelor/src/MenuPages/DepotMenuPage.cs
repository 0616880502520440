/*
 * Builds the stock-management menu page, where a grid of order buttons sits on the left and a
 * collapsible list of query and product pages is docked on the right. The constructor first
 * creates the controls, then enables each entry from its `Limit` permission, binds each entry to a
 * page type and routes every click to `OnItemClick`. Whenever the page resizes or the list expands
 * or collapses, `OnResize()` moves the buttons onto grid points from `CalcPoint` and invalidates.
 * `OnPaint` then draws connector lines between the buttons at their current positions.
 */
namespace Pellelor.MenuPages
{
    using Pellelor.Business.Depot;
    using Pellelor.Class;
    using Pellelor.Controls.Base;
    using Pellelor.Controls.PellelorControls.Editors;
    using Pellelor.Controls.PellelorControls.Pages;
    using Pellelor.Enums;
    using Pellelor.Limit.Base;
    using static Pellelor.Limit.Com;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using Pellelor.Business.Supplier;

    /// <summary>
    /// Ten order buttons are joined by connector lines, with `mDepot` linked to four of them.
    /// </summary>
    public class DepotMenuPage : MenuPage
    {
        private IContainer components = null;
        private PellelorButton mAdjustPriceOrder;
        private PellelorButton mDepot;
        private PellelorButton mRequisitionIn;
        private PellelorButton mRequisitionOut;
        private PellelorButton mRequisition;
        private PellelorButton mInventory;
        private PellelorButton mOverflow;
        private PellelorButton mTradeReturnOrder;
        private PellelorButton mScrap;
        /// <summary>
        /// Docked right in `InitializeComponent`; its width is passed to `CalcPoint`, so expanding
        /// or collapsing it moves the button grid.
        /// </summary>
        private PellelorListItemControl pellelorListItemControl1;
        private PellelorButton mDeliveryOrder;

        public DepotMenuPage()
        {
            // Must run first, because every statement below dereferences the controls it creates.
            this.InitializeComponent();
            // Each button's Enabled state comes from the matching `Limit` entry, so a user without
            // that permission sees the button disabled.
            this.mRequisition.Enabled = Limit.RequisitionOrder.Enabled;
            this.mRequisitionIn.Enabled = Limit.RequisitionInOrder.Enabled;
            this.mRequisitionOut.Enabled = Limit.RequisitionOutOrder.Enabled;
            this.mTradeReturnOrder.Enabled = Limit.TradeReturnOrder.Enabled;
            this.mAdjustPriceOrder.Enabled = Limit.AdjustPriceOrder.Enabled;
            this.mDepot.Enabled = Limit.Depot.Enabled;
            this.mOverflow.Enabled = Limit.OverflowOrder.Enabled;
            this.mInventory.Enabled = Limit.InventoryOrder.Enabled;
            this.mScrap.Enabled = Limit.ScrapOrder.Enabled;
            this.mDeliveryOrder.Enabled = Limit.DeliveryOrder.Enabled;
            // All ten buttons share one handler, which tells them apart by the `AssemblyType` set
            // below.
            this.mRequisition.MouseClick += new MouseEventHandler(this.OnItemClick);
            this.mRequisitionIn.MouseClick += new MouseEventHandler(this.OnItemClick);
            this.mRequisitionOut.MouseClick += new MouseEventHandler(this.OnItemClick);
            this.mTradeReturnOrder.MouseClick += new MouseEventHandler(this.OnItemClick);
            this.mAdjustPriceOrder.MouseClick += new MouseEventHandler(this.OnItemClick);
            this.mDepot.MouseClick += new MouseEventHandler(this.OnItemClick);
            this.mOverflow.MouseClick += new MouseEventHandler(this.OnItemClick);
            this.mInventory.MouseClick += new MouseEventHandler(this.OnItemClick);
            this.mScrap.MouseClick += new MouseEventHandler(this.OnItemClick);
            this.mDeliveryOrder.MouseClick += new MouseEventHandler(this.OnItemClick);
            // These assignments replace the null `AssemblyType` that `InitializeComponent` gives
            // every button, so they must stay after that call.
            this.mRequisition.AssemblyType = typeof(RequisitionOrderPage);
            this.mRequisitionIn.AssemblyType = typeof(RequisitionInPage);
            this.mRequisitionOut.AssemblyType = typeof(RequisitionOutOrderPage);
            this.mAdjustPriceOrder.AssemblyType = typeof(AdjustPriceOrderPage);
            this.mInventory.AssemblyType = typeof(InventoryOrderPage);
            this.mOverflow.AssemblyType = typeof(OverflowOrderPage);
            this.mScrap.AssemblyType = typeof(ScrapOrderPage);
            this.mTradeReturnOrder.AssemblyType = typeof(TradeReturnOrderPage);
            this.mDepot.AssemblyType = typeof(DepotPage);
            this.mDeliveryOrder.AssemblyType = typeof(DeliveryOrderPage);
            // This second resource manager reads the list icons by key from the same resources
            // that `InitializeComponent` uses for the button images.
            ComponentResourceManager manager = new ComponentResourceManager(typeof(DepotMenuPage));
            // `AddItem` returns the new entry, so its Enabled state is set in the same statement
            // from the related query permission.
            this.pellelorListItemControl1.AddItem("调拨单查询", (Bitmap) manager.GetObject("RequisitionQuery"), typeof(RequisitionOrderQueryPage)).Enabled = Limit.RequisitionOrderQuery.Enabled;
            this.pellelorListItemControl1.AddItem("调拨出库单查询", (Bitmap) manager.GetObject("RequisitionOutQuery"), typeof(RequisitionOutOrderQueryPage)).Enabled = Limit.RequisitionOutOrderQuery.Enabled;
            this.pellelorListItemControl1.AddItem("入库单查询", (Bitmap) manager.GetObject("RequisitionInQuery"), typeof(RequisitionInOrderQueryPage)).Enabled = Limit.RequisitionInOrderQuery.Enabled;
            this.pellelorListItemControl1.AddItem("配送单查询", (Bitmap) manager.GetObject("DeliveryQuery"), typeof(DeliveryOrderQueryPage)).Enabled = Limit.DeliveryQuery.Enabled;
            this.pellelorListItemControl1.AddItem("调价单查询", (Bitmap) manager.GetObject("AdjustOrderQuery"), typeof(AdjustPriceOrderQueryPage)).Enabled = Limit.AdjustPriceQuery.Enabled;
            this.pellelorListItemControl1.AddItem("盘点单查询", (Bitmap) manager.GetObject("InventoryQuery"), typeof(InventoryOrderQueryPage)).Enabled = Limit.InventoryOrderQuery.Enabled;
            this.pellelorListItemControl1.AddItem("报溢单查询", (Bitmap) manager.GetObject("OverflowQuery"), typeof(OverflowOrderQueryPage)).Enabled = Limit.OverflowQuery.Enabled;
            this.pellelorListItemControl1.AddItem("报损单查询", (Bitmap) manager.GetObject("ScrapQuery"), typeof(ScrapOrderQueryPage)).Enabled = Limit.ScrapOrderQuery.Enabled;
            this.pellelorListItemControl1.AddItem("批发退货单查询", (Bitmap) manager.GetObject("TradeReturnQuery"), typeof(TradeReturnOrderQueryPage)).Enabled = Limit.TradeReturnOrderQuery.Enabled;
            this.pellelorListItemControl1.AddItem("商品档案管理", (Bitmap) manager.GetObject("ProductManage"), typeof(ProductManagerPage)).Enabled = Limit.ProductManager.Enabled;
            // This entry and the next are both gated on `ProductManager.AllowImportInitial`, not
            // on `ProductManager.Enabled`.
            this.pellelorListItemControl1.AddItem("商品导入文件制作", (Bitmap) manager.GetObject("Export_excel"), typeof(ProductImportTempPage)).Enabled = Limit.ProductManager.AllowImportInitial;
            this.pellelorListItemControl1.AddItem("商品导入", (Bitmap) manager.GetObject("Import_excel"), typeof(ProductImportPage)).Enabled = Limit.ProductManager.AllowImportInitial;
            // List entries use the same click handler as the buttons, through the page type given
            // to `AddItem`.
            this.pellelorListItemControl1.ItemClick += new MouseEventHandler(this.OnItemClick);
            // Expanding or collapsing changes the list's width, and the grid is laid out from that
            // width, so the buttons are repositioned.
            this.pellelorListItemControl1.ExpandClick += delegate (object s, EventArgs e) {
                this.OnResize();
            };
        }

        /// <summary>
        /// The base paints first, and the connectors are then drawn on top of its output.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.Default;
            e.Graphics.InterpolationMode = InterpolationMode.Bilinear;
            this.DrawControl(e);
        }

        /// <summary>
        /// Draws with the buttons' current positions, so it depends on `OnResize()` having placed
        /// them.
        /// </summary>
        private void DrawControl(PaintEventArgs e)
        {
            // The dotted line starts 10 px left of the list and 30 px below its top, and its
            // length is the list height minus 80.
            base.DrawDotLine(new PointF((float) (this.pellelorListItemControl1.Location.X - 10), (float) (this.pellelorListItemControl1.Location.Y + 30)), (float) (this.pellelorListItemControl1.Height - 80), 1f, this._LineColor, 90, e);
            // Each `RoundLine` call joins two buttons, and nine calls give nine connectors.
            base.RoundLine(this.mRequisition, this.mRequisitionOut, this._LineColor, e, true, true);
            base.RoundLine(this.mRequisitionOut, this.mRequisitionIn, this._LineColor, e, true, true);
            base.RoundLine(this.mDeliveryOrder, this.mRequisitionIn, this._LineColor, e, true, true);
            base.RoundLine(this.mAdjustPriceOrder, this.mDepot, this._LineColor, e, true, true);
            base.RoundLine(this.mTradeReturnOrder, this.mDepot, this._LineColor, e, true, true);
            base.RoundLine(this.mInventory, this.mScrap, this._LineColor, e, true, true);
            base.RoundLine(this.mInventory, this.mOverflow, this._LineColor, e, true, true);
            // These last two lines join the requisition row, through `mDepot`, to `mInventory`.
            base.RoundLine(this.mRequisitionIn, this.mDepot, this._LineColor, e, true, true);
            base.RoundLine(this.mDepot, this.mInventory, this._LineColor, e, true, true);
        }

        /// <summary>
        /// The layout runs before `base.OnResize`, so the buttons are already moved when the base
        /// handles the resize.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            this.OnResize();
            base.OnResize(e);
        }

        private void OnResize()
        {
            // Every button is 125×125, so the offset is (-125/2, -125/2), which C# integer
            // division truncates to (-62, -62). This likely shifts each grid point from the
            // button's centre to its top-left corner. The null checks let this run before
            // `InitializeComponent` has created the controls, and a missing list gives a width of
            // 0.
            Point[][] pointArray = base.CalcPoint(new Point(-(this.mInventory?.Width ?? 0) / 2, -(this.mInventory?.Height ?? 0) / 2), this.pellelorListItemControl1?.Width ?? 0);
            // `pointArray` is indexed [row][column], and only columns 1–5 are used. Row 0 holds
            // `mDeliveryOrder`, `mAdjustPriceOrder` and `mOverflow`. Row 1 holds the requisition
            // chain, `mDepot` and `mInventory`. Row 2 holds `mTradeReturnOrder` and `mScrap`.
            if (this.mDeliveryOrder != null)
            {
                this.mDeliveryOrder.Location = pointArray[0][3];
            }
            if (this.mAdjustPriceOrder != null)
            {
                this.mAdjustPriceOrder.Location = pointArray[0][4];
            }
            if (this.mRequisition != null)
            {
                this.mRequisition.Location = pointArray[1][1];
            }
            if (this.mRequisitionOut != null)
            {
                this.mRequisitionOut.Location = pointArray[1][2];
            }
            if (this.mRequisitionIn != null)
            {
                this.mRequisitionIn.Location = pointArray[1][3];
            }
            if (this.mDepot != null)
            {
                this.mDepot.Location = pointArray[1][4];
            }
            if (this.mInventory != null)
            {
                this.mInventory.Location = pointArray[1][5];
            }
            if (this.mTradeReturnOrder != null)
            {
                this.mTradeReturnOrder.Location = pointArray[2][4];
            }
            if (this.mScrap != null)
            {
                this.mScrap.Location = pointArray[2][5];
            }
            if (this.mOverflow != null)
            {
                this.mOverflow.Location = pointArray[0][5];
            }
            // The connectors follow button positions, so the page is repainted after each layout
            // pass.
            base.Invalidate();
        }

        /// <summary>
        /// `components` is disposed only when it is non-null and the call comes from `Dispose()`.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is designer-style setup: the list is docked right at 330 px wide, and each button
        /// is 125 px square with an image read from resources. The locations set here are
        /// overwritten by `OnResize()`, and the null `AssemblyType` values are replaced by the
        /// constructor. Layout stays suspended until all controls are added, and scaling uses DPI
        /// with a 120 DPI base.
        /// </summary>
        private void InitializeComponent()
        {
            Pellelor.Class.Appearance appearance = new Pellelor.Class.Appearance();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(DepotMenuPage));
            Pellelor.Class.Appearance appearance2 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance3 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance4 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance5 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance6 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance7 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance8 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance9 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance10 = new Pellelor.Class.Appearance();
            this.pellelorListItemControl1 = new PellelorListItemControl();
            this.mDeliveryOrder = new PellelorButton();
            this.mScrap = new PellelorButton();
            this.mTradeReturnOrder = new PellelorButton();
            this.mOverflow = new PellelorButton();
            this.mInventory = new PellelorButton();
            this.mRequisition = new PellelorButton();
            this.mRequisitionOut = new PellelorButton();
            this.mRequisitionIn = new PellelorButton();
            this.mDepot = new PellelorButton();
            this.mAdjustPriceOrder = new PellelorButton();
            base.SuspendLayout();
            this.pellelorListItemControl1.Dock = DockStyle.Right;
            this.pellelorListItemControl1.Expand = true;
            this.pellelorListItemControl1.Location = new Point(0x5a5, 0);
            this.pellelorListItemControl1.Name = "pellelorListItemControl1";
            this.pellelorListItemControl1.OriginalWidth = 330;
            this.pellelorListItemControl1.Padding = new System.Windows.Forms.Padding(5, 40, 10, 40);
            this.pellelorListItemControl1.ShowExpand = true;
            this.pellelorListItemControl1.Size = new Size(330, 750);
            this.pellelorListItemControl1.TabIndex = 30;
            this.mDeliveryOrder.Appearance = appearance;
            this.mDeliveryOrder.AssemblyType = null;
            this.mDeliveryOrder.BackColor = Color.White;
            this.mDeliveryOrder.HotRectSplitWidth = 10;
            this.mDeliveryOrder.Image = (Bitmap) manager.GetObject("mDeliveryOrder.Image");
            this.mDeliveryOrder.ImageAlignment = PellelorAlignment.Center;
            this.mDeliveryOrder.Location = new Point(500, 0);
            this.mDeliveryOrder.Margin = new System.Windows.Forms.Padding(4);
            this.mDeliveryOrder.MaxAlpha = 0xff;
            this.mDeliveryOrder.Name = "mDeliveryOrder";
            this.mDeliveryOrder.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mDeliveryOrder.Size = new Size(0x7d, 0x7d);
            this.mDeliveryOrder.TabIndex = 0x1f;
            this.mDeliveryOrder.Text = "配送单";
            this.mScrap.Appearance = appearance2;
            this.mScrap.AssemblyType = null;
            this.mScrap.BackColor = Color.White;
            this.mScrap.HotRectSplitWidth = 10;
            this.mScrap.Image = (Bitmap) manager.GetObject("mScrap.Image");
            this.mScrap.ImageAlignment = PellelorAlignment.Center;
            this.mScrap.Location = new Point(0x36b, 0x1a9);
            this.mScrap.Margin = new System.Windows.Forms.Padding(4);
            this.mScrap.MaxAlpha = 0xff;
            this.mScrap.Name = "mScrap";
            this.mScrap.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mScrap.Size = new Size(0x7d, 0x7d);
            this.mScrap.TabIndex = 13;
            this.mScrap.Text = "报损单";
            this.mTradeReturnOrder.Appearance = appearance3;
            this.mTradeReturnOrder.AssemblyType = null;
            this.mTradeReturnOrder.BackColor = Color.White;
            this.mTradeReturnOrder.HotRectSplitWidth = 10;
            this.mTradeReturnOrder.Image = (Bitmap) manager.GetObject("mTradeReturnOrder.Image");
            this.mTradeReturnOrder.ImageAlignment = PellelorAlignment.Center;
            this.mTradeReturnOrder.Location = new Point(0x2b8, 0x1a9);
            this.mTradeReturnOrder.Margin = new System.Windows.Forms.Padding(4);
            this.mTradeReturnOrder.MaxAlpha = 0xff;
            this.mTradeReturnOrder.Name = "mTradeReturnOrder";
            this.mTradeReturnOrder.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mTradeReturnOrder.Size = new Size(0x7d, 0x7d);
            this.mTradeReturnOrder.TabIndex = 12;
            this.mTradeReturnOrder.Text = "批发退货单";
            this.mOverflow.Appearance = appearance4;
            this.mOverflow.AssemblyType = null;
            this.mOverflow.BackColor = Color.White;
            this.mOverflow.HotRectSplitWidth = 10;
            this.mOverflow.Image = (Bitmap) manager.GetObject("mOverflow.Image");
            this.mOverflow.ImageAlignment = PellelorAlignment.Center;
            this.mOverflow.Location = new Point(0x36b, 0);
            this.mOverflow.Margin = new System.Windows.Forms.Padding(4);
            this.mOverflow.MaxAlpha = 0xff;
            this.mOverflow.Name = "mOverflow";
            this.mOverflow.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mOverflow.Size = new Size(0x7d, 0x7d);
            this.mOverflow.TabIndex = 11;
            this.mOverflow.Text = "报溢单";
            this.mInventory.Appearance = appearance5;
            this.mInventory.AssemblyType = null;
            this.mInventory.BackColor = Color.White;
            this.mInventory.HotRectSplitWidth = 10;
            this.mInventory.Image = (Bitmap) manager.GetObject("mInventory.Image");
            this.mInventory.ImageAlignment = PellelorAlignment.Center;
            this.mInventory.Location = new Point(0x36b, 0xd4);
            this.mInventory.Margin = new System.Windows.Forms.Padding(4);
            this.mInventory.MaxAlpha = 0xff;
            this.mInventory.Name = "mInventory";
            this.mInventory.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mInventory.Size = new Size(0x7d, 0x7d);
            this.mInventory.TabIndex = 10;
            this.mInventory.Text = "盘点单";
            this.mRequisition.Appearance = appearance6;
            this.mRequisition.AssemblyType = null;
            this.mRequisition.BackColor = Color.White;
            this.mRequisition.HotRectSplitWidth = 10;
            this.mRequisition.Image = (Bitmap) manager.GetObject("mRequisition.Image");
            this.mRequisition.ImageAlignment = PellelorAlignment.Center;
            this.mRequisition.Location = new Point(0x7d, 0xd4);
            this.mRequisition.Margin = new System.Windows.Forms.Padding(4);
            this.mRequisition.MaxAlpha = 0xff;
            this.mRequisition.Name = "mRequisition";
            this.mRequisition.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mRequisition.Size = new Size(0x7d, 0x7d);
            this.mRequisition.TabIndex = 9;
            this.mRequisition.Text = "调拨单";
            this.mRequisitionOut.Appearance = appearance7;
            this.mRequisitionOut.AssemblyType = null;
            this.mRequisitionOut.BackColor = Color.White;
            this.mRequisitionOut.HotRectSplitWidth = 10;
            this.mRequisitionOut.Image = (Bitmap) manager.GetObject("mRequisitionOut.Image");
            this.mRequisitionOut.ImageAlignment = PellelorAlignment.Center;
            this.mRequisitionOut.Location = new Point(0x138, 0xd4);
            this.mRequisitionOut.Margin = new System.Windows.Forms.Padding(4);
            this.mRequisitionOut.MaxAlpha = 0xff;
            this.mRequisitionOut.Name = "mRequisitionOut";
            this.mRequisitionOut.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mRequisitionOut.Size = new Size(0x7d, 0x7d);
            this.mRequisitionOut.TabIndex = 8;
            this.mRequisitionOut.Text = "调拨出库";
            this.mRequisitionIn.Appearance = appearance8;
            this.mRequisitionIn.AssemblyType = null;
            this.mRequisitionIn.BackColor = Color.White;
            this.mRequisitionIn.HotRectSplitWidth = 10;
            this.mRequisitionIn.Image = (Bitmap) manager.GetObject("mRequisitionIn.Image");
            this.mRequisitionIn.ImageAlignment = PellelorAlignment.Center;
            this.mRequisitionIn.Location = new Point(500, 0xd4);
            this.mRequisitionIn.Margin = new System.Windows.Forms.Padding(4);
            this.mRequisitionIn.MaxAlpha = 0xff;
            this.mRequisitionIn.Name = "mRequisitionIn";
            this.mRequisitionIn.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mRequisitionIn.Size = new Size(0x7d, 0x7d);
            this.mRequisitionIn.TabIndex = 7;
            this.mRequisitionIn.Text = "入库";
            this.mDepot.Appearance = appearance9;
            this.mDepot.AssemblyType = null;
            this.mDepot.BackColor = Color.White;
            this.mDepot.HotRectSplitWidth = 10;
            this.mDepot.Image = (Bitmap) manager.GetObject("mDepot.Image");
            this.mDepot.ImageAlignment = PellelorAlignment.Center;
            this.mDepot.Location = new Point(0x2b8, 0xd4);
            this.mDepot.Margin = new System.Windows.Forms.Padding(4);
            this.mDepot.MaxAlpha = 0xff;
            this.mDepot.Name = "mDepot";
            this.mDepot.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mDepot.Size = new Size(0x7d, 0x7d);
            this.mDepot.TabIndex = 6;
            this.mDepot.Text = "库存";
            this.mAdjustPriceOrder.Appearance = appearance10;
            this.mAdjustPriceOrder.AssemblyType = null;
            this.mAdjustPriceOrder.BackColor = Color.White;
            this.mAdjustPriceOrder.HotRectSplitWidth = 10;
            this.mAdjustPriceOrder.Image = (Bitmap) manager.GetObject("mAdjustPriceOrder.Image");
            this.mAdjustPriceOrder.ImageAlignment = PellelorAlignment.Center;
            this.mAdjustPriceOrder.Location = new Point(0x2b8, 0);
            this.mAdjustPriceOrder.Margin = new System.Windows.Forms.Padding(4);
            this.mAdjustPriceOrder.MaxAlpha = 0xff;
            this.mAdjustPriceOrder.Name = "mAdjustPriceOrder";
            this.mAdjustPriceOrder.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mAdjustPriceOrder.Size = new Size(0x7d, 0x7d);
            this.mAdjustPriceOrder.TabIndex = 5;
            this.mAdjustPriceOrder.Text = "调价单";
            base.Appearance.BackColor = Color.White;
            base.Appearance.Options.UseBackColor = true;
            base.AutoScaleDimensions = new SizeF(120f, 120f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.mDeliveryOrder);
            base.Controls.Add(this.pellelorListItemControl1);
            base.Controls.Add(this.mScrap);
            base.Controls.Add(this.mTradeReturnOrder);
            base.Controls.Add(this.mOverflow);
            base.Controls.Add(this.mInventory);
            base.Controls.Add(this.mRequisition);
            base.Controls.Add(this.mRequisitionOut);
            base.Controls.Add(this.mRequisitionIn);
            base.Controls.Add(this.mDepot);
            base.Controls.Add(this.mAdjustPriceOrder);
            base.Name = "DepotMenuPage";
            base.ResumeLayout(false);
        }
    }
}
