/*
 * Search box with fixed settings: no clear button, empty null text and prompt, Contains matching
 * after a 100 ms delay, and Enter moving to the next control. UseCustomSkin applies the
 * PellelorUnderLine skin with white disabled and read-only backgrounds. The left and right arrow
 * keys leave the box at its text edges by sending Shift+Tab or Tab.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Interface;

namespace Pellelor.Controls.PellelorControls.Editors
{
    [ToolboxItem(true)]
    public class PellelorSearchControl : DevExpress.XtraEditors.SearchControl
    {
        public PellelorSearchControl()
        {
            // 不显示清空按钮 
            this.Properties.ShowClearButton = false;
            // 设置 NullText为空串
            this.Properties.NullText = "";
            EnterMoveNextControl = true;
            // 设置包含内容模式
            this.Properties.FilterCondition = FilterCondition.Contains;
            // 设置延迟时间
            this.Properties.FindDelay = 100;
            this.Properties.ImmediatePopup = false;
            // 设置提示
            this.Properties.NullValuePrompt = "";
            // 不显示清空按钮 
            this.Properties.ShowClearButton = false;
            // 显示显示按钮
            this.Properties.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.AutoChangeSearchToClear;
        }



        private bool _UseCustomSkin;
        [Description("是否启用JoleUnderLine皮肤"), Category("属性"), DefaultValue(typeof(bool), "false")]
        public bool UseCustomSkin
        {
            get => _UseCustomSkin;
            set
            {
                _UseCustomSkin = value;
                // Only true changes the appearance; setting the property back to false keeps
                // whatever skin and colours were applied before.
                if (_UseCustomSkin)
                {
                    this.Properties.AppearanceDisabled.BackColor = Color.White;
                    this.Properties.AppearanceDisabled.Options.UseBackColor = true;

                    this.Properties.AppearanceReadOnly.BackColor = Color.White;
                    this.Properties.AppearanceReadOnly.Options.UseBackColor = true;


                    // The skin name is set on Properties, and the control's own LookAndFeel is
                    // switched to skin style with the default look and feel turned off, so the
                    // application default does not replace the named skin.
                    this.Properties.LookAndFeel.SkinName = "PellelorUnderLine";
                    this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
                    this.LookAndFeel.UseDefaultLookAndFeel = false;
                }

            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Right with the caret at the end sends Tab; for example, SelectionStart 3 in "abc"
            // qualifies. Left at position 0 sends Shift+Tab. e.Handled is set, but base.OnKeyDown
            // still runs afterwards.
            if (e.KeyCode == Keys.Right && this.SelectionStart == this.Text.Length)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Left && this.SelectionStart == 0)
            {
                System.Windows.Forms.SendKeys.Send("+{TAB}");
                e.Handled = true;
            }
            base.OnKeyDown(e);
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
