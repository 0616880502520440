/*
 * Draws a round avatar. Each property setter stores its value and repaints. OnPaint fits the
 * largest centred square inside the control and hands it to DrawUserImage, which is protected so
 * subclasses can place the circle themselves. Url loads an image only from an existing local file.
 */
using Pellelor.Controls.Base;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Editors
{
    /// <summary>
    /// 圆形头像：Image 画在圆内，外圈为 LineWidth 宽的 LineColor 圆线。Url 为本地文件时从文件读取图片。
    /// </summary>
    [ToolboxItem(true)]
    public class PellelorUserImageControl : PellelorControl
    {
        private Bitmap _Image;
        public virtual Bitmap Image
        {
            get { return _Image; }
            set { _Image = value; Invalidate(); }
        }

        private Color _LineColor = Color.LightGray;
        public virtual Color LineColor
        {
            get { return _LineColor; }
            set { _LineColor = value; Invalidate(); }
        }

        private int _LineWidth = 2;
        public virtual int LineWidth
        {
            get { return _LineWidth; }
            set { _LineWidth = value; Invalidate(); }
        }

        private string _Url = "";
        /// <summary>
        /// 图片地址；指向已存在的本地文件时读入 Image
        /// </summary>
        public virtual string Url
        {
            get { return _Url; }
            set
            {
                _Url = value ?? "";
                // A missing file, or an address that is not a local file, leaves the current Image
                // unchanged.
                if (_Url != "" && File.Exists(_Url))
                {
                    using (var stream = new MemoryStream(File.ReadAllBytes(_Url)))
                    {
                        Image = new Bitmap(stream);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the image clipped to the circle in rect and the ring around it.
        /// </summary>
        protected void DrawUserImage(Graphics g, Rectangle rect, Bitmap image, Color lineColor, int lineWidth)
        {
            // Antialiasing smooths the clip edge and the ring.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            if (image != null)
            {
                using (var path = new GraphicsPath())
                {
                    path.AddEllipse(rect);
                    // The clip is saved and restored so that later drawing is not limited to the
                    // circle.
                    var clip = g.Clip;
                    g.SetClip(path);
                    g.DrawImage(image, rect);
                    g.Clip = clip;
                }
            }
            // A width of zero or less draws no ring.
            if (lineWidth > 0)
            {
                using (var pen = new Pen(lineColor, lineWidth))
                {
                    g.DrawEllipse(pen, rect);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The pen straddles the ellipse, so subtracting LineWidth keeps the ring inside the
            // control. Example: 50×40 with LineWidth 2 gives a side of 37 at (6, 1).
            var side = System.Math.Min(Width, Height) - LineWidth - 1;
            DrawUserImage(e.Graphics, new Rectangle((Width - side) / 2, (Height - side) / 2, side, side), Image, LineColor, LineWidth);
        }
    }
}
