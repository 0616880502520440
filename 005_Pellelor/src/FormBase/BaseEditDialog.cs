/*
 * Adds to BaseDialog a read-only mode and a blank-input check for edit dialogs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Pellelor.Enums;

using DevExpress.Utils;
using System.Windows.Forms;

namespace Pellelor.FormBase
{
    /// <summary>
    /// 弹出窗口基础类
    /// </summary>
    public class BaseEditDialog : BaseDialog
    {
        protected PellelorFormEditType _editType;

        private System.ComponentModel.IContainer components = null;

        [Browsable(false)]
        protected virtual PellelorFormEditType EditType
        {
            get { return _editType; }
            set
            {
                // Read-only types disable the inputs but keep Cancel buttons usable; any other
                // type only stores the value and re-enables nothing.
                if (value == PellelorFormEditType.ReadOnly || value == PellelorFormEditType.ReadOnlyShare)
                {
                    // 只读时，所有输入控件不可输入
                    SetEnabled(Controls, false);
                }
                _editType = value;
            }
        }

        public BaseEditDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns false at the first control whose Text is null, empty or whitespace. It shows
        /// that control's Tag plus 不能为空 (Tag 名称 gives 名称不能为空), focuses the control, and sets
        /// DialogResult None to keep the dialog open. An empty list returns true and a null list
        /// returns false.
        /// </summary>
        protected bool InvalidInput(List<Control> list)
        {
            if (list != null)
            {
                foreach (var control in list)
                {
                    if (string.IsNullOrWhiteSpace(control.Text))
                    {
                        DialogResult = DialogResult.None;
                        ShowMessage(control.Tag?.ToString() + "不能为空", MessageBoxIcon.Asterisk);
                        control.Focus();
                        return false;
                    }
                }
                return true;
            }
            else
            {
                DialogResult = DialogResult.None;
                ShowMessage("请选择输入参数!", MessageBoxIcon.Asterisk);
                return false;
            }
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
            components = new System.ComponentModel.Container();
        }
    }
}
