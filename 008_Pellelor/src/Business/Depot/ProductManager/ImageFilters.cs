/*
 * Defines named image filters built on PellelorFilterBase for image upload. Most supply a fixed
 * 5x5 color matrix through Name and Matrix. UniversalFilter and ContrastFilter instead build a
 * matrix from slider values and pass it to ApplyMatrix. In a ColorMatrix, row i is the input
 * channel (R, G, B, A), column j is the output channel, and row 4 holds offsets on a 0..1 scale.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Pellelor.Base;

namespace Pellelor.ImageFilter
{
    // 图片上传（ImageUpload）用到的滤镜：都是 PellelorFilterBase 上的一个颜色矩阵。

    public class PolaroidFilter : PellelorFilterBase
    {
        public override string Name
        {
            get { return "宝丽来"; }
        }
        protected override ColorMatrix Matrix
        {
            get
            {
                return new ColorMatrix(new float[][]
                {
                    new float[] { 1.438f, -0.062f, -0.062f, 0, 0 },
                    new float[] { -0.122f, 1.378f, -0.122f, 0, 0 },
                    new float[] { -0.016f, -0.016f, 1.483f, 0, 0 },
                    new float[] { 0, 0, 0, 1, 0 },
                    new float[] { -0.03f, 0.05f, -0.02f, 0, 1 }
                });
            }
        }
    }

    public class BGRFilter : PellelorFilterBase
    {
        public override string Name
        {
            get { return "BGR"; }
        }
        protected override ColorMatrix Matrix
        {
            get
            {
                // Red input feeds blue output and blue input feeds red output, so the red and blue
                // channels swap.
                return new ColorMatrix(new float[][]
                {
                    new float[] { 0, 0, 1, 0, 0 },
                    new float[] { 0, 1, 0, 0, 0 },
                    new float[] { 1, 0, 0, 0, 0 },
                    new float[] { 0, 0, 0, 1, 0 },
                    new float[] { 0, 0, 0, 0, 1 }
                });
            }
        }
    }

    public class GBRFilter : PellelorFilterBase
    {
        public override string Name
        {
            get { return "GBR"; }
        }
        protected override ColorMatrix Matrix
        {
            get
            {
                // Output red takes input green, output green takes input blue, and output blue
                // takes input red.
                return new ColorMatrix(new float[][]
                {
                    new float[] { 0, 0, 1, 0, 0 },
                    new float[] { 1, 0, 0, 0, 0 },
                    new float[] { 0, 1, 0, 0, 0 },
                    new float[] { 0, 0, 0, 1, 0 },
                    new float[] { 0, 0, 0, 0, 1 }
                });
            }
        }
    }

    public class SepiaFilter : PellelorFilterBase
    {
        public override string Name
        {
            get { return "怀旧"; }
        }
        protected override ColorMatrix Matrix
        {
            get
            {
                return new ColorMatrix(new float[][]
                {
                    new float[] { 0.393f, 0.349f, 0.272f, 0, 0 },
                    new float[] { 0.769f, 0.686f, 0.534f, 0, 0 },
                    new float[] { 0.189f, 0.168f, 0.131f, 0, 0 },
                    new float[] { 0, 0, 0, 1, 0 },
                    new float[] { 0, 0, 0, 0, 1 }
                });
            }
        }
    }

    public class GrayScaleFilter : PellelorFilterBase
    {
        public override string Name
        {
            get { return "灰度"; }
        }
        protected override ColorMatrix Matrix
        {
            get
            {
                // Each output channel gets the same weighted sum 0.299R + 0.587G + 0.114B. The
                // three weights add to 1, so white stays white.
                return new ColorMatrix(new float[][]
                {
                    new float[] { 0.299f, 0.299f, 0.299f, 0, 0 },
                    new float[] { 0.587f, 0.587f, 0.587f, 0, 0 },
                    new float[] { 0.114f, 0.114f, 0.114f, 0, 0 },
                    new float[] { 0, 0, 0, 1, 0 },
                    new float[] { 0, 0, 0, 0, 1 }
                });
            }
        }
    }

    public class NegativeFilter : PellelorFilterBase
    {
        public override string Name
        {
            get { return "底片"; }
        }
        protected override ColorMatrix Matrix
        {
            get
            {
                // Each channel becomes 1 minus itself through the -1 scale and the +1 offset row,
                // for example 0.2 becomes 0.8. Alpha is unchanged.
                return new ColorMatrix(new float[][]
                {
                    new float[] { -1, 0, 0, 0, 0 },
                    new float[] { 0, -1, 0, 0, 0 },
                    new float[] { 0, 0, -1, 0, 0 },
                    new float[] { 0, 0, 0, 1, 0 },
                    new float[] { 1, 1, 1, 0, 1 }
                });
            }
        }
    }

    /// <summary>
    /// 红、绿、蓝各加一个偏移（滑块 1..255，最小值 1 为原图）。
    /// </summary>
    public class UniversalFilter : PellelorFilterBase
    {
        /// <summary>
        /// Starts from an identity matrix, so only the offsets change. Red = 1 gives offset 0, and
        /// red = 255 gives 254/255, about 0.996, added to every red value.
        /// </summary>
        public Image ApplyFilter(Image image, Size size, int red, int green, int blue)
        {
            ColorMatrix matrix = new ColorMatrix();
            matrix.Matrix40 = (red - 1) / 255f;
            matrix.Matrix41 = (green - 1) / 255f;
            matrix.Matrix42 = (blue - 1) / 255f;
            return ApplyMatrix(image, size, matrix);
        }
    }

    /// <summary>
    /// 对比度（滑块 1..255，最小值 1 为原图），以中灰为轴拉伸。
    /// </summary>
    public class ContrastFilter : PellelorFilterBase
    {
        public Image ApplyFilter(Image image, Size size, int value)
        {
            // The scale c runs from 1 at value 1 to about 1.996 at value 255. The offset t = 0.5(1
            // - c) keeps 0.5 fixed, since 0.5c + 0.5(1 - c) = 0.5. At value 255, t is about
            // -0.498, so values below mid-gray get darker and values above it get brighter.
            float c = 1 + (value - 1) / 255f;
            float t = 0.5f * (1 - c);
            ColorMatrix matrix = new ColorMatrix();
            matrix.Matrix00 = c;
            matrix.Matrix11 = c;
            matrix.Matrix22 = c;
            matrix.Matrix40 = t;
            matrix.Matrix41 = t;
            matrix.Matrix42 = t;
            return ApplyMatrix(image, size, matrix);
        }
    }
}
