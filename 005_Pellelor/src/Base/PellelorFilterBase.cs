/*
 * Applies a color matrix to an image. ApplyFilter scales the source to the requested size and
 * redraws it through the matrix a subclass supplies by overriding Matrix. The base Matrix is a new
 * ColorMatrix, which is the identity matrix, so the base filter only resizes.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
namespace Pellelor.Base
{
    public class PellelorFilterBase
    {
        public virtual string Name
        {
            get { return string.Empty; }
        }
        public Image ApplyFilter(Image image, Size size)
        {
            return ApplyMatrix(image, size, Matrix);
        }
        protected virtual ColorMatrix Matrix
        {
            get { return new ColorMatrix(); }
        }
        protected Bitmap ApplyMatrix(Image image, Size size, ColorMatrix  matrix)
        {
                using (var img = new Bitmap(image, size))
                {
                    // The result is a new 32-bit ARGB bitmap at 96 DPI that the caller owns and
                    // must dispose; the scaled copy it is drawn from is disposed when the method
                    // returns.
                    var b = new Bitmap(img.Width, img.Height, PixelFormat.Format32bppArgb);
                    b.SetResolution(96, 96);
                    using (var g = Graphics.FromImage(b))
                    {
                        var attributes = new ImageAttributes();
                        attributes.SetColorMatrix(matrix);
                        g.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, attributes);
                    }
                    return b;
                }
               
        }
    }
}
