/*
 * Numeric spin editor that selects all its text on focus and moves focus with the keyboard. After
 * the base key handling, Right at the end of the text and Enter (while EnterMoveNext is true) send
 * Tab, and Left at the start sends Shift+Tab. The SetStyle overloads chain from four arguments
 * down to one, applying the skin, the range and the display format, and a narrow range gets a
 * finer step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Interface;

namespace Pellelor.Controls.PellelorControls.Editors
{
    [ToolboxItem(true)]
    public class PellelorSpinEdit : DevExpress.XtraEditors.SpinEdit
    {
        [Description("焦点移动下一控件"), Category("属性"), DefaultValue(typeof(bool), "True")]
        public virtual bool EnterMoveNext { get; set; } = true;
        public PellelorSpinEdit()
        {
            // Creates the components container, so Dispose has something to release.
            InitializeComponent();
        }

        /// <summary>
        /// The DisplayFormat setter stores the value and passes it to setDisplayStyle on Properties
        /// before repainting.
        /// </summary>
        protected PellelorTextDisplay _DisplayFormat = PellelorTextDisplay.Number;
        [Description("显示格式"), Category("属性"), DefaultValue(typeof(PellelorTextDisplay), "Number")]
        public PellelorTextDisplay DisplayFormat
        {
            get => _DisplayFormat;
            set
            {
                _DisplayFormat = value;
                this.Properties.setDisplayStyle(value);
                Invalidate();
            }
        }

        private bool _UseCustomSkin;
        [Description("是否启用JoleUnderLine皮肤"), Category("属性"), DefaultValue(typeof(bool), "false")]
        public bool UseCustomSkin
        {
            get => _UseCustomSkin;
            set
            {
                _UseCustomSkin = value;
                // The true branch also empties Buttons, which removes the spin buttons. The false
                // branch does not touch Buttons, so they stay removed after switching back.
                if (_UseCustomSkin)
                {
                    // 按钮背景为白色
                    this.Properties.AppearanceDisabled.BackColor = Color.White;
                    this.Properties.AppearanceDisabled.Options.UseBackColor = true;
                    this.Properties.AppearanceReadOnly.BackColor = Color.White;
                    this.Properties.AppearanceReadOnly.Options.UseBackColor = true;


                    this.Properties.LookAndFeel.SkinName = "PellelorUnderLine";
                    this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
                    this.LookAndFeel.UseDefaultLookAndFeel = false;
                    // 清空按钮
                    this.Properties.Buttons.Clear();
                }
                else
                {
                    // 按钮背景为白色
                    this.Properties.AppearanceDisabled.BackColor = Color.White;
                    this.Properties.AppearanceDisabled.Options.UseBackColor = true;
                    this.Properties.AppearanceReadOnly.BackColor = Color.White;
                    this.Properties.AppearanceReadOnly.Options.UseBackColor = true;

                    this.Properties.LookAndFeel.SkinName = "TalsaLor";
                    this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
                    this.LookAndFeel.UseDefaultLookAndFeel = false;
                }
            }
        }
        public void SetStyle(PellelorTextDisplay format, decimal minValue, decimal maxValue, bool useskin)
        {
            // The format and range are applied before the skin.
            SetStyle(format, minValue, maxValue);
            UseCustomSkin = useskin;
        }
        public void SetStyle(PellelorTextDisplay format, decimal minValue, decimal maxValue)
        {
            SetStyle(format);
            Properties.MinValue = minValue;
            Properties.MaxValue = maxValue;
            // A span of at most 1 sets Increment to 0.05. For example, min 0 and max 1 give a span
            // of 1 and a step of 0.05, while min 0 and max 100 keep the existing increment.
            if (maxValue - minValue <= 1)
            {
                Properties.Increment = 0.05M;
            }
        }
        public void SetStyle(PellelorTextDisplay format)
        {
            DisplayFormat = format;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Keys already handled upstream are skipped entirely. e.Handled is never set here, so
            // the key reaches base.OnKeyDown before any Tab is sent.
            if (e.Handled == true) return;
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Right && this.SelectionStart == this.Text.Length)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Left && this.SelectionStart == 0)
            {
                System.Windows.Forms.SendKeys.Send("+{TAB}");
            }
            else if (e.KeyCode == Keys.Return && EnterMoveNext)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Selecting all on focus lets typed digits replace the current number.
            SelectAll();
        }


        #region Dispose & initial
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
