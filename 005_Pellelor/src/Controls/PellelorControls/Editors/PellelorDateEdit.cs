/*
 * Wraps the DevExpress date editor with a display format, a choice between two named skins, an
 * optional year range and a rule for clearing. The SetStyle overloads only assign properties, so
 * each property setter's side effects still apply. Every write to EditValue goes through
 * AllowNull: when nulls are not allowed, a null becomes today's date, and this also covers Clear.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Pellelor.Enums;
using Pellelor.Extensions;
using System;
using System.ComponentModel;
using System.Drawing;

namespace Pellelor.Controls.PellelorControls.Editors
{
    /// <summary>
    /// 日期框：按 PellelorTextDisplay 格式显示，可选 PellelorUnderLine 皮肤
    /// </summary>
    [ToolboxItem(true)]
    public class PellelorDateEdit : DateEdit
    {
        private IContainer components;

        protected PellelorTextDisplay _DisplayFormat = PellelorTextDisplay.Date;
        [Description("显示格式"), Category("属性"), DefaultValue(typeof(PellelorTextDisplay), "Date")]
        public PellelorTextDisplay DisplayFormat
        {
            get { return _DisplayFormat; }
            set
            {
                _DisplayFormat = value;
                // The format is applied to the editor's repository properties through the
                // setDisplayStyle extension; the field only keeps the chosen value for the getter.
                Properties.setDisplayStyle(value);
                Invalidate();
            }
        }

        private bool _UseCustomSkin;
        [Description("是否启用PellelorUnderLine皮肤"), Category("属性"), DefaultValue(typeof(bool), "false")]
        public bool UseCustomSkin
        {
            get { return _UseCustomSkin; }
            set
            {
                _UseCustomSkin = value;
                // Disabled and read-only states get a white background on every call, under either
                // skin.
                Properties.AppearanceDisabled.BackColor = Color.White;
                Properties.AppearanceDisabled.Options.UseBackColor = true;
                Properties.AppearanceReadOnly.BackColor = Color.White;
                Properties.AppearanceReadOnly.Options.UseBackColor = true;
                // True selects PellelorUnderLine and false selects TalsaLor. The control's own
                // look-and-feel is then set to skin style and detached from the default, so the
                // named skin is the one used.
                Properties.LookAndFeel.SkinName = value ? "PellelorUnderLine" : "TalsaLor";
                LookAndFeel.Style = LookAndFeelStyle.Skin;
                LookAndFeel.UseDefaultLookAndFeel = false;
            }
        }

        /// <summary>
        /// 是否允许清空日期
        /// </summary>
        [Description("是否允许清空日期"), Category("属性"), DefaultValue(typeof(bool), "True")]
        public bool AllowNull { get; set; } = true;

        public PellelorDateEdit()
        {
            InitializeComponent();
        }

        public void SetStyle(PellelorTextDisplay format)
        {
            DisplayFormat = format;
        }

        public void SetStyle(bool useskin)
        {
            UseCustomSkin = useskin;
        }

        /// <summary>
        /// 设置样式
        /// </summary>
        /// <param name="format">显示格式</param>
        /// <param name="useskin">自定义皮肤</param>
        /// <param name="allowNull">是否允许清空日期</param>
        public void SetStyle(PellelorTextDisplay format, bool useskin, bool allowNull = true)
        {
            DisplayFormat = format;
            UseCustomSkin = useskin;
            // AllowNull is only stored here; a null already in the box stays null, and only a
            // later null write turns into today.
            AllowNull = allowNull;
        }

        /// <summary>
        /// 设置样式并限定可选的年份范围
        /// </summary>
        public void SetStyle(PellelorTextDisplay format, int minYear, int maxYear)
        {
            DisplayFormat = format;
            // Dates span whole years: minYear 2000 and maxYear 2010 allow 1 Jan 2000 to 31 Dec
            // 2010. Years outside 1 to 9999 make the DateTime constructor throw, and this overload
            // leaves skin and AllowNull unchanged.
            Properties.MinValue = new DateTime(minYear, 1, 1);
            Properties.MaxValue = new DateTime(maxYear, 12, 31);
        }

        /// <summary>
        /// 清空日期
        /// </summary>
        public virtual void Clear()
        {
            EditValue = null;
        }

        /// <summary>
        /// A cleared date falls back to today when nulls are not allowed.
        /// </summary>
        public override object EditValue
        {
            get { return base.EditValue; }
            // Only null is replaced. With AllowNull false, Clear stores DateTime.Today (midnight
            // of the current day); with AllowNull true it stores null.
            set { base.EditValue = value == null && !AllowNull ? (object)DateTime.Today : value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
