namespace Pellelor.MenuPages
{
    partial class SupplierMenuPage
    {

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Pellelor.Class.Appearance appearance = new Pellelor.Class.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pellelor.MenuPages.SupplierMenuPage));
            Pellelor.Class.Appearance appearance1 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance2 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance3 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance4 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance5 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance6 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance7 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance8 = new Pellelor.Class.Appearance();
            this.mReplenish = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mUpDealer = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mPurchaseOrder = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mPayment = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mPurchaseReturnOutOrder = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mPurchaseReturnOrder = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mPurchaseReturn = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mStockOrder = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mDepot = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.pellelorListItemControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorListItemControl();
            this.SuspendLayout();
            // 
            // mReplenish
            // 
            this.mReplenish.Appearance = appearance;
            this.mReplenish.AssemblyType = null;
            this.mReplenish.BackColor = System.Drawing.Color.White;
            this.mReplenish.HotRectSplitWidth = 10;
            this.mReplenish.Image = ((System.Drawing.Bitmap)(resources.GetObject("mReplenish.Image")));
            this.mReplenish.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.mReplenish.Location = new System.Drawing.Point(312, 0);
            this.mReplenish.Margin = new System.Windows.Forms.Padding(4);
            this.mReplenish.MaxAlpha = 255;
            this.mReplenish.Name = "mReplenish";
            this.mReplenish.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mReplenish.Size = new System.Drawing.Size(125, 125);
            this.mReplenish.TabIndex = 1;
            this.mReplenish.Text = "集中补货";
            // 
            // mUpDealer
            // 
            this.mUpDealer.Appearance = appearance1;
            this.mUpDealer.AssemblyType = null;
            this.mUpDealer.BackColor = System.Drawing.Color.White;
            this.mUpDealer.HotRectSplitWidth = 10;
            this.mUpDealer.Image = ((System.Drawing.Bitmap)(resources.GetObject("mUpDealer.Image")));
            this.mUpDealer.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.mUpDealer.Location = new System.Drawing.Point(125, 212);
            this.mUpDealer.Margin = new System.Windows.Forms.Padding(4);
            this.mUpDealer.MaxAlpha = 255;
            this.mUpDealer.Name = "mUpDealer";
            this.mUpDealer.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mUpDealer.Size = new System.Drawing.Size(125, 125);
            this.mUpDealer.TabIndex = 2;
            this.mUpDealer.Text = "供应商";
            // 
            // mPurchaseOrder
            // 
            this.mPurchaseOrder.Appearance = appearance2;
            this.mPurchaseOrder.AssemblyType = null;
            this.mPurchaseOrder.BackColor = System.Drawing.Color.White;
            this.mPurchaseOrder.HotRectSplitWidth = 10;
            this.mPurchaseOrder.Image = ((System.Drawing.Bitmap)(resources.GetObject("mPurchaseOrder.Image")));
            this.mPurchaseOrder.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.mPurchaseOrder.Location = new System.Drawing.Point(312, 212);
            this.mPurchaseOrder.Margin = new System.Windows.Forms.Padding(4);
            this.mPurchaseOrder.MaxAlpha = 255;
            this.mPurchaseOrder.Name = "mPurchaseOrder";
            this.mPurchaseOrder.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mPurchaseOrder.Size = new System.Drawing.Size(125, 125);
            this.mPurchaseOrder.TabIndex = 3;
            this.mPurchaseOrder.Text = "进货订单";
            // 
            // mPayment
            // 
            this.mPayment.Appearance = appearance3;
            this.mPayment.AssemblyType = null;
            this.mPayment.BackColor = System.Drawing.Color.White;
            this.mPayment.HotRectSplitWidth = 10;
            this.mPayment.Image = ((System.Drawing.Bitmap)(resources.GetObject("mPayment.Image")));
            this.mPayment.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.mPayment.Location = new System.Drawing.Point(875, 212);
            this.mPayment.Margin = new System.Windows.Forms.Padding(4);
            this.mPayment.MaxAlpha = 255;
            this.mPayment.Name = "mPayment";
            this.mPayment.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mPayment.Size = new System.Drawing.Size(125, 125);
            this.mPayment.TabIndex = 6;
            this.mPayment.Text = "付款单";
            // 
            // mPurchaseReturnOutOrder
            // 
            this.mPurchaseReturnOutOrder.Appearance = appearance4;
            this.mPurchaseReturnOutOrder.AssemblyType = null;
            this.mPurchaseReturnOutOrder.BackColor = System.Drawing.Color.White;
            this.mPurchaseReturnOutOrder.HotRectSplitWidth = 10;
            this.mPurchaseReturnOutOrder.Image = ((System.Drawing.Bitmap)(resources.GetObject("mPurchaseReturnOutOrder.Image")));
            this.mPurchaseReturnOutOrder.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.mPurchaseReturnOutOrder.Location = new System.Drawing.Point(312, 425);
            this.mPurchaseReturnOutOrder.Margin = new System.Windows.Forms.Padding(4);
            this.mPurchaseReturnOutOrder.MaxAlpha = 255;
            this.mPurchaseReturnOutOrder.Name = "mPurchaseReturnOutOrder";
            this.mPurchaseReturnOutOrder.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mPurchaseReturnOutOrder.Size = new System.Drawing.Size(125, 125);
            this.mPurchaseReturnOutOrder.TabIndex = 7;
            this.mPurchaseReturnOutOrder.Text = "进货退货出库";
            // 
            // mPurchaseReturnOrder
            // 
            this.mPurchaseReturnOrder.Appearance = appearance5;
            this.mPurchaseReturnOrder.AssemblyType = null;
            this.mPurchaseReturnOrder.BackColor = System.Drawing.Color.White;
            this.mPurchaseReturnOrder.HotRectSplitWidth = 10;
            this.mPurchaseReturnOrder.Image = ((System.Drawing.Bitmap)(resources.GetObject("mPurchaseReturnOrder.Image")));
            this.mPurchaseReturnOrder.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.mPurchaseReturnOrder.Location = new System.Drawing.Point(500, 425);
            this.mPurchaseReturnOrder.Margin = new System.Windows.Forms.Padding(4);
            this.mPurchaseReturnOrder.MaxAlpha = 255;
            this.mPurchaseReturnOrder.Name = "mPurchaseReturnOrder";
            this.mPurchaseReturnOrder.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mPurchaseReturnOrder.Size = new System.Drawing.Size(125, 125);
            this.mPurchaseReturnOrder.TabIndex = 8;
            this.mPurchaseReturnOrder.Text = "进货退货单";
            // 
            // mPurchaseReturn
            // 
            this.mPurchaseReturn.Appearance = appearance6;
            this.mPurchaseReturn.AssemblyType = null;
            this.mPurchaseReturn.BackColor = System.Drawing.Color.White;
            this.mPurchaseReturn.HotRectSplitWidth = 10;
            this.mPurchaseReturn.Image = ((System.Drawing.Bitmap)(resources.GetObject("mPurchaseReturn.Image")));
            this.mPurchaseReturn.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.mPurchaseReturn.Location = new System.Drawing.Point(125, 4);
            this.mPurchaseReturn.Margin = new System.Windows.Forms.Padding(4);
            this.mPurchaseReturn.MaxAlpha = 255;
            this.mPurchaseReturn.Name = "mPurchaseReturn";
            this.mPurchaseReturn.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mPurchaseReturn.Size = new System.Drawing.Size(125, 125);
            this.mPurchaseReturn.TabIndex = 9;
            this.mPurchaseReturn.Text = "进货退货结算";
            // 
            // mStockOrder
            // 
            this.mStockOrder.Appearance = appearance7;
            this.mStockOrder.AssemblyType = null;
            this.mStockOrder.BackColor = System.Drawing.Color.White;
            this.mStockOrder.HotRectSplitWidth = 10;
            this.mStockOrder.Image = ((System.Drawing.Bitmap)(resources.GetObject("mStockOrder.Image")));
            this.mStockOrder.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.mStockOrder.Location = new System.Drawing.Point(500, 212);
            this.mStockOrder.Margin = new System.Windows.Forms.Padding(4);
            this.mStockOrder.MaxAlpha = 255;
            this.mStockOrder.Name = "mStockOrder";
            this.mStockOrder.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mStockOrder.Size = new System.Drawing.Size(125, 125);
            this.mStockOrder.TabIndex = 14;
            this.mStockOrder.Text = "进货单";
            // 
            // mDepot
            // 
            this.mDepot.Appearance = appearance8;
            this.mDepot.AssemblyType = null;
            this.mDepot.BackColor = System.Drawing.Color.White;
            this.mDepot.HotRectSplitWidth = 10;
            this.mDepot.Image = ((System.Drawing.Bitmap)(resources.GetObject("mDepot.Image")));
            this.mDepot.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.mDepot.Location = new System.Drawing.Point(688, 212);
            this.mDepot.Margin = new System.Windows.Forms.Padding(4);
            this.mDepot.MaxAlpha = 255;
            this.mDepot.Name = "mDepot";
            this.mDepot.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mDepot.Size = new System.Drawing.Size(125, 125);
            this.mDepot.TabIndex = 15;
            this.mDepot.Text = "库存";
            // 
            // pellelorListItemControl1
            // 
            this.pellelorListItemControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pellelorListItemControl1.Expand = true;
            this.pellelorListItemControl1.Location = new System.Drawing.Point(1445, 0);
            this.pellelorListItemControl1.Name = "pellelorListItemControl1";
            this.pellelorListItemControl1.OriginalWidth = 50;
            this.pellelorListItemControl1.Padding = new System.Windows.Forms.Padding(5, 40, 10, 40);
            this.pellelorListItemControl1.Size = new System.Drawing.Size(330, 750);
            this.pellelorListItemControl1.TabIndex = 16;
            this.pellelorListItemControl1.ShowExpand = true;
            // 
            // SupplierMenuPage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pellelorListItemControl1);
            this.Controls.Add(this.mDepot);
            this.Controls.Add(this.mStockOrder);
            this.Controls.Add(this.mPurchaseReturn);
            this.Controls.Add(this.mPurchaseReturnOrder);
            this.Controls.Add(this.mPurchaseReturnOutOrder);
            this.Controls.Add(this.mPayment);
            this.Controls.Add(this.mPurchaseOrder);
            this.Controls.Add(this.mUpDealer);
            this.Controls.Add(this.mReplenish);
            this.Name = "SupplierMenuPage";
            this.ResumeLayout(false);

        }

        #endregion

        private Pellelor.Controls.PellelorControls.Editors.PellelorButton mReplenish;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButton mUpDealer;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButton mPurchaseOrder;
        private Controls.PellelorControls.Editors.PellelorButton mPayment;
        private Controls.PellelorControls.Editors.PellelorButton mPurchaseReturnOutOrder;
        private Controls.PellelorControls.Editors.PellelorButton mPurchaseReturnOrder;
        private Controls.PellelorControls.Editors.PellelorButton mPurchaseReturn;
        private Controls.PellelorControls.Editors.PellelorButton mStockOrder;
        private Controls.PellelorControls.Editors.PellelorButton mDepot;
        private Controls.PellelorControls.Editors.PellelorListItemControl pellelorListItemControl1;
    }
}
