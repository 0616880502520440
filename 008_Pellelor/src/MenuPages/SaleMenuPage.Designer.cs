namespace Pellelor.MenuPages
{
    partial class SaleMenuPage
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Pellelor.Class.Appearance appearance1 = new Pellelor.Class.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pellelor.MenuPages.SaleMenuPage));
            Pellelor.Class.Appearance appearance2 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance3 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance4 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance5 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance6 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance7 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance8 = new Pellelor.Class.Appearance();
            this.pellelorListItemControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorListItemControl();
            this.mSupport = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mRetailSaleReturn = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mPayee = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mCustomer = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mTrade = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mSaleOrder = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mDepot = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mRetail = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.SuspendLayout();
            // 
            // pellelorListItemControl1
            // 
            this.pellelorListItemControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pellelorListItemControl1.Expand = true;
            this.pellelorListItemControl1.Location = new System.Drawing.Point(1445, 0);
            this.pellelorListItemControl1.Name = "pellelorListItemControl1";
            this.pellelorListItemControl1.OriginalWidth = 330;
            this.pellelorListItemControl1.Padding = new System.Windows.Forms.Padding(5, 40, 10, 40);
            this.pellelorListItemControl1.ShowExpand = true;
            this.pellelorListItemControl1.Size = new System.Drawing.Size(330, 750);
            this.pellelorListItemControl1.TabIndex = 21;
            // 
            // mSupport
            // 
            this.mSupport.Appearance = appearance1;
            this.mSupport.AssemblyType = null;
            this.mSupport.BackColor = System.Drawing.Color.White;
            this.mSupport.HotRectSplitWidth = 10;
            this.mSupport.Image = ((System.Drawing.Bitmap)(resources.GetObject("mSupport.Image")));
            this.mSupport.ImageAlignment = Pellelor.Enums.PellelorAlignment.Left;
            this.mSupport.Location = new System.Drawing.Point(688, 425);
            this.mSupport.Margin = new System.Windows.Forms.Padding(4);
            this.mSupport.MaxAlpha = 255;
            this.mSupport.Name = "mSupport";
            this.mSupport.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mSupport.Size = new System.Drawing.Size(125, 125);
            this.mSupport.TabIndex = 7;
            this.mSupport.Text = "售后";
            // 
            // mRetailSaleReturn
            // 
            this.mRetailSaleReturn.Appearance = appearance2;
            this.mRetailSaleReturn.AssemblyType = null;
            this.mRetailSaleReturn.BackColor = System.Drawing.Color.White;
            this.mRetailSaleReturn.HotRectSplitWidth = 10;
            this.mRetailSaleReturn.Image = ((System.Drawing.Bitmap)(resources.GetObject("mRetailSaleReturn.Image")));
            this.mRetailSaleReturn.ImageAlignment = Pellelor.Enums.PellelorAlignment.Left;
            this.mRetailSaleReturn.Location = new System.Drawing.Point(500, 425);
            this.mRetailSaleReturn.Margin = new System.Windows.Forms.Padding(4);
            this.mRetailSaleReturn.MaxAlpha = 255;
            this.mRetailSaleReturn.Name = "mRetailSaleReturn";
            this.mRetailSaleReturn.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mRetailSaleReturn.Size = new System.Drawing.Size(125, 125);
            this.mRetailSaleReturn.TabIndex = 6;
            this.mRetailSaleReturn.Text = "零售退货";
            // 
            // mPayee
            // 
            this.mPayee.Appearance = appearance3;
            this.mPayee.AssemblyType = null;
            this.mPayee.BackColor = System.Drawing.Color.White;
            this.mPayee.HotRectSplitWidth = 10;
            this.mPayee.Image = ((System.Drawing.Bitmap)(resources.GetObject("mPayee.Image")));
            this.mPayee.ImageAlignment = Pellelor.Enums.PellelorAlignment.Left;
            this.mPayee.Location = new System.Drawing.Point(875, 212);
            this.mPayee.Margin = new System.Windows.Forms.Padding(4);
            this.mPayee.MaxAlpha = 255;
            this.mPayee.Name = "mPayee";
            this.mPayee.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mPayee.Size = new System.Drawing.Size(125, 125);
            this.mPayee.TabIndex = 5;
            this.mPayee.Text = "收款单";
            // 
            // mCustomer
            // 
            this.mCustomer.Appearance = appearance4;
            this.mCustomer.AssemblyType = null;
            this.mCustomer.BackColor = System.Drawing.Color.White;
            this.mCustomer.HotRectSplitWidth = 10;
            this.mCustomer.Image = ((System.Drawing.Bitmap)(resources.GetObject("mCustomer.Image")));
            this.mCustomer.ImageAlignment = Pellelor.Enums.PellelorAlignment.Left;
            this.mCustomer.Location = new System.Drawing.Point(688, 212);
            this.mCustomer.Margin = new System.Windows.Forms.Padding(4);
            this.mCustomer.MaxAlpha = 255;
            this.mCustomer.Name = "mCustomer";
            this.mCustomer.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mCustomer.Size = new System.Drawing.Size(125, 125);
            this.mCustomer.TabIndex = 4;
            this.mCustomer.Text = "零售会员";
            // 
            // mTrade
            // 
            this.mTrade.Appearance = appearance5;
            this.mTrade.AssemblyType = null;
            this.mTrade.BackColor = System.Drawing.Color.White;
            this.mTrade.HotRectSplitWidth = 10;
            this.mTrade.Image = ((System.Drawing.Bitmap)(resources.GetObject("mTrade.Image")));
            this.mTrade.ImageAlignment = Pellelor.Enums.PellelorAlignment.Left;
            this.mTrade.Location = new System.Drawing.Point(500, 212);
            this.mTrade.Margin = new System.Windows.Forms.Padding(4);
            this.mTrade.MaxAlpha = 255;
            this.mTrade.Name = "mTrade";
            this.mTrade.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mTrade.Size = new System.Drawing.Size(125, 125);
            this.mTrade.TabIndex = 3;
            this.mTrade.Text = "批发单";
            // 
            // mSaleOrder
            // 
            this.mSaleOrder.Appearance = appearance6;
            this.mSaleOrder.AssemblyType = null;
            this.mSaleOrder.BackColor = System.Drawing.Color.White;
            this.mSaleOrder.HotRectSplitWidth = 10;
            this.mSaleOrder.Image = ((System.Drawing.Bitmap)(resources.GetObject("mSaleOrder.Image")));
            this.mSaleOrder.ImageAlignment = Pellelor.Enums.PellelorAlignment.Left;
            this.mSaleOrder.Location = new System.Drawing.Point(312, 212);
            this.mSaleOrder.Margin = new System.Windows.Forms.Padding(4);
            this.mSaleOrder.MaxAlpha = 255;
            this.mSaleOrder.Name = "mSaleOrder";
            this.mSaleOrder.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mSaleOrder.Size = new System.Drawing.Size(125, 125);
            this.mSaleOrder.TabIndex = 2;
            this.mSaleOrder.Text = "销售订单";
            // 
            // mDepot
            // 
            this.mDepot.Appearance = appearance7;
            this.mDepot.AssemblyType = null;
            this.mDepot.BackColor = System.Drawing.Color.White;
            this.mDepot.HotRectSplitWidth = 10;
            this.mDepot.Image = ((System.Drawing.Bitmap)(resources.GetObject("mDepot.Image")));
            this.mDepot.ImageAlignment = Pellelor.Enums.PellelorAlignment.Left;
            this.mDepot.Location = new System.Drawing.Point(125, 212);
            this.mDepot.Margin = new System.Windows.Forms.Padding(4);
            this.mDepot.MaxAlpha = 255;
            this.mDepot.Name = "mDepot";
            this.mDepot.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mDepot.Size = new System.Drawing.Size(125, 125);
            this.mDepot.TabIndex = 1;
            this.mDepot.Text = "库存";
            // 
            // mRetail
            // 
            this.mRetail.Appearance = appearance8;
            this.mRetail.AssemblyType = null;
            this.mRetail.BackColor = System.Drawing.Color.White;
            this.mRetail.HotRectSplitWidth = 10;
            this.mRetail.Image = ((System.Drawing.Bitmap)(resources.GetObject("mRetail.Image")));
            this.mRetail.ImageAlignment = Pellelor.Enums.PellelorAlignment.Left;
            this.mRetail.Location = new System.Drawing.Point(500, 0);
            this.mRetail.Margin = new System.Windows.Forms.Padding(4);
            this.mRetail.MaxAlpha = 255;
            this.mRetail.Name = "mRetail";
            this.mRetail.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mRetail.Size = new System.Drawing.Size(125, 125);
            this.mRetail.TabIndex = 0;
            this.mRetail.Text = "零售单";
            // 
            // SaleMenuPage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pellelorListItemControl1);
            this.Controls.Add(this.mSupport);
            this.Controls.Add(this.mRetailSaleReturn);
            this.Controls.Add(this.mPayee);
            this.Controls.Add(this.mCustomer);
            this.Controls.Add(this.mTrade);
            this.Controls.Add(this.mSaleOrder);
            this.Controls.Add(this.mDepot);
            this.Controls.Add(this.mRetail);
            this.Name = "SaleMenuPage";
            this.ResumeLayout(false);
        }

        #endregion
        private Pellelor.Controls.PellelorControls.Editors.PellelorButton mRetail;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButton mDepot;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButton mSaleOrder;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButton mTrade;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButton mCustomer;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButton mPayee;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButton mRetailSaleReturn;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButton mSupport;
        private Pellelor.Controls.PellelorControls.Editors.PellelorListItemControl pellelorListItemControl1;
    }
}
