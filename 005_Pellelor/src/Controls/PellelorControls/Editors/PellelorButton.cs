/*
 * A Windows Forms button control derived from PellelorControl that paints a rounded background, an
 * optional left-edge strip, a frame taken from a bitmap strip, a text line and a smaller caption
 * line. Mouse moves and mouse leaves set a fade direction and start a timer. Each timer tick moves
 * the background alpha by 40 toward MaxAlpha or zero and repaints. DrawControl lays out the image,
 * text and caption by ImageAlignment and picks colours from the current State. The Image,
 * ImageList and ImageIndex setters keep a private Bitmap copy that the painting code reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Timers;
using System.Windows.Forms;
using DevExpress.Utils;
using Pellelor;
using Pellelor.Controls.Base;
using Pellelor.Enums;

namespace Pellelor.Controls.PellelorControls.Editors
{
	[ToolboxItem(true)]
	public class PellelorButton : PellelorControl
	{
		/// <summary>
		/// Drives the hover fade. It is created in the constructor with SynchronizingObject set to
		/// this control, so Elapsed is raised on the control's thread and can call Invalidate
		/// directly.
		/// </summary>
		protected System.Timers.Timer _Timer;

		/// <summary>
		/// Current alpha of the background fill and hot strip, kept between 0 and MaxAlpha by
		/// Elapsed. CheckValue sets it straight to 0 or 255.
		/// </summary>
		protected int _Alpha;

		protected string _Caption = "";

		protected int _CaptionSplitHeight = 10;

		/// <summary>
		/// Direction of the fade: true moves _Alpha up toward _MaxAlpha, false moves it down toward
		/// 0.
		/// </summary>
		protected bool _MouseIn;

		/// <summary>
		/// Raw gap between image and text. It is read only through ImageToText, which can replace
		/// it with 5.
		/// </summary>
		protected int _Separation = 10;

		protected int _AnimationInterval = 20;

		protected int _Radius = 30;

		protected bool _ShowText = true;

		private int _MaxAlpha = 255;

		/// <summary>
		/// -1 means no list entry is selected. The Image setter also resets it to -1, so a directly
		/// assigned bitmap is not tied to the list.
		/// </summary>
		protected int _ImageIndex = -1;

		protected Color _HotRectColor = Color.FromArgb(94, 94, 94);

		public int _HotRectWidth = 4;

		protected int _HotRectSplitWidth = 10;

		protected DevExpress.Utils.ImageCollection _ImageList;

		/// <summary>
		/// The control's own Bitmap copy of the selected picture. DrawControl cuts it into four
		/// equal-width columns and draws one column.
		/// </summary>
		protected Bitmap _Image;

		protected PellelorAlignment _ImageAlignment = PellelorAlignment.Default;

		protected bool _ShowHotRect = false;

		private IContainer components = null;

        public virtual int MaxAlpha
        {
            get
            {
                return this._MaxAlpha;
            }
            // Out-of-range values are clamped rather than rejected, e.g. 300 becomes 255 and -5
            // becomes 0, so the fade ceiling stays a valid ARGB alpha.
            set
            {
                if (value >= 0 && value <= 255)
                {
                    this._MaxAlpha = value;
                    return;
                }
                if (value < 0)
                {
                    this._MaxAlpha = 0;
                    return;
                }
                this._MaxAlpha = 255;
            }
        }

		[Category("属性"), DefaultValue(typeof(int), "30"), Description("指定控件背景圆角半径")]
		public virtual int Radius
		{
			get
			{
				return this._Radius;
			}
			set
			{
				this._Radius = value;
				base.Invalidate();
			}
		}

        [Category("属性"), DefaultValue(typeof(int), "10"), Description("图像与文本之间的间隔距离")]
        public virtual int ImageToText
        {
            // Values under 10 are returned as set. At 10 or more, the raw value is returned only
            // when the DPI X rate is not 1, and 5 is returned otherwise. Example: 12 at rate 1
            // gives 5, and at rate 1.5 it gives 12, which drawing code scales to 18.
            get
            {
                if (_Separation < 10)
                {
                    return _Separation;
                }
                if (_Dpi.X_Rate != 1f)
                {
                    return _Separation;
                }
                return 5;
            }
            set
            {
                // Callers add the DPI scaling themselves by multiplying by X_Rate.
                _Separation = value;
                Invalidate();
            }
        }

        [Category("属性"), DefaultValue(typeof(string), ""), Description("命令描述")]
		public virtual string Caption
		{
			get
			{
				return this._Caption;
			}
			set
			{
				this._Caption = value;
				base.Invalidate();
			}
		}

		[Category("属性"), DefaultValue(typeof(int), "10"), Description("命令描述间距")]
		public virtual int CaptionSplitHeight
		{
			get
			{
				return this._CaptionSplitHeight;
			}
			set
			{
				this._CaptionSplitHeight = value;
				base.Invalidate();
			}
		}

		[Category("属性"), DefaultValue(typeof(int), "20"), Description("动画开始到结束的时间间隔，单位为毫秒")]
		public virtual int AnimationInterval
		{
			get
			{
				return this._AnimationInterval;
			}
			// Only the timer period changes here. The current fade continues at the new pace and
			// no repaint is requested.
			set
			{
				this._AnimationInterval = value;
				this._Timer.Interval = (double)this._AnimationInterval;
			}
		}

		[Category("属性"), DefaultValue(typeof(bool), "True"), Description("是否显示文本")]
		public virtual bool ShowText
		{
			get
			{
				return this._ShowText;
			}
			set
			{
				this._ShowText = value;
				base.Invalidate();
			}
		}

		public override bool CheckValue {
            get {
                return base.CheckValue;
            }
            // Checking forces the background fully opaque (255, not MaxAlpha) and unchecking
            // clears it, so the fade restarts from a fixed point before the base class stores the
            // value.
            set {
				this._Alpha = value == false ? 0 : 255;
				base.CheckValue = value;
			}
		}

		[Category("属性"), DefaultValue(typeof(ImageCollection), "Null"), Description("指定图像列表Devexpress.Utils.ImageCollection类")]
		public virtual ImageCollection ImageList
		{
			get
			{
				return this._ImageList;
			}
			// When the list holds the current index, the picture is copied from that entry. With
			// no list or an index out of range, the held bitmap is disposed and cleared, so
			// nothing is drawn.
			set
			{
				this._ImageList = value;
				if (this._ImageList != null)
				{
					if (this._ImageIndex >= 0 && this._ImageIndex < this._ImageList.Images.Count)
					{
						this._Image = new Bitmap(this._ImageList.Images[this._ImageIndex]);
					}
					else
					{
						if (this._Image != null)
						{
							this._Image.Dispose();
						}
						this._Image = null;
					}
				}
				else
				{
					if (this._Image != null)
					{
						this._Image.Dispose();
					}
					this._Image = null;
				}
				base.Invalidate();
			}
		}

		public virtual Bitmap Image
		{
			get {
                return _Image;
            }
			// The incoming bitmap is copied, so the caller keeps ownership of its own instance.
			// The previous copy is disposed first.
			set {
                if (_Image != null) {
                    _Image.Dispose();
                }
                _Image = null;
                _Image = ((value != null) ? new Bitmap(value) : null);
                _ImageIndex = -1;
                Invalidate();
            }
		}

		[Category("属性"), DefaultValue(typeof(PellelorAlignment), "Default"), Description("指定控件图像与文本的对齐方式")]
		public virtual PellelorAlignment ImageAlignment
		{
			get
			{
				return this._ImageAlignment;
			}
			set
			{
				this._ImageAlignment = value;
				base.Invalidate();
			}
		}

		[Category("属性"), DefaultValue(typeof(int), "-1"), Description("指定图像列表Devexpress.Utils.ImageCollection类中对应图像元素Id")]
		public virtual int ImageIndex
		{
            get {
                return _ImageIndex;
            }
			// A non-negative index copies the matching list image when the list has it. An index
			// past the list, or a negative index, disposes and clears the picture.
			set {
				this._ImageIndex = value;
                if (_ImageIndex >= 0) {
                    if (_ImageList != null && _ImageIndex < _ImageList.Images.Count) {
                        _Image = new Bitmap(_ImageList.Images[_ImageIndex]);
                    } else if (_Image != null) {
                        _Image.Dispose();
                        _Image = null;
                    }
                } else if (_Image != null) {
                    _Image.Dispose();
                    _Image = null;
                }
                Invalidate();
            }
		}

		public override Pellelor.Enums.PellelorControlType Type {
            get {
                return base.Type;
            }
            // Switching to Push clears the checked state, which through CheckValue also resets
            // _Alpha to 0, before the base class records the new type.
            set {
				if (value == Pellelor.Enums.PellelorControlType.Push)
				{
					this.CheckValue = false;
				}
				base.Type = value;
			}
		}

		/// <summary>
		/// The defaults are a 3-pixel padding and a 100 x 120 size. The timer starts disabled and
		/// runs only after mouse events enable it.
		/// </summary>
		public PellelorButton()
		{
			this.InitializeComponent();
			if (this._ImageList != null && this._ImageIndex < this._ImageList.Images.Count)
			{
				this._Image = new Bitmap(this._ImageList.Images[this._ImageIndex]);
			}
			base.Padding = new Padding(3, 3, 3, 3);
			base.Size = new Size(100, 120);
			this._Timer = new System.Timers.Timer();
			this._Timer.Enabled = false;
			this._Timer.Interval = (double)this._AnimationInterval;
			this._Timer.SynchronizingObject = this;
			this._Timer.Elapsed += new ElapsedEventHandler(this.Elapsed);
		}

		/// <summary>
		/// Runs only while State is Normal. Each such move restarts the fade from alpha 0 and turns
		/// the timer on for a fade-in.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (base.State == Pellelor.Enums.PellelorControlState.Normal)
			{
				this._MouseIn = true;
				this._Alpha = 0;
				this._Timer.Enabled = true;
			}
			base.OnMouseMove(e);
		}

		/// <summary>
		/// Fades out only for Push buttons or unchecked Check buttons. A checked Check button keeps
		/// its background.
		/// </summary>
		protected override void OnMouseLeave(EventArgs e)
		{
			if (this.Type == Pellelor.Enums.PellelorControlType.Push || (this.Type == Pellelor.Enums.PellelorControlType.Check && !this._CheckValue))
			{
				this._MouseIn = false;
				this._Timer.Enabled = true;
			}
			base.OnMouseLeave(e);
		}

		[Category("属性"), DefaultValue(typeof(bool), "False"), Description("是否显示焦点色块")]
		public virtual bool ShowHotRect
		{
			get
			{
				return this._ShowHotRect;
			}
			set
			{
				this._ShowHotRect = value;
				base.Invalidate();
			}
		}

		[Category("属性"), DefaultValue(typeof(Color), "94, 94, 94"), Description("焦点色块颜色")]
		public virtual Color HotRectColor
		{
            get {
                return _HotRectColor;
            }
            set {
                _HotRectColor = value;
                Invalidate();
            }
		}

        [Category("属性"), DefaultValue(typeof(int), "4"), Description("焦点色块宽度")]
		public virtual int HotRectWidth
		{
            get {
                return _HotRectWidth;
            }
            set {
                _HotRectWidth = value;
                Invalidate();
            }
		}

		public virtual int HotRectSplitWidth
		{
            get {
                return _HotRectSplitWidth;
            }
            set {
                _HotRectSplitWidth = value;
                Invalidate();
            }
		}

		/// <summary>
		/// Antialiasing and high-quality interpolation are set before DrawControl. DrawControl
		/// turns them off briefly for the hot strip and then restores these values.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
			pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			pe.Graphics.InterpolationMode = InterpolationMode.High;
			pe.Graphics.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
			this.DrawControl(pe);
		}

		/// <summary>
		/// With MaxAlpha 255, a fade-in from 0 goes 40, 80, ..., 240, then 280 clamped to 255,
		/// which takes seven repaints. The eighth tick sees the limit and stops the timer without
		/// repainting. A fade-out mirrors this down to 0.
		/// </summary>
		private void Elapsed(object sender, ElapsedEventArgs e)
		{
			if (this._MouseIn)
			{
				if (this._Alpha >= this._MaxAlpha)
				{
					this._Timer.Enabled = false;
					return;
				}
				this._Alpha += 40;
				if (this._Alpha > this._MaxAlpha)
				{
					this._Alpha = this._MaxAlpha;
				}
			}
			else
			{
				if (this._Alpha <= 0)
				{
					this._Timer.Enabled = false;
					return;
				}
				this._Alpha -= 40;
				if (this._Alpha < 0)
				{
					this._Alpha = 0;
				}
			}
			base.Invalidate();
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.Invalidate();
			base.OnTextChanged(e);
		}

		/// <summary>
		/// State and ImageAlignment pick the positions: rectangleF is the client area, rectangleF2
		/// is the image target (all zeros when there is no image), pointF is the text origin and
		/// point is the caption origin. Text and caption are drawn only for the Hot, Click, Normal
		/// and Enabled states.
		/// </summary>
		protected virtual void DrawControl(PaintEventArgs e)
		{
			RectangleF rectangleF = new RectangleF(0f, 0f, (float)base.Width, (float)base.Height);
			PointF pointF = new PointF(0f, 0f);
			PointF point = new PointF(0f, 0f);
			RectangleF rectangleF2 = new RectangleF(0f, 0f, 0f, 0f);
			// Every state except Enabled gets the rounded background in BackColorHot at the
			// current fade alpha. At alpha 0 it is fully transparent.
			if (base.State != Pellelor.Enums.PellelorControlState.Enabled)
			{
				using (GraphicsPath graphicsPath = base.CreateRoundedRectPath(rectangleF, this.Radius))
				{
					using (SolidBrush solidBrush = new SolidBrush(Color.FromArgb(this._Alpha, base.Appearance.BackColorHot)))
					{
						e.Graphics.FillPath(solidBrush, graphicsPath);
					}
					if (this._ShowHotRect)
					{
						// The strip runs down the left edge for the full height, _HotRectWidth
						// wide. It is drawn without antialiasing so its edges stay sharp.
						Color color = Color.FromArgb(this._Alpha, this._HotRectColor);
						e.Graphics.SmoothingMode = SmoothingMode.Default;
						e.Graphics.InterpolationMode = InterpolationMode.Default;
						using (SolidBrush solidBrush2 = new SolidBrush(color))
						{
							e.Graphics.FillRectangle(solidBrush2, new RectangleF(new Point(0, 0), new SizeF((float)this._HotRectWidth, rectangleF.Height)));
						}
						e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
						e.Graphics.InterpolationMode = InterpolationMode.High;
					}
				}
			}
			// The caption font is two points smaller than the control font and is disposed at the
			// end of drawing.
			using (Font font = new Font(this.Font.FontFamily, this.Font.Size - 2f))
			{
				// Both sizes are measured within the control's size. When ShowText is off they are
				// zero, so layout places only the image.
				Size size = (this.ShowText ? TextRenderer.MeasureText(this.Text, this.Font, base.Size, TextFormatFlags.WordEllipsis) : new Size(0, 0));
				Size size2 = (this.ShowText ? TextRenderer.MeasureText(this._Caption, font, base.Size, TextFormatFlags.WordEllipsis) : new Size(0, 0));
				if (this.ImageAlignment == PellelorAlignment.Default || this.ImageAlignment == PellelorAlignment.Left)
				{
					if (this._Image != null)
					{
						// The target is one quarter of the bitmap width. In the source rectangle
						// below, the column is (int)State times that width, so each state shows a
						// different frame of the strip.
						rectangleF2 = new RectangleF((float)this.Padding.Left, (rectangleF.Height - (float)(this._Image.Height)) / 2f, this._Image.Width / 4, this._Image.Height);
						e.Graphics.DrawImage(this._Image, rectangleF2, new RectangleF((float)((int)base.State * (int)rectangleF2.Width), 0f, rectangleF2.Width, rectangleF2.Height), GraphicsUnit.Pixel);
						pointF = new PointF(rectangleF2.Right + (float)this.ImageToText * base._Dpi.X_Rate, (rectangleF.Height - (float)size.Height) / 2f);
					}
					else
					{
						// With no image, the text and caption are centred together. Example:
						// height 120, text 20, caption 16, split 10 gives y = (120 - 20 - 26) / 2
						// = 37. A blank caption drops the 26.
						pointF = new PointF((float)(this.Padding.Left + ((!this._ShowHotRect) ? 0 : (this._HotRectWidth + this._HotRectSplitWidth))), (rectangleF.Height - (float)size.Height - (((!string.IsNullOrWhiteSpace(this._Caption)) ? ((float)size2.Height + (float)this._CaptionSplitHeight) : 0f))) / 2f);
					}
					// The caption sits below the text origin by the caption's own height plus
					// CaptionSplitHeight. In the example above it lands at 37 + 16 + 10 = 63.
					// Shifting right by the strip width plus split keeps it clear of the hot
					// strip.
					point = new PointF((float)(this.Padding.Left + ((!this._ShowHotRect) ? 0 : (this._HotRectWidth + this._HotRectSplitWidth))), pointF.Y + (float)size2.Height + (float)this._CaptionSplitHeight);
				}
				else if (this.ImageAlignment == PellelorAlignment.Top)
				{
					if (this._Image != null)
					{
						// The image is centred horizontally at the top padding, and the text is
						// centred below it after the scaled gap.
						rectangleF2 = new RectangleF((int)(rectangleF.Width - this._Image.Width / 4) / 2, (float)(this.Padding.Top), this._Image.Width / 4, this._Image.Height);
						e.Graphics.DrawImage(this._Image, rectangleF2, new RectangleF((float)((int)base.State * (int)rectangleF2.Width), 0f, rectangleF2.Width, rectangleF2.Height), GraphicsUnit.Pixel);
						pointF = new PointF((rectangleF.Width - (float)size.Width) / 2f, rectangleF2.Bottom + (float)this.ImageToText * base._Dpi.X_Rate);
					}
					else
					{
						pointF = new PointF((float)((!this._ShowHotRect) ? 0 : (this._HotRectWidth + this._HotRectSplitWidth)) + (rectangleF.Width - (float)size.Width) / 2f, (float)this.Padding.Top);
					}
					point = new PointF((float)((!this._ShowHotRect) ? 0 : (this._HotRectWidth + this._HotRectSplitWidth)) + (rectangleF.Width - (float)size2.Width) / 2f, pointF.Y + (float)size2.Height + (float)this._CaptionSplitHeight);
				}
				else if (this.ImageAlignment == PellelorAlignment.Center)
				{
					if (this._Image != null)
					{
						// The image is centred in both directions, and the text goes below it
						// rather than over it.
						rectangleF2 = new RectangleF((float)((int)(rectangleF.Width - this._Image.Width / 4) / 2), (rectangleF.Height - (float)(this._Image.Height)) / 2f, this._Image.Width / 4, this._Image.Height);
						e.Graphics.DrawImage(this._Image, rectangleF2, new RectangleF((float)((int)base.State * (int)rectangleF2.Width), 0f, rectangleF2.Width, rectangleF2.Height), GraphicsUnit.Pixel);
						pointF = new PointF((rectangleF.Width - (float)size.Width) / 2f, rectangleF2.Bottom + (float)this.ImageToText * base._Dpi.X_Rate);
					}
					else
					{
						pointF = new PointF((float)((!this._ShowHotRect) ? 0 : (this._HotRectWidth + this._HotRectSplitWidth)) + (rectangleF.Width - (float)size.Width) / 2f, (rectangleF.Height - (float)size.Height - (((!string.IsNullOrWhiteSpace(this._Caption)) ? ((float)size2.Height + (float)this._CaptionSplitHeight) : 0f))) / 2f);
					}
					point = new PointF((float)((!this._ShowHotRect) ? 0 : (this._HotRectWidth + this._HotRectSplitWidth)) + (rectangleF.Width - (float)size2.Width) / 2f, pointF.Y + (float)size2.Height + (float)this._CaptionSplitHeight);
				}
				else if (this.ImageAlignment == PellelorAlignment.Right)
				{
					if (this._Image != null)
					{
						rectangleF2 = new RectangleF(rectangleF.Right - this._Image.Width / 4 - (float)this.Padding.Right, (rectangleF.Height - (float)(this._Image.Height)) / 2f, this._Image.Width / 4, this._Image.Height);
						e.Graphics.DrawImage(this._Image, rectangleF2, new RectangleF((float)((int)base.State * (int)rectangleF2.Width), 0f, rectangleF2.Width, rectangleF2.Height), GraphicsUnit.Pixel);
						// The text ends the scaled gap to the left of the image, which sits
						// against the right padding.
						pointF = new PointF(rectangleF2.Left - (float)this.ImageToText * base._Dpi.X_Rate - (float)size.Width, (rectangleF.Height - (float)size.Height) / 2f);
					}
					else
					{
						// With no image, the text is flush with the right edge and ignores
						// Padding.Right.
						pointF = new PointF(rectangleF.Right - (float)size.Width, (rectangleF.Height - (float)size.Height - (((!string.IsNullOrWhiteSpace(this._Caption)) ? ((float)size2.Height + (float)this._CaptionSplitHeight) : 0f))) / 2f);
					}
					// The caption's right edge matches the text: either the gap left of the image
					// or the control's right edge.
					point = new PointF(((this._Image != null) ? (rectangleF2.Left - (float)this.ImageToText * base._Dpi.X_Rate) : rectangleF.Right) - (float)size2.Width, pointF.Y + (float)size2.Height + (float)this._CaptionSplitHeight);
				}
				else
				{
					if (this._Image != null)
					{
						// This branch covers Bottom and any other alignment. The image is stacked
						// upward from the bottom padding, above the text height and the unscaled
						// gap.
						rectangleF2 = new RectangleF((int)(rectangleF.Width - this._Image.Width / 4) / 2, rectangleF.Bottom - (float)(this.Padding.Bottom) - (float)size.Height - (float)this.ImageToText - (float)this._Image.Height, this._Image.Width / 4, this._Image.Height);
						e.Graphics.DrawImage(this._Image, rectangleF2, new RectangleF((float)((int)base.State * (int)rectangleF2.Width), 0f, rectangleF2.Width, rectangleF2.Height), GraphicsUnit.Pixel);
						pointF = new PointF((rectangleF.Width - (float)size.Width) / 2f, rectangleF2.Bottom + (float)this.ImageToText * base._Dpi.X_Rate);
					}
					else
					{
						// Integer casts truncate each term before subtraction, so this y is a
						// whole pixel.
						pointF = new PointF((float)((!this._ShowHotRect) ? 0 : (this._HotRectWidth + this._HotRectSplitWidth)) + (rectangleF.Width - (float)size.Width) / 2f, (float)((int)rectangleF.Bottom - (int)(this.Padding.Top) - (int)size.Height - (((!string.IsNullOrWhiteSpace(this._Caption)) ? ((int)size2.Height + (int)this._CaptionSplitHeight) : 0))));
					}
					point = new PointF((float)((!this._ShowHotRect) ? 0 : (this._HotRectWidth + this._HotRectSplitWidth)) + (rectangleF.Width - (float)size2.Width) / 2f, pointF.Y + (float)size2.Height + (float)this._CaptionSplitHeight);
				}
				if (this._ShowText)
				{
					if (base.State == Pellelor.Enums.PellelorControlState.Hot || base.State == Pellelor.Enums.PellelorControlState.Click)
					{
						if (this.ImageAlignment == PellelorAlignment.Left || this.ImageAlignment == PellelorAlignment.Default)
						{
							// For Left and Default, x is at least the image's right edge plus the
							// scaled gap. With no image rectangleF2.Right is 0, so the text starts
							// no nearer than the gap itself. Example: padding 3, no strip, gap 5
							// at rate 1 gives x = 5.
							TextRenderer.DrawText(e.Graphics, this.Text, this.Font, new Rectangle((int)((pointF.X <= rectangleF2.Right + (float)this.ImageToText * base._Dpi.X_Rate) ? (rectangleF2.Right + (float)this.ImageToText * base._Dpi.X_Rate) : pointF.X), (int)pointF.Y, size.Width, size.Height), base.Appearance.ForeColorHot, TextFormatFlags.HorizontalCenter);
						}
						else
						{
							TextRenderer.DrawText(e.Graphics, this.Text, this.Font, new Rectangle((int)pointF.X, (int)pointF.Y, size.Width, size.Height), base.Appearance.ForeColorHot, TextFormatFlags.HorizontalCenter);
						}
						// Whitespace-only captions are skipped. Others are trimmed before drawing,
						// while layout used the untrimmed measurement.
						if (!string.IsNullOrWhiteSpace(this._Caption))
						{
							TextRenderer.DrawText(e.Graphics, this._Caption.Trim(), font, new Rectangle((int)point.X, (int)point.Y, size2.Width, size2.Height), base.Appearance.CaptionColorHot, TextFormatFlags.HorizontalCenter);
						}
					}
					else if (base.State == Pellelor.Enums.PellelorControlState.Normal)
					{
						if (this.ImageAlignment == PellelorAlignment.Left || this.ImageAlignment == PellelorAlignment.Default)
						{
							TextRenderer.DrawText(e.Graphics, this.Text, this.Font, new Rectangle((int)((pointF.X <= rectangleF2.Right + (float)this.ImageToText * base._Dpi.X_Rate) ? (rectangleF2.Right + (float)this.ImageToText * base._Dpi.X_Rate) : pointF.X), (int)pointF.Y, size.Width, size.Height), base.Appearance.ForeColorNormal, TextFormatFlags.HorizontalCenter);
						}
						else
						{
							TextRenderer.DrawText(e.Graphics, this.Text, this.Font, new Rectangle((int)pointF.X, (int)pointF.Y, size.Width, size.Height), base.Appearance.ForeColorNormal, TextFormatFlags.HorizontalCenter);
						}
						if (!string.IsNullOrWhiteSpace(this._Caption))
						{
							TextRenderer.DrawText(e.Graphics, this._Caption.Trim(), font, new Rectangle((int)point.X, (int)point.Y, size2.Width, size2.Height), base.Appearance.CaptionColorNormal, TextFormatFlags.HorizontalCenter);
						}
					}
					else if (base.State == Pellelor.Enums.PellelorControlState.Enabled)
					{
						if (this.ImageAlignment == PellelorAlignment.Left || this.ImageAlignment == PellelorAlignment.Default)
						{
							TextRenderer.DrawText(e.Graphics, this.Text, this.Font, new Rectangle((int)((pointF.X <= rectangleF2.Right + (float)this.ImageToText * base._Dpi.X_Rate) ? (rectangleF2.Right + (float)this.ImageToText * base._Dpi.X_Rate) : pointF.X), (int)pointF.Y, size.Width, size.Height), base.Appearance.ForeColorEnabled, TextFormatFlags.HorizontalCenter);
						}
						else
						{
							TextRenderer.DrawText(e.Graphics, this.Text, this.Font, new Rectangle((int)pointF.X, (int)pointF.Y, size.Width, size.Height), base.Appearance.ForeColorEnabled, TextFormatFlags.HorizontalCenter);
						}
						if (!string.IsNullOrWhiteSpace(this._Caption))
						{
							TextRenderer.DrawText(e.Graphics, this._Caption.Trim(), font, new Rectangle((int)point.X, (int)point.Y, size2.Width, size2.Height), base.Appearance.CaptionColorEnabled, TextFormatFlags.HorizontalCenter);
						}
					}
				}
			}
		}

		/// <summary>
		/// The picture copy is released here only when components is set, before the base class
		/// disposes the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
				if (this._Image != null)
				{
					this._Image.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets the default background colour inside a suspend/resume pair so no layout pass runs
		/// for this change.
		/// </summary>
		private void InitializeComponent()
		{
			base.SuspendLayout();
			base.BackColor = SystemColors.Control;
			base.ResumeLayout(false);
		}
	}
}
