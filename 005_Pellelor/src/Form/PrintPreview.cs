/*
 * Shows a report as a scrolling column of page images and prints it on request. The constructor
 * sets the paper kind and margin lines on the report and renders each page once to a bitmap held
 * by the form. The print button prints that same report object once per copy. Dispose frees the
 * bitmaps.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Pellelor.Form
{
    /// <summary>
    /// 打印预览：显示报表的各页（画成图片，无需本机打印机），可打印（按份数）或关闭。
    /// </summary>
    public class PrintPreview : XtraForm
    {
        private readonly XtraReport _report;
        private readonly short _copies;
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip;
        private ToolStripButton butPrint;
        private ToolStripButton butClose;
        private FlowLayoutPanel pagesPanel;
        private List<Bitmap> _pages;

        public PrintPreview(XtraReport report, PaperKind paper, short copies, bool showMarginLines, string reportName)
        {
            InitializeComponent();
            _report = report;
            _copies = copies;
            // These settings go on the report object itself, so the page images and any later
            // print both use them.
            report.PaperKind = paper;
            report.ShowPreviewMarginLines = showMarginLines;
            if (!string.IsNullOrEmpty(reportName))
            {
                this.Text = reportName;
            }
            using (ReportPrintTool tool = new ReportPrintTool(report))
            {
                _pages = tool.CreatePageImages();
            }
            // Worked example: a page 1654 pixels wide at 200 dpi gives 1654 × 96 / 200 = 793.92,
            // which the int cast truncates to 793 screen pixels.
            foreach (Bitmap page in _pages)
            {
                // 按纸张实际大小显示（屏幕每英寸 96 点）
                Size size = new Size((int)(page.Width * 96 / page.HorizontalResolution), (int)(page.Height * 96 / page.VerticalResolution));
                pagesPanel.Controls.Add(new PictureBox { Image = page, Size = size, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White, Margin = new Padding(10) });
            }
        }

        private void butPrint_Click(object sender, EventArgs e)
        {
            using (ReportPrintTool tool = new ReportPrintTool(_report))
            {
                // With copies at zero or below, the loop never runs and nothing prints. With three
                // copies, Print is called three separate times.
                for (int i = 0; i < _copies; i++)
                {
                    tool.Print();
                }
            }
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _pages?.ForEach(p => p.Dispose());
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.butPrint = new System.Windows.Forms.ToolStripButton();
            this.butClose = new System.Windows.Forms.ToolStripButton();
            this.pagesPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.butPrint, this.butClose });
            this.toolStrip.Name = "toolStrip";
            // 
            // butPrint
            // 
            this.butPrint.Name = "butPrint";
            this.butPrint.Text = "打印";
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // butClose
            // 
            this.butClose.Name = "butClose";
            this.butClose.Text = "关闭";
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // pagesPanel
            // 
            this.pagesPanel.AutoScroll = true;
            this.pagesPanel.BackColor = System.Drawing.Color.Gray;
            this.pagesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagesPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pagesPanel.Name = "pagesPanel";
            this.pagesPanel.WrapContents = false;
            // 
            // PrintPreview
            // 
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Controls.Add(this.pagesPanel);
            this.Controls.Add(this.toolStrip);
            this.Name = "PrintPreview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打印预览";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
