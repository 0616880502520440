using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Pellelor.Form
{
    /// <summary>
    /// 打印预览：显示报表的各页，可打印（按份数）或关闭。
    /// </summary>
    public class PrintPreview : XtraForm
    {
        private readonly XtraReport _report;
        private readonly short _copies;
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip;
        private ToolStripButton butPrint;
        private ToolStripButton butClose;
        private PrintPreviewControl previewControl;

        public PrintPreview(XtraReport report, PaperKind paper, short copies, bool showMarginLines, string reportName)
        {
            InitializeComponent();
            _report = report;
            _copies = copies;
            report.PaperKind = paper;
            report.ShowPreviewMarginLines = showMarginLines;
            if (!string.IsNullOrEmpty(reportName))
            {
                this.Text = reportName;
            }
            using (ReportPrintTool tool = new ReportPrintTool(report))
            {
                previewControl.Document = tool.CreatePrintDocument();
            }
        }

        private void butPrint_Click(object sender, EventArgs e)
        {
            using (ReportPrintTool tool = new ReportPrintTool(_report))
            using (PrintDocument doc = tool.CreatePrintDocument())
            {
                doc.PrinterSettings.Copies = _copies;
                doc.Print();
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
                previewControl.Document?.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.butPrint = new System.Windows.Forms.ToolStripButton();
            this.butClose = new System.Windows.Forms.ToolStripButton();
            this.previewControl = new System.Windows.Forms.PrintPreviewControl();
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
            // previewControl
            // 
            this.previewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl.Name = "previewControl";
            this.previewControl.UseAntiAlias = true;
            // 
            // PrintPreview
            // 
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Controls.Add(this.previewControl);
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
