/*
 * Draws a voucher-style button: a rounded background coloured by the inherited State, a grey pill
 * label, a voucher-type caption, an optional sign, a large amount and a unit. Each property setter
 * only stores its value and invalidates. OnPaint then measures all the text again and places it
 * from Width, Height and Padding on every repaint. Positions are fixed offsets around the
 * control's horizontal centre and one third of its height, so changing fonts or the control size
 * moves the pieces relative to each other.
 */
using Pellelor.Controls.Base;
using Pellelor.Enums;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Editors
{
    [ToolboxItem(true)]
    public class PellelorVoucherButton : PellelorControl
    {
        /// <summary>
        /// Corner size passed to CreateRoundedRectPath for the background. It is 10 by default, and
        /// zero or less gives square corners.
        /// </summary>
        protected int _Radius = 10;
        protected int _Alpha = 0;
        private System.ComponentModel.IContainer components = null;

        public PellelorVoucherButton()
        {
            InitializeComponent();
        }

        #region Properties
        public virtual int Radius
        {
            get { return _Radius; }
            set { _Radius = value; Invalidate(); }
        }

        public virtual int Alpha
        {
            get { return _Alpha; }
            set { _Alpha = value; Invalidate(); }
        }

        /// <summary>
        /// Default content and font for each text piece. The setters only store the value and
        /// repaint, and DrawControl measures the text again on every paint.
        /// </summary>
        private Font _DonationFont = new Font("微软雅黑", 36);
        private string _Donation = "300";

        public string Donation
        {
            get { return _Donation; }
            set { _Donation = value; Invalidate(); }
        }

        public Font DonationFont
        {
            get { return _DonationFont; }
            set { _DonationFont = value; this.Invalidate(); }
        }

        private Font _UnitFont = new Font("微软雅黑", 10F);
        private string _Unit = "折";

        public Font UnitFont
        {
            get { return _UnitFont; }
            set { _UnitFont = value; this.Invalidate(); }
        }

        public string Unit
        {
            get { return _Unit; }
            set { _Unit = value; this.Invalidate(); }
        }

        private Font _ClassFont = new Font("微软雅黑", 8F);
        private string _Class = "仅限原价商品";

        public Font ClassFont
        {
            get { return _ClassFont; }
            set { _ClassFont = value; this.Invalidate(); }
        }

        public string Class
        {
            get { return _Class; }
            set { _Class = value; this.Invalidate(); }
        }

        private Font _TypeFont = new Font("微软雅黑", 12F);
        private string _Type = "折扣券";

        public Font TypeFont
        {
            get { return _TypeFont; }
            set { _TypeFont = value; this.Invalidate(); }
        }

        public string VoucherType
        {
            get { return _Type; }
            set { _Type = value; this.Invalidate(); }
        }

        private Font _SignFont = new Font("微软雅黑", 10F);
        /// <summary>
        /// Empty by default, so the sign measures as zero width and the amount is not shifted to
        /// make room for it.
        /// </summary>
        private string _Sign = "";

        public Font SignFont
        {
            get { return _SignFont; }
            set { _SignFont = value; this.Invalidate(); }
        }

        public string Sign
        {
            get { return _Sign; }
            set { _Sign = value; this.Invalidate(); }
        }
        #endregion

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.InterpolationMode = InterpolationMode.High;
            pe.Graphics.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;

            DrawControl(pe);
        }

        protected void DrawControl(PaintEventArgs e)
        {
            // The background covers the whole client area. The brush colour is picked from State,
            // and any state other than Normal, Hot or Click uses BackColorEnabled.
            RectangleF rect = new RectangleF(0, 0, Width, Height);
            using (GraphicsPath path = this.CreateRoundedRectPath(rect, Radius))
            {
                using (SolidBrush mB = new SolidBrush(State == PellelorControlState.Normal ? appearance.BackColorNormal : State == PellelorControlState.Hot ? appearance.BackColorHot : State == PellelorControlState.Click ? appearance.BackColorSelected : appearance.BackColorEnabled))
                {
                    e.Graphics.FillPath(mB, path);
                }
            }

            #region Class
            // The class label's right edge sits on the horizontal centre and its top at one third
            // of the height. Example: Width 200, Height 120 and a label 80 wide give a rectangle
            // starting at (20, 40).
            Size classTextSize = TextRenderer.MeasureText(_Class, _ClassFont);
            RectangleF classTextRect = new RectangleF(Width / 2 - classTextSize.Width, Height / 3, classTextSize.Width, classTextSize.Height);
            // Using the text height as the radius rounds both ends of the label into a pill shape.
            using (GraphicsPath path = this.CreateRoundedRectPath(classTextRect, classTextSize.Height))
            {
                using (Pen mP = new Pen(State == PellelorControlState.Enabled ? Appearance.ForeColorEnabled : Color.Gray))
                {
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    e.Graphics.FillPath(new SolidBrush(Color.Gray), path);//背景
                    e.Graphics.DrawString(_Class, _ClassFont, new SolidBrush(Color.White), classTextRect, new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                }
            }
            #endregion

            #region Type
            var typeSize = TextRenderer.MeasureText(_Type, _TypeFont);
            // The type text is drawn in a band that starts at the label's bottom and runs from the
            // left padding across half the width, aligned to the right.
            TextRenderer.DrawText(e.Graphics, _Type, _TypeFont, new Rectangle(Padding.Left, (int)classTextRect.Bottom, this.Width / 2, typeSize.Height), State == PellelorControlState.Enabled ? Appearance.ForeColorEnabled : Appearance.ForeColorNormal, TextFormatFlags.Right | TextFormatFlags.RightToLeft);
            #endregion

            #region Sign
            var signSize = TextRenderer.MeasureText(_Sign, _SignFont);
            // The sign sits on the centre line less the horizontal padding, 5 pixels above the
            // label less the vertical padding.
            Rectangle signRect = new Rectangle(this.Width / 2 - this.Padding.Horizontal, (int)classTextRect.Top - 5 - this.Padding.Vertical, signSize.Width, signSize.Height);

            TextRenderer.DrawText(e.Graphics, _Sign, _SignFont, signRect, State == PellelorControlState.Enabled ? Appearance.ForeColorEnabled : Appearance.ForeColorNormal, TextFormatFlags.WordEllipsis | TextFormatFlags.NoPadding);
            #endregion

            #region Donation
            var donationSize = TextRenderer.MeasureText(_Donation, _DonationFont);
            // The amount starts to the right of the sign and is pulled back 10 pixels when a sign
            // is present. Example: Width 200, Height 120, zero padding and an empty sign give X
            // 100 and Y 120 / 3 - 15 = 25.
            Rectangle donatioRect = new Rectangle((this.Width / 2) + signSize.Width - (signSize.Width > 0 ? 10 : 0) - this.Padding.Horizontal, (int)rect.Height / 3 - 15 - this.Padding.Vertical, donationSize.Width, donationSize.Height);
            TextRenderer.DrawText(e.Graphics, _Donation, _DonationFont, donatioRect, State == PellelorControlState.Enabled ? Appearance.ForeColorEnabled : Appearance.ForeColorNormal, TextFormatFlags.WordEllipsis | TextFormatFlags.NoPadding);
            #endregion

            #region Unit
            Size unitSize = TextRenderer.MeasureText(_Unit, _UnitFont);
            // The unit overlaps the last 35 pixels of the amount. Its Y comes from the amount's
            // height minus 10 and the vertical padding, not from the amount's top.
            TextRenderer.DrawText(e.Graphics, _Unit, _UnitFont, new Rectangle(donatioRect.Right - 35, donatioRect.Size.Height - 10 - this.Padding.Vertical, unitSize.Width, unitSize.Height), State == PellelorControlState.Enabled ? Appearance.ForeColorEnabled : Appearance.ForeColorNormal, TextFormatFlags.Bottom | TextFormatFlags.WordEllipsis | TextFormatFlags.NoPadding);
            #endregion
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
            this.components = new System.ComponentModel.Container();
        }
    }
}
