/*
 * Builds the financial section's menu page: a grid of large buttons plus a list docked on the
 * right, where each button and list entry is tied to a page type and handed to the inherited
 * OnItemClick handler. Every button and entry is enabled from its matching right under
 * Limit.Com.Limit, read once in the constructor. OnResize re-places the buttons on points from the
 * base CalcPoint whenever the page resizes or the list expands or collapses. OnPaint adds a dotted
 * line along the list's left edge.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Business.Financial;
using Pellelor.Business.Supplier;
using Pellelor.Controls.PellelorControls.Editors;

namespace Pellelor.MenuPages
{
    public class FinancialMenuPage : MenuPage
    {
        public FinancialMenuPage () : base ()
        {
            // This must run first, since every line below dereferences the buttons and list it
            // creates.
            InitializeComponent();
            // Rights are read only here; nothing in this class re-reads them, so later changes do
            // not reach an existing page.
            this.mCollate.Enabled = Limit.Com.Limit.Collate.Enabled;
            this.mPayment.Enabled = Limit.Com.Limit.Payment.Enabled;
            this.mPay.Enabled = Limit.Com.Limit.ExpenseOrder.Enabled;
            this.mIn.Enabled = Limit.Com.Limit.IncomeOrder.Enabled;
            this.mGathering.Enabled = Limit.Com.Limit.Gathering.Enabled;
            this.mRelatedCompany.Enabled = Limit.Com.Limit.RelatedCompany.Enabled;
            this.mAccountVoucher.Enabled = Limit.Com.Limit.AccountVoucher.Enabled;
            // Every button, including the hidden mCollateInspect, shares one handler with the list
            // entries.
            this.mCollate.MouseClick += new MouseEventHandler(this.OnItemClick);
            this.mPayment.MouseClick += new MouseEventHandler(this.OnItemClick);
            this.mPay.MouseClick += new MouseEventHandler(this.OnItemClick);
            this.mGathering.MouseClick += new MouseEventHandler(this.OnItemClick);
            this.mIn.MouseClick += new MouseEventHandler(this.OnItemClick);
            this.mCollateInspect.MouseClick += new MouseEventHandler(this.OnItemClick);
            this.mRelatedCompany.MouseClick += new MouseEventHandler(this.OnItemClick);
            this.mAccountVoucher.MouseClick += new MouseEventHandler(this.OnItemClick);
            // The designer sets every AssemblyType to null, so these assignments are what tie each
            // button to its page.
            this.mPayment.AssemblyType = typeof(PaymentPage);
            this.mGathering.AssemblyType = typeof(GatheringPage);
            this.mRelatedCompany.AssemblyType = typeof(RelatedCompanyPage);
            this.mPay.AssemblyType = typeof(ExpenseOrderPage);
            this.mIn.AssemblyType = typeof(IncomeOrderPage);
            this.mCollate.AssemblyType = typeof(CollatePage);
            this.mAccountVoucher.AssemblyType = typeof(AccountVoucherPage);
            // This resource manager supplies list images by key; the two capital entries take
            // theirs from Properties.Resources instead.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FinancialMenuPage));
            // AddItem returns the new entry, so its Enabled can be set from its right in the same
            // statement.
            this.pellelorListItemControl1.AddItem("付款单查询", (Bitmap)resources.GetObject("PaymentSch_32"), typeof(PaymentQueryPage)).Enabled =
                Limit.Com.Limit.PaymentQuery.Enabled;
            this.pellelorListItemControl1.AddItem("应付款增加单查询", (Bitmap)resources.GetObject("PaymentIncreaseQuery"), typeof(PaymentIncreaseQueryPage)).Enabled =
                Limit.Com.Limit.PaymentIncreaseQuery.Enabled;
            this.pellelorListItemControl1.AddItem("应付款减少单查询", (Bitmap)resources.GetObject("PaymentRecreaseQuery"), typeof(PaymentRecreaseOrderQueryPage)).Enabled =
                Limit.Com.Limit.PaymentRecreaseQuery.Enabled;
            this.pellelorListItemControl1.AddItem("收款单查询", (Bitmap)resources.GetObject("GatheringQuery"), typeof(GatheringOrderQueryPage)).Enabled =
                Limit.Com.Limit.GatheringQuery.Enabled;
            this.pellelorListItemControl1.AddItem("应收款增加单查询", (Bitmap)resources.GetObject("GatheringIncreaseQuery"), typeof(GatheringIncreaseOrderQueryPage)).Enabled =
                Limit.Com.Limit.GatheringIncreaseQuery.Enabled;
            this.pellelorListItemControl1.AddItem("应收款减少单查询", (Bitmap)resources.GetObject("GatheringRecreaseQuery"), typeof(GatheringRecreaseOrderQueryPage)).Enabled =
                Limit.Com.Limit.GatheringRecreaseQuery.Enabled;
            this.pellelorListItemControl1.AddItem("费用支出查询", (Bitmap)resources.GetObject("ExpenseOrderQuery"), typeof(ExpenseOrderQueryPage)).Enabled =
                Limit.Com.Limit.ExpenseOrderQuery.Enabled;
            this.pellelorListItemControl1.AddItem("其它收入查询", (Bitmap)resources.GetObject("IncomeQuery"), typeof(IncomeOrderQueryPage)).Enabled =
                Limit.Com.Limit.IncomeOrderQuery.Enabled;
            this.pellelorListItemControl1.AddItem("应付款增加", (Bitmap)resources.GetObject("PaymentIncrease"), typeof(PaymentIncreasePage)).Enabled =
                Limit.Com.Limit.PaymentIncrease.Enabled;
            this.pellelorListItemControl1.AddItem("应付款减少", (Bitmap)resources.GetObject("PaymentRecrease"), typeof(PaymentRecreasePage)).Enabled =
                Limit.Com.Limit.PaymentRecrease.Enabled;
            this.pellelorListItemControl1.AddItem("应收款增加", (Bitmap)resources.GetObject("GatheringIncrease"), typeof(GatheringIncreasePage)).Enabled =
                Limit.Com.Limit.GatheringIncrease.Enabled;
            this.pellelorListItemControl1.AddItem("应收款减少", (Bitmap)resources.GetObject("GatheringRecrease"), typeof(GatheringRecreasePage)).Enabled =
                Limit.Com.Limit.GatheringRecrease.Enabled;
            // The capital pages (receipt/payment accounts against capital subjects) have their own
            // rights and images but no button; they join the side list beside the other adjustments.
            this.pellelorListItemControl1.AddItem("资金增加", Properties.Resources.CapitalIncrease, typeof(CapitalIncreasePage)).Enabled =
                Limit.Com.Limit.CapitalIncrease.Enabled;
            this.pellelorListItemControl1.AddItem("资金减少", Properties.Resources.CapitalRecrease, typeof(CapitalRecreasePage)).Enabled =
                Limit.Com.Limit.CapitalRecrease.Enabled;
            // The subject entry is the last one added here.
            this.pellelorListItemControl1.AddItem("科目", (Bitmap)resources.GetObject("Subject"), typeof(SubjectPage)).Enabled =
                Limit.Com.Limit.Subject.Enabled;

            // List entries raise ItemClick rather than MouseClick but reach the same handler as
            // the buttons.
            pellelorListItemControl1.ItemClick += new MouseEventHandler(this.OnItemClick);
            // Expanding or collapsing changes the docked list's width, which moves the free area,
            // so the button grid is laid out again via the parameterless overload.
            pellelorListItemControl1.ExpandClick += (s, e) => { this.OnResize(); };
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // These rendering settings apply to the dotted line drawn next.
            e.Graphics.SmoothingMode = SmoothingMode.Default;
            e.Graphics.InterpolationMode = InterpolationMode.Bilinear;
            this.DrawControl(e);
        }

        private void DrawControl(PaintEventArgs e)
        {
            // The line starts 10 px left of the list and 30 px below its top and is 80 px shorter
            // than the list; at the designer height of 750 it is 670 px long and ends 50 px above
            // the bottom.
            this.DrawDotLine(new System.Drawing.PointF(this.pellelorListItemControl1.Location.X - 10,
                this.pellelorListItemControl1.Location.Y + 30),
                this.pellelorListItemControl1.Height - 80, 1f, _LineColor, 90, e);
        }

        protected override void OnResize(EventArgs e)
        {
            // The buttons are moved before the base resize handling runs.
            this.OnResize();
            base.OnResize(e);
        }

        private void OnResize()
        {
            // The offset is minus half of mIn's size, and all buttons are 125 by 125, so it is
            // (-62, -62) because -125 / 2 truncates toward zero. The null checks cover calls made
            // before InitializeComponent assigns the fields. The result is indexed [row][column]:
            // row 0 columns 1 to 5 and row 1 columns 1 to 2 are used.
            var mPoints = base.CalcPoint(new Point(-(this.mIn?.Width ?? 0) / 2, -(this.mIn?.Height ?? 0) / 2),
                this.pellelorListItemControl1?.Width ?? 0);
            if (this.mRelatedCompany != null)
            {
                this.mRelatedCompany.Location = mPoints[0][1];
            }
            if (this.mPayment != null)
            {
                this.mPayment.Location = mPoints[0][2];
            }
            if (this.mGathering != null)
            {
                this.mGathering.Location = mPoints[0][3];
            }
            if (this.mPay != null)
            {
                this.mPay.Location = mPoints[0][4];
            }
            if (this.mIn != null)
            {
                this.mIn.Location = mPoints[0][5];
            }
            if (this.mCollate != null)
            {
                this.mCollate.Location = mPoints[1][1];
            }
            if (this.mAccountVoucher != null)
            {
                this.mAccountVoucher.Location = mPoints[1][2];
            }
            // This repaint makes the dotted line follow the list's new position.
            this.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // The container only exists if the designer added components to it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        #region Windows Form Designer generated code

        /// <summary>
        /// The locations set here are overwritten by OnResize once the page is sized.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinancialMenuPage));
            this.mPayment = new PellelorButton();
            this.mGathering = new PellelorButton();
            this.mPay = new PellelorButton();
            this.mIn = new PellelorButton();
            this.mCollate = new PellelorButton();
            this.mCollateInspect = new PellelorButton();
            this.mRelatedCompany = new PellelorButton();
            this.mAccountVoucher = new PellelorButton();
            this.mCapitalRecrease = new PellelorButton();
            this.pellelorListItemControl1 = new PellelorListItemControl();
            this.SuspendLayout();
            // 
            // mPayment
            // 
            this.mPayment.Appearance = new Class.Appearance();
            this.mPayment.AssemblyType = null;
            this.mPayment.BackColor = Color.White;
            this.mPayment.HotRectSplitWidth = 10;
            this.mPayment.Image = ((System.Drawing.Bitmap)(resources.GetObject("mPayment.Image")));
            this.mPayment.ImageAlignment = Enums.PellelorAlignment.MiddleCenter;
            this.mPayment.Location = new System.Drawing.Point(340, 212);
            this.mPayment.Margin = new System.Windows.Forms.Padding(4);
            this.mPayment.MaxAlpha = 255;
            this.mPayment.Name = "mPayment";
            this.mPayment.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mPayment.Size = new System.Drawing.Size(125, 125);
            this.mPayment.TabIndex = 4;
            this.mPayment.Text = "付款单";
            // 
            // mGathering
            // 
            this.mGathering.Appearance = new Class.Appearance();
            this.mGathering.AssemblyType = null;
            this.mGathering.BackColor = Color.White;
            this.mGathering.HotRectSplitWidth = 10;
            this.mGathering.Image = ((System.Drawing.Bitmap)(resources.GetObject("mGathering.Image")));
            this.mGathering.ImageAlignment = Enums.PellelorAlignment.MiddleCenter;
            this.mGathering.Location = new System.Drawing.Point(538, 212);
            this.mGathering.Margin = new System.Windows.Forms.Padding(4);
            this.mGathering.MaxAlpha = 255;
            this.mGathering.Name = "mGathering";
            this.mGathering.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mGathering.Size = new System.Drawing.Size(125, 125);
            this.mGathering.TabIndex = 5;
            this.mGathering.Text = "收款单";
            //
            // mPay
            // 
            this.mPay.Appearance = new Class.Appearance();
            this.mPay.AssemblyType = null;
            this.mPay.BackColor = Color.White;
            this.mPay.HotRectSplitWidth = 10;
            this.mPay.Image = ((System.Drawing.Bitmap)(resources.GetObject("mPay.Image")));
            this.mPay.ImageAlignment = Enums.PellelorAlignment.MiddleCenter;
            this.mPay.Location = new System.Drawing.Point(142, 377);
            this.mPay.Margin = new System.Windows.Forms.Padding(4);
            this.mPay.MaxAlpha = 255;
            this.mPay.Name = "mPay";
            this.mPay.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mPay.Size = new System.Drawing.Size(125, 125);
            this.mPay.TabIndex = 6;
            this.mPay.Text = "费用支出单";
            // 
            // mIn
            // 
            this.mIn.Appearance = new Class.Appearance();
            this.mIn.AssemblyType = null;
            this.mIn.BackColor = Color.White;
            this.mIn.HotRectSplitWidth = 10;
            this.mIn.Image = ((System.Drawing.Bitmap)(resources.GetObject("mIn.Image")));
            this.mIn.ImageAlignment = Enums.PellelorAlignment.MiddleCenter;
            this.mIn.Location = new System.Drawing.Point(340, 377);
            this.mIn.Margin = new System.Windows.Forms.Padding(4);
            this.mIn.MaxAlpha = 255;
            this.mIn.Name = "mIn";
            this.mIn.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mIn.Size = new System.Drawing.Size(125, 125);
            this.mIn.TabIndex = 7;
            this.mIn.Text = "其它收入";
            // 
            // mCollate
            // 
            this.mCollate.Appearance = new Class.Appearance();
            this.mCollate.AssemblyType = null;
            this.mCollate.BackColor = Color.White;
            this.mCollate.HotRectSplitWidth = 10;
            this.mCollate.Image = ((System.Drawing.Bitmap)(resources.GetObject("mCollate.Image")));
            this.mCollate.ImageAlignment = Enums.PellelorAlignment.MiddleCenter;
            this.mCollate.Location = new System.Drawing.Point(538, 377);
            this.mCollate.Margin = new System.Windows.Forms.Padding(4);
            this.mCollate.MaxAlpha = 255;
            this.mCollate.Name = "mCollate";
            this.mCollate.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mCollate.Size = new System.Drawing.Size(125, 125);
            this.mCollate.TabIndex = 8;
            this.mCollate.Text = "对账单";
            // 
            // mCollateInspect
            // 
            this.mCollateInspect.Appearance = new Class.Appearance();
            this.mCollateInspect.AssemblyType = null;
            this.mCollateInspect.BackColor = System.Drawing.Color.White;
            this.mCollateInspect.HotRectSplitWidth = 10;
            this.mCollateInspect.Image = ((System.Drawing.Bitmap)(resources.GetObject("mCollateInspect.Image")));
            this.mCollateInspect.ImageAlignment = Enums.PellelorAlignment.MiddleCenter;
            this.mCollateInspect.Location = new System.Drawing.Point(762, 377);
            this.mCollateInspect.Margin = new System.Windows.Forms.Padding(4);
            this.mCollateInspect.MaxAlpha = 255;
            this.mCollateInspect.Name = "mCollateInspect";
            this.mCollateInspect.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mCollateInspect.Size = new System.Drawing.Size(125, 125);
            this.mCollateInspect.TabIndex = 9;
            this.mCollateInspect.Text = "应付方审核";
            this.mCollateInspect.Visible = false;
            // 
            // mRelatedCompany
            // 
            this.mRelatedCompany.Appearance = new Class.Appearance();
            this.mRelatedCompany.AssemblyType = null;
            this.mRelatedCompany.BackColor = Color.White;
            this.mRelatedCompany.HotRectSplitWidth = 10;
            this.mRelatedCompany.Image = ((System.Drawing.Bitmap)(resources.GetObject("mRelatedCompany.Image")));
            this.mRelatedCompany.ImageAlignment = Enums.PellelorAlignment.MiddleCenter;
            this.mRelatedCompany.Location = new System.Drawing.Point(142, 212);
            this.mRelatedCompany.Margin = new System.Windows.Forms.Padding(4);
            this.mRelatedCompany.MaxAlpha = 255;
            this.mRelatedCompany.Name = "mRelatedCompany";
            this.mRelatedCompany.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mRelatedCompany.Size = new System.Drawing.Size(125, 125);
            this.mRelatedCompany.TabIndex = 26;
            this.mRelatedCompany.Text = "其它往来单位";
            // 
            // mAccountVoucher
            // 
            this.mAccountVoucher.Appearance = new Class.Appearance();
            this.mAccountVoucher.AssemblyType = null;
            this.mAccountVoucher.BackColor = Color.White;
            this.mAccountVoucher.Enabled = false;
            this.mAccountVoucher.HotRectSplitWidth = 10;
            this.mAccountVoucher.Image = ((System.Drawing.Bitmap)(resources.GetObject("mAccountVoucher.Image")));
            this.mAccountVoucher.ImageAlignment = Enums.PellelorAlignment.MiddleCenter;
            this.mAccountVoucher.Location = new System.Drawing.Point(762, 212);
            this.mAccountVoucher.Margin = new System.Windows.Forms.Padding(4);
            this.mAccountVoucher.MaxAlpha = 255;
            this.mAccountVoucher.Name = "mAccountVoucher";
            this.mAccountVoucher.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mAccountVoucher.Size = new System.Drawing.Size(125, 125);
            this.mAccountVoucher.TabIndex = 27;
            this.mAccountVoucher.Text = "记账凭证";
            // 
            // mCapitalRecrease
            // 
            this.mCapitalRecrease.Appearance = new Class.Appearance();
            this.mCapitalRecrease.AssemblyType = null;
            this.mCapitalRecrease.BackColor = Color.White;
            this.mCapitalRecrease.Enabled = false;
            this.mCapitalRecrease.HotRectSplitWidth = 10;
            this.mCapitalRecrease.Image = ((System.Drawing.Bitmap)(resources.GetObject("mCapitalRecrease.Image")));
            this.mCapitalRecrease.ImageAlignment = Enums.PellelorAlignment.MiddleCenter;
            this.mCapitalRecrease.Location = new System.Drawing.Point(953, 212);
            this.mCapitalRecrease.Margin = new System.Windows.Forms.Padding(4);
            this.mCapitalRecrease.MaxAlpha = 255;
            this.mCapitalRecrease.Name = "mCapitalRecrease";
            this.mCapitalRecrease.Padding = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.mCapitalRecrease.Size = new System.Drawing.Size(125, 125);
            this.mCapitalRecrease.TabIndex = 28;
            this.mCapitalRecrease.Text = "资金减少";
            this.mCapitalRecrease.Visible = false;
            // 
            // pellelorListItemControl1
            // 
            this.pellelorListItemControl1.Dock = DockStyle.Right;
            this.pellelorListItemControl1.Expand = true;
            this.pellelorListItemControl1.Location = new System.Drawing.Point(1445, 0);
            this.pellelorListItemControl1.Name = "pellelorListItemControl1";
            this.pellelorListItemControl1.OriginalWidth = 330;
            this.pellelorListItemControl1.Padding = new System.Windows.Forms.Padding(5, 40, 10, 40);
            this.pellelorListItemControl1.ShowExpand = true;
            this.pellelorListItemControl1.Size = new System.Drawing.Size(330, 750);
            this.pellelorListItemControl1.TabIndex = 29;
            // 
            // FinancialMenuPage
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pellelorListItemControl1);
            this.Controls.Add(this.mCapitalRecrease);
            this.Controls.Add(this.mAccountVoucher);
            this.Controls.Add(this.mRelatedCompany);
            this.Controls.Add(this.mCollateInspect);
            this.Controls.Add(this.mCollate);
            this.Controls.Add(this.mIn);
            this.Controls.Add(this.mPay);
            this.Controls.Add(this.mGathering);
            this.Controls.Add(this.mPayment);
            this.Name = "FinancialMenuPage";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// These fields stay null until InitializeComponent assigns them, which is why OnResize
        /// checks each one.
        /// </summary>
        private PellelorButton mPayment;
        private PellelorButton mGathering;
        private PellelorButton mPay;
        private PellelorButton mIn;
        private PellelorButton mCollate;
        private PellelorButton mCollateInspect;
        private PellelorButton mRelatedCompany;
        private PellelorButton mAccountVoucher;
        /// <summary>
        /// This button is created disabled and hidden, and the constructor gives it no handler or
        /// page type.
        /// </summary>
        private PellelorButton mCapitalRecrease;
        /// <summary>
        /// This list is docked right with a 330 px original width, and its left edge anchors both
        /// the button grid and the dotted line.
        /// </summary>
        private PellelorListItemControl pellelorListItemControl1;
    }
}
