/*
 * Shows one personnel picture that the user can pan and zoom, then on OK crops what is visible
 * into a 300×300 bitmap, saves it under the merchant personnel folder and hands it to the upload
 * call. The file-name constructor loads the picture and records its name in _Path.
 * OnZoomPercentChanged keeps the zoom from going below a fit-to-width minimum. OnButOkClick calls
 * GetImage, saves and uploads the bitmap, then renames the local file after the name the upload
 * returns. A missing image or _Path, or a failed upload, keeps the dialog open.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

using Pellelor.Limit;
using Pellelor.Db.Data;
using Pellelor.Web;
using Pellelor.Helper;
using Pellelor.Extensions;
using Pellelor.Class;
using Pellelor.FormBase;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;

namespace Pellelor.Business.Human.Personnel
{
    /// <summary>
    /// 图像上传
    /// </summary>
    public class PersonnelImageUpload : BaseDialog
    {
        #region Constructor
        /// <summary>
        /// Business.Human.Personnel.PersonnelImageUpload 初始化一个新的实例
        /// </summary>
        public PersonnelImageUpload()
        {
            // Creates peImage and wires the OK click and zoom handlers, so the file-name
            // constructor must run this first through this().
            InitializeComponent(); 
        }

        /// <summary>
        /// Business.Human.Personnel.PersonnelImageUpload 初始化一个新的实例
        /// 根据文件名 初始化一个新的实例
        /// </summary>
        ///<param name="fileName">完整路径的图片名称</param> 
        public PersonnelImageUpload(string fileName) : this()
        { 
            // A blank name leaves _Path null, so a later OK click keeps the dialog open.
            if (string.IsNullOrWhiteSpace(fileName))
                return;

            var m_bitmap = new Bitmap(fileName);
            if (m_bitmap != null)
                this.PicturePersonnel.Image = m_bitmap;

            // Only the bare name is reused on OK; the saved copy goes into the merchant personnel
            // folder, not back to this path.
            this._Path = new PellelorPath()
            {
                Name = Path.GetFileName(fileName),
                Path = fileName
            };
        }
        #endregion

        #region Property
        private PellelorPath _Path { set; get; }

        /// <summary>
        /// 取得人员图片
        /// </summary>
        public PictureEdit PicturePersonnel
        {
            get { return this.peImage; }
        }
        #endregion

        #region Event 
        /// <summary>
        /// 图片缩放事件
        /// </summary> 
        void OnZoomPercentChanged(object sender, EventArgs e)
        {
            if (this.PicturePersonnel.Image == null)
                return;

            using (var info  = this.PicturePersonnel.GetViewInfo() as PictureEditViewInfo)
            { 
                // Minimum zoom is the control width over the image's longer side, as a percent.
                // Example: a 300-wide control and a 1200×800 image give 300/1200×100 = 25, so the
                // longer side never shrinks below the control width.
                float MinZoom = Convert.ToSingle(Convert.ToSingle(this.PicturePersonnel.Width) / Math.Max(info.Image.Width, info.Image.Height) * 100);
                this.PicturePersonnel.Properties.ZoomPercent =  this.PicturePersonnel.Properties.ZoomPercent  < MinZoom ? MinZoom : this.PicturePersonnel.Properties.ZoomPercent;
            }
          
        }
        #endregion

        #region Method 
        /// <summary>
        /// 取得图片 ，绘制在Bitmap中，提供保存
        /// </summary> 
        Image GetImage()
        {
            if (this.PicturePersonnel.Image == null)
                return null;

            using (var info = this.PicturePersonnel.GetViewInfo() as PictureEditViewInfo)
            {
                // Output is always 300×300 at 96 DPI, matching the picture control's designer
                // size.
                var bitmap = new Bitmap(300, 300);
                bitmap.SetResolution(96, 96);    //分辨率    
                using (var graphc = Graphics.FromImage(bitmap))
                {
                    graphc.SmoothingMode = SmoothingMode.AntiAlias;
                    // A screen offset above 2 pixels on an axis means the visible picture does not
                    // fill the control on that axis; only such axes are centered on white, the
                    // others span the full 300.
                    if (info.PictureScreenBounds.X > 2 || info.PictureScreenBounds.Y > 2)
                    {
                        var width = Convert.ToDouble(bitmap.Width);
                        // Example: source bounds 1200×800 give a ratio of 300/1200 = 0.25, a
                        // 300×200 target and, when Y is offset, a top margin of (300−200)/2 = 50.
                        var maxRatio = width / Convert.ToDouble(Math.Max(info.PictureSourceBounds.Width, info.PictureSourceBounds.Height));
                        graphc.FillRectangle(Brushes.White, new Rectangle(0, 0, bitmap.Width, bitmap.Height));

                        graphc.DrawImage(this.PicturePersonnel.Image,
                                        new Rectangle(info.PictureScreenBounds.X > 2 ? (int)((bitmap.Width - maxRatio * info.PictureSourceBounds.Width) / 2) : 0,
                                                      info.PictureScreenBounds.Y > 2 ? (int)((bitmap.Height - maxRatio * info.PictureSourceBounds.Height) / 2) : 0,
                                                      info.PictureScreenBounds.X > 2 ? (int)(maxRatio * info.PictureSourceBounds.Width) : bitmap.Width,
                                                      info.PictureScreenBounds.Y > 2 ? (int)(maxRatio * info.PictureSourceBounds.Height) : bitmap.Height),
                                         info.PictureSourceBounds,
                                         GraphicsUnit.Pixel);
                    }
                    else
                    {
                        // The visible region fills the control, so it is stretched over the whole
                        // bitmap.
                        graphc.DrawImage(this.PicturePersonnel.Image,
                                         new RectangleF(0, 0, bitmap.Width, bitmap.Height),
                                         info.PictureSourceBounds,
                                         GraphicsUnit.Pixel);
                    }
                    return bitmap;
                }
            }
        }
        #endregion

        #region Override
        void OnButOkClick(object sender, EventArgs e)
        {
            var image = this.GetImage();
            if (image == null || this._Path == null)
            {
                // None keeps the dialog open instead of closing with OK.
                this.DialogResult = DialogResult.None;
                return;
            }

            var pellelorPathHelper = new PellelorPathHelper(Com.User.MerchantIdentification, Com.Date);
            if (!Directory.Exists(Com.User.MerchantPersonnelPath))
                Directory.CreateDirectory(Com.User.MerchantPersonnelPath);

            string FileName = Path.Combine(Com.User.MerchantPersonnelPath, this._Path.Name);
            // Deleting first means an earlier file of the same name is replaced.
            if (File.Exists(FileName))
                File.Delete(FileName);

            PellelorGraphicHelper.SaveImage(image, FileName, Encoder.Quality, 80L);
            // The upload gets the saved local file; its Value, on success, names the resulting
            // file.
            PellelorResponse jr = new Pellelor.Db.Data.Personnel().UploadImage(FileName, true);
            if (!jr.Succeed)
            {
                jr.showMessage(MessageBoxIcon.Asterisk);
                this.DialogResult = DialogResult.None;
                return;
            }

            var tempPathName = jr.Value.ToString();
            // Same directory as the saved file, but with the file name taken from the upload
            // result.
            string action = Path.Combine(Path.GetDirectoryName(FileName), Path.GetFileName(tempPathName));
            pellelorPathHelper.ChangedFileName(FileName, action);

            // Callers read the upload's returned name as Key and the renamed local path as Value.
            this.Value = new System.Collections.Generic.KeyValuePair<string, string>(tempPathName, action);
        } 
        #endregion

        #region Designer
        /// <summary>
        ///  必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PictureEdit peImage;

        /// <summary>
        ///  清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds container-owned parts.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        ///  设计器支持所需的方法 - 不要修改
        ///  使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.peImage = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.peImage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(410, 356);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(290, 356);
            this.butOk.Click += new System.EventHandler(this.OnButOkClick);
            // 
            // peImage
            // 
            this.peImage.Cursor = System.Windows.Forms.Cursors.Default;
            this.peImage.Location = new System.Drawing.Point(108, 25);
            this.peImage.Name = "peImage";
            this.peImage.Properties.AllowScrollViaMouseDrag = true;
            this.peImage.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.peImage.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.peImage.Properties.Appearance.Options.UseBorderColor = true;
            this.peImage.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.peImage.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.peImage.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.peImage.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.peImage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.peImage.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Never;
            this.peImage.Properties.ZoomAccelerationFactor = 1D;
            this.peImage.Properties.ZoomingOperationMode = DevExpress.XtraEditors.Repository.ZoomingOperationMode.MouseDown;
            this.peImage.Size = new System.Drawing.Size(300, 300);
            this.peImage.TabIndex = 34;
            this.peImage.ZoomPercentChanged += new System.EventHandler(this.OnZoomPercentChanged);
            // 
            // PersonnelImageUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(535, 407);
            this.Controls.Add(this.peImage);
            this.Name = "PersonnelImageUpload";
            this.Text = "图片上传";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.peImage, 0);
            ((System.ComponentModel.ISupportInitialize)(this.peImage.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion 
        #endregion
    }
}
