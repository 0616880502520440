/*
 * Shows a page of statistics buttons and places them on each resize. After the designer setup
 * builds four buttons, the constructor enables three of them from the `Limit.Com.Limit` flags,
 * hooks them to `OnItemClick` and gives each a `Business.Statistics` page type. The fourth button
 * is created hidden and gets no handler or type.
 */
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pellelor.MenuPages
{
    public class StatisticsMenuPage : MenuPage
    {
        IContainer components;

        PellelorButton mPsiStatistics;
        PellelorButton mSalesPerformance;
        PellelorButton mSaleStatistics;
        PellelorButton mDepotStatistics;

        public StatisticsMenuPage()
        {
            // This must run first, because it creates the buttons that the lines below use.
            InitializeComponent();

            // `mDepotStatistics` gets no flag, handler or page type here.
            mPsiStatistics.Enabled = Limit.Com.Limit.PsiStatistics.Enabled;
            mSalesPerformance.Enabled = Limit.Com.Limit.SalesPerformanceStatistics.Enabled;
            mSaleStatistics.Enabled = Limit.Com.Limit.SaleStatistics.Enabled;

            mPsiStatistics.MouseClick += OnItemClick;
            mSalesPerformance.MouseClick += OnItemClick;
            mSaleStatistics.MouseClick += OnItemClick;

            mPsiStatistics.AssemblyType = typeof(Business.Statistics.PsiStatisticsPage);
            mSalesPerformance.AssemblyType = typeof(Business.Statistics.SalesPerformanceStatisticsPage);
            mSaleStatistics.AssemblyType = typeof(Business.Statistics.SaleStatisticsPage);
        }

        protected override void OnResize(EventArgs e)
        {
            OnResize();
            base.OnResize(e);
        }

        void OnResize()
        {
            // The offset is minus half the first button's size, so 100x100 gives (-50,-50). If
            // that button is null, the offset is (0,0).
            Point[][] p = base.CalcPoint(new Point(-(mPsiStatistics?.Width ?? 0) / 2, -(mPsiStatistics?.Height ?? 0) / 2), 330);

            if (mPsiStatistics != null)
                mPsiStatistics.Location = p[0][1];
            if (mSalesPerformance != null)
                mSalesPerformance.Location = p[0][2];
            if (mSaleStatistics != null)
                mSaleStatistics.Location = p[0][3];
            // The hidden button is still placed, at `p[0][4]`.
            if (mDepotStatistics != null)
                mDepotStatistics.Location = p[0][4];

            // Repaints the page after the buttons move.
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

        void InitializeComponent()
        {
            var config = new Class.Appearance();
            var resources = new ComponentResourceManager(typeof(StatisticsMenuPage));
            var appearance = new Class.Appearance();
            var appearance1 = new Class.Appearance();
            var appearance2 = new Class.Appearance();
            mPsiStatistics = new PellelorButton();
            mSalesPerformance = new PellelorButton();
            mSaleStatistics = new PellelorButton();
            mDepotStatistics = new PellelorButton();
            SuspendLayout();
            // 
            // mPsiStatistics
            // 
            mPsiStatistics.Appearance = config;
            mPsiStatistics.AssemblyType = null;
            mPsiStatistics.BackColor = Color.White;
            mPsiStatistics.HotRectSplitWidth = 10;
            mPsiStatistics.Image = (Bitmap)resources.GetObject("mPsiStatistics.Image");
            mPsiStatistics.ImageAlignment = Enums.PellelorAlignment.MiddleCenter;
            mPsiStatistics.ImageToText = 5;
            mPsiStatistics.Location = new Point(114, 170);
            mPsiStatistics.MaxAlpha = 255;
            mPsiStatistics.Name = "mPsiStatistics";
            mPsiStatistics.Padding = new Padding(3, 12, 3, 3);
            mPsiStatistics.Size = new Size(100, 100);
            mPsiStatistics.TabIndex = 19;
            mPsiStatistics.Text = "进销存统计";
            // 
            // mSalesPerformance
            // 
            mSalesPerformance.Appearance = appearance;
            mSalesPerformance.AssemblyType = null;
            mSalesPerformance.BackColor = Color.White;
            mSalesPerformance.HotRectSplitWidth = 10;
            mSalesPerformance.Image = (Bitmap)resources.GetObject("mSalesPerformance.Image");
            mSalesPerformance.ImageAlignment = Enums.PellelorAlignment.MiddleCenter;
            mSalesPerformance.ImageToText = 5;
            mSalesPerformance.Location = new Point(300, 170);
            mSalesPerformance.MaxAlpha = 255;
            mSalesPerformance.Name = "mSalesPerformance";
            mSalesPerformance.Padding = new Padding(3, 12, 3, 3);
            mSalesPerformance.Size = new Size(100, 100);
            mSalesPerformance.TabIndex = 20;
            mSalesPerformance.Text = "员工业绩统计";
            // 
            // mSaleStatistics
            // 
            mSaleStatistics.Appearance = appearance1;
            mSaleStatistics.AssemblyType = null;
            mSaleStatistics.BackColor = Color.White;
            mSaleStatistics.HotRectSplitWidth = 10;
            mSaleStatistics.Image = (Bitmap)resources.GetObject("mSaleStatistics.Image");
            mSaleStatistics.ImageAlignment = Enums.PellelorAlignment.MiddleCenter;
            mSaleStatistics.ImageToText = 5;
            mSaleStatistics.Location = new Point(471, 170);
            mSaleStatistics.MaxAlpha = 255;
            mSaleStatistics.Name = "mSaleStatistics";
            mSaleStatistics.Padding = new Padding(3, 12, 3, 3);
            mSaleStatistics.Size = new Size(100, 100);
            mSaleStatistics.TabIndex = 21;
            mSaleStatistics.Text = "销售统计";
            // 
            // mDepotStatistics
            // 
            mDepotStatistics.Appearance = appearance2;
            mDepotStatistics.AssemblyType = null;
            mDepotStatistics.BackColor = Color.White;
            mDepotStatistics.HotRectSplitWidth = 10;
            mDepotStatistics.Image = (Bitmap)resources.GetObject("mDepotStatistics.Image");
            mDepotStatistics.ImageAlignment = Enums.PellelorAlignment.MiddleCenter;
            mDepotStatistics.ImageToText = 5;
            mDepotStatistics.Location = new Point(655, 170);
            mDepotStatistics.MaxAlpha = 255;
            mDepotStatistics.Name = "mDepotStatistics";
            mDepotStatistics.Padding = new Padding(3, 12, 3, 3);
            mDepotStatistics.Size = new Size(100, 100);
            mDepotStatistics.TabIndex = 22;
            mDepotStatistics.Text = "库存统计";
            mDepotStatistics.Visible = false;
            // 
            // StatisticsMenuPage
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(mDepotStatistics);
            Controls.Add(mSaleStatistics);
            Controls.Add(mSalesPerformance);
            Controls.Add(mPsiStatistics);
            Name = "StatisticsMenuPage";
            Size = new Size(1420, 600);
            ResumeLayout(false);

        }
    }
}
