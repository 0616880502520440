/*
 * Supplies a DevExpress user-control base for pages, set up for DPI auto-scaling on a 96 DPI
 * design baseline with a white, double-buffered, owner-painted background. It also offers
 * overridable modal message helpers that are owned by the page.
 */
using DevExpress.XtraEditors;
using Pellelor.Model;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pellelor.Controls.Base
{
    [ToolboxItem(false)]
    public class PellelorPageControl : XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Returns the runtime type of the instance, so a derived page reports its own class rather
        /// than this base class.
        /// </summary>
        [Browsable(false)]
        public virtual Type BaseType { get { return this.GetType(); } }
        [Description("获取系统DPI缩放属性")]
        [Category("属性"), Browsable(false)]
        public PellelorDpi Dpi { get; } = new PellelorDpi();

        public PellelorPageControl()
        {
            this.SetStyle(ControlStyles.ContainerControl | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResizeRedraw = true;

            // Sets the Dpi scaling mode again after InitializeComponent has run, which keeps the
            // setting in place after the designer code.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
        }

        #region Methods
        /// <summary>
        /// Shows a modal OK box owned by this page with a fixed caption. The icon defaults to
        /// Asterisk.
        /// </summary>
        public virtual void ShowMessage(string customMessage, MessageBoxIcon icon = MessageBoxIcon.Asterisk)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(this, customMessage, "系统消息", MessageBoxButtons.OK, icon);
        }

        public virtual bool ShowQuestionMessage(string customMessage)
        {
            // No is the default button, so pressing Enter returns false, as does any answer other
            // than Yes.
            return DevExpress.XtraEditors.XtraMessageBox.Show(this, customMessage, "系统消息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes;
        }
        #endregion

        private void PellelorPageControl_Load(object sender, EventArgs e)
        {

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PellelorPageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PellelorPageControl";
            this.Size = new System.Drawing.Size(100, 100);
            this.ResumeLayout(false);

        }
    }
}
