/*
 * Draws simple line graphics onto a control's paint surface and handles image file work for
 * thumbnails. Each drawing method takes the caller's PaintEventArgs, sets its smoothing and
 * interpolation modes, builds endpoints from an angle in degrees or from a rectangle's corners,
 * draws with a pen it disposes, and returns true. The image side works as a chain: Read loads a
 * file into memory through ReadImage, CreateThumbImage scales it onto a white bitmap, and
 * SaveImage writes that bitmap as JPEG using the codec GetEncoder finds. CreateRoundedRectPath
 * returns its path to the caller, who owns and disposes it.
 */
using Pellelor.Enums;
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;

namespace Pellelor.Helper
{
    /// <summary>
    /// 图形图像函数帮助类
    /// </summary>
    public static class PellelorGraphicHelper
    {
        #region 绘制箭头直线
        /// <summary>
        /// 绘制箭头直线
        /// </summary>
        /// <param name="beginpoint">直线起点</param>
        /// <param name="width">直线宽度</param>
        /// <param name="color">直线颜色</param>
        /// <param name="length">直线长度</param>
        /// <param name="angle">箭头角度</param>
        /// <param name="e">绘图图板</param>
        /// <param name="arrow">是否绘制箭头</param>
        /// <param name="Double">是否绘制双箭头</param>
        /// <returns></returns>
        public static bool DrawLine(Point beginpoint, float width, Color color, int length, int angle, PaintEventArgs e, bool arrow = false, bool Double = true)
        {
            float PI = (float)Math.PI;
            // The end point is the start moved length pixels along angle degrees. GDI+ has its Y
            // axis pointing down, so positive angles turn clockwise on screen. Example: start
            // (10,10), length 100, angle 0 gives (110,10); angle 90 gives (10,110). The (int)
            // casts truncate toward zero.
            Point pnZhongDian = new Point(beginpoint.X + (int)(Math.Cos((angle * PI) / 180) * length), beginpoint.Y + (int)(Math.Sin((angle * PI) / 180) * length));
            // 消除锯齿，将代码改为：
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;  // 使用抗锯齿模式  
            // These modes are set on the caller's Graphics and stay in effect for anything drawn
            // on it later in the same paint pass.
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;  // 使用高质量插值模式  

            using (Pen OtherPen = new Pen(color, width))
            {
                e.Graphics.DrawLine(OtherPen, beginpoint, pnZhongDian);
                if (arrow)
                {
                    if (Double)
                    {
                        // Moves back from the end point by 15 pixels at angle+45 degrees. For
                        // angle 0 this is (110-10, 10-10) = (100,0), because cos45*15 ≈ 10.6
                        // truncates to 10. When Double is false this barb is skipped and only the
                        // one below is drawn.
                        Point pnChuE = new Point(pnZhongDian.X - (int)(Math.Cos(((angle + 45) * PI) / 180) * 15), pnZhongDian.Y - (int)(Math.Sin(((angle + 45) * PI) / 180) * 15));
                        e.Graphics.DrawLine(OtherPen, pnZhongDian, pnChuE);
                    }
                    // cos(45-angle) equals cos(angle-45), and sin(45-angle) equals -sin(angle-45),
                    // so this barb runs back from the end at angle-45. For angle 0 it lands at
                    // (100,20), mirroring the barb above across the line.
                    Point pnChuE2 = new Point(pnZhongDian.X - (int)(Math.Cos(((45 - angle) * PI) / 180) * 15), pnZhongDian.Y + (int)(Math.Sin(((45 - angle) * PI) / 180) * 15));
                    e.Graphics.DrawLine(OtherPen, pnZhongDian, pnChuE2);
                }
            }
            return true;
        }
        #endregion

        #region 绘制虚线
        /// <summary>
        /// 绘制虚线
        /// </summary>
        /// <param name="beginPoint">线条起点</param>
        /// <param name="length">线条长度</param>
        /// <param name="width">线条粗细</param>
        /// <param name="color">线条颜色</param>
        /// <param name="angle">线条的画线角度（注意:这里是输点间的线条走向）</param>
        /// <param name="e">绘图图板</param>
        /// <returns></returns>
        public static bool DrawDotLine(Point beginPoint, int length, float width, Color color, int angle,PaintEventArgs e)
        {
            // 消除锯齿，将代码改为：
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;  // 使用抗锯齿模式  
            // Unlike DrawLine, this uses the default smoothing mode, so the dashes are drawn
            // without anti-aliasing.
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bilinear;  // 使用高质量插值模式  
            float PI = (float)Math.PI;
            // The end point uses the same angle math as DrawLine: length pixels along angle
            // degrees, with Y pointing down.
            Point pnZhongDian = new Point(beginPoint.X + (int)(Math.Cos((angle * PI) / 180) * length), beginPoint.Y + (int)(Math.Sin((angle * PI) / 180) * length));
            Pen OtherPen = new Pen(color, width);

            // GDI+ measures DashPattern entries in multiples of the pen width. With width 2, the
            // {5,10} pattern below draws 10-pixel dashes separated by 20-pixel gaps.
            OtherPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            // DashStyle模式：在这个例子中， 虚线的实体设置为 5， 两个虚线之间由十个空白隔开 间隔可以不均匀 比如 新线条的虚线为   2个实线，5个空白，1个实线，5个空白，如此反复
            OtherPen.DashPattern = new float[] { 5, 10 };
            e.Graphics.DrawLine(OtherPen, beginPoint, pnZhongDian);
            // The pen is released only after the drawing call. An exception in DrawLine would skip
            // this Dispose.
            OtherPen.Dispose();

            return true;
        }
        #endregion

        #region openJump 二次转折线
        /// <summary>
        /// 参考openJump 二次转折线
        /// </summary>
        /// <param name="rect">矩形四个点的坐标</param>
        /// <param name="width">线条宽度</param>
        /// <param name="color">线条颜色</param>
        /// <param name="radius">腔体宽度</param>
        /// <param name="valg">腔体位置</param>
        /// <param name="arrow">箭头方向</param>
        /// <param name="e">绘图图板</param>
        /// <returns></returns>
        public static bool DrawrRoundLine(Rectangle rect, float width, Color color, int radius, PellelorRadiusLayout valg, PellelorArrowLayout arrow, PaintEventArgs e)
        {
            // 消除锯齿，将代码改为：
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;  // 使用抗锯齿模式  
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;  // 使用高质量插值模式  
            // Consecutive Add calls on one GraphicsPath are joined by straight segments. The arcs
            // below therefore link up with the lines before and after them, even where their
            // endpoints do not meet.
            System.Drawing.Drawing2D.GraphicsPath roundpath = new System.Drawing.Drawing2D.GraphicsPath();
            Pen OtherPen = new Pen(color, width);
            Point p = Point.Empty;
            float PI = (float)Math.PI;
            // valg picks which corner is rounded, and the path runs along the two rectangle edges
            // meeting at that corner. If valg matches none of the four cases, the path stays empty
            // and no arrowhead is drawn.
            switch (valg)
            {
                case PellelorRadiusLayout.TopRight://右上
                    roundpath.AddLine(rect.Location, new Point(rect.Right - radius, rect.Top));//起点到拐点X--O绘制直线
                    // The arc's bounding box is radius wide, so the curve has radius/2. It starts
                    // at (Right-radius/2, Top) and ends at (Right, Top+radius/2), and the joining
                    // segments cover the rest of the radius gap.
                    roundpath.AddArc(new Rectangle(rect.Right - radius, rect.Top, radius, radius), 270, 90);//绘制上右圆弧
                    roundpath.AddLine(new Point(rect.Right, rect.Top + radius), new Point(rect.Right, rect.Bottom));//O右侧竖线
                    if (arrow == PellelorArrowLayout.Left)
                    {
                        // Arrowhead at the path's start (top-left). Both barbs end at Left+10, one
                        // 10 above and one 10 below the corner, so the head points left. The value
                        // 10 comes from (int)(cos45*15).
                        p = new Point(rect.Left + (int)(Math.Cos((45 * PI) / 180) * 15), rect.Top - (int)(Math.Sin((45 * PI) / 180) * 15));
                        e.Graphics.DrawLine(OtherPen, rect.Location, p);
                        p = new Point(rect.Left + (int)(Math.Cos((45 * PI) / 180) * 15), rect.Top + (int)(Math.Sin((45 * PI) / 180) * 15));
                        e.Graphics.DrawLine(OtherPen, rect.Location, p);
                    }
                    else if (arrow == PellelorArrowLayout.Right)
                    {
                        // Arrowhead at the path's end (bottom-right). The barbs go to (Right±10,
                        // Bottom-10), so the head points down along the right edge.
                        p = new Point(rect.Right + (int)(Math.Sin((45 * PI) / 180) * 15), rect.Bottom - (int)(Math.Cos((45 * PI) / 180) * 15));
                        e.Graphics.DrawLine(OtherPen, new Point(rect.Right, rect.Bottom), p);//因为右侧竖线遮罩，底部横线被覆盖，所以舍弃路径方式绘制箭头
                        p = new Point(rect.Right - (int)(Math.Sin((45 * PI) / 180) * 15), rect.Bottom - (int)(Math.Cos((45 * PI) / 180) * 15));
                        e.Graphics.DrawLine(OtherPen, new Point(rect.Right, rect.Bottom), p);
                    }
                    break;
                // Path from the top-left corner down the left edge, then round the bottom-left
                // corner and along the bottom edge to the bottom-right corner.
                case PellelorRadiusLayout.BottomLeft://左下
                    roundpath.AddLine(rect.Location, new Point(rect.Left, rect.Bottom - radius));//起点到拐点X--O绘制直线
                    // The negative sweep runs from 180 to 90 degrees, so the arc goes from the
                    // left edge round to the bottom edge in the direction the path travels.
                    roundpath.AddArc(new Rectangle(rect.Left, rect.Bottom - radius, radius, radius), 180, -90);//绘制圆弧
                    roundpath.AddLine(new Point(rect.Left + radius, rect.Bottom), new Point(rect.Right, rect.Bottom));//O右侧竖线
                    if (arrow == PellelorArrowLayout.Left)
                    {
                        // Barbs at (Left±10, Top+10) make an upward-pointing head at the path's
                        // start.
                        p = new Point(rect.Left - (int)(Math.Sin((45 * PI) / 180) * 15), rect.Top + (int)(Math.Cos((45 * PI) / 180) * 15));
                        e.Graphics.DrawLine(OtherPen, rect.Location, p);
                        p = new Point(rect.Left + (int)(Math.Sin((45 * PI) / 180) * 15), rect.Top + (int)(Math.Cos((45 * PI) / 180) * 15));
                        e.Graphics.DrawLine(OtherPen, rect.Location, p);
                    }
                    else if (arrow == PellelorArrowLayout.Right)
                    {
                        // Barbs at (Right-10, Bottom±10) make a right-pointing head at the path's
                        // end.
                        p = new Point(rect.Right - (int)(Math.Cos((45 * PI) / 180) * 15), rect.Bottom - (int)(Math.Sin((45 * PI) / 180) * 15));
                        e.Graphics.DrawLine(OtherPen, new Point(rect.Right, rect.Bottom), p);//因为右侧竖线遮罩，底部横线被覆盖，所以舍弃路径方式绘制箭头
                        p = new Point(rect.Right - (int)(Math.Cos((45 * PI) / 180) * 15), rect.Bottom + (int)(Math.Sin((45 * PI) / 180) * 15));
                        e.Graphics.DrawLine(OtherPen, new Point(rect.Right, rect.Bottom), p);
                    }
                    break;
                // Path from the bottom-left corner up the left edge, then round the top-left
                // corner and along the top edge to the top-right corner.
                case PellelorRadiusLayout.TopLeft://左上
                    roundpath.AddLine(new Point(rect.Left, rect.Bottom), new Point(rect.Left, rect.Top + radius));//起点到拐点X--O绘制直线
                    roundpath.AddArc(new Rectangle(rect.Left, rect.Top, radius, radius), 180, 90);//绘制圆弧
                    roundpath.AddLine(new Point(rect.Left + radius, rect.Top), new Point(rect.Right, rect.Top));//O右侧竖线
                    if (arrow == PellelorArrowLayout.Left)
                    {
                        // Barbs at (Left±10, Bottom-10) make a downward-pointing head at the
                        // bottom-left start.
                        p = new Point(rect.Left + (int)(Math.Sin((45 * PI) / 180) * 15), rect.Bottom - (int)(Math.Cos((45 * PI) / 180) * 15));
                        e.Graphics.DrawLine(OtherPen, new Point(rect.Left, rect.Bottom), p);
                        p = new Point(rect.Left - (int)(Math.Sin((45 * PI) / 180) * 15), rect.Bottom - (int)(Math.Cos((45 * PI) / 180) * 15));
                        e.Graphics.DrawLine(OtherPen, new Point(rect.Left, rect.Bottom), p);
                    }
                    else if (arrow == PellelorArrowLayout.Right)
                    {
                        // Barbs at (Right-10, Top±10) make a right-pointing head at the top-right
                        // end.
                        p = new Point(rect.Right - (int)(Math.Cos((45 * PI) / 180) * 15), rect.Top - (int)(Math.Sin((45 * PI) / 180) * 15));
                        e.Graphics.DrawLine(OtherPen, new Point(rect.Right, rect.Top), p);
                        p = new Point(rect.Right - (int)(Math.Cos((45 * PI) / 180) * 15), rect.Top + (int)(Math.Sin((45 * PI) / 180) * 15));
                        e.Graphics.DrawLine(OtherPen, new Point(rect.Right, rect.Top), p);
                    }
                    break;
                // Path from the top-right corner down the right edge, then round the bottom-right
                // corner and along the bottom edge to the bottom-left corner.
                case PellelorRadiusLayout.BottomRight://右下
                    // This line stops at Top+radius. The arc starts at (Right, Bottom-radius/2),
                    // so the joining segment the path adds forms the rest of the right edge.
                    roundpath.AddLine(new Point(rect.Right, rect.Top), new Point(rect.Right, rect.Top + radius));//起点到拐点X--O绘制直线
                    roundpath.AddArc(new Rectangle(rect.Right - radius, rect.Bottom - radius, radius, radius), 0, 90);//绘制圆弧
                    roundpath.AddLine(new Point(rect.Right - radius, rect.Bottom), new Point(rect.Left, rect.Bottom));//O左侧竖线
                    if (arrow == PellelorArrowLayout.Left)
                    {
                        // Barbs at (Left+10, Bottom±10) make a left-pointing head at the
                        // bottom-left end.
                        p = new Point(rect.Left + (int)(Math.Cos((45 * PI) / 180) * 15), rect.Bottom - (int)(Math.Sin((45 * PI) / 180) * 15));
                        e.Graphics.DrawLine(OtherPen, new Point(rect.Left, rect.Bottom), p);
                        p = new Point(rect.Left + (int)(Math.Cos((45 * PI) / 180) * 15), rect.Bottom + (int)(Math.Sin((45 * PI) / 180) * 15));
                        e.Graphics.DrawLine(OtherPen, new Point(rect.Left, rect.Bottom), p);
                    }
                    else if (arrow == PellelorArrowLayout.Right)
                    {
                        // Barbs at (Right±10, Top+10) make an upward-pointing head at the
                        // top-right start.
                        p = new Point(rect.Right + (int)(Math.Sin((45 * PI) / 180) * 15), rect.Top + (int)(Math.Cos((45 * PI) / 180) * 15));
                        e.Graphics.DrawLine(OtherPen, new Point(rect.Right, rect.Top), p);
                        p = new Point(rect.Right - (int)(Math.Sin((45 * PI) / 180) * 15), rect.Top + (int)(Math.Cos((45 * PI) / 180) * 15));
                        e.Graphics.DrawLine(OtherPen, new Point(rect.Right, rect.Top), p);
                    }
                    break;
            }
            // The path is stroked after the arrowheads, so it is drawn on top of the barbs where
            // they overlap. Any arrow value other than Left or Right leaves the line without a
            // head.
            e.Graphics.DrawPath(OtherPen, roundpath);
            OtherPen.Dispose();
            roundpath.Dispose();
            return true;
        }
        #endregion

        #region 绘制圆角边框
        /// <summary>
        /// 绘制圆角路径
        /// </summary>
        /// <param name="rect">范围</param>
        /// <param name="radius">圆角尺寸</param>
        /// <returns></returns>
        public static System.Drawing.Drawing2D.GraphicsPath CreateRoundedRectPath(Rectangle rect, int radius)
        {
            // The outline runs clockwise from the top edge. Each corner arc sits in a
            // radius×radius box, so the corners curve with radius/2. The path is not explicitly
            // closed.
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            //绘制直线和圆弧并闭合图形
            path.AddLine(rect.Left + radius, rect.Top, rect.Right - radius, rect.Top);
            // The right and bottom arcs are shifted one pixel inward, so their outer points lie at
            // Right-1 or Bottom-1, while the straight edges run at Right and Bottom. Joining
            // segments bridge that pixel.
            path.AddArc(rect.Right - radius - 1, rect.Top, radius, radius, 270, 90);
            path.AddLine(rect.Right, rect.Top + radius, rect.Right, rect.Bottom - radius);
            path.AddArc(rect.Right - radius - 1, rect.Bottom - radius - 1, radius, radius, 0, 90);
            path.AddLine(rect.Right - radius, rect.Bottom, rect.Left + radius, rect.Bottom);
            path.AddArc(rect.Left, rect.Bottom - radius - 1, radius, radius, 90, 90);
            path.AddLine(rect.Left, rect.Top + radius, rect.Left, rect.Bottom - radius);
            path.AddArc(rect.Left, rect.Top, radius, radius, 180, 90);
            return path;
        }
        #endregion

        #region 从图片文件类型获取编码解码器对象
        /// <summary>
        /// Searches the installed decoder list for the entry whose FormatID equals format.Guid.
        /// Returns null when no entry matches.
        /// </summary>
        public static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageDecoders())
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }
        #endregion

        #region 根据指定的编码及其质量参数对图像进行使用文件方式的保存（质量参数仅对相关编码有效）

        #region --
        /// <summary>
        /// 根据指定的编码及其质量参数对图像进行使用文件方式的保存（质量参数仅对相关编码有效）
        /// </summary>
        /// <param name="path">物理地址</param>
        /// <param name="encoder">编码名称</param>
        /// <param name="quality">保存质量</param>
        public static void SaveImage(Image img, string path, System.Drawing.Imaging.Encoder encoder, long quality)
        {
            // Both the parameter set and its one parameter are disposed when this method exits.
            // They are only needed during the Save call.
            using (EncoderParameters ep = new EncoderParameters(1))
            {
                using (EncoderParameter ep1 = new EncoderParameter(encoder, quality))
                {
                    ep.Param[0] = ep1;
                    try
                    {
                        // CreateDirectory does nothing if the folder already exists.
                        // FileMode.Create below overwrites any existing file at path.
                        System.IO.Directory.CreateDirectory(Path.GetDirectoryName(path));
                        // The file is always written as JPEG. The encoder argument only chooses
                        // which parameter the quality value sets, such as Quality 0–100.
                        // Through a file stream, so Mono's path mapping applies to backslash paths too.
                        using (var stream = new FileStream(path, FileMode.Create))
                        {
                            img.Save(stream, PellelorGraphicHelper.GetEncoder(ImageFormat.Jpeg), ep);
                        }
                    }
                    catch
                    {
                        // Rethrows unchanged, so directory, stream or encoding failures reach the
                        // caller.
                        throw;
                    }
                }
            }
        }
        #endregion
        #endregion

        #region 生成缩图
        /// <summary>
        /// 生成缩图
        /// </summary>
        /// <param name="path">物理图片 如果缩图文件名不是.jpg 说明该文件不是图片</param>
        /// <param name="size">目标缩图尺寸</param>
        /// <returns></returns>
        public static bool CreateThumbImage(string path, Size size)
        {
            // Returns false when the source file is missing. Returns true only after the thumbnail
            // has been saved, because save errors propagate out as exceptions.
            if (System.IO.File.Exists(path))
            {
                using (Image image_ = Read(path))
                {
                    // Read returns null for any file it cannot load as an image, and that case
                    // also yields false.
                    if (image_ == null)
                    {
                        return false;
                    }
                    // The bitmap is exactly the requested size and the whole source is drawn into
                    // it, so aspect ratio is not kept. For example, 800×600 drawn into 100×100 is
                    // squashed vertically.
                    using (Bitmap b2 = new Bitmap(size.Width, size.Height))
                    {
                        b2.SetResolution(96, 96);
                        using (Graphics g = Graphics.FromImage(b2))
                        {
                            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                            // The white fill becomes the background wherever the source is
                            // transparent, since the saved JPEG has no alpha.
                            g.FillRectangle(Brushes.White, new Rectangle(0, 0, b2.Width, b2.Height));
                            g.DrawImage(image_, new Rectangle(0, 0, size.Width, size.Height), new Rectangle(0, 0, image_.Width, image_.Height), GraphicsUnit.Pixel);
                            // Writes the scaled bitmap as JPEG at quality 80 to the location
                            // PellelorPathHelper.GetLocalThumbPath derives from the source path.
                            PellelorGraphicHelper.SaveImage(b2, PellelorPathHelper.GetLocalThumbPath(path), System.Drawing.Imaging.Encoder.Quality, 80);
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }

        }
        #endregion

        #region 创建缩略图图片

        /// <summary>
        /// 创建缩略图图片
        /// </summary>
        /// <param name="img"></param>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        public static Image CreateThumbImage(Image img, int maxLength)
        {
            // The using block disposes the caller's image, so the caller must not use img after
            // this call. The returned bitmap belongs to the caller.
            using (img)
            {
                // The longer side becomes maxLength and the other side is scaled by the same
                // factor. 800×600 with maxLength 200 gives 200×150, and 600×800 gives 150×200. A
                // square image takes the second branch for both sides and comes out
                // maxLength×maxLength.
                Bitmap bm = new Bitmap(img.Width > img.Height ? maxLength : (int)(img.Width * ((System.Convert.ToSingle(maxLength)) / img.Height)), img.Width > img.Height ? (int)(img.Height * ((System.Convert.ToSingle(maxLength)) / img.Width)) : maxLength);
                bm.SetResolution(96, 96);
                using (Graphics gr = Graphics.FromImage(bm))
                {
                    gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    gr.FillRectangle(Brushes.White, new Rectangle(0, 0, bm.Width, bm.Height));
                    gr.DrawImage(img, new Rectangle(new Point(0, 0), bm.Size), new Rectangle(new Point(0, 0), img.Size), GraphicsUnit.Pixel);
                    // Returning inside the using block still disposes the Graphics before the
                    // bitmap is handed back.
                    return bm;
                }
            }
        }

        #endregion

        #region 读取图片数据流
        /// <summary>
        /// Returns an open read stream positioned at the start, or null when the file does not
        /// exist. The caller owns the stream and must dispose it.
        /// </summary>
        public static System.IO.Stream ReadImage(string path)
        {
            if (System.IO.File.Exists(path))
            {
                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                // The whole file is read into a local buffer, then the stream is rewound so the
                // returned stream starts again at byte 0.
                byte[] ImageData = new byte[fs.Length];
                fs.Read(ImageData, 0, ImageData.Length);
                fs.Seek(0, SeekOrigin.Begin);
                return fs;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 读取图片
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static Image Read(string path)
        {
            // Any failure while opening, copying or decoding the file returns null instead of
            // throwing.
            try
            {
                // The file stream is disposed once its bytes are copied, so the file is not held
                // open while the image is in use.
                using (System.IO.Stream strm = PellelorGraphicHelper.ReadImage(path))
                {
                    if (strm != null)
                    {
                        // GDI+ needs the source stream to stay readable for the image's whole
                        // lifetime. The MemoryStream is therefore left undisposed and lives on
                        // with the returned image.
                        MemoryStream ms = new MemoryStream();
                        strm.CopyTo(ms);
                        ms.Position = 0;
                        return System.Drawing.Image.FromStream(ms);
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch
            {
                return null;
            }
        }
        #endregion
    }
}
