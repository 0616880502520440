/*
 * Lets the user pick product images from files or a folder, adjust each one, and upload the
 * result. Opened files go into Paths and appear as thumbnail tiles. Clicking a tile loads that
 * file through SetImage, which replaces CurrentImage, resets the sliders, rebuilds the side
 * preview, the editable picture and the filter gallery. Every filter, colour, brightness or
 * contrast change redraws PictureEdit from the unchanged CurrentImage, so only the latest
 * adjustment shows. The OK handler renders the displayed picture through GetImage, saves it with a
 * thumbnail, uploads it, renames the local files to the returned names, then drops that tile and
 * shows the next one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.ImageSlider;
using DevExpress.XtraBars.Ribbon;
using Pellelor.Base;
using Pellelor.Class;
using Pellelor.Form;
using Pellelor.FormBase;
using Pellelor.Db.Data;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.ImageFilter;
using Pellelor.Enums;
using Pellelor.Controls.PellelorControls.Editors;
using DevExpress.XtraSplashScreen;

namespace Pellelor.Business.Depot.ProductManager
{
    /// <summary>
    /// Designer-built form; the image area, slider panels and tile strip are laid out by
    /// InitializeComponent, and all state lives in the fields below.
    /// </summary>
    public class ImageUpload : PellelorBaseForm
    {
        #region 字段属性
        /// <summary>
        /// Backing field for Paths, created on first access. The upload handler removes entries
        /// from it directly.
        /// </summary>
        PellelorPathCollection<PellelorPath> collection;
        protected virtual PellelorPathCollection<PellelorPath> Paths
        {
            get
            {
                if (collection == null)
                {
                    collection = new PellelorPathCollection<PellelorPath>();
                }
                return collection;
            }
        }

        /// <summary>
        /// Entry whose file is being edited; null until something has been opened. The loaders set
        /// it in finally blocks, so it moves to the chosen entry even when reading the file throws.
        /// The upload handler does nothing while it is null.
        /// </summary>
        PellelorPath currentPath;
        protected virtual PellelorPath CurrentPath { get { return currentPath;} }

        protected virtual TileControl TileControl
        {
            get { return tileControl; }
        }

        protected virtual PictureEdit PictureEdit
        {
            get { return peCurrentImage; }
        }

        /// <summary>
        /// Size of the filter thumbnails; the designer sets the gallery image size to 78x50.
        /// </summary>
        protected virtual Size PreviewSize
        {
            get { return galleryFilters.Gallery.ImageSize; }
        }

        /// <summary>
        /// The designer adds exactly one group to the filter gallery, so index 0 is that group.
        /// </summary>
        protected virtual GalleryItemGroup FilterGroup
        {
            get { return galleryFilters.Gallery.Groups[0]; }
        }

        System.Drawing.Image currentImage;
        /// <summary>
        /// A non-null value goes through UpdateEditors, which enables the editors and puts every
        /// slider back to its minimum. Null is only stored, so code that clears the image must call
        /// UpdateEditors itself, as Clear does.
        /// </summary>
        protected virtual System.Drawing.Image CurrentImage
        {
            get { return currentImage; }
            set
            {
                currentImage = value;
                if (CurrentImage == null)
                {
                    return;
                }

                UpdateEditors();
            }
        }
        /// <summary>
        /// Builds the upload bitmap, always 800x800 at 96 dpi, from the part of the image the
        /// editor is drawing (PictureSourceBounds). Returns null if either the stored or the
        /// displayed image is missing. The caller owns the returned bitmap.
        /// </summary>
        protected virtual System.Drawing.Image GetImage()
        {
            if (this.CurrentImage == null || this.PictureEdit.Image == null)
            {
                return null;
            }

            using (PictureEditViewInfo info = this.PictureEdit.GetViewInfo() as PictureEditViewInfo)
            {
                Bitmap bmp = new Bitmap(800, 800);
                bmp.SetResolution(96, 96);
                using (Graphics gp = Graphics.FromImage(bmp))
                {
                    gp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    // An offset above 2 pixels means the picture is letterboxed on that axis. In
                    // that case the bitmap is filled white and the source is scaled to fit inside
                    // it.
                    if (info.PictureScreenBounds.X > 2 || info.PictureScreenBounds.Y > 2)
                    {
                        // The longer source side is scaled to 800. For example, a 1000x500 source
                        // gives ratio 0.8.
                        double ratio = Convert.ToDouble(bmp.Width) / Convert.ToDouble(Math.Max(info.PictureSourceBounds.Width, info.PictureSourceBounds.Height));
                        gp.FillRectangle(System.Drawing.Brushes.White, new Rectangle(0, 0, bmp.Width, bmp.Height));
                        // Each axis is centred only if it was letterboxed. For a 1000x500 source
                        // offset only vertically: x = 0 and width = 800; y = (800 - 0.8*500)/2 =
                        // 200 and height = 400. The result is a centred 800x400 band on white.
                        gp.DrawImage(this.PictureEdit.Image, new Rectangle(info.PictureScreenBounds.X > 2 ? (int)((bmp.Width - ratio * info.PictureSourceBounds.Width) / 2) : 0, info.PictureScreenBounds.Y > 2 ? (int)((bmp.Height - ratio * info.PictureSourceBounds.Height) / 2) : 0, info.PictureScreenBounds.X > 2 ? (int)(ratio * info.PictureSourceBounds.Width) : bmp.Width, info.PictureScreenBounds.Y > 2 ? (int)(ratio * info.PictureSourceBounds.Height) : bmp.Height), info.PictureSourceBounds, GraphicsUnit.Pixel);
                    }
                    else
                    {
                        // With no margin on either axis, the visible source area is stretched to
                        // the full 800x800, so its proportions are kept only if it is square.
                        gp.DrawImage(this.PictureEdit.Image, new Rectangle(0, 0, bmp.Width, bmp.Height), info.PictureSourceBounds, GraphicsUnit.Pixel);
                    }
                }
                
                return bmp;
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// UpdateEditors runs before any image exists, so the sliders, both pictures and the OK
        /// button start disabled.
        /// </summary>
        public ImageUpload()
        {
            InitializeComponent();
            this.UpdateEditors();
        }
        #endregion

        #region 初始化数据
        /// <summary>
        /// Resets the form to its empty state after the last tile has been uploaded. The caller
        /// sets CurrentImage to null first, so the closing UpdateEditors disables the editors.
        /// </summary>
        private void Clear()
        {
            FilterGroup.Items.Clear();
            this.peOriginalImage.Image?.Dispose();
            this.peOriginalImage.Image = null;
            this.peCurrentImage.Image?.Dispose();
            this.peCurrentImage.Image = null;
            this.UpdateEditors();
        }
        #endregion

        #region 提交图片
        /// <summary>
        /// Handles upload of the current image. It saves the rendered bitmap to the local product
        /// folder, makes a thumbnail, uploads the file, and renames local copies after the server's
        /// names. It then removes the entry and its tile and loads the first remaining tile. If the
        /// upload fails, a message is shown and the entry and tile are kept.
        /// </summary>
        private void OnHeaderOkButtonClick(object sender, EventArgs e)
        {
            if (CurrentPath == null)
            {
                return;
            }

            // The helper is built from the merchant id and date and supplies the local product
            // folder and the URL-to-path mappings.
            PellelorPathHelper helper = new PellelorPathHelper(Com.User.MerchantIdentification, Com.Date);
            using (SplashScreenManager manager = new SplashScreenManager(null, typeof(PellelorWaitForm), true, true))
            {
                manager.ShowWaitForm();
                manager.SetWaitFormCaption("数据上传中...");
                manager.SetWaitFormDescription("请稍等片刻...");

                System.Drawing.Image bmp = GetImage();
                if (!Directory.Exists(helper.ProductImageFolder))
                {
                    Directory.CreateDirectory(helper.ProductImageFolder);
                }

                if (bmp != null)
                {
                    // The file keeps the name of the opened source file. Any older file of that
                    // name is deleted first, so the save writes a new file.
                    string targetPath = System.IO.Path.Combine(helper.ProductImageFolder, CurrentPath.Name);
                    if (System.IO.File.Exists(targetPath))
                    {
                        System.IO.File.Delete(targetPath);
                    }

                    // Saved with JPEG-style quality 80, then a 200x200 thumbnail is made from the
                    // saved file.
                    PellelorGraphicHelper.SaveImage(bmp, targetPath, System.Drawing.Imaging.Encoder.Quality, 80);
                    PellelorGraphicHelper.CreateThumbImage(targetPath, new System.Drawing.Size(200, 200));

                    // Only the one saved file is sent. Value carries the server's result as a
                    // comma-separated list.
                    Pellelor.Web.PellelorResponse response = new Pellelor.Db.Data.ProductManager().UploadImages(new string[] { targetPath }, false);
                    if (!response.Succeed)
                    {
                        this.ShowMessage(response.Message, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Empty pieces are dropped, so an empty Value ends the handler without
                    // touching the tiles.
                    string[] result = response.Value.ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    if (result.Length == 0)
                    {
                        return;
                    }

                    // Each returned URL is mapped to a local path. The saved file and its
                    // thumbnail are renamed to match, so local copies follow the server's names.
                    // Entries that map to blank paths are skipped.
                    foreach (string str in result)
                    {
                        string path = helper.ProductUrlToLocalPath(str);
                        if (!string.IsNullOrWhiteSpace(path))
                        {
                            helper.ChangedFileName(targetPath, path);
                            helper.ChangedFileName(PellelorPathHelper.GetLocalThumbPath(targetPath), helper.ProductUrlToLocalThumbPath(path));
                        }
                    }

                    // The uploaded entry leaves Paths so it cannot be uploaded again.
                    this.collection.Remove(CurrentPath);

                    if (TileControl.Groups.Count <= 0 || CurrentTileItem == null)
                    {
                        return;
                    }

                    // With the uploaded tile gone and no tiles left, the groups are cleared and
                    // the form reset. Otherwise the first remaining tile becomes the current
                    // image.
                    TileControl.Groups.First().Items.Remove(CurrentTileItem);
                    if (TileControl.Groups.First().Items.Count <= 0)
                    {
                        TileControl.BeginUpdate();
                        TileControl.Groups.Clear();
                        this.CurrentImage = null;
                        this.Clear();
                        TileControl.EndUpdate();
                        return;
                    }

                    PellelorPath oPath = TileControl.Groups.First().Items.First().Tag as PellelorPath;
                    if (oPath == null)
                    {
                        return;
                    }

                    try
                    {
                        using (Stream stream = PellelorGraphicHelper.ReadImage(oPath.Path))
                        {
                            if (stream != null)
                            {
                                this.SetImage(System.Drawing.Image.FromStream(stream), true);
                            }
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        // Set even if loading the next file fails, so a later OK applies to this
                        // entry.
                        this.currentPath = oPath;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the tile whose tagged entry has the same Path string as CurrentPath. It compares
        /// file paths, not object references. Returns null when no tile matches.
        /// </summary>
        DevExpress.XtraEditors.TileItem CurrentTileItem
        {
            get
            {
                if (TileControl.Groups.Count <= 0 && CurrentPath == null)
                {
                    return null;
                }

                foreach (TileItem item in TileControl.Groups.First().Items)
                {
                    if ((item.Tag as PellelorPath).Path == CurrentPath.Path)
                    {
                        return item;
                    }
                }
                return null;
            }
        } 
        #endregion

        #region 打开文件
        //自适应大小
        private void PanelResize(object sender, EventArgs e)
        {
            // Keeps the editable picture square, with a side equal to the smaller of panel4's
            // width and height, centred. For a 701x505 panel: side 505, location ((701-505)/2, 0)
            // = (98, 0).
            this.peCurrentImage.Location = new Point((this.panel4.Width - (this.panel4.Height > this.panel4.Width ? this.panel4.Width : this.panel4.Height)) / 2, (this.panel4.Height - (this.panel4.Height > this.panel4.Width ? this.panel4.Width : this.panel4.Height)) / 2);
            this.peCurrentImage.Size = new Size(this.panel4.Height > this.panel4.Width ? this.panel4.Width : this.panel4.Height, this.panel4.Height > this.panel4.Width ? this.panel4.Width : this.panel4.Height);
        }

        //打开图片
        private void OnOpenFileClick(object sender, EventArgs e)
        {
            // Several jpg, jpeg or bmp files can be chosen. They are appended to Paths without
            // clearing it, unlike opening a folder.
            using (OpenFileDialog dialog = new OpenFileDialog() { Multiselect = true, Title = "打开图片", Filter = "JPG图像（*.jpg）|*.jpg|JPEG图像（*.jpeg）|*.jpeg|BMP图像(*.bmp)|*.bmp" })
            {
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK || dialog.FileNames.Length == 0)
                {
                    return;
                }

                using (SplashScreenManager manager = new SplashScreenManager(null, typeof(PellelorWaitForm), true, true))
                {
                    manager.ShowWaitForm();
                    foreach (string path in dialog.FileNames)
                    {
                        if (System.IO.File.Exists(path))
                        {
                            this.Paths.Add(new PellelorPath() { Name = System.IO.Path.GetFileName(path), Path = path });
                        }
                    }

                    // Tiles are rebuilt from all of Paths, and the first entry of the whole
                    // collection is shown, which may be a file opened earlier rather than one just
                    // chosen.
                    this.InitializeTileControl();
                    this.UpdateEditors();

                    try
                    {
                        using (Stream stream = PellelorGraphicHelper.ReadImage(this.Paths.First().Path))
                        {
                            if (stream != null)
                            {
                                this.SetImage(System.Drawing.Image.FromStream(stream), true);
                            }
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        // Points CurrentPath at the shown entry even when reading it threw.
                        this.currentPath = this.Paths.First();
                    }
                }
            }
        }

        //打开文件夹
        private void OnOpenDirctoryClick(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(dialog.SelectedPath))
                {
                    return;
                }
                using (SplashScreenManager manager = new SplashScreenManager(null, typeof(PellelorWaitForm), true, true))
                {
                    manager.ShowWaitForm();

                    // If files are already open, the user must confirm that they will be
                    // discarded. The default button is No, and answering No leaves Paths
                    // unchanged.
                    if (this.Paths.Count > 0)
                    {
                        if (XtraMessageBox.Show(this, "当前已经存在打开的文件，继续操作将造成文件丢失\n是否继续执行打开操作?", "系统消息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    this.Paths.Clear();

                    if (System.IO.Directory.Exists(dialog.SelectedPath))
                    {
                        // Only files directly in the chosen folder are read, not subfolders.
                        // Extensions are matched case-insensitively against .jpg, .jpeg and .bmp.
                        foreach (System.IO.FileInfo info in new System.IO.DirectoryInfo(dialog.SelectedPath).GetFiles())
                        {
                            if (System.IO.File.Exists(info.FullName))
                            {
                                if (info.Extension.Equals(".jpg", StringComparison.OrdinalIgnoreCase) || info.Extension.Equals(".jpeg", StringComparison.OrdinalIgnoreCase) || info.Extension.Equals(".bmp", StringComparison.OrdinalIgnoreCase))
                                {
                                    this.Paths.Add(new PellelorPath() { Name = info.Name, Path = info.FullName });
                                }
                            }
                        }
                    }

                    this.InitializeTileControl();
                    this.UpdateEditors();

                    try
                    {
                        using (Stream stream = PellelorGraphicHelper.ReadImage(this.Paths.First().Path))
                        {
                            if (stream != null)
                            {
                                this.SetImage(System.Drawing.Image.FromStream(stream), true);
                            }
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        this.currentPath = this.Paths.First();
                    }
                }
            }
        }

        /// <summary>
        /// Returns a new 96 dpi bitmap sized to destRect's width and height. The scrRect area of
        /// img is drawn into destRect, so a non-zero destRect origin shifts the drawing within the
        /// bitmap. The caller owns the result.
        /// </summary>
        protected virtual System.Drawing.Image CreateImage(System.Drawing.Image img, Rectangle destRect, Rectangle scrRect)
        {
            Bitmap bmp = new Bitmap(destRect.Width, destRect.Height);
            bmp.SetResolution(96, 96);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.DrawImage(img, destRect, scrRect, GraphicsUnit.Pixel);
                return bmp;
            }
        }

        /// <summary>
        /// Returns null only when Paths is empty. Otherwise it returns a group with one tile per
        /// file that exists and decodes, each with a 210 thumbnail and its Paths entry as Tag.
        /// Files that fail to load are skipped, so the group can be empty.
        /// </summary>
        protected virtual TileGroup CreateTileGroupImages()
        {
            if (Paths.Count <= 0)
            {
                return null;
            }
            else
            {
                TileGroup res = new TileGroup();
                foreach (PellelorPath path in Paths)
                {
                    if (System.IO.File.Exists(path.Path))
                    {
                        try
                        {
                            System.Drawing.Image image = System.Drawing.Image.FromFile(path.Path);
                            // The Tag is the same Paths entry object, which the tile click handler
                            // compares against CurrentPath by reference.
                            TileItem item = new TileItem() { Tag = path, BackgroundImage = PellelorGraphicHelper.CreateThumbImage(image, 210), BackgroundImageScaleMode = TileItemImageScaleMode.Squeeze, BackgroundImageAlignment = TileItemContentAlignment.MiddleCenter };
                            res.Items.Add(item);
                        }
                        catch
                        {
                        }
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// Replaces all tile groups with one fresh group built from Paths. If Paths is empty, it
        /// leaves the control empty and shows a message.
        /// </summary>
        protected virtual void InitializeTileControl()
        {
            TileControl.BeginUpdate();
            ((ITileControl)TileControl).ViewInfo.UseAdvancedTextRendering = false;
            TileControl.Groups.Clear();

            // CreateTileGroupImages runs once here to test for an empty Paths and again to build
            // the group that is added, so every file is decoded twice.
            if (CreateTileGroupImages() == null)
            {
                TileControl.EndUpdate();
                this.ShowMessage("该文件夹不存在可选图片!", System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            TileControl.Groups.Add(CreateTileGroupImages());
            TileControl.EndUpdate();
        }

        /// <summary>
        /// Makes img the working image, which this form then owns: the previous CurrentImage is
        /// disposed, and img is never shown directly. PictureEdit gets its own copy, so adjustments
        /// can always start again from img. When SetOriginalImage is false, the side preview is
        /// left as it was.
        /// </summary>
        protected virtual void SetImage(System.Drawing.Image img, bool SetOriginalImage = true)
        {
            // Zoom is reset so the new picture starts at 100 percent.
            this.PictureEdit.Properties.ZoomPercent = 100;

            this.CurrentImage?.Dispose();
            this.CurrentImage = img;

            if (SetOriginalImage)
            {
                // Images no wider than the preview container keep their own height. Wider ones are
                // scaled to the container width: with width 393 and a 1000x800 image, rate = 0.393
                // and height = 314.
                if (img.Width <= this.elementCurrentImageProperties.Width)
                {
                    this.elementCurrentImageProperties.Height = img.Height;
                    this.peOriginalImage.Image = CreateImage(img, new Rectangle((this.elementCurrentImageProperties.Width - img.Width) / 2, 0, this.elementCurrentImageProperties.Width, this.elementCurrentImageProperties.Height), new Rectangle(0, 0, img.Width, img.Height));
                }
                else
                {
                    float rate = Convert.ToSingle(this.elementCurrentImageProperties.Width) / Convert.ToSingle(img.Width);
                    this.elementCurrentImageProperties.Height = (int)(img.Height * rate);
                    this.peOriginalImage.Image = CreateImage(img, new Rectangle(0, 0, this.elementCurrentImageProperties.Width, this.elementCurrentImageProperties.Height), new Rectangle(0, 0, img.Width, img.Height));
                }
            }
            
            this.PictureEdit.Image?.Dispose();
            this.PictureEdit.Image = new Bitmap(img);
            RefreshFilters(img);
            // Runs a full garbage collection after the old images and previews have been replaced.
            GC.Collect();
        }

        /// <summary>
        /// The thumbnail is rendered from img at PreviewSize. A click applies the same filter to
        /// the full-size CurrentImage as it is at click time, replacing whatever PictureEdit
        /// showed.
        /// </summary>
        protected virtual GalleryItem CreateGalleryItemFilter(System.Drawing.Image img, PellelorFilterBase filter)
        {
            GalleryItem item = new GalleryItem();
            item.Image = filter.ApplyFilter(img, PreviewSize);
            item.Caption = filter.Name;
            item.ItemClick += (object sender, GalleryItemClickEventArgs e) => {
                this.PictureEdit.Image?.Dispose();
                this.PictureEdit.Image = filter.ApplyFilter(this.CurrentImage, this.CurrentImage.Size);
            };
            return item;
        }

        /// <summary>
        /// Rebuilds the filter gallery for a new image, one item per FilterList entry in list
        /// order.
        /// </summary>
        protected virtual void RefreshFilters(System.Drawing.Image img)
        {
            this.FilterGroup.Items.Clear();
            foreach (PellelorFilterBase filter in FilterList)
            {
                FilterGroup.Items.Add(this.CreateGalleryItemFilter(img, filter));
            }
        }

        /// <summary>
        /// Enables or disables every editing control and the OK button based on whether
        /// CurrentImage is set. All five sliders go back to their minimum (1 in the designer). A
        /// slider that was not already at 1 raises its change event, so the picture can be redrawn
        /// from CurrentImage.
        /// </summary>
        protected virtual void UpdateEditors()
        {
            bool IsUpdate = this.CurrentImage != null;

            this.tbRed.Enabled = IsUpdate;
            this.tbGreen.Enabled = IsUpdate;
            this.tbBlue.Enabled = IsUpdate;
            this.tbBrightness.Enabled = IsUpdate;
            this.tbContrast.Enabled = IsUpdate;
            this.peCurrentImage.Enabled = IsUpdate;
            this.peOriginalImage.Enabled = IsUpdate;

            this.tbRed.Value = this.tbRed.Properties.Minimum;
            this.tbGreen.Value = this.tbGreen.Properties.Minimum;
            this.tbBlue.Value = this.tbBlue.Properties.Minimum;
            this.tbBrightness.Value = this.tbBrightness.Properties.Minimum;
            this.tbContrast.Value = this.tbContrast.Properties.Minimum;

            pellelorHeader.OkButtonEnabled = IsUpdate;
        }

        protected virtual void OnTbRedEditValueChanged(object sender, EventArgs e)
        {
            this.OnChangeColor();
        }

        protected virtual void OnTbGreenEditValueChanged(object sender, EventArgs e)
        {
            this.OnChangeColor();
        }

        protected virtual void OnTbBlueEditValueChanged(object sender, EventArgs e)
        {
            this.OnChangeColor();
        }

        /// <summary>
        /// Redraws PictureEdit from CurrentImage with the three slider values. The old display
        /// image is disposed first, and any filter, brightness or contrast result is replaced.
        /// </summary>
        protected virtual void OnChangeColor()
        {
            this.PictureEdit.Image?.Dispose();
            if (currentImage != null)
            {
                this.PictureEdit.Image = this.UniversalFilter.ApplyFilter(this.CurrentImage, this.CurrentImage.Size, this.tbRed.Value, this.tbGreen.Value, this.tbBlue.Value);
            }
        }

        /// <summary>
        /// Reads NewValue from the Changing event because the slider's Value has not updated yet.
        /// The same value is passed as all three channels of UniversalFilter.
        /// </summary>
        protected void OnBrightnessChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            int value = Convert.ToInt32(e.NewValue);
            this.PictureEdit.Image?.Dispose();
            if (currentImage != null)
            {
                this.PictureEdit.Image = this.UniversalFilter.ApplyFilter(this.CurrentImage, this.CurrentImage.Size, value, value, value);
            }
        }

        /// <summary>
        /// Contrast is applied to CurrentImage, not to the displayed result, so it replaces earlier
        /// colour or filter changes.
        /// </summary>
        protected virtual void OnContrastChanged(object sender, EventArgs e)
        {
            int value = tbContrast.Value;
            this.PictureEdit.Image?.Dispose();
            if (currentImage != null)
            {
                this.PictureEdit.Image = this.ContrastFilter.ApplyFilter(this.CurrentImage, this.CurrentImage.Size, value);
            }
        }

        protected virtual void OnTileControlItemClick(object sender, TileItemEventArgs e)
        {
            PellelorPath path = e.Item.Tag as PellelorPath;

            // A click on the tile already being edited is ignored, so its adjustments are kept.
            // The check compares object references.
            if (path == null || this.CurrentPath == path)
            {
                return;
            }

            using (SplashScreenManager manager = new SplashScreenManager(null, typeof(PellelorWaitForm), true, true))
            {
                manager.ShowWaitForm();
                System.Threading.Thread.Sleep(100);
                try
                {
                    using (Stream stream = PellelorGraphicHelper.ReadImage(path.Path))
                    {
                        if (stream != null)
                        {
                            this.SetImage(System.Drawing.Image.FromStream(stream), true);
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    this.currentPath = path;
                }
            }
        }

        /// <summary>
        /// Stops zooming out below the level at which the image's longer side fills the editor
        /// width. For example, with width 505 and a 1000x800 image, the floor is 505/1000*100 =
        /// 50.5, so a zoom of 30 is raised to 50.5.
        /// </summary>
        private void OnPictureZoomPercentChanged(object sender, EventArgs e)
        {
            if (this.PictureEdit.Image == null)
            {
                return;
            }

            using (PictureEditViewInfo info = this.PictureEdit.GetViewInfo() as PictureEditViewInfo)
            {
                float percent = Convert.ToSingle((Convert.ToSingle(this.PictureEdit.Width) / Math.Max(info.Image.Width, info.Image.Height)) * 100);
                this.PictureEdit.Properties.ZoomPercent = this.PictureEdit.Properties.ZoomPercent < percent ? percent : this.PictureEdit.Properties.ZoomPercent;
            }
        }

        /// <summary>
        /// Clicking the side preview reloads the current file from disk and drops all adjustments.
        /// It passes false, so the side preview is not rebuilt.
        /// </summary>
        private void OnOriginalImageClick(object sender, EventArgs e)
        {
            if (this.peOriginalImage.Image == null || this.CurrentPath == null)
            {
                return;
            }

            using (SplashScreenManager manager = new SplashScreenManager(null, typeof(PellelorWaitForm), true, true))
            {
                manager.ShowWaitForm();
                try
                {
                    using (Stream stream = PellelorGraphicHelper.ReadImage(this.CurrentPath.Path))
                    {
                        if (stream != null)
                        {
                            this.SetImage(System.Drawing.Image.FromStream(stream), false);
                        }
                    }
                }
                catch
                {
                }
            }
        }
        #endregion

        #region 滤镜
        List<PellelorFilterBase> filterList;
        /// <summary>
        /// Six filters are created once and reused for every image. Their order here is their order
        /// in the gallery.
        /// </summary>
        protected virtual List<PellelorFilterBase> FilterList
        {
            get
            {
                if (filterList == null)
                {
                    filterList = new List<PellelorFilterBase>
                    {
                        new PolaroidFilter(),
                        new BGRFilter(),
                        new GBRFilter(),
                        new SepiaFilter(),
                        new GrayScaleFilter(),
                        new NegativeFilter()
                    };
                }
                return filterList;
            }
        }

        UniversalFilter universalFilter;
        /// <summary>
        /// One shared instance serves the colour and brightness sliders.
        /// </summary>
        protected virtual UniversalFilter UniversalFilter
        {
            get
            {
                if (universalFilter == null)
                {
                    universalFilter = new UniversalFilter();
                }
                return universalFilter;
            }
        }

        ContrastFilter contrastFilter;
        /// <summary>
        /// One shared instance serves the contrast slider.
        /// </summary>
        protected virtual ContrastFilter ContrastFilter
        {
            get
            {
                if (contrastFilter == null)
                {
                    contrastFilter = new ContrastFilter();
                }
                return contrastFilter;
            }
        }
        #endregion

        #region 关闭清理信息
        /// <summary>
        /// Designer component container; Dispose releases it when it has been set.
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Designer layout. It connects the tile click, both open buttons, panel4 resizing, zoom
        /// changes, the side preview click, the five sliders and the header's OK button to the
        /// handlers above. Brightness is wired to EditValueChanging, while the other sliders use
        /// EditValueChanged. All sliders range from 1 to 255.
        /// </summary>
        private void InitializeComponent()
        {
            Pellelor.Class.Appearance appearance1 = new Pellelor.Class.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageUpload));
            Pellelor.Class.Appearance appearance2 = new Pellelor.Class.Appearance();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tileControl = new DevExpress.XtraEditors.TileControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.butOpenDirctory = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.butOpenFile = new Pellelor.Controls.PellelorControls.Editors.PellelorButton();
            this.separatorLabel = new DevExpress.XtraEditors.LabelControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.peCurrentImage = new DevExpress.XtraEditors.PictureEdit();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer1 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.galleryFilters = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.elementCurrentImageProperties = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.peOriginalImage = new DevExpress.XtraEditors.PictureEdit();
            this.accordionContentContainer3 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelContrast = new DevExpress.XtraEditors.LabelControl();
            this.tbContrast = new DevExpress.XtraEditors.TrackBarControl();
            this.tbBrightness = new DevExpress.XtraEditors.TrackBarControl();
            this.labelBrightness = new DevExpress.XtraEditors.LabelControl();
            this.accordionContentContainer2 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tbGreen = new DevExpress.XtraEditors.TrackBarControl();
            this.labelColorB = new DevExpress.XtraEditors.LabelControl();
            this.tbRed = new DevExpress.XtraEditors.TrackBarControl();
            this.labelColorG = new DevExpress.XtraEditors.LabelControl();
            this.tbBlue = new DevExpress.XtraEditors.TrackBarControl();
            this.labelColorR = new DevExpress.XtraEditors.LabelControl();
            this.elementImageProperties = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.elementFilters = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.elementColor = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.elementBrightness = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.elementImage = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.pellelorHeader = new Pellelor.Controls.PellelorControls.Editors.PellelorAccordionHeaderControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peCurrentImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.accordionControl1.SuspendLayout();
            this.accordionContentContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryFilters)).BeginInit();
            this.galleryFilters.SuspendLayout();
            this.elementCurrentImageProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peOriginalImage.Properties)).BeginInit();
            this.accordionContentContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbContrast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBrightness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBrightness)).BeginInit();
            this.accordionContentContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbGreen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBlue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBlue)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tileControl);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(10, 521);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1142, 230);
            this.panel1.TabIndex = 0;
            // 
            // tileControl
            // 
            this.tileControl.AllowDrag = false;
            this.tileControl.AllowDragTilesBetweenGroups = false;
            this.tileControl.AppearanceGroupHighlighting.HoveredMaskColor = System.Drawing.Color.Transparent;
            this.tileControl.AppearanceGroupHighlighting.MaskColor = System.Drawing.Color.Transparent;
            this.tileControl.AppearanceItem.Hovered.BackColor = System.Drawing.Color.Transparent;
            this.tileControl.AppearanceItem.Hovered.BackColor2 = System.Drawing.Color.Transparent;
            this.tileControl.AppearanceItem.Hovered.BorderColor = System.Drawing.Color.Transparent;
            this.tileControl.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileControl.AppearanceItem.Hovered.Options.UseBorderColor = true;
            this.tileControl.AppearanceItem.Normal.BackColor = System.Drawing.Color.Transparent;
            this.tileControl.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.Transparent;
            this.tileControl.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Transparent;
            this.tileControl.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControl.AppearanceItem.Pressed.BackColor = System.Drawing.Color.Transparent;
            this.tileControl.AppearanceItem.Pressed.BackColor2 = System.Drawing.Color.Transparent;
            this.tileControl.AppearanceItem.Pressed.BorderColor = System.Drawing.Color.Transparent;
            this.tileControl.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileControl.AppearanceItem.Pressed.Options.UseBorderColor = true;
            this.tileControl.AppearanceItem.Selected.BackColor = System.Drawing.Color.Transparent;
            this.tileControl.AppearanceItem.Selected.BackColor2 = System.Drawing.Color.Transparent;
            this.tileControl.AppearanceItem.Selected.BorderColor = System.Drawing.Color.Transparent;
            this.tileControl.AppearanceItem.Selected.Options.UseBackColor = true;
            this.tileControl.AppearanceItem.Selected.Options.UseBorderColor = true;
            this.tileControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl.ItemBorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Hovered;
            this.tileControl.ItemSize = 150;
            this.tileControl.Location = new System.Drawing.Point(0, 70);
            this.tileControl.Name = "tileControl";
            this.tileControl.Padding = new System.Windows.Forms.Padding(0);
            this.tileControl.SelectionColor = System.Drawing.Color.Transparent;
            this.tileControl.Size = new System.Drawing.Size(1142, 160);
            this.tileControl.TabIndex = 1;
            this.tileControl.Text = "tileControl1";
            this.tileControl.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.OnTileControlItemClick);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butOpenDirctory);
            this.panel3.Controls.Add(this.butOpenFile);
            this.panel3.Controls.Add(this.separatorLabel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1142, 70);
            this.panel3.TabIndex = 0;
            // 
            // butOpenDirctory
            // 
            this.butOpenDirctory.Appearance = appearance1;
            this.butOpenDirctory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.butOpenDirctory.HotRectSplitWidth = 10;
            this.butOpenDirctory.Image = ((System.Drawing.Bitmap)(resources.GetObject("butOpenDirctory.Image")));
            this.butOpenDirctory.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.butOpenDirctory.Location = new System.Drawing.Point(14, 15);
            this.butOpenDirctory.MaxAlpha = ((byte)(255));
            this.butOpenDirctory.Name = "butOpenDirctory";
            this.butOpenDirctory.Padding = new System.Windows.Forms.Padding(3);
            this.butOpenDirctory.Radius = 15;
            this.butOpenDirctory.Size = new System.Drawing.Size(40, 40);
            this.butOpenDirctory.TabIndex = 24;
            this.toolTipController1.SetToolTip(this.butOpenDirctory, "浏览文件夹");
            this.butOpenDirctory.Click += new System.EventHandler(this.OnOpenDirctoryClick);
            // 
            // butOpenFile
            // 
            this.butOpenFile.Appearance = appearance2;
            this.butOpenFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.butOpenFile.HotRectSplitWidth = 10;
            this.butOpenFile.Image = ((System.Drawing.Bitmap)(resources.GetObject("butOpenFile.Image")));
            this.butOpenFile.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.butOpenFile.Location = new System.Drawing.Point(87, 15);
            this.butOpenFile.MaxAlpha = ((byte)(255));
            this.butOpenFile.Name = "butOpenFile";
            this.butOpenFile.Padding = new System.Windows.Forms.Padding(3);
            this.butOpenFile.Radius = 15;
            this.butOpenFile.Size = new System.Drawing.Size(40, 40);
            this.butOpenFile.TabIndex = 23;
            this.toolTipController1.SetToolTip(this.butOpenFile, "打开图片");
            this.butOpenFile.Click += new System.EventHandler(this.OnOpenFileClick);
            // 
            // separatorLabel
            // 
            this.separatorLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.separatorLabel.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.separatorLabel.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.separatorLabel.LineVisible = true;
            this.separatorLabel.Location = new System.Drawing.Point(68, 25);
            this.separatorLabel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.separatorLabel.Name = "separatorLabel";
            this.separatorLabel.Size = new System.Drawing.Size(4, 18);
            this.separatorLabel.TabIndex = 22;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(10, 515);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1142, 6);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.splitterControl2);
            this.panel2.Controls.Add(this.panelControl7);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(10, 10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1142, 505);
            this.panel2.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.peCurrentImage);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(701, 505);
            this.panel4.TabIndex = 5;
            this.panel4.Resize += new System.EventHandler(this.PanelResize);
            // 
            // peCurrentImage
            // 
            this.peCurrentImage.Cursor = System.Windows.Forms.Cursors.Default;
            this.peCurrentImage.Enabled = false;
            this.peCurrentImage.Location = new System.Drawing.Point(155, 3);
            this.peCurrentImage.Margin = new System.Windows.Forms.Padding(4);
            this.peCurrentImage.Name = "peCurrentImage";
            this.peCurrentImage.Properties.AllowScrollViaMouseDrag = true;
            this.peCurrentImage.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.peCurrentImage.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.peCurrentImage.Properties.Appearance.Options.UseBorderColor = true;
            this.peCurrentImage.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.peCurrentImage.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.peCurrentImage.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.peCurrentImage.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.peCurrentImage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.peCurrentImage.Properties.ShowMenu = false;
            this.peCurrentImage.Properties.ZoomAccelerationFactor = 1D;
            this.peCurrentImage.Properties.ZoomingOperationMode = DevExpress.XtraEditors.Repository.ZoomingOperationMode.MouseWheel;
            this.peCurrentImage.Size = new System.Drawing.Size(324, 501);
            this.peCurrentImage.TabIndex = 1;
            this.peCurrentImage.ZoomPercentChanged += new System.EventHandler(this.OnPictureZoomPercentChanged);
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterControl2.Location = new System.Drawing.Point(701, 0);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(6, 505);
            this.splitterControl2.TabIndex = 4;
            this.splitterControl2.TabStop = false;
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.accordionControl1);
            this.panelControl7.Controls.Add(this.pellelorHeader);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl7.Location = new System.Drawing.Point(707, 0);
            this.panelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Padding = new System.Windows.Forms.Padding(16, 0, 5, 0);
            this.panelControl7.Size = new System.Drawing.Size(435, 505);
            this.panelControl7.TabIndex = 3;
            // 
            // accordionControl1
            // 
            this.accordionControl1.Controls.Add(this.accordionContentContainer1);
            this.accordionControl1.Controls.Add(this.elementCurrentImageProperties);
            this.accordionControl1.Controls.Add(this.accordionContentContainer3);
            this.accordionControl1.Controls.Add(this.accordionContentContainer2);
            this.accordionControl1.DistanceBetweenRootGroups = 0;
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.elementImageProperties,
            this.accordionControlElement1});
            this.accordionControl1.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Multiple;
            this.accordionControl1.ExpandGroupOnHeaderClick = false;
            this.accordionControl1.Location = new System.Drawing.Point(16, 60);
            this.accordionControl1.Margin = new System.Windows.Forms.Padding(4);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Default;
            this.accordionControl1.ShowGroupExpandButtons = false;
            this.accordionControl1.Size = new System.Drawing.Size(414, 445);
            this.accordionControl1.TabIndex = 0;
            this.accordionControl1.Text = "accordionControl1";
            // 
            // accordionContentContainer1
            // 
            this.accordionContentContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer1.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer1.Controls.Add(this.panelControl2);
            this.accordionContentContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.accordionContentContainer1.Name = "accordionContentContainer1";
            this.accordionContentContainer1.Padding = new System.Windows.Forms.Padding(0, -1, 0, -1);
            this.accordionContentContainer1.Size = new System.Drawing.Size(393, 262);
            this.accordionContentContainer1.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.galleryFilters);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(393, 262);
            this.panelControl2.TabIndex = 1;
            // 
            // galleryFilters
            // 
            this.galleryFilters.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.galleryFilters.Controls.Add(this.galleryControlClient1);
            this.galleryFilters.DesignGalleryGroupIndex = 0;
            this.galleryFilters.DesignGalleryItemIndex = 0;
            this.galleryFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.galleryFilters.Gallery.BackColor = System.Drawing.Color.Transparent;
            this.galleryFilters.Gallery.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            galleryItemGroup2.Caption = "Filters";
            this.galleryFilters.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup2});
            this.galleryFilters.Gallery.ImageSize = new System.Drawing.Size(78, 50);
            this.galleryFilters.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            this.galleryFilters.Gallery.ItemSize = new System.Drawing.Size(78, 50);
            this.galleryFilters.Gallery.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.galleryFilters.Gallery.ShowGroupCaption = false;
            this.galleryFilters.Gallery.ShowItemText = true;
            this.galleryFilters.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.galleryFilters.Location = new System.Drawing.Point(0, 0);
            this.galleryFilters.Margin = new System.Windows.Forms.Padding(4);
            this.galleryFilters.Name = "galleryFilters";
            this.galleryFilters.Size = new System.Drawing.Size(393, 262);
            this.galleryFilters.TabIndex = 0;
            this.galleryFilters.Text = "galleryControl1";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryFilters;
            this.galleryControlClient1.Location = new System.Drawing.Point(1, 1);
            this.galleryControlClient1.Margin = new System.Windows.Forms.Padding(4);
            this.galleryControlClient1.Size = new System.Drawing.Size(391, 260);
            // 
            // elementCurrentImageProperties
            // 
            this.elementCurrentImageProperties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.elementCurrentImageProperties.Appearance.Options.UseBackColor = true;
            this.elementCurrentImageProperties.Controls.Add(this.peOriginalImage);
            this.elementCurrentImageProperties.Margin = new System.Windows.Forms.Padding(4);
            this.elementCurrentImageProperties.Name = "elementCurrentImageProperties";
            this.elementCurrentImageProperties.Size = new System.Drawing.Size(393, 242);
            this.elementCurrentImageProperties.TabIndex = 5;
            // 
            // peOriginalImage
            // 
            this.peOriginalImage.Cursor = System.Windows.Forms.Cursors.Default;
            this.peOriginalImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peOriginalImage.Location = new System.Drawing.Point(0, 0);
            this.peOriginalImage.Margin = new System.Windows.Forms.Padding(4);
            this.peOriginalImage.Name = "peOriginalImage";
            this.peOriginalImage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peOriginalImage.Properties.LookAndFeel.SkinName = "Office 2013";
            this.peOriginalImage.Properties.ShowMenu = false;
            this.peOriginalImage.Properties.ZoomAccelerationFactor = 1D;
            this.peOriginalImage.Size = new System.Drawing.Size(393, 242);
            this.peOriginalImage.TabIndex = 0;
            this.peOriginalImage.Click += new System.EventHandler(this.OnOriginalImageClick);
            // 
            // accordionContentContainer3
            // 
            this.accordionContentContainer3.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer3.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer3.Controls.Add(this.panelControl4);
            this.accordionContentContainer3.Margin = new System.Windows.Forms.Padding(4);
            this.accordionContentContainer3.Name = "accordionContentContainer3";
            this.accordionContentContainer3.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer3.Size = new System.Drawing.Size(393, 95);
            this.accordionContentContainer3.TabIndex = 3;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.labelContrast);
            this.panelControl4.Controls.Add(this.tbContrast);
            this.panelControl4.Controls.Add(this.tbBrightness);
            this.panelControl4.Controls.Add(this.labelBrightness);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(25, 4);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(356, 75);
            this.panelControl4.TabIndex = 5;
            // 
            // labelContrast
            // 
            this.labelContrast.Location = new System.Drawing.Point(0, 39);
            this.labelContrast.Margin = new System.Windows.Forms.Padding(4);
            this.labelContrast.Name = "labelContrast";
            this.labelContrast.Size = new System.Drawing.Size(45, 18);
            this.labelContrast.TabIndex = 4;
            this.labelContrast.Text = "对比度";
            // 
            // tbContrast
            // 
            this.tbContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbContrast.EditValue = 1;
            this.tbContrast.Location = new System.Drawing.Point(75, 37);
            this.tbContrast.Margin = new System.Windows.Forms.Padding(4);
            this.tbContrast.Name = "tbContrast";
            this.tbContrast.Properties.AutoSize = false;
            this.tbContrast.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbContrast.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbContrast.Properties.LookAndFeel.SkinName = "Office 2013";
            this.tbContrast.Properties.Maximum = 255;
            this.tbContrast.Properties.Minimum = 1;
            this.tbContrast.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbContrast.Size = new System.Drawing.Size(278, 38);
            this.tbContrast.TabIndex = 2;
            this.tbContrast.Value = 1;
            this.tbContrast.EditValueChanged += new System.EventHandler(this.OnContrastChanged);
            // 
            // tbBrightness
            // 
            this.tbBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBrightness.EditValue = 1;
            this.tbBrightness.Location = new System.Drawing.Point(75, 4);
            this.tbBrightness.Margin = new System.Windows.Forms.Padding(4);
            this.tbBrightness.Name = "tbBrightness";
            this.tbBrightness.Properties.AutoSize = false;
            this.tbBrightness.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbBrightness.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbBrightness.Properties.LookAndFeel.SkinName = "Office 2013";
            this.tbBrightness.Properties.Maximum = 255;
            this.tbBrightness.Properties.Minimum = 1;
            this.tbBrightness.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbBrightness.Size = new System.Drawing.Size(278, 38);
            this.tbBrightness.TabIndex = 1;
            this.tbBrightness.Value = 1;
            this.tbBrightness.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnBrightnessChanging);
            // 
            // labelBrightness
            // 
            this.labelBrightness.Location = new System.Drawing.Point(0, 6);
            this.labelBrightness.Margin = new System.Windows.Forms.Padding(4);
            this.labelBrightness.Name = "labelBrightness";
            this.labelBrightness.Size = new System.Drawing.Size(30, 18);
            this.labelBrightness.TabIndex = 3;
            this.labelBrightness.Text = "亮度";
            // 
            // accordionContentContainer2
            // 
            this.accordionContentContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer2.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer2.Controls.Add(this.panelControl3);
            this.accordionContentContainer2.Margin = new System.Windows.Forms.Padding(4);
            this.accordionContentContainer2.Name = "accordionContentContainer2";
            this.accordionContentContainer2.Padding = new System.Windows.Forms.Padding(-1);
            this.accordionContentContainer2.Size = new System.Drawing.Size(393, 128);
            this.accordionContentContainer2.TabIndex = 2;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.tbGreen);
            this.panelControl3.Controls.Add(this.labelColorB);
            this.panelControl3.Controls.Add(this.tbRed);
            this.panelControl3.Controls.Add(this.labelColorG);
            this.panelControl3.Controls.Add(this.tbBlue);
            this.panelControl3.Controls.Add(this.labelColorR);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(25, 4);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(356, 108);
            this.panelControl3.TabIndex = 6;
            // 
            // tbGreen
            // 
            this.tbGreen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbGreen.EditValue = 1;
            this.tbGreen.Location = new System.Drawing.Point(23, 38);
            this.tbGreen.Margin = new System.Windows.Forms.Padding(4);
            this.tbGreen.Name = "tbGreen";
            this.tbGreen.Properties.AutoSize = false;
            this.tbGreen.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbGreen.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbGreen.Properties.Maximum = 255;
            this.tbGreen.Properties.Minimum = 1;
            this.tbGreen.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbGreen.Size = new System.Drawing.Size(330, 38);
            this.tbGreen.TabIndex = 1;
            this.tbGreen.Value = 1;
            this.tbGreen.EditValueChanged += new System.EventHandler(this.OnTbGreenEditValueChanged);
            // 
            // labelColorB
            // 
            this.labelColorB.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelColorB.Location = new System.Drawing.Point(0, 69);
            this.labelColorB.Margin = new System.Windows.Forms.Padding(4);
            this.labelColorB.Name = "labelColorB";
            this.labelColorB.Size = new System.Drawing.Size(13, 17);
            this.labelColorB.TabIndex = 5;
            this.labelColorB.Text = "B:";
            // 
            // tbRed
            // 
            this.tbRed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRed.EditValue = 1;
            this.tbRed.Location = new System.Drawing.Point(23, 5);
            this.tbRed.Margin = new System.Windows.Forms.Padding(4);
            this.tbRed.Name = "tbRed";
            this.tbRed.Properties.AutoSize = false;
            this.tbRed.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbRed.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbRed.Properties.Maximum = 255;
            this.tbRed.Properties.Minimum = 1;
            this.tbRed.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbRed.Size = new System.Drawing.Size(330, 38);
            this.tbRed.TabIndex = 0;
            this.tbRed.Value = 1;
            this.tbRed.EditValueChanged += new System.EventHandler(this.OnTbRedEditValueChanged);
            // 
            // labelColorG
            // 
            this.labelColorG.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelColorG.Location = new System.Drawing.Point(0, 36);
            this.labelColorG.Margin = new System.Windows.Forms.Padding(4);
            this.labelColorG.Name = "labelColorG";
            this.labelColorG.Size = new System.Drawing.Size(15, 17);
            this.labelColorG.TabIndex = 4;
            this.labelColorG.Text = "G:";
            // 
            // tbBlue
            // 
            this.tbBlue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBlue.EditValue = 1;
            this.tbBlue.Location = new System.Drawing.Point(23, 72);
            this.tbBlue.Margin = new System.Windows.Forms.Padding(4);
            this.tbBlue.Name = "tbBlue";
            this.tbBlue.Properties.AutoSize = false;
            this.tbBlue.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbBlue.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbBlue.Properties.Maximum = 255;
            this.tbBlue.Properties.Minimum = 1;
            this.tbBlue.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbBlue.Size = new System.Drawing.Size(330, 38);
            this.tbBlue.TabIndex = 2;
            this.tbBlue.Value = 1;
            this.tbBlue.EditValueChanged += new System.EventHandler(this.OnTbBlueEditValueChanged);
            // 
            // labelColorR
            // 
            this.labelColorR.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelColorR.Location = new System.Drawing.Point(0, 5);
            this.labelColorR.Margin = new System.Windows.Forms.Padding(4);
            this.labelColorR.Name = "labelColorR";
            this.labelColorR.Size = new System.Drawing.Size(15, 17);
            this.labelColorR.TabIndex = 3;
            this.labelColorR.Text = "R:";
            // 
            // elementImageProperties
            // 
            this.elementImageProperties.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.elementFilters,
            this.elementColor,
            this.elementBrightness});
            this.elementImageProperties.Expanded = true;
            this.elementImageProperties.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Stretch),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Stretch)});
            this.elementImageProperties.HeaderVisible = false;
            this.elementImageProperties.Name = "elementImageProperties";
            this.elementImageProperties.Text = "设置";
            // 
            // elementFilters
            // 
            this.elementFilters.ContentContainer = this.accordionContentContainer1;
            this.elementFilters.Name = "elementFilters";
            this.elementFilters.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.elementFilters.Text = "滤镜";
            // 
            // elementColor
            // 
            this.elementColor.ContentContainer = this.accordionContentContainer2;
            this.elementColor.Name = "elementColor";
            this.elementColor.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.elementColor.Text = "色彩";
            // 
            // elementBrightness
            // 
            this.elementBrightness.ContentContainer = this.accordionContentContainer3;
            this.elementBrightness.Name = "elementBrightness";
            this.elementBrightness.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.elementBrightness.Text = "亮度/对比度";
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.elementImage});
            this.accordionControlElement1.Expanded = true;
            this.accordionControlElement1.Name = "accordionControlElement1";
            this.accordionControlElement1.Text = "原图";
            // 
            // elementImage
            // 
            this.elementImage.ContentContainer = this.elementCurrentImageProperties;
            this.elementImage.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement2});
            this.elementImage.Expanded = true;
            this.elementImage.HeaderVisible = false;
            this.elementImage.Name = "elementImage";
            this.elementImage.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.elementImage.Text = "Image";
            // 
            // accordionControlElement2
            // 
            this.accordionControlElement2.Expanded = true;
            this.accordionControlElement2.HeaderVisible = false;
            this.accordionControlElement2.Name = "accordionControlElement2";
            this.accordionControlElement2.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement2.Text = "Properties";
            this.accordionControlElement2.Visible = false;
            // 
            // pellelorHeader
            // 
            this.pellelorHeader.BackColor = System.Drawing.Color.Transparent;
            this.pellelorHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pellelorHeader.Location = new System.Drawing.Point(16, 0);
            this.pellelorHeader.Name = "pellelorHeader";
            this.pellelorHeader.OkButtonEnabled = true;
            this.pellelorHeader.Size = new System.Drawing.Size(414, 60);
            this.pellelorHeader.TabIndex = 1;
            this.pellelorHeader.OnOkButtonClick += new Pellelor.Controls.PellelorControls.Editors.PellelorAccordionHeaderControl.EventHandler(this.OnHeaderOkButtonClick);
            // 
            // ImageUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1162, 761);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "ImageUpload";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品图片上传";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.peCurrentImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.accordionControl1.ResumeLayout(false);
            this.accordionContentContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.galleryFilters)).EndInit();
            this.galleryFilters.ResumeLayout(false);
            this.elementCurrentImageProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.peOriginalImage.Properties)).EndInit();
            this.accordionContentContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbContrast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBrightness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBrightness)).EndInit();
            this.accordionContentContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbGreen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBlue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBlue)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private PellelorButton butOpenDirctory;
        private PellelorButton butOpenFile;
        protected DevExpress.XtraEditors.LabelControl separatorLabel;
        /// <summary>
        /// Thumbnail strip holding at most one group of tiles, each tagged with a Paths entry.
        /// </summary>
        private DevExpress.XtraEditors.TileControl tileControl;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Gallery whose single group holds the filter previews built by RefreshFilters.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryFilters;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        /// <summary>
        /// SetImage uses this container's width to size the side preview and changes its height to
        /// fit the image.
        /// </summary>
        private DevExpress.XtraBars.Navigation.AccordionContentContainer elementCurrentImageProperties;
        /// <summary>
        /// Side preview of the unedited image; clicking it restores the file as loaded.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit peOriginalImage;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelContrast;
        private DevExpress.XtraEditors.TrackBarControl tbContrast;
        private DevExpress.XtraEditors.TrackBarControl tbBrightness;
        private DevExpress.XtraEditors.LabelControl labelBrightness;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.TrackBarControl tbGreen;
        private DevExpress.XtraEditors.LabelControl labelColorB;
        private DevExpress.XtraEditors.TrackBarControl tbRed;
        private DevExpress.XtraEditors.LabelControl labelColorG;
        private DevExpress.XtraEditors.TrackBarControl tbBlue;
        private DevExpress.XtraEditors.LabelControl labelColorR;
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementImageProperties;
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementFilters;
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementColor;
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementBrightness;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementImage;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement2;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Editable picture that every adjustment redraws and that GetImage renders for upload.
        /// PanelResize keeps it square.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit peCurrentImage;
        /// <summary>
        /// Header whose OK button triggers the upload and is enabled only while an image is loaded.
        /// </summary>
        private PellelorAccordionHeaderControl pellelorHeader;
        private DevExpress.Utils.ToolTipController toolTipController1;
    }
}
