/*
 * Base for full windows: maximized, centred, double-buffered and DPI-scaled, with KeyPreview on
 * and each instance holding its own PellelorDpi, exposed read-only through Dpi.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Pellelor.Helper;
using Pellelor.Model;
using System.ComponentModel;

namespace Pellelor.FormBase
{
    /// <summary>
    /// 窗口基础类
    /// </summary>
    public class BaseForm : XtraForm
    {
        /// <summary>
        /// dpi信息
        /// </summary>
        private PellelorDpi _Dpi = new PellelorDpi();
        [Browsable(false)]
        public PellelorDpi Dpi
        {
            get
            {
                return _Dpi;
            }
        }

        public BaseForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(842, 590);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "BaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
