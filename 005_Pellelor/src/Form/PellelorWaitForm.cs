/*
 * A borderless wait dialog, centred on screen, with a bold caption line and a smaller description
 * line. SetCaption and SetDescription hand the text to the WaitForm base and also write it into
 * the matching label, so the dialog shows each update.
 */
using DevExpress.XtraWaitForm;
using System.Drawing;
using System.Windows.Forms;

namespace Pellelor.Form
{
    /// <summary>
    /// 等待窗体：SplashScreenManager 在耗时操作期间显示，标题与说明可由 SetWaitFormCaption/SetWaitFormDescription 修改。
    /// </summary>
    public class PellelorWaitForm : WaitForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label captionLabel;
        private Label descriptionLabel;

        public PellelorWaitForm()
        {
            InitializeComponent();
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            this.captionLabel.Text = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            this.descriptionLabel.Text = description;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets a 250×72 client area and leaves the form out of the taskbar. The label texts set
        /// here stay on screen until SetCaption or SetDescription replaces them.
        /// </summary>
        private void InitializeComponent()
        {
            this.captionLabel = new System.Windows.Forms.Label();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // captionLabel
            // 
            this.captionLabel.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.captionLabel.Location = new System.Drawing.Point(12, 12);
            this.captionLabel.Name = "captionLabel";
            this.captionLabel.Size = new System.Drawing.Size(226, 24);
            this.captionLabel.Text = "请稍候";
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.descriptionLabel.Location = new System.Drawing.Point(12, 40);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(226, 20);
            this.descriptionLabel.Text = "正在处理数据...";
            // 
            // PellelorWaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(250, 72);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.captionLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PellelorWaitForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请稍候";
            this.ResumeLayout(false);
        }
    }
}
