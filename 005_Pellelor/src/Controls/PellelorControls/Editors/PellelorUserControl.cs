/*
 * Draws a user header entirely in its own OnPaint: the round avatar through the base
 * DrawUserImage, then the name with a drop-down arrow, then the duty and company below it. Mouse
 * moves track whether the pointer is inside UserNameRect, which switches the cursor and the hot
 * colours. A left click inside that area raises UserNameClick. The avatar is loaded from the cache
 * folder Path, using the file name taken from Url. Setting either property retries the load, so
 * they can be set in any order.
 */
using Pellelor.PellelorEventArgs;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Editors
{
    /// <summary>
    /// 主界面左上角的用户信息：左侧圆形头像，右侧用户名（带下拉箭头）、职务和公司。点击用户名引发 UserNameClick。
    /// </summary>
    [ToolboxItem(true)]
    public class PellelorUserControl : PellelorUserImageControl
    {
        public delegate void PellelorClickHandler(object sender, UserClickEventArgs e);

        /// <summary>
        /// 点击用户名
        /// </summary>
        public event PellelorClickHandler UserNameClick;

        private string _UserName = "";
        private string _Duty = "";
        private string _Company = "";
        private Font _UserNameFont = new Font("Tahoma", 11F);
        /// <summary>
        /// True while the pointer is over the name area. It selects the hot ring and background
        /// colours and the hand cursor.
        /// </summary>
        private bool _UserNameHot;

        public string Id { get; set; } = "";
        public string BaseName { get; set; }
        public Color ArrowColor { get; set; } = Color.White;
        public Color LineHotColor { get; set; } = Color.Gray;
        public Color UserNameHotBackColor { get; set; } = Color.Gray;

        /// <summary>
        /// Null is stored as "", so UserName is never null when it is measured or drawn.
        /// </summary>
        public string UserName { get { return _UserName; } set { _UserName = value ?? ""; Invalidate(); } }
        public string Duty { get { return _Duty; } set { _Duty = value ?? ""; Invalidate(); } }
        public string Company { get { return _Company; } set { _Company = value ?? ""; Invalidate(); } }
        public Font UserNameFont { get { return _UserNameFont; } set { _UserNameFont = value; Invalidate(); } }

        private string _Path = "";
        /// <summary>
        /// 头像的本地缓存目录；Url 的文件在其中时读入头像
        /// </summary>
        public string Path
        {
            get { return _Path; }
            // Setting the folder retries the cached-image load with the current Url.
            set { _Path = value ?? ""; LoadCachedImage(); }
        }

        private string _ImageUrl = "";
        public override string Url
        {
            get { return _ImageUrl; }
            // The base setter is not called, so Url is never read as a file itself; only its file
            // name is looked up inside Path.
            set { _ImageUrl = value ?? ""; LoadCachedImage(); }
        }

        /// <summary>
        /// 用户名（含箭头）所在的区域
        /// </summary>
        [Browsable(false)]
        public Rectangle UserNameRect
        {
            get
            {
                var size = TextRenderer.MeasureText(UserName, UserNameFont);
                // The area starts Height+4 from the left, just right of the avatar square, and is
                // 16 wider than the text to leave room for the arrow. Example: Height 60 and text
                // 80×18 give (64, 4, 96, 20).
                return new Rectangle(Height + 4, 4, size.Width + 16, size.Height + 2);
            }
        }

        private void LoadCachedImage()
        {
            // If either value is empty, nothing is loaded and the current Image is kept.
            if (_Path == "" || _ImageUrl == "")
            {
                return;
            }
            // Only the file name of Url is used. For example, a Url ending in /b.png with Path
            // "cache" reads cache\b.png.
            var file = System.IO.Path.Combine(_Path, System.IO.Path.GetFileName(_ImageUrl));
            if (File.Exists(file))
            {
                // Reading all bytes first closes the file before the bitmap is built.
                using (var stream = new MemoryStream(File.ReadAllBytes(file)))
                {
                    Image = new Bitmap(stream);
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var hot = UserNameRect.Contains(e.Location);
            // Repaints only when the hot state changes, not on every move inside the area.
            if (hot != _UserNameHot)
            {
                _UserNameHot = hot;
                Cursor = hot ? Cursors.Hand : Cursors.Default;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            _UserNameHot = false;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Only a left click inside the name area raises the event. Other clicks still reach
            // base handling.
            if (e.Button == MouseButtons.Left && UserNameRect.Contains(e.Location))
            {
                UserNameClick?.Invoke(this, new UserClickEventArgs { UserName = UserName });
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // base.OnPaint is not called, so the base class's centred circle is not drawn here.
            // Example: Height 60 and LineWidth 2 give a 54-pixel avatar at (2,2).
            var side = Height - LineWidth - 4;
            DrawUserImage(e.Graphics, new Rectangle(2, 2, side, side), Image, _UserNameHot ? LineHotColor : LineColor, LineWidth);
            var nameRect = UserNameRect;
            if (_UserNameHot)
            {
                using (var brush = new SolidBrush(UserNameHotBackColor))
                {
                    e.Graphics.FillRectangle(brush, nameRect);
                }
            }
            TextRenderer.DrawText(e.Graphics, UserName, UserNameFont, new Point(nameRect.Left, nameRect.Top + 1), ForeColor);
            using (var brush = new SolidBrush(ArrowColor))
            {
                // The triangle is 8 wide and 5 tall. It spans Right-12 to Right-4, inside the 16
                // extra pixels of UserNameRect.
                var x = nameRect.Right - 12;
                var y = nameRect.Top + nameRect.Height / 2 - 2;
                e.Graphics.FillPolygon(brush, new[] { new Point(x, y), new Point(x + 8, y), new Point(x + 4, y + 5) });
            }
            // Duty and company share one line under the name and are drawn in the control's Font,
            // not UserNameFont.
            TextRenderer.DrawText(e.Graphics, Duty + "  " + Company, Font, new Point(nameRect.Left, nameRect.Bottom + 4), ForeColor);
        }
    }
}
