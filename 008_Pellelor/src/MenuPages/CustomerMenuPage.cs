/*
 * Builds the member-module menu page: a diagram of eight tile buttons joined by drawn connector
 * lines, plus a list of extra entries docked on the right. The constructor runs
 * InitializeComponent first, then enables tiles and list entries from the Limit permission flags,
 * gives each tile a page type, and routes tile and list clicks to OnItemClick. When the page is
 * resized, or the list is expanded or collapsed, OnResize() moves the tiles onto a grid from
 * CalcPoint and invalidates the page. OnPaint then draws the dotted separator and the connectors
 * at the tiles' new positions.
 */
using System;
using System.ComponentModel;
using Pellelor.Controls.PellelorControls.Pages;
using System.Windows.Forms;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Business.Customer;
using System.Drawing;


namespace Pellelor.MenuPages
{
    using static Pellelor.Limit.Com;

    public class CustomerMenuPage : MenuPage
    {
        public CustomerMenuPage()
        {
            //页面载入
            InitializeComponent();
            
            //["会员模块"] Start
            mCategory.Enabled = Limit.CustomerCategory.Enabled;
            // Each tile's Enabled comes from its own Limit flag. mPortrait gets no flag here, so
            // it keeps the Enabled = false that InitializeComponent gives it.
            mCustomer.Enabled = Limit.Customer.Enabled;
            mVoucher.Enabled = Limit.Voucher.Enabled;
            mScore.Enabled = Limit.ScoreOrder.Enabled;
            mDeposit.Enabled = Limit.DepositOrder.Enabled;
            mDownDealer.Enabled = Limit.DownDealer.Enabled;
            mCapital.Enabled = Limit.CustomerCapital.Enabled;
            //["会员模块"] End
            //["会员模块"]
            mCategory.MouseClick += new MouseEventHandler(OnItemClick);
            mCustomer.MouseClick += new MouseEventHandler(OnItemClick);
            mPortrait.MouseClick += new MouseEventHandler(OnItemClick);
            mVoucher.MouseClick += new MouseEventHandler(OnItemClick);
            mScore.MouseClick += new MouseEventHandler(OnItemClick);
            mCapital.MouseClick += new MouseEventHandler(OnItemClick);
            mDeposit.MouseClick += new MouseEventHandler(OnItemClick);
            mDownDealer.MouseClick += new MouseEventHandler(OnItemClick);
            //["会员模块"]
            mCategory.AssemblyType = typeof(CategoryPage);
            mCustomer.AssemblyType = typeof(CustomerPage);
            mVoucher.AssemblyType = typeof(VoucherPage);
            mScore.AssemblyType = typeof(ScorePage);
            mDeposit.AssemblyType = typeof(DepositPage);
            mDownDealer.AssemblyType = typeof(DownDealerPage);
            mCapital.AssemblyType = typeof(CustomerCapitalPage);

            // Resource manager for this type, used to fetch the bitmaps for the list entries by
            // key.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CustomerMenuPage));
            //["会员模块"]
            PellelorButton pellelorButton = this.pellelorListItemControl1.AddItem("积分增加单查询", (System.Drawing.Bitmap)resources.GetObject("ScoreQuery"), typeof(ScoreOrderQueryPage));
            pellelorButton.Enabled = Limit.ScoreOrderQuery.Enabled;
            pellelorButton = this.pellelorListItemControl1.AddItem("积分减少单查询", (System.Drawing.Bitmap)resources.GetObject("ScoreOrderQuery"), typeof(ScoreRecreaseOrderQueryPage));
            pellelorButton.Enabled = Limit.ScoreRecreaseOrderQuery.Enabled;
            pellelorButton = this.pellelorListItemControl1.AddItem("储值增加单查询", (System.Drawing.Bitmap)resources.GetObject("DepositQuery"), typeof(DepositOrderQueryPage));
            pellelorButton.Enabled = Limit.DepositOrderQuery.Enabled;
            pellelorButton = this.pellelorListItemControl1.AddItem("储值减少单查询", (System.Drawing.Bitmap)resources.GetObject("DepositRecreaseQuery"), typeof(DepositRecreaseOrderQueryPage));
            pellelorButton.Enabled = Limit.DepositRecreaseOrderQuery.Enabled;

            // 会员储物 - 会员
            PellelorButton pellelorButtonSO = this.pellelorListItemControl1.AddItem("会员储物查询", (System.Drawing.Bitmap)resources.GetObject("StorageQuery"), typeof(Business.Customer.StorageOrderStaticsPage));
            // The storage entries are shown only when User.AllowStorage is set. This one's Enabled
            // depends on the Limit flag alone.
            pellelorButtonSO.Visible = User.AllowStorage;
            pellelorButtonSO.Enabled = Limit.StorageStatics.Enabled;

            pellelorButton = this.pellelorListItemControl1.AddItem("储值减少", (System.Drawing.Bitmap)resources.GetObject("DepositRecrease"), typeof(DepositRecreasePage));
            pellelorButton.Enabled = Limit.DepositRecreaseOrder.Enabled;
            pellelorButton = this.pellelorListItemControl1.AddItem("积分减少", (System.Drawing.Bitmap)resources.GetObject("ScoreRecrease"), typeof(ScoreRecreaseOrderPage));
            pellelorButton.Enabled = Limit.ScoreRecreaseOrder.Enabled;
            pellelorButton = this.pellelorListItemControl1.AddItem("会员推广", (System.Drawing.Bitmap)resources.GetObject("Promotion"), typeof(PromotionPage));
            pellelorButton.Enabled = Limit.Promotion.Enabled;
            pellelorButton = this.pellelorListItemControl1.AddItem("批发特品设置", (System.Drawing.Bitmap)resources.GetObject("TradeSpecial"), typeof(TradeSpecialPage));
            pellelorButton.Enabled = Limit.TradeSpcial.Enabled;

            // 会员储物 - 会员
            PellelorButton pellelorButtonS = this.pellelorListItemControl1.AddItem("会员储物", (System.Drawing.Bitmap)resources.GetObject("StorageOrder"), typeof(Business.Customer.StorageOrderPage));
            pellelorButtonS.Visible = User.AllowStorage;
            // ANDing with Visible means a hidden storage entry is also disabled, even when its
            // Limit flag is set.
            pellelorButtonS.Enabled = Limit.StorageOrder.Enabled && pellelorButtonS.Visible;

            PellelorButton pellelorButtonOut = this.pellelorListItemControl1.AddItem("会员储物出库", (System.Drawing.Bitmap) resources.GetObject("StorageOutOrder"), typeof(StorageOutOrderPage));
            pellelorButtonOut.Visible = User.AllowStorage;
            pellelorButtonOut.Enabled = Limit.StorageOutOrder.Enabled && pellelorButtonOut.Visible;

            pellelorButton = this.pellelorListItemControl1.AddItem("会员导入", (System.Drawing.Bitmap)resources.GetObject("Import_excel"), typeof(CustomerImportPage));
            // Import is enabled by the same flag as the customer tile.
            pellelorButton.Enabled = Limit.Customer.Enabled;


            // List entries share the tiles' click handler.
            pellelorListItemControl1.ItemClick += new MouseEventHandler(OnItemClick);
            // Expanding or collapsing the list changes its width, so the tiles are laid out again.
            this.pellelorListItemControl1.ExpandClick += (s,e) => { OnResize(); };
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base paint runs first, so the connector lines are drawn on top of the
            // background.
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bilinear;
            DrawControl(e);
        }

        private void DrawControl(PaintEventArgs e)
        {
            // Dotted separator placed 10 px left of the list. It starts 30 px below the list's top
            // and is Height − 80 long, so a 750-high list gives a 670 px line.
            DrawDotLine(new PointF(pellelorListItemControl1.Location.X - 10, pellelorListItemControl1.Location.Y+30), pellelorListItemControl1.Height - 80, 1, _LineColor, 90, e);

            //客户 >  客户分类
            RoundLine(mCategory, mDownDealer, _LineColor, e, YesUp: true, YesDown: true);
            RoundLine(mCategory, mCustomer, _LineColor, e, YesUp: true, YesDown: true);

            RoundLine(mCustomer, mDeposit, _LineColor, e, YesUp: true, YesDown: true);
            RoundLine(mDeposit, mCapital, _LineColor, e, YesUp: true, YesDown: true);
            RoundLine(mCapital, mPortrait, _LineColor, e, YesUp: true, YesDown: true);

            RoundLine(mCustomer, mVoucher, _LineColor, e, YesUp: true, YesDown: true);
            
            // This is the only connector drawn with YesUp false; every other pair passes true for
            // both ends.
            RoundLine(mScore, mCapital, _LineColor, e, YesUp: false, YesDown: true);
            RoundLine(mCustomer, mScore, _LineColor, e, YesUp: true, YesDown: true);
        }



        protected override void OnResize(EventArgs e)
        {
            // Tiles are repositioned before the base resize handling runs.
            OnResize();
            base.OnResize(e);
        }

        private void OnResize()
        {
            // Null guards are needed because resize can fire before InitializeComponent has
            // created the controls. The offset is minus half of mPortrait's size: for a 125×125
            // tile that is (-62, -62), because -125/2 truncates toward zero.
            Point[][] line = CalcPoint(new Point(-(mPortrait?.Width ?? 0) / 2, -(mPortrait?.Height ?? 0) / 2), pellelorListItemControl1?.Width ?? 0);
            if (mScore != null)
            {
                // The grid is indexed [row][column]. Row 0 holds mDownDealer and mScore, row 1
                // holds the five tiles from mCategory to mPortrait, and row 2 holds mVoucher. This
                // mirrors the designer's y values of 0, 212 and 425.
                mScore.Location = line[0][3];
            }
            if (mCategory != null)
            {
                mCategory.Location = line[1][1];
            }
            if (mCustomer != null)
            {
                mCustomer.Location = line[1][2];
            }
            if (mDeposit != null)
            {
                mDeposit.Location = line[1][3];
            }
            if (mCapital != null)
            {
                mCapital.Location = line[1][4];
            }
            if (mPortrait != null)
            {
                mPortrait.Location = line[1][5];
            }
            if (mVoucher != null)
            {
                mVoucher.Location = line[2][2];
            }
            if (mDownDealer != null)
            {
                mDownDealer.Location = line[0][1];
            }
            // Forces a repaint so the separator and connectors follow the moved tiles.
            Invalidate();
        }

        #region [windows窗体设计器产生的代码]

        /// <summary>
        /// Never assigned in this class, so Dispose skips it while it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Diagram tiles. Their designer Locations are replaced by OnResize() whenever a resize or
        /// expand click happens.
        /// </summary>
        PellelorButton mDownDealer;
        PellelorButton mVoucher;
        PellelorButton mScore;
        PellelorButton mPortrait;
        PellelorButton mCapital;
        PellelorButton mDeposit;
        PellelorButton mCustomer;
        PellelorButton mCategory;
        PellelorListItemControl pellelorListItemControl1;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when disposing is true, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region MenuPage Constructor

        /// <summary>
        /// Designer code: creates the tiles and the list inside SuspendLayout/ResumeLayout(false)
        /// so layout is batched. It also sets DPI auto-scaling at 120 dpi. The constructor's
        /// permission and click wiring must run after this, because the fields are null until it
        /// completes.
        /// </summary>
        private void InitializeComponent()
        {
            Pellelor.Class.Appearance appearance = new Pellelor.Class.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerMenuPage));
            Pellelor.Class.Appearance appearance6 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance7 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance8 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance9 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance10 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance11 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance13 = new Pellelor.Class.Appearance();
            this.mCategory = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mCustomer = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mDeposit = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mCapital = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mPortrait = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mScore = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mVoucher = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.mDownDealer = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.pellelorListItemControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorListItemControl();
            this.SuspendLayout();
            // 
            // mCategory
            // 
            this.mCategory.Appearance = appearance;
            this.mCategory.AssemblyType = null;
            this.mCategory.BackColor = System.Drawing.Color.White;
            this.mCategory.HotRectSplitWidth = 10;
            this.mCategory.Image = ((System.Drawing.Bitmap)(resources.GetObject("mCategory.Image")));
            this.mCategory.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.mCategory.Location = new System.Drawing.Point(125, 212);
            this.mCategory.Margin = new System.Windows.Forms.Padding(4);
            this.mCategory.MaxAlpha = 255;
            this.mCategory.Name = "mCategory";
            this.mCategory.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mCategory.Size = new System.Drawing.Size(125, 125);
            this.mCategory.TabIndex = 17;
            this.mCategory.Text = "客户等级";
            // 
            // mCustomer
            // 
            this.mCustomer.Appearance = appearance6;
            this.mCustomer.AssemblyType = null;
            this.mCustomer.BackColor = System.Drawing.Color.White;
            this.mCustomer.HotRectSplitWidth = 10;
            this.mCustomer.Image = ((System.Drawing.Bitmap)(resources.GetObject("mCustomer.Image")));
            this.mCustomer.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.mCustomer.Location = new System.Drawing.Point(312, 212);
            this.mCustomer.Margin = new System.Windows.Forms.Padding(4);
            this.mCustomer.MaxAlpha = 255;
            this.mCustomer.Name = "mCustomer";
            this.mCustomer.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mCustomer.Size = new System.Drawing.Size(125, 125);
            this.mCustomer.TabIndex = 16;
            this.mCustomer.Text = "零售会员";
            // 
            // mDeposit
            // 
            this.mDeposit.Appearance = appearance7;
            this.mDeposit.AssemblyType = null;
            this.mDeposit.BackColor = System.Drawing.Color.White;
            this.mDeposit.HotRectSplitWidth = 10;
            this.mDeposit.Image = ((System.Drawing.Bitmap)(resources.GetObject("mDeposit.Image")));
            this.mDeposit.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.mDeposit.Location = new System.Drawing.Point(500, 212);
            this.mDeposit.Margin = new System.Windows.Forms.Padding(4);
            this.mDeposit.MaxAlpha = 255;
            this.mDeposit.Name = "mDeposit";
            this.mDeposit.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mDeposit.Size = new System.Drawing.Size(125, 125);
            this.mDeposit.TabIndex = 15;
            this.mDeposit.Text = "储值增加";
            // 
            // mCapital
            // 
            this.mCapital.Appearance = appearance8;
            this.mCapital.AssemblyType = null;
            this.mCapital.BackColor = System.Drawing.Color.White;
            this.mCapital.HotRectSplitWidth = 10;
            this.mCapital.Image = ((System.Drawing.Bitmap)(resources.GetObject("mCapital.Image")));
            this.mCapital.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.mCapital.Location = new System.Drawing.Point(688, 212);
            this.mCapital.Margin = new System.Windows.Forms.Padding(4);
            this.mCapital.MaxAlpha = 255;
            this.mCapital.Name = "mCapital";
            this.mCapital.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mCapital.Size = new System.Drawing.Size(125, 125);
            this.mCapital.TabIndex = 14;
            this.mCapital.Text = "会员资产";
            // 
            // mPortrait
            // 
            this.mPortrait.Appearance = appearance9;
            this.mPortrait.AssemblyType = null;
            this.mPortrait.BackColor = System.Drawing.Color.White;
            this.mPortrait.Enabled = false;
            this.mPortrait.HotRectSplitWidth = 10;
            this.mPortrait.Image = ((System.Drawing.Bitmap)(resources.GetObject("mPortrait.Image")));
            this.mPortrait.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.mPortrait.Location = new System.Drawing.Point(875, 212);
            this.mPortrait.Margin = new System.Windows.Forms.Padding(4);
            this.mPortrait.MaxAlpha = 255;
            this.mPortrait.Name = "mPortrait";
            this.mPortrait.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mPortrait.Size = new System.Drawing.Size(125, 125);
            this.mPortrait.TabIndex = 13;
            this.mPortrait.Text = "会员画像";
            // 
            // mScore
            // 
            this.mScore.Appearance = appearance10;
            this.mScore.AssemblyType = null;
            this.mScore.BackColor = System.Drawing.Color.White;
            this.mScore.HotRectSplitWidth = 10;
            this.mScore.Image = ((System.Drawing.Bitmap)(resources.GetObject("mScore.Image")));
            this.mScore.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.mScore.Location = new System.Drawing.Point(500, 0);
            this.mScore.Margin = new System.Windows.Forms.Padding(4);
            this.mScore.MaxAlpha = 255;
            this.mScore.Name = "mScore";
            this.mScore.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mScore.Size = new System.Drawing.Size(125, 125);
            this.mScore.TabIndex = 12;
            this.mScore.Text = "积分增加";
            // 
            // mVoucher
            // 
            this.mVoucher.Appearance = appearance11;
            this.mVoucher.AssemblyType = null;
            this.mVoucher.BackColor = System.Drawing.Color.White;
            this.mVoucher.HotRectSplitWidth = 10;
            this.mVoucher.Image = ((System.Drawing.Bitmap)(resources.GetObject("mVoucher.Image")));
            this.mVoucher.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.mVoucher.Location = new System.Drawing.Point(312, 425);
            this.mVoucher.Margin = new System.Windows.Forms.Padding(4);
            this.mVoucher.MaxAlpha = 255;
            this.mVoucher.Name = "mVoucher";
            this.mVoucher.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mVoucher.Size = new System.Drawing.Size(125, 125);
            this.mVoucher.TabIndex = 10;
            this.mVoucher.Text = "优惠券";
            // 
            // mDownDealer
            // 
            this.mDownDealer.Appearance = appearance13;
            this.mDownDealer.AssemblyType = null;
            this.mDownDealer.BackColor = System.Drawing.Color.White;
            this.mDownDealer.HotRectSplitWidth = 10;
            this.mDownDealer.Image = ((System.Drawing.Bitmap)(resources.GetObject("mDownDealer.Image")));
            this.mDownDealer.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.mDownDealer.Location = new System.Drawing.Point(125, 0);
            this.mDownDealer.Margin = new System.Windows.Forms.Padding(4);
            this.mDownDealer.MaxAlpha = 255;
            this.mDownDealer.Name = "mDownDealer";
            this.mDownDealer.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mDownDealer.Size = new System.Drawing.Size(125, 125);
            this.mDownDealer.TabIndex = 9;
            this.mDownDealer.Text = "分销商";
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
            this.pellelorListItemControl1.TabIndex = 23;
            // 
            // CustomerMenuPage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pellelorListItemControl1);
            this.Controls.Add(this.mCategory);
            this.Controls.Add(this.mCustomer);
            this.Controls.Add(this.mDeposit);
            this.Controls.Add(this.mCapital);
            this.Controls.Add(this.mPortrait);
            this.Controls.Add(this.mScore);
            this.Controls.Add(this.mVoucher);
            this.Controls.Add(this.mDownDealer);
            this.Name = "CustomerMenuPage";
            this.ResumeLayout(false);

        }



        /// <summary>
        /// Does the same work as the constructor's ExpandClick lambda: repositions the tiles and
        /// repaints through OnResize().
        /// </summary>
        private void OnListExpandClick(object s, EventArgs e)
        {
            OnResize();
        }

        #endregion


        #endregion

    }
}
