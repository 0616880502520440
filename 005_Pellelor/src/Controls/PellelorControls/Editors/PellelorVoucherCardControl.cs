/*
 * Draws a voucher card whose amount, unit, voucher type and category label are placed at points
 * the caller supplies, and copies the category text into a tooltip. The property setters compute
 * the layout rectangles and cache them in fields, and DrawControl only reads them, so resizing the
 * control does not recompute them. voucherTypeRectInfo must be current before CalcuteCategroyRect
 * runs, because the label is right-aligned to the voucher type; this is why the type-related
 * setters compute it first. The constructor gives the inherited appearance grey background colours
 * for the Normal, Hot and Selected states.
 */
using DevExpress.Utils;
using Pellelor.Controls.Base;
using Pellelor.Enums;
using Pellelor.Extensions;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Editors
{
    [ToolboxItem(true)]
    public class PellelorVoucherCardControl : PellelorControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the category tooltip that the Categroy setter fills, configured as a Windows 7
        /// style SuperTip.
        /// </summary>
        private ToolTipController tipController = new ToolTipController { ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7, ToolTipType = DevExpress.Utils.ToolTipType.SuperTip };

        public PellelorVoucherCardControl()
        {
            new ToolTipController { ToolTipType = ToolTipType.SuperTip }.AddClientControl(this);
            // The Normal, Hot and Click states paint LightGray, Silver and Gray. The Enabled
            // colour keeps the Appearance default.
            appearance.BackColorHot = Color.Silver;
            appearance.BackColorNormal = Color.LightGray;
            appearance.BackColorSelected = Color.Gray;
        }

        #region Properties
        private long id;
        public long Id { get { return id; } set { id = value; } }

        /// <summary>
        /// Both locations start at the control's top-left corner until they are set.
        /// </summary>
        private Point donationLocation = new Point(0, 0);
        private Point voucherTypeLocation = new Point(0, 0);
        private Font donationFont = new Font("微软雅黑", 26F);
        private Font voucherTypeFont = new Font("微软雅黑", 18F);
        private Font unitFont = new Font("微软雅黑", 14F);
        private Font categroyFont = new Font("微软雅黑", 9F);

        public Font CategroyFont
        {
            get { return categroyFont; }
            set { categroyFont = value; CalcuteCategroyRect(); Invalidate(); }
        }

        public Font VouchertTypeFont
        {
            get { return voucherTypeFont; }
            set
            {
                voucherTypeFont = value;
                voucherTypeRectInfo = CalcuteRect(voucherTypeLocation, voucherType, voucherTypeFont);
                CalcuteCategroyRect();
                Invalidate();
            }
        }

        public Font DonationFont
        {
            get { return donationFont; }
            set { donationFont = value; CalcuteDonation(); Invalidate(); }
        }

        public Font UnitFont
        {
            get { return unitFont; }
            set { unitFont = value; CalcuteDonation(); Invalidate(); }
        }

        private string donation;
        private string categroy;
        private string voucherType;
        private string unit;

        public string Donation
        {
            get { return donation; }
            set { donation = value.RemoveDot(); CalcuteDonation(); Invalidate(); }
        }

        public string Unit
        {
            get { return unit; }
            set { unit = value; CalcuteDonation(); Invalidate(); }
        }

        public string Categroy
        {
            get { return categroy; }
            set
            {
                categroy = value;
                CalcuteCategroyRect();
                // Existing tooltip items are cleared first, so the tooltip holds at most the
                // latest value. A null or whitespace category leaves it empty.
                tipController.GetSuperTip(this)?.Items.Clear();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // The SuperToolTip is created only the first time it is needed and is reused
                    // after that.
                    if (tipController.GetSuperTip(this) == null)
                    {
                        DevExpress.Utils.SuperToolTip supterTip = new DevExpress.Utils.SuperToolTip();
                        supterTip.Items.Add(value);
                        tipController.SetSuperTip(this, supterTip);
                    }
                    else
                    {
                        tipController.GetSuperTip(this).Items.Add(value);
                    }
                }
                Invalidate();
            }
        }

        public string VoucherType
        {
            get { return voucherType; }
            set
            {
                voucherType = value;
                voucherTypeRectInfo = CalcuteRect(voucherTypeLocation, voucherType, voucherTypeFont);
                CalcuteCategroyRect();
                Invalidate();
            }
        }

        public Point DonationLocation
        {
            get { return donationLocation; }
            set { donationLocation = value; CalcuteDonation(); Invalidate(); }
        }

        public Point VoucherTypeLocation
        {
            get { return voucherTypeLocation; }
            set
            {
                voucherTypeLocation = value;
                voucherTypeRectInfo = CalcuteRect(value, voucherType, voucherTypeFont);
                CalcuteCategroyRect();
                Invalidate();
            }
        }

        private int categroyY;
        /// <summary>
        /// Sets the top of the category label. Only its horizontal position follows the voucher
        /// type.
        /// </summary>
        public int CategroyY { get { return categroyY; } set { categroyY = value; CalcuteCategroyRect(); Invalidate(); } }
        #endregion

        #region Calcute
        private Rectangle categroyStyleRectInfo;

        private Rectangle donationRectInfo;
        private Rectangle categroyRectInfo;
        private Rectangle voucherTypeRectInfo;
        private Rectangle unitRectInfo;

        /// <summary>
        /// Right-aligns the label to the right edge of the voucher type rectangle and measures it
        /// no wider than that edge minus 6, cutting it with an ellipsis. Example: a type rectangle
        /// at X 10 that is 80 wide gives an edge of 90 and a limit of 84. A 40-pixel label then
        /// lands at X 50, and its background grows by 2 on each side to X 48 with a width of 44.
        /// </summary>
        private void CalcuteCategroyRect()
        {
            int maxWidth = voucherTypeRectInfo.X + voucherTypeRectInfo.Width - 6;
            Size categroySize = TextRenderer.MeasureText(categroy, categroyFont, new Size(maxWidth, Height), TextFormatFlags.WordEllipsis);

            this.categroyRectInfo = new Rectangle(voucherTypeRectInfo.X + voucherTypeRectInfo.Width - categroySize.Width, this.CategroyY, categroySize.Width, categroySize.Height);
            this.categroyStyleRectInfo = new Rectangle(categroyRectInfo.X - 2, categroyRectInfo.Y - 2, categroyRectInfo.Width + 4, categroyRectInfo.Height + 4);
        }

        /// <summary>
        /// The unit is measured only for its width. It is placed 15 pixels left of and 5 pixels
        /// above the donation's top-right corner and is given the donation's height.
        /// </summary>
        private void CalcuteDonation()
        {
            this.donationRectInfo = CalcuteRect(donationLocation, donation, donationFont);
            var unitInfo = CalcuteRect(new Point(this.donationRectInfo.X + this.donationRectInfo.Width, this.donationRectInfo.Y), unit, unitFont);
            this.unitRectInfo = new Rectangle(this.donationRectInfo.X + donationRectInfo.Width - 15, donationRectInfo.Y - 5, unitInfo.Width, donationRectInfo.Height);
        }

        /// <summary>
        /// Measures the text with the control's current Size as the proposed bounds and WordBreak,
        /// so long text wraps to the control's width at the moment of the call.
        /// </summary>
        private Rectangle CalcuteRect(Point location, string text, Font font)
        {
            Size textSize = TextRenderer.MeasureText(text, font, Size, TextFormatFlags.WordBreak);
            return new Rectangle(location.X, location.Y, textSize.Width, textSize.Height);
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
            // The background is rounded with a fixed radius of 10. Its colour is chosen from
            // State, and any other state uses BackColorEnabled.
            using (GraphicsPath path = this.CreateRoundedRectPath(this.ClientRectangle, 10))
            {
                using (SolidBrush mB = new SolidBrush(State == PellelorControlState.Normal ? appearance.BackColorNormal : State == PellelorControlState.Hot ? appearance.BackColorHot : State == PellelorControlState.Click ? appearance.BackColorSelected : appearance.BackColorEnabled))
                {
                    e.Graphics.FillPath(mB, path);
                }
            }
            // The category pill is filled before the texts are drawn, so the texts sit on top of
            // it.
            using (GraphicsPath path = this.CreateRoundedRectPath(this.categroyStyleRectInfo, 10))
            {
                using (SolidBrush mB = new SolidBrush(Color.DarkGray))
                {
                    e.Graphics.FillPath(mB, path);
                }
                TextRenderer.DrawText(e.Graphics, categroy, categroyFont, categroyRectInfo, Color.White, TextFormatFlags.WordEllipsis);
            }
            TextRenderer.DrawText(e.Graphics, voucherType, voucherTypeFont, voucherTypeRectInfo, Color.Black, TextFormatFlags.WordEllipsis);
            // The amount is centred in a band that runs from its X to 10 pixels short of the right
            // edge.
            TextRenderer.DrawText(e.Graphics, donation, donationFont, new Rectangle(donationRectInfo.X, donationRectInfo.Y, Width - donationRectInfo.X - 10, donationRectInfo.Height), Color.Black, TextFormatFlags.HorizontalCenter);
            // The unit's X is the right end of the centred amount less 18. Example: Width 200 and
            // an amount at X 20 that is 60 wide give a band of 170 and a centre of 105, so the
            // amount ends at 135 and the unit starts at 117. The unit's Y is 10 above the amount's
            // top.
            TextRenderer.DrawText(e.Graphics, unit, unitFont, new Rectangle(donationRectInfo.X + (Width - donationRectInfo.X - 10) / 2 + donationRectInfo.Width / 2 - 18, unitRectInfo.Y - 5, unitRectInfo.Width, unitRectInfo.Height), Color.Black, TextFormatFlags.Bottom);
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
