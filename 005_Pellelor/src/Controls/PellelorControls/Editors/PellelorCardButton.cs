/*
 * A card-style button that paints a rounded outline or a fading highlight fill, a large centred
 * amount string, and the control's Text in a band along the bottom edge. Mouse move and mouse
 * leave set the fade direction and start a timer. Each timer tick moves _Alpha by 40 toward
 * _MaxAlpha or 0, repaints, and stops the timer once the limit is reached. The paint code uses
 * _Alpha as the fill opacity whenever State is neither Normal nor Enabled. Setting CheckValue
 * jumps _Alpha straight to a limit without animating.
 */
using Pellelor.Enums;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Timers;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Editors
{
    [ToolboxItem(true)]
    public class PellelorCardButton : Base.PellelorControl
    {
        #region Variables
        /// <summary>
        /// Drives the fade. It ticks every _AnimationInterval milliseconds, is started by the mouse
        /// handlers, and is stopped by Elapsed when _Alpha reaches its limit.
        /// </summary>
        protected System.Timers.Timer _Timer;
        protected int _AnimationInterval = 20;
        protected int _Radius = 10;
        /// <summary>
        /// Current opacity of the hot fill, kept between 0 and _MaxAlpha by Elapsed.
        /// </summary>
        protected int _Alpha;
        /// <summary>
        /// Fade direction read by Elapsed: true fades in, false fades out.
        /// </summary>
        protected bool _MouseIn;
        private int _MaxAlpha = 255;
        /// <summary>
        /// The bottom text band starts this many pixels plus Padding.Bottom above the text height.
        /// For example, with Height 100, a text height of 20 and Padding.Bottom 3, the band top is
        /// 72, which leaves 8 px below the text.
        /// </summary>
        private int _Separation = 5;//字体间距
        private Font _MoneyFont = new Font("微软雅黑", 20);
        private string _Money = "50000";
        private Color _TextColor = Color.FromArgb(255, 147, 147, 147);
        private IContainer components;
        public Color TextColor
        {
            get { return _TextColor; }
            set { _TextColor = value; Invalidate(); }
        }
        [Description("是否自定义输入")]
        [Category("属性")]
        [DefaultValue(typeof(bool), "false")]
        public bool IsCustomInput { get; set; }
        [Description("优惠值")]
        [Category("属性")]
        [DefaultValue(typeof(decimal), "0.00")]
        public virtual decimal Discount { get; set; }
        [Description("Id")]
        [Category("属性")]
        [DefaultValue(typeof(object), "Null")]
        [Browsable(false)]
        public object Id { get; set; }
        public Font MoneyFont
        {
            get { return _MoneyFont; }
            set { _MoneyFont = value; Invalidate(); }
        }
        public string Money
        {
            get { return _Money; }
            set { _Money = value; Invalidate(); }
        }
        public virtual int MaxAlpha
        {
            get
            {
                return _MaxAlpha;
            }
            // Out-of-range values are clamped rather than rejected, so 300 becomes 255 and -10
            // becomes 0.
            set
            {
                if (value >= 0 && value <= 255)
                {
                    _MaxAlpha = value;
                }
                else if (value < 0)
                {
                    _MaxAlpha = 0;
                }
                else
                {
                    _MaxAlpha = 255;
                }
            }
        }
        [Description("指定控件背景圆角半径")]
        [Category("属性")]
        [DefaultValue(typeof(int), "30")]
        public virtual int Radius
        {
            get
            {
                return _Radius;
            }
            set
            {
                _Radius = value;
                Invalidate();
            }
        }
        #endregion
        /// <summary>
        /// SynchronizingObject = this makes Elapsed run on the control's thread, so it can call
        /// Invalidate. The timer stays off until the mouse handlers enable it.
        /// </summary>
        public PellelorCardButton()
        {
            InitializeComponent();
            _Timer = new System.Timers.Timer();
            _Timer.Enabled = false;
            _Timer.Interval = _AnimationInterval;
            _Timer.SynchronizingObject = this;
            _Timer.Elapsed += new ElapsedEventHandler(Elapsed);
        }
        /// <summary>
        /// Acts only while State is Normal. Each such move resets _Alpha to 0 and restarts the
        /// fade-in from nothing.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (State == PellelorControlState.Normal)
            {
                _MouseIn = true;
                _Alpha = 0;
                _Timer.Enabled = true;
            }
            base.OnMouseMove(e);
        }
        /// <summary>
        /// Fades out for Push buttons and for unchecked Check buttons. A checked Check button keeps
        /// its fill after the mouse leaves.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (Type == Enums.PellelorControlType.Push || (Type == PellelorControlType.Check && _CheckValue == false))//checktrue状态下得往下走
            {
                _MouseIn = false;
                _Timer.Enabled = true;
            }
            base.OnMouseLeave(e);
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            // Anti-aliasing smooths the rounded path edges.
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.InterpolationMode = InterpolationMode.High;
            pe.Graphics.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;

            DrawControl(pe);
        }
        /// <summary>
        /// Any State other than Enabled draws either a thin border in BackColorNormal (when Normal)
        /// or a BackColorHot fill at _Alpha. The Enabled state draws a border in BackColorEnabled
        /// and both strings in ForeColorEnabled.
        /// </summary>
        protected virtual void DrawControl(PaintEventArgs e)
        {
            RectangleF rect = new RectangleF(0, 0, Width, Height);
            if (State != PellelorControlState.Enabled)//根据状态选择绘画的边框
            {
                using (GraphicsPath roundPath = CreateRoundedRectPath(rect, Radius))
                {
                    if (State == PellelorControlState.Normal)
                    {
                        using (Pen borderPen = new Pen(this.Appearance.BackColorNormal))
                        {
                            e.Graphics.DrawPath(borderPen, roundPath);
                        }
                    }
                    else
                    {
                        using (SolidBrush brush = new SolidBrush(Color.FromArgb(_Alpha, this.Appearance.BackColorHot)))
                        {
                            e.Graphics.FillPath(brush, roundPath);
                        }
                    }
                }

                Size size = TextRenderer.MeasureText(Text, Font, this.Size, TextFormatFlags.WordEllipsis);//这个控件测度字符串宽度
                Size moneySize = TextRenderer.MeasureText(_Money, _MoneyFont, this.Size, TextFormatFlags.WordEllipsis);

                // Money is centred in the padded client area while Text sits in the bottom band,
                // so on a short control the two strings can overlap.
                TextRenderer.DrawText(e.Graphics, _Money, _MoneyFont, new Rectangle(Padding.Left, Padding.Top, (int)rect.Width - Padding.Horizontal, (int)rect.Height - Padding.Vertical), Appearance.ForeColorNormal, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis);
                TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(Padding.Left, (int)rect.Height - _Separation - size.Height - Padding.Bottom, (int)rect.Width - Padding.Horizontal, size.Height + _Separation + Padding.Bottom), _TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.WordEllipsis);
            }
            else
            {
                using (GraphicsPath roundPath = CreateRoundedRectPath(rect, Radius))
                {
                    if (State == PellelorControlState.Enabled)
                    {
                        using (Pen borderPen = new Pen(this.Appearance.BackColorEnabled))
                        {
                            e.Graphics.DrawPath(borderPen, roundPath);
                        }
                    }
                }

                Size size = TextRenderer.MeasureText(Text, Font, this.Size, TextFormatFlags.WordEllipsis);//这个控件测度字符串宽度
                Size moneySize = TextRenderer.MeasureText(_Money, _MoneyFont, this.Size, TextFormatFlags.WordEllipsis);

                TextRenderer.DrawText(e.Graphics, _Money, _MoneyFont, new Rectangle(Padding.Left, Padding.Top, (int)rect.Width - Padding.Horizontal, (int)rect.Height - Padding.Vertical), Appearance.ForeColorEnabled, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis);
                TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(Padding.Left, (int)rect.Height - _Separation - size.Height - Padding.Bottom, (int)rect.Width - Padding.Horizontal, size.Height + _Separation + Padding.Bottom), Appearance.ForeColorEnabled, TextFormatFlags.HorizontalCenter | TextFormatFlags.WordEllipsis);
            }
        }
        /// <summary>
        /// With _MaxAlpha 255, fading in goes 0, 40 … 240, then 280 is clamped to 255. The next
        /// tick sees the limit and stops the timer. Fading out goes 215 … 15, then -25 is clamped
        /// to 0.
        /// </summary>
        private void Elapsed(object sender, ElapsedEventArgs e)
        {
            if (_MouseIn)
            {
                if (_Alpha >= _MaxAlpha)
                {
                    _Timer.Enabled = false;
                    return;
                }
                _Alpha += 40;
                if (_Alpha > _MaxAlpha)
                    _Alpha = _MaxAlpha;
            }
            else
            {
                if (_Alpha <= 0)
                {
                    _Timer.Enabled = false;
                    return;
                }
                _Alpha -= 40;
                if (_Alpha < 0)
                    _Alpha = 0;
            }
            // Reached only when _Alpha changed on this tick. The stopping ticks return before this
            // line, so they do not repaint.
            Invalidate();
        }

        public override bool CheckValue
        {
            get
            {
                return base.CheckValue;
            }
            set
            {
                // Checking sets the fill straight to fully opaque, and unchecking sets it to 0,
                // with no animation. This value does not follow _MaxAlpha.
                _Alpha = value ? 255 : 0;
                base.CheckValue = value;
            }
        }

        /// <summary>
        /// Disposes the components container before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
