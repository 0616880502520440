/*
 * Builds a human-resources menu page from seven tile buttons drawn as a connected diagram, plus a
 * docked side list of three extra entries. Tile and list clicks all go to the inherited
 * OnItemClick handler. The constructor must call InitializeComponent first, because everything
 * after it uses the controls that method creates. Permission flags from Limit.Com.Limit then
 * enable or disable the entries. On every resize, OnResize gets a grid of points from CalcPoint,
 * moves the tiles onto it and repaints, and OnPaint draws the lines between the tiles.
 */
using System;
using Pellelor.Business.Human;
using Pellelor.Class;
using System.Drawing;
using System.Windows.Forms;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Limit.Base;
using Pellelor.Enums;
using Appearance = Pellelor.Class.Appearance;

namespace Pellelor.MenuPages
{
    public class HumanMenuPage : MenuPage
    {
        private System.ComponentModel.IContainer components = null;
        private PellelorButton mReward;
        private PellelorButton mOfferEntry;
        private PellelorButton mContract;
        private PellelorButton mPersonnel;
        private PellelorButton mTemplet;
        private PellelorButton mWage;
        private PellelorButton mAttendance;
        private PellelorListItemControl pellelorListItemControl1;

        public HumanMenuPage()
        {
            InitializeComponent();

            // These flags are set after InitializeComponent, so they replace its defaults, while
            // mTemplet keeps the disabled state that method gave it.
            mReward.Enabled = Limit.Com.Limit.PersonnelReward.Enabled;
            mOfferEntry.Enabled = Limit.Com.Limit.OfferEntry.Enabled;
            mContract.Enabled = Limit.Com.Limit.Contract.Enabled;
            mPersonnel.Enabled = Limit.Com.Limit.Personnel.Enabled;
            mAttendance.Enabled = false;

            mReward.MouseClick += OnItemClick;
            mOfferEntry.MouseClick += OnItemClick;
            mContract.MouseClick += OnItemClick;
            mPersonnel.MouseClick += OnItemClick;
            mTemplet.MouseClick += OnItemClick;
            mWage.MouseClick += OnItemClick;
            mAttendance.MouseClick += OnItemClick;

            // mTemplet and mWage get no page type here, so their AssemblyType stays null as
            // InitializeComponent left it.
            mOfferEntry.AssemblyType = typeof(OfferEntryPage);
            mReward.AssemblyType = typeof(RewardPage);
            mContract.AssemblyType = typeof(ContractPage);
            mPersonnel.AssemblyType = typeof(PersonnelPage);
            mAttendance.AssemblyType = typeof(AttendancePage);

            var res = new System.ComponentModel.ComponentResourceManager(typeof(HumanMenuPage));
            // AddItem returns the new item, which lets its Enabled flag be set on the same line.
            pellelorListItemControl1.AddItem("考勤排班", (Bitmap)res.GetObject("AttenceSchedual"), typeof(AttenceSchedualPage)).Enabled = false;
            pellelorListItemControl1.AddItem("技能目标", (Bitmap)res.GetObject("Target"), typeof(TargetPage)).Enabled = Limit.Com.Limit.Target.Enabled;
            pellelorListItemControl1.AddItem("销售目标", (Bitmap)res.GetObject("SaleTarget"), typeof(SaleTargetPage)).Enabled = Limit.Com.Limit.SaleTarget.Enabled;
            pellelorListItemControl1.ItemClick += OnItemClick;
            // Expanding or collapsing the list changes its width, and CalcPoint uses that width,
            // so the tiles must be placed again.
            pellelorListItemControl1.ExpandClick += (s, e) => OnResize();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bilinear;
            DrawControl(e);
        }
        void DrawControl(PaintEventArgs e)
        {
            // The dotted line starts 10 px left of the list and 30 px below its top, and is 80 px
            // shorter than the list: a 750 px list gives 670 px.
            DrawDotLine(new PointF(pellelorListItemControl1.Location.X - 10, pellelorListItemControl1.Location.Y + 30), pellelorListItemControl1.Height - 80, 1, _LineColor, 90, e);

            // The lines run OfferEntry to Contract to Personnel to Templet to Wage, with branches
            // from Personnel to Reward and to Attendance, as in the grid used by OnResize.
            RoundLine(mOfferEntry, mContract, _LineColor, e);
            RoundLine(mContract, mPersonnel, _LineColor, e);
            RoundLine(mPersonnel, mTemplet, _LineColor, e);
            RoundLine(mTemplet, mWage, _LineColor, e);
            RoundLine(mPersonnel, mReward, _LineColor, e);
            RoundLine(mPersonnel, mAttendance, _LineColor, e);
        }
        protected override void OnResize(EventArgs e)
        {
            OnResize();
            base.OnResize(e);
        }
        void OnResize()
        {
            // The offset is minus half of mWage's size, so a 125×125 tile gives (-62, -62). The
            // null checks allow a resize that comes before InitializeComponent has created the
            // controls.
            var p = CalcPoint(new Point(-(mWage?.Width ?? 0) / 2, -(mWage?.Height ?? 0) / 2), pellelorListItemControl1?.Width ?? 0);

            // Row 1 holds the main chain in columns 1 to 5, with Reward placed above Personnel in
            // row 0 and Attendance below it in row 2.
            if (mReward != null) mReward.Location = p[0][3];
            if (mOfferEntry != null) mOfferEntry.Location = p[1][1];
            if (mContract != null) mContract.Location = p[1][2];
            if (mPersonnel != null) mPersonnel.Location = p[1][3];
            if (mTemplet != null) mTemplet.Location = p[1][4];
            if (mWage != null) mWage.Location = p[1][5];
            if (mAttendance != null) mAttendance.Location = p[2][3];

            // Repainting makes the lines follow the tiles that were just moved.
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Location values set here are replaced by OnResize, which positions the tiles.
        /// </summary>
        private void InitializeComponent()
        {
            Appearance appearance1 = new Appearance();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(HumanMenuPage));
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            mReward = new PellelorButton();
            mOfferEntry = new PellelorButton();
            mContract = new PellelorButton();
            mPersonnel = new PellelorButton();
            mTemplet = new PellelorButton();
            mWage = new PellelorButton();
            mAttendance = new PellelorButton();
            pellelorListItemControl1 = new PellelorListItemControl();
            SuspendLayout();

            mReward.Appearance = appearance1;
            mReward.AssemblyType = null;
            mReward.BackColor = Color.White;
            mReward.HotRectSplitWidth = 10;
            mReward.Image = (Bitmap)resources.GetObject("mReward.Image");
            mReward.ImageAlignment = PellelorAlignment.Top;
            mReward.Location = new Point(500, 0);
            mReward.Margin = new Padding(4);
            mReward.MaxAlpha = 255;
            mReward.Name = "mReward";
            mReward.Padding = new Padding(4, 15, 4, 4);
            mReward.Size = new Size(125, 125);
            mReward.TabIndex = 1;
            mReward.Text = "奖励/罚款";

            mOfferEntry.Appearance = appearance2;
            mOfferEntry.AssemblyType = null;
            mOfferEntry.BackColor = Color.White;
            mOfferEntry.HotRectSplitWidth = 10;
            mOfferEntry.Image = (Bitmap)resources.GetObject("mOfferEntry.Image");
            mOfferEntry.ImageAlignment = PellelorAlignment.Top;
            mOfferEntry.Location = new Point(125, 212);
            mOfferEntry.Margin = new Padding(4);
            mOfferEntry.MaxAlpha = 255;
            mOfferEntry.Name = "mOfferEntry";
            mOfferEntry.Padding = new Padding(4, 15, 4, 4);
            mOfferEntry.Size = new Size(125, 125);
            mOfferEntry.TabIndex = 2;
            mOfferEntry.Text = "入职审核";

            mContract.Appearance = appearance3;
            mContract.AssemblyType = null;
            mContract.BackColor = Color.White;
            mContract.HotRectSplitWidth = 10;
            mContract.Image = (Bitmap)resources.GetObject("mContract.Image");
            mContract.ImageAlignment = PellelorAlignment.Top;
            mContract.Location = new Point(312, 212);
            mContract.Margin = new Padding(4);
            mContract.MaxAlpha = 255;
            mContract.Name = "mContract";
            mContract.Padding = new Padding(4, 15, 4, 4);
            mContract.Size = new Size(125, 125);
            mContract.TabIndex = 3;
            mContract.Text = "合同管理";

            mPersonnel.Appearance = appearance4;
            mPersonnel.AssemblyType = null;
            mPersonnel.BackColor = Color.White;
            mPersonnel.HotRectSplitWidth = 10;
            mPersonnel.Image = (Bitmap)resources.GetObject("mPersonnel.Image");
            mPersonnel.ImageAlignment = PellelorAlignment.Top;
            mPersonnel.Location = new Point(500, 212);
            mPersonnel.Margin = new Padding(4);
            mPersonnel.MaxAlpha = 255;
            mPersonnel.Name = "mPersonnel";
            mPersonnel.Padding = new Padding(4, 15, 4, 4);
            mPersonnel.Size = new Size(125, 125);
            mPersonnel.TabIndex = 4;
            mPersonnel.Text = "人事档案";

            mTemplet.Appearance = appearance5;
            mTemplet.AssemblyType = null;
            mTemplet.BackColor = Color.White;
            mTemplet.Enabled = false;
            mTemplet.HotRectSplitWidth = 10;
            mTemplet.Image = (Bitmap)resources.GetObject("mTemplet.Image");
            mTemplet.ImageAlignment = PellelorAlignment.Top;
            mTemplet.Location = new Point(688, 212);
            mTemplet.Margin = new Padding(4);
            mTemplet.MaxAlpha = 255;
            mTemplet.Name = "mTemplet";
            mTemplet.Padding = new Padding(4, 15, 4, 4);
            mTemplet.Size = new Size(125, 125);
            mTemplet.TabIndex = 5;
            mTemplet.Text = "薪酬模板";

            mWage.Appearance = appearance6;
            mWage.AssemblyType = null;
            mWage.BackColor = Color.White;
            mWage.HotRectSplitWidth = 10;
            mWage.Image = (Bitmap)resources.GetObject("mWage.Image");
            mWage.ImageAlignment = PellelorAlignment.Top;
            mWage.Location = new Point(875, 212);
            mWage.Margin = new Padding(4);
            mWage.MaxAlpha = 255;
            mWage.Name = "mWage";
            mWage.Padding = new Padding(4, 15, 4, 4);
            mWage.Size = new Size(125, 125);
            mWage.TabIndex = 6;
            mWage.Text = "工资计算";
            mWage.Visible = false;

            mAttendance.Appearance = appearance7;
            mAttendance.AssemblyType = null;
            mAttendance.BackColor = Color.White;
            mAttendance.HotRectSplitWidth = 10;
            mAttendance.Image = (Bitmap)resources.GetObject("mAttendance.Image");
            mAttendance.ImageAlignment = PellelorAlignment.Top;
            mAttendance.Location = new Point(500, 425);
            mAttendance.Margin = new Padding(4);
            mAttendance.MaxAlpha = 255;
            mAttendance.Name = "mAttendance";
            mAttendance.Padding = new Padding(4, 15, 4, 4);
            mAttendance.Size = new Size(125, 125);
            mAttendance.TabIndex = 7;
            mAttendance.Text = "考勤记录";

            pellelorListItemControl1.Dock = DockStyle.Right;
            pellelorListItemControl1.Expand = true;
            pellelorListItemControl1.Location = new Point(1445, 0);
            pellelorListItemControl1.Name = "pellelorListItemControl1";
            pellelorListItemControl1.OriginalWidth = 50;
            pellelorListItemControl1.Padding = new Padding(5, 40, 10, 40);
            pellelorListItemControl1.ShowExpand = true;
            pellelorListItemControl1.Size = new Size(330, 750);
            pellelorListItemControl1.TabIndex = 18;

            base.Appearance.BackColor = Color.White;
            base.Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(120f, 120f);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(pellelorListItemControl1);
            Controls.Add(mAttendance);
            Controls.Add(mWage);
            Controls.Add(mTemplet);
            Controls.Add(mPersonnel);
            Controls.Add(mContract);
            Controls.Add(mOfferEntry);
            Controls.Add(mReward);
            Name = "HumanMenuPage";
            ResumeLayout(false);
        }
    }
}
