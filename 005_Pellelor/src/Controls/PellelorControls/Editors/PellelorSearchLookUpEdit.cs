/*
 * Search lookup editor set up for keyboard entry. The popup grid shows 1-based row numbers in a
 * 40-pixel indicator, hides its footer, group panel, menus and column filters, and its find box
 * reacts after 100 ms. Enter opens the popup when the value is empty or zero, and Ctrl+Enter opens
 * it always. Enter in the find box jumps to the top row, and the arrow keys at the text edges move
 * focus. EditValue never stores null and writes 0 instead; Clear writes the same 0, and the Enter
 * check treats it as empty.
 */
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
    public class PellelorSearchLookUpEdit : SearchLookUpEdit
    {
        private bool _UseCustomSkin;
        [Description("是否启用JoleUnderLine皮肤"), Category("属性"), DefaultValue(typeof(bool), "false")]
        public bool UseCustomSkin
        {
            get => _UseCustomSkin;
            set
            {
                _UseCustomSkin = value;
                // Both branches set white disabled and read-only backgrounds and turn off the
                // default look and feel. Only the skin name differs: PellelorUnderLine for true
                // and TalsaLor for false.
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
        /// <summary>
        /// Forwards to UseCustomSkin, so every skin change goes through the same setter.
        /// </summary>
        public void SetStyle(bool useskin)
        {
            UseCustomSkin = useskin;
        }


        public PellelorSearchLookUpEdit()
        {
            this.Properties.ShowFooter = false;
            // 设置 NullText为空串
            this.Properties.NullText = "";
            // 弹层左边放表索引
            this.Properties.View.IndicatorWidth = 40; //表示索引宽度


            this.Properties.View.OptionsMenu.EnableColumnMenu = false;
            this.Properties.View.OptionsMenu.EnableFooterMenu = false;
            this.Properties.View.OptionsMenu.EnableGroupPanelMenu = false;
        }

        protected override void OnPopupShown()
        {
            base.OnPopupShown();
            this.Properties.View.OptionsView.ShowGroupPanel = false;
            this.Properties.View.OptionsSelection.EnableAppearanceFocusedCell = false; //去掉绘制单元格虚线框

            // Requires the popup form to contain a control named teFind. If Find returns an empty
            // array, the indexing throws.
            DevExpress.XtraEditors.TextEdit t = (TextEdit)this.PopupForm.Controls.Find("teFind", true)[0];
            t.Properties.EditValueChangedDelay = 100;
            // Row handle 0 shows "1" and handle 9 shows "10". Negative handles get no text, and
            // the indicator image is turned off.
            this.Properties.View.CustomDrawRowIndicator += (s, e) =>
              {
                  e.Info.DisplayText = e.RowHandle >= 0 ? (e.RowHandle + 1).ToString() : "";
                  e.Info.ImageIndex = -1;
              };




            foreach (DevExpress.XtraGrid.Columns.GridColumn item in this.Properties.View.Columns)
            {
                item.OptionsFilter.AllowFilter = false;
            }
            // When at least one row is listed, Enter in the find box focuses the top visible row
            // and moves keyboard focus to the grid.
            t.KeyDown += (x, e) =>
              {
                  if ((e as KeyEventArgs).KeyCode == Keys.Return &&
                  this.Properties.View.RowCount > 0)
                  {
                      this.Properties.View.FocusedRowHandle = this.Properties.View.TopRowIndex;
                      this.Properties.View.Focus();
                      (e as KeyEventArgs).Handled = true;
                  }
              };
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An EditValue of null, whitespace or "0" counts as empty, which matches the 0
                // that EditValue and Clear store when nothing is selected.
                if (string.IsNullOrWhiteSpace(this.EditValue?.ToString() ?? "") || this.EditValue?.ToString() == "0" || e.Control)
                {
                    // Ctrl+Enter 弹出窗口
                    this.ShowPopup();
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Down || (e.KeyCode == Keys.Right && this.SelectionStart == this.Text.Length))
            {
                // Down always leaves the editor by sending Tab, and so does Right with the caret
                // after the last character. Left at position 0 sends Shift+Tab.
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

        public void Clear()
        {
            // Resets the value and text and also removes every data binding, so after this call a
            // bound editor stops updating its source.
            this.EditValue = 0;
            this.Text = "";
            this.DataBindings.Clear();
        }
        public override object EditValue
        {
            get => base.EditValue;
            set => base.EditValue = value ?? 0;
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
