/*
 * Lays out a captioned text box. It measures the wrapped caption from the font, padding and
 * maximum width, then keeps four rectangles: the outer box and the caption area, each in two
 * forms. Every setter of those inputs calls Calc, so the rectangles follow the last change. Until
 * one of those setters runs, all four rectangles are empty. The Info variants hold right and
 * bottom coordinates in their width and height fields.
 */
namespace Pellelor.Class
{
    using Pellelor.Enums;
    using System.Drawing;
    using System.Windows.Forms;

    public class PellelorTextGroupInfo
    {
        #region Field

        private Rectangle rect;
        private Rectangle rectInfo;

        private Rectangle captionRect;
        private Rectangle captionRectInfo;

        private Point location;

        private int maxWidth = 100;

        private int padding = 3;

        private string caption = "";

        /// <summary>
        /// Owned by this object: replacing it through Font disposes the previous one.
        /// </summary>
        private Font font = new Font("微软雅黑", 10);

        #endregion Field

        #region Property

        /// <summary>
        /// 绘制项目类型
        /// </summary>
        public PellelorTextGroupItemType ItemType { get; set; } = PellelorTextGroupItemType.Value;

        /// <summary>
        /// 最大宽度
        /// </summary>
        public int MaxWidth
        {
            get
            {
                return this.maxWidth;
            }

            set
            {
                this.maxWidth = value;
                this.Calc();
            }
        }

        /// <summary>
        /// 内边距
        /// </summary>
        public int Padding
        {
            get
            {
                return this.padding;
            }

            set
            {
                this.padding = value;
                this.Calc();
            }
        }

        /// <summary>
        /// caption
        /// </summary>
        public string Caption
        {
            get
            {
                return this.caption;
            }

            set
            {
                // Null becomes an empty string, so measuring always gets text.
                this.caption = value ?? "";
                this.Calc();
            }
        }

        /// <summary>
        ///位置
        /// </summary>
        public Point Location
        {
            get
            {
                return this.location;
            }

            set
            {
                this.location = value;
                this.Calc();
            }
        }

        /// <summary>
        /// 文本字体
        /// </summary>
        public Font Font
        {
            get
            {
                return this.font;
            }

            set
            {
                // The old font is disposed even if callers still hold it, and null falls back to a
                // new default font.
                this.font?.Dispose();
                this.font = value ?? new Font("微软雅黑", 10);
                this.Calc();
            }
        }

        /// <summary>
        /// 矩形
        /// </summary>
        public Rectangle Rect
        {
            get
            {
                return this.rect;
            }
        }

        /// <summary>
        /// 矩形
        /// </summary>
        public Rectangle RectInfo
        {
            get
            {
                return this.rectInfo;
            }
        }

        /// <summary>
        /// 内容矩形
        /// </summary>
        public Rectangle CaptionRect
        {
            get
            {
                return this.captionRect;
            }
        }

        /// <summary>
        /// 内容矩形
        /// </summary>
        public Rectangle CaptionRectInfo
        {
            get
            {
                return this.captionRectInfo;
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public PellelorControlState State { get; set; }

        #endregion Property

        #region Method

        protected virtual void Calc()
        {
            // Text wraps at maxWidth with no height limit.
            Size sl = TextRenderer.MeasureText(this.caption, this.font, new Size(this.maxWidth, int.MaxValue), TextFormatFlags.WordBreak);
            // Example: location (10,20), padding 3 and text measured at 50x18 give Rect
            // (10,20,56,24), RectInfo (10,20,66,44), CaptionRect (13,23,50,18) and CaptionRectInfo
            // (13,23,63,41).
            this.rect = new Rectangle(this.location.X, this.location.Y, (2 * this.padding) + sl.Width, (2 * this.padding) + sl.Height);
            this.rectInfo = new Rectangle(this.location.X, this.location.Y, this.location.X + this.rect.Width, this.location.Y + this.rect.Height);
            this.captionRect = new Rectangle(this.location.X + this.padding, this.location.Y + this.padding, sl.Width, sl.Height);
            this.captionRectInfo = new Rectangle(this.location.X + this.padding, this.location.Y + this.padding, this.location.X + this.padding + sl.Width, this.location.Y + this.padding + sl.Height);
        }

        #endregion Method
    }
}
