using Pellelor.Controls.Base;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.PellelorEventArgs;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Pages
{
    /// <summary>
    /// 导航页基类：页面上的磁贴按 CalcPoint 的网格摆放并用线连接；点击磁贴或列表项时以其 AssemblyType
    /// 和文字引发 ItemClick，由 MainForm 打开对应页面。
    /// </summary>
    [ToolboxItem(false)]
    public class MenuPage : PellelorPageControl
    {
        public delegate void ItemClickHandler(object sender, MenuClickEventArgs e);

        /// <summary>
        /// 点击磁贴或列表项
        /// </summary>
        public event ItemClickHandler ItemClick;

        /// <summary>
        /// 连接线颜色
        /// </summary>
        protected Color _LineColor = Color.FromArgb(200, 200, 200);

        /// <summary>
        /// 网格的行数与列数；CalcPoint 返回 [行][列] 的点
        /// </summary>
        protected const int Rows = 3;
        protected const int Cols = 7;

        public MenuPage()
        {
            this.BackColor = Color.White;
        }

        /// <summary>
        /// Shared click handler of the tiles and of the side list: raises ItemClick with the
        /// clicked button's page type and text. A button without a page type does nothing.
        /// </summary>
        protected virtual void OnItemClick(object sender, MouseEventArgs e)
        {
            var button = sender as PellelorButton;
            if (button == null || button.AssemblyType == null || !button.Enabled)
            {
                return;
            }
            ItemClick?.Invoke(this, new MenuClickEventArgs { Assembly = button.AssemblyType, PageCaption = button.Text });
        }

        /// <summary>
        /// Grid points over the page left of the side list: Rows rows at a quarter, half and three
        /// quarters of the height, Cols columns from the left edge (column 0) to the list (column
        /// Cols-1). offset is added to every point, so passing minus half a tile's size makes the
        /// points tile locations centred on the grid.
        /// </summary>
        protected virtual Point[][] CalcPoint(Point offset, int listWidth)
        {
            var width = Math.Max(0, this.ClientSize.Width - listWidth);
            var height = this.ClientSize.Height;
            var points = new Point[Rows][];
            for (int r = 0; r < Rows; r++)
            {
                points[r] = new Point[Cols];
                for (int c = 0; c < Cols; c++)
                {
                    points[r][c] = new Point(width * c / (Cols - 1) + offset.X, height * (r + 1) / (Rows + 1) + offset.Y);
                }
            }
            return points;
        }

        /// <summary>
        /// Draws a dotted line of the given length from start; angle is in degrees clockwise from
        /// the x axis, so 90 draws downwards.
        /// </summary>
        protected virtual void DrawDotLine(PointF start, float length, float width, Color color, int angle, PaintEventArgs e)
        {
            var radians = angle * Math.PI / 180;
            var end = new PointF(start.X + (float)(length * Math.Cos(radians)), start.Y + (float)(length * Math.Sin(radians)));
            using (var pen = new Pen(color, width) { DashStyle = DashStyle.Dot })
            {
                e.Graphics.DrawLine(pen, start, end);
            }
        }

        /// <summary>
        /// Joins two tiles. Tiles in one row or one column are joined edge to edge by a straight
        /// line; otherwise the line leaves the first tile sideways and turns with a rounded corner
        /// into the top or bottom of the second. YesUp draws the half at the first tile, YesDown
        /// the half at the second. Hidden tiles are not joined.
        /// </summary>
        protected virtual void RoundLine(Control from, Control to, Color color, PaintEventArgs e, bool YesUp = true, bool YesDown = true)
        {
            if (from == null || to == null || !from.Visible || !to.Visible)
            {
                return;
            }
            var a = new Point(from.Left + from.Width / 2, from.Top + from.Height / 2);
            var b = new Point(to.Left + to.Width / 2, to.Top + to.Height / 2);
            using (var pen = new Pen(color, 1f))
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                if (Math.Abs(a.Y - b.Y) < 2)
                {
                    var left = a.X < b.X ? from : to;
                    var right = a.X < b.X ? to : from;
                    e.Graphics.DrawLine(pen, left.Right, a.Y, right.Left, a.Y);
                    return;
                }
                if (Math.Abs(a.X - b.X) < 2)
                {
                    var top = a.Y < b.Y ? from : to;
                    var bottom = a.Y < b.Y ? to : from;
                    e.Graphics.DrawLine(pen, a.X, top.Bottom, a.X, bottom.Top);
                    return;
                }
                const int radius = 10;
                var dx = Math.Sign(b.X - a.X);
                var dy = Math.Sign(b.Y - a.Y);
                var startX = dx > 0 ? from.Right : from.Left;
                var endY = dy > 0 ? to.Top : to.Bottom;
                if (YesUp)
                {
                    e.Graphics.DrawLine(pen, startX, a.Y, b.X - dx * radius, a.Y);
                }
                if (YesDown)
                {
                    e.Graphics.DrawArc(pen, dx > 0 ? b.X - 2 * radius : b.X, dy > 0 ? a.Y : a.Y - 2 * radius, 2 * radius, 2 * radius,
                        dx > 0 ? (dy > 0 ? 270 : 90) : (dy > 0 ? 180 : 90), dx * dy > 0 ? 90 : -90);
                    e.Graphics.DrawLine(pen, b.X, a.Y + dy * radius, b.X, endY);
                }
            }
        }
    }
}
