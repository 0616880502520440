/*
 * Draws the form's title-bar icon from an embedded image resource instead of the skin's own icon
 * drawing, which is never called. The image is loaded and disposed on every paint. It is drawn at
 * its natural size from the top-left corner of IconBounds. Any exception is swallowed, so painting
 * goes on without an icon.
 */
using DevExpress.Skins.XtraForm;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Win;
using Pellelor.Web;
using System.Drawing;
using System.Windows.Forms;

namespace Pellelor
{
    public class IconFormPainter : FormPainter
    {
        public IconFormPainter(Control owner, DevExpress.Skins.ISkinProvider provider) : base(owner, provider) { }

        public override void DrawIcon(GraphicsCache cache)
        {
            try
            {
                using (Image image = (Image)Pellelor.Properties.Resources.ResourceManager.GetObject("Icon_20"))
                {
                    if (image != null)
                    {
                        cache.Graphics.DrawImage(image, new RectangleF(base.IconBounds.Left, base.IconBounds.Top,
                        image.Width, image.Height));
                    }
                }
            }
            catch { }
        }
    }
}
