/*
 * Base for modal dialogs with OK and Cancel buttons, where the caller reads the result from Value
 * after subclasses set it. With KeyPreview on, Escape closes the form and F1 clicks OK. The grid
 * handlers, which subclasses attach, open an in-place editor on focus when the column allows
 * editing.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Container;
using Pellelor.Model;

namespace Pellelor.FormBase
{
    /// <summary>
    /// 弹出窗口基础类
    /// </summary>
    public class BaseDialog : PellelorBaseForm
    {
        private System.ComponentModel.IContainer components = null;
        protected SimpleButton butCancel;
        protected SimpleButton butOk;

        public object Value { get; set; }

        /// <summary>
        /// Returns the stored flag rather than butOk.Visible, which reads false until the form
        /// itself is shown.
        /// </summary>
        public virtual bool ShowOkButton
        {
            get
            {
                return _ShowOkButton;
            }
            set
            {
                _ShowOkButton = value;
                butOk.Visible = value;
            }
        }
        public virtual bool ShowCancelButton
        {
            get
            {
                return _ShowCancelButton;
            }
            set
            {
                _ShowCancelButton = value;
                butCancel.Visible = value;
            }
        }

        private bool _ShowOkButton = true;
        private bool _ShowCancelButton = true;

        public BaseDialog()
        {
            InitializeComponent();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Escape clears DialogResult before closing. F1 acts only when OK is enabled and
            // visible, and PerformClick runs the OK click handlers and applies the button's OK
            // result, as a mouse click would.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.None;
                Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                if (butOk.Enabled && butOk.Visible)
                {
                    butOk.PerformClick();
                }
            }
            base.OnKeyDown(e);
        }

        #region 一些事件处理
        protected void gridView_FocusedRowChanged(object sender,
                                                DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A direct cast: the handler expects to be attached to a GridView.
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

            if (view != null && view.FocusedColumn != null)
            {
                // Opens the editor on the new row's focused cell, so an editable cell takes keys
                // at once; otherwise any open editor is closed.
                if (view.FocusedColumn.OptionsColumn.AllowEdit)
                {
                    view.ShowEditor();
                }
                else
                {
                    view.CloseEditor();
                }
            }
        }

        protected void gridView_FocusedColumnChanged(object sender,
                                                DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn != null)
            {
                if (e.FocusedColumn.OptionsColumn.AllowEdit)
                {
                    e.FocusedColumn.View.ShowEditor();
                }
                else
                {
                    e.FocusedColumn.View.CloseEditor();
                }
            }
        }

        #endregion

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
            this.butCancel = new DevExpress.XtraEditors.SimpleButton();
            this.butOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Location = new System.Drawing.Point(455, 290);
            this.butCancel.Margin = new System.Windows.Forms.Padding(4);
            this.butCancel.Name = "butCancel";
            this.butCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.butCancel.Size = new System.Drawing.Size(112, 38);
            this.butCancel.TabIndex = 33;
            this.butCancel.Text = "取消(&N)";
            // 
            // butOk
            // 
            this.butOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butOk.Location = new System.Drawing.Point(335, 290);
            this.butOk.Margin = new System.Windows.Forms.Padding(4);
            this.butOk.Name = "butOk";
            this.butOk.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.butOk.Size = new System.Drawing.Size(112, 38);
            this.butOk.TabIndex = 32;
            this.butOk.Text = "确定(&F1)";
            // 
            // BaseDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(580, 339);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.butOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
