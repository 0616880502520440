/*
 * A DevExpress TextEdit that carries an extra Id object beside its text and raises PropertyChanged
 * and IdChanged each time Id is set, so bindings can follow it. DisplayFormat is passed to
 * Properties.setDisplayStyle and also decides how EditValue coerces incoming values. UseCustomSkin
 * switches between two named skins. Arrow and Enter keys move focus with simulated Tab keystrokes,
 * and focus entry selects all text. Clear resets Id and the value, then removes every data
 * binding.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Pellelor.Enums;
using Pellelor.Extensions;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Editors
{
    /// <summary>
    /// 简单文本框
    /// </summary>
    [ToolboxItem(true)]
    public class PellelorTextEdit : TextEdit, INotifyPropertyChanged
    {
        private bool _UseCustomSkin;
        private IContainer components;

        #region 属性
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Mono's data binding writes a bound Id back on IdChanged (it does not listen to PropertyChanged of a control).
        /// </summary>
        public event EventHandler IdChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Starts as boxed int 0, and the Id setter never stores null, so readers of Id see 0
        /// instead of null.
        /// </summary>
        protected object _Id = 0;
        /// <summary>
        /// 获取或设置值。
        /// </summary>
        /// <value>
        /// Id值，类型Int32? /Int64? / Guid?
        /// </value>
        [System.ComponentModel.Browsable(false)]
        [Description("Id值"), Category("属性"), DefaultValue(typeof(object), "0")]
        public object Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Both events fire on every assignment, even when the new value equals the old
                // one.
                _Id = value ?? 0;
                OnPropertyChanged("Id");
                IdChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected PellelorTextDisplay _DisplayFormat = PellelorTextDisplay.Text10;
        /// <summary>
        /// 显示格式
        /// </summary>
        [Description("显示格式"), Category("属性"), DefaultValue(typeof(PellelorTextDisplay), "Text10")]
        public PellelorTextDisplay DisplayFormat
        {
            get { return _DisplayFormat; }
            set
            {
                _DisplayFormat = value;
                // Only the stored format and appearance change here; the current EditValue is not
                // coerced again, so the new format applies from the next EditValue assignment.
                Properties.setDisplayStyle(value);
                Invalidate();
            }
        }

        /// <summary>
        /// 焦点移动下一控件
        /// </summary>
        [Description("焦点移动下一控件"), Category("属性"), DefaultValue(typeof(bool), "True")]
        public virtual bool EnterMoveNext { get; set; } = true;
        [Description("是否启用JoleUnderLine皮肤"), Category("属性"), DefaultValue(typeof(bool), "false")]
        public bool UseCustomSkin
        {
            get { return _UseCustomSkin; }
            set
            {
                _UseCustomSkin = value;
                // Both branches set the same white disabled and read-only backgrounds; only the
                // skin name differs.
                if (_UseCustomSkin)
                {
                    Properties.AppearanceDisabled.BackColor = Color.White;
                    Properties.AppearanceDisabled.Options.UseBackColor = true;
                    Properties.AppearanceReadOnly.BackColor = Color.White;
                    Properties.AppearanceReadOnly.Options.UseBackColor = true;
                    Properties.LookAndFeel.SkinName = "PellelorUnderLine";
                    LookAndFeel.Style = LookAndFeelStyle.Skin;
                    LookAndFeel.UseDefaultLookAndFeel = false;
                }
                else
                {
                    Properties.AppearanceDisabled.BackColor = Color.White;
                    Properties.AppearanceDisabled.Options.UseBackColor = true;
                    Properties.AppearanceReadOnly.BackColor = Color.White;
                    Properties.AppearanceReadOnly.Options.UseBackColor = true;
                    Properties.LookAndFeel.SkinName = "TalsaLor";
                    LookAndFeel.Style = LookAndFeelStyle.Skin;
                    LookAndFeel.UseDefaultLookAndFeel = false;
                }
            }
        }

        /// <summary>
        /// 设置样式
        /// </summary>
        /// <param name="format">线条样式</param>
        /// <param name="useskin">自定义皮肤</param>
        public void SetStyle(PellelorTextDisplay format, bool useskin)
        {
            // DisplayFormat is applied before the skin is switched.
            DisplayFormat = format;
            UseCustomSkin = useskin;
        }

        /// <summary>
        /// 设置样式
        /// </summary>
        /// <param name="format">线条样式</param>
        public void SetStyle(PellelorTextDisplay format)
        {
            DisplayFormat = format;
        }
        #endregion

        #region 构造方法
        public PellelorTextEdit()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // A key already handled elsewhere skips both the base handling and the focus
            // navigation.
            if (e.Handled) return;
            base.OnKeyDown(e);
            //回车移动下个焦点控件 
            if (e.KeyCode == Keys.Right && this.SelectionStart == this.Text.Length)
            {
                SendKeys.Send("{TAB}");
                return;
            }
            if (e.KeyCode == Keys.Left && this.SelectionStart == 0)
            {
                // "+{TAB}" is Shift+Tab, moving focus to the previous control when the caret is at
                // position 0.
                SendKeys.Send("+{TAB}");
                return;
            }
            if (e.KeyCode == Keys.Enter && EnterMoveNext)
            {
                SendKeys.Send("{TAB}");
                return;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Selecting everything on entry lets typing replace the whole contents.
            this.SelectAll();
        }
        #endregion

        #region 方法
        public virtual void Clear()
        {
            // Id and EditValue are reset while bindings are still attached, so bound sources
            // receive these values before DataBindings.Clear detaches them.
            Id = 0;
            EditValue = null;
            DataBindings.Clear();
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                object v = value;
                // In Number format, a value for which isNumber<long>() is false becomes int 0. In
                // Float2 and Float3 formats, a value for which isDecimal() is false becomes 0.00M
                // or 0.0000M. Any other format turns null into "". Values that pass these checks
                // are stored unchanged.
                switch (_DisplayFormat)
                {
                    case PellelorTextDisplay.Number:
                        if (!v.isNumber<long>())
                        {
                            v = 0;
                        }
                        break;
                    case PellelorTextDisplay.Float2:
                        if (!v.isDecimal())
                        {
                            v = 0.00M;
                        }
                        break;
                    case PellelorTextDisplay.Float3:
                        if (!v.isDecimal())
                        {
                            v = 0.0000M;
                        }
                        break;
                    default:
                        v = v ?? "";
                        break;
                }
                base.EditValue = v;
            }
        }



        /// <summary>
        /// A plain auto-property with no link to EditValue or Id.
        /// </summary>
        public object Value { get; set; }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is owned by this control and is disposed only when disposing is true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }

}
