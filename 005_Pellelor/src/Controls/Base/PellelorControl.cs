/*
 * Provides a base for owner-drawn controls that tracks a visual state (Normal, Hot, Click,
 * Enabled) from mouse, enable and check events and repaints whenever that state, the text, the
 * padding or the Appearance object changes. Derived controls read State and the Appearance colours
 * in their own painting, and can use CreateRoundedRectPath for their shapes. The background starts
 * transparent and follows the parent's colour when the parent's colour changes or when BackColor
 * is empty at invalidation. Type selects push or check behaviour: a push control returns to Normal
 * when the pointer leaves, while a checked check control keeps its Click state.
 */
using DevExpress.XtraEditors.Drawing;
using Pellelor.Class;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Appearance = Pellelor.Class.Appearance;

namespace Pellelor.Controls.Base
{
    [ToolboxItem(false)]
    public class PellelorControl : Control
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Created with the control and exposed read-only through Dpi, so every caller gets this
        /// one instance.
        /// </summary>
        protected PellelorDpi _Dpi = new PellelorDpi();
        [Description("获取系统DPI缩放属性")]
        [Category("属性")]
        [Browsable(false)]
        public PellelorDpi Dpi { get { return _Dpi; } }

        public virtual Type AssemblyType { get; set; }

        /// <summary>
        /// Backing field for CheckValue. OnMouseLeave and OnMouseUp read it directly to decide
        /// whether a check-type control keeps its pressed look.
        /// </summary>
        protected bool _CheckValue;
        [Description("指定一个值表示控件是否处于选中状态")]
        [Category("属性"), DefaultValue(typeof(bool), "False")]
        public virtual bool CheckValue
        {
            get { return _CheckValue; }
            // Setting the value also overwrites State. An enabled control becomes Click when
            // checked and Normal when not, and a disabled control gets the Enabled state, which
            // derived painters map to their Enabled colours.
            set
            {
                _CheckValue = value;
                if (this.Enabled)
                {
                    this.State = value ? PellelorControlState.Click : PellelorControlState.Normal;
                }
                else
                {
                    this.State = PellelorControlState.Enabled;
                }
                Invalidate();
            }
        }

        /// <summary>
        /// The current look of the control. Derived painters choose colours from it, so each change
        /// to it here is followed by Invalidate.
        /// </summary>
        protected virtual PellelorControlState State { get; set; }

        [Description("指定控件的类型")]
        [Category("属性"), DefaultValue(typeof(PellelorControlType), "Push")]
        public virtual PellelorControlType Type { get; set; }

        protected Appearance appearance = new Appearance();
        /// <summary>
        /// Replacing the whole Appearance object repaints at once, but changing a colour on the
        /// existing object does not invalidate by itself.
        /// </summary>
        public virtual Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                this.Invalidate();
            }
        }

        public PellelorControl()
        {
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer makes derived OnPaint
            // draw everything into one buffer. SupportsTransparentBackColor must be set before
            // BackColor can be set to Transparent a few lines below.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ContainerControl | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// When BackColor has been reset to Color.Empty, the parent's colour is copied in before
        /// the repaint, so this step expects the control to already have a parent.
        /// </summary>
        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            if (this.BackColor == Color.Empty)
            {
                this.BackColor = Parent.BackColor;
            }

            base.OnInvalidated(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            // Re-enabling always drops to Normal, even for a checked control, and disabling sets
            // the Enabled state.
            this.State = this.Enabled ? this.State = PellelorControlState.Normal : PellelorControlState.Enabled;
            this.Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Only a Normal control turns Hot, so hovering never replaces a pressed or disabled
            // look.
            if (this.State == PellelorControlState.Normal)
            {
                this.State = PellelorControlState.Hot;
                this.Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Push controls and unchecked check controls go back to Normal when the pointer
            // leaves. A checked check control keeps its Click state.
            if (this.Type == PellelorControlType.Push || (this.Type == PellelorControlType.Check && !_CheckValue))
            {
                this.State = PellelorControlState.Normal;
                this.Invalidate();
            }
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button presses the control; other buttons leave State untouched.
            if (e.Button == MouseButtons.Left)
            {
                this.State = PellelorControlState.Click;
                this.Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing the button only repaints. State stays Click until the pointer leaves,
                // and for a checked check control it stays Click after that too.
                if (this.Type == PellelorControlType.Push || (this.Type == PellelorControlType.Check && !_CheckValue))
                {
                    this.Invalidate();
                }
            }
            base.OnMouseUp(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            this.Invalidate();
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Builds a closed outline from four corner arcs, going clockwise from the top right.
        /// Radius is the width and height of each arc's bounding box, so it acts as the corner
        /// diameter. Example: rect 0,0,100,40 with radius 10 puts the top-right arc box at (89, 0)
        /// with a size of 10 by 10. The extra 1 keeps the right and bottom arcs inside the last
        /// pixel column and row.
        /// </summary>
        protected virtual GraphicsPath CreateRoundedRectPath(RectangleF rect, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            if (radius > 0)
            {
                path.AddArc(rect.Right - radius - 1, rect.Top, radius, radius, 270, 90);
                path.AddArc(rect.Right - radius - 1, rect.Bottom - radius - 1, radius, radius, 0, 90);
                path.AddArc(rect.Left, rect.Bottom - radius - 1, radius, radius, 90, 90);
                path.AddArc(rect.Left, rect.Top, radius, radius, 180, 90);
                path.CloseFigure();
            }
            else
            {
                // With a radius of zero or less, the path is a plain rectangle of rect's size
                // placed at the origin; rect's X and Y are not used.
                path.AddRectangle(new RectangleF(0, 0, rect.Width, rect.Height));
            }
            return path;
        }

        protected override void OnParentBackColorChanged(EventArgs e)
        {
            // Tracks the parent's colour on every change and replaces any BackColor set earlier,
            // including Transparent.
            this.BackColor = Parent.BackColor;

            base.OnParentBackColorChanged(e);
        }

        protected override void OnPaddingChanged(EventArgs e)
        {
            this.Invalidate();
            base.OnPaddingChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PellelorControl
            // 
            this.ResumeLayout(false);

        }
    }
}
