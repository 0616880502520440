/*
 * Root form for dialogs, holding shared helpers: a row-number painter for grid indicators, message
 * and confirmation boxes under one caption, and a recursive switch that enables or disables input
 * controls. Each instance has its own read-only PellelorDpi.
 */
using Pellelor.Model;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Pellelor.FormBase
{
    public class PellelorBaseForm : XtraForm
    {
        private System.ComponentModel.IContainer components = null;

        private readonly PellelorDpi dpi = new PellelorDpi();

        [Browsable(false)]
        public PellelorDpi Dpi => dpi;

        public PellelorBaseForm()
        {
            InitializeComponent();
            AutoScaleMode = AutoScaleMode.Dpi;
        }

        /// <summary>
        /// 设置gridView indicator
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows, with handle 0 and up, get a number, which is handle + 1, so handle 0
            // shows 1; negative handles keep their own text. ImageIndex -1 drops the indicator
            // image on every row.
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }

            e.Info.ImageIndex = -1;
        }

        #region 弹窗类

        /// <summary>
        /// 错误信息弹窗
        /// </summary>
        /// <param name="customMessage">自定义信息</param>
        /// <param name="icon">信息类型</param>
        protected virtual void ShowMessage(string customMessage, MessageBoxIcon icon = MessageBoxIcon.Asterisk)
        {
            XtraMessageBox.Show(this, customMessage, "系统消息", MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// The same box, parented to a given window instead of this form.
        /// </summary>
        protected virtual void ShowMessage(IWin32Window oWin, string customMessage, MessageBoxIcon icon = MessageBoxIcon.Asterisk)
        {
            XtraMessageBox.Show(oWin, customMessage, "系统消息", MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// 确认弹窗
        /// </summary>
        /// <param name="customMessage">自定义信息</param>
        /// <returns></returns>
        protected virtual bool ShowQuestionMessage(string customMessage)
        {
            // Button2 is the default, so Enter answers No; only Yes returns true.
            return XtraMessageBox.Show(this, customMessage, "系统消息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                                .Equals(DialogResult.Yes);
        }

        #endregion 弹窗类

        /// <summary>
        /// 设置control中的可选择状态
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="enabled"></param>
        protected virtual void SetEnabled(Control.ControlCollection collection, bool enabled)
        {
            var controls = collection.OfType<Control>().ToList();
            controls.ForEach(x =>
            {
                // Editors, buttons and editor containers change state, but a button whose
                // DialogResult is Cancel stays enabled either way so the form can still be left.
                // Other controls, such as panels, keep their own state, yet the recursion below
                // still reaches their children, and the children of editors too.
                if (x is BaseEdit || x is PopupBaseEdit || x is BaseButton || x is EditorContainer)
                {
                    if (x is BaseButton)
                    {
                        if (((BaseButton)x).DialogResult == DialogResult.Cancel)
                        {
                            x.Enabled = true;
                        }
                        else
                        {
                            x.Enabled = enabled;
                        }
                    }
                    else
                    {
                        x.Enabled = enabled;
                    }
                }

                if (x.HasChildren)
                {
                    SetEnabled(x.Controls, enabled);
                }
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PellelorBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(282, 253);
            this.DoubleBuffered = true;
            this.Name = "PellelorBaseForm";
            this.ShowIcon = false;
            this.Text = "PellelorBaseForm";
            this.ResumeLayout(false);
        }
    }
}
