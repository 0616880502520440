/*
 * Lets the user assign images to products: a grid lists the products, an accordion lists server
 * image folders, and two galleries show the images of the chosen folder (the center gallery) and
 * of the focused product (the product gallery). Choosing a folder or focusing a row produces a URL
 * list; any images missing locally are downloaded through DownLoadProcess. The URLs are then
 * paired with local paths in a PellelorGroupData, stored as the matching header control's
 * DataSource, and rebuilt into the gallery by ControlReload. Each gallery's checked items are kept
 * in their own BindingList, whose ListChanged events refresh the header buttons. Images move from
 * the center set to the product set by the set button or a double-click, up to 5, and the update
 * button sends the product's URLs to the server. Deleting from the center set removes the images
 * on the server and locally, while deleting from the product set only edits the pending list.
 */
namespace Pellelor.Business.Depot.ProductManager
{
    using DevExpress.Utils;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Ribbon.Gallery;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DataProcessing;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraSplashScreen;
    using Pellelor.Class;
    using Pellelor.Controls;
    using Pellelor.Controls.Base;
    using Pellelor.Controls.PellelorControls.Editors;
    using Pellelor.Db.Data;
    using Pellelor.Db.Model.Base.Product;
    using Pellelor.Db.Model.Db;
    using Pellelor.Db.Model.Input;
    using Pellelor.Db.Utils;
    using Pellelor.Enums;
    using Pellelor.FormBase;
    using Pellelor.Form;
    using Pellelor.GridView;
    using Pellelor.Helper;
    using Pellelor.Limit;
    using Pellelor.Properties;
    using Pellelor.Web;
    using Pellelor.Business.Depot.Image;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    /// <summary>
    /// Form whose two header controls hold the state: each header's DataSource is the group of URL
    /// and local-path pairs that its gallery is rebuilt from.
    /// </summary>
    public class ImageCenter : PellelorBaseForm
    {
        /// <summary>
        /// Backing field for CenterCheckedItems, created on first read; holds center gallery items
        /// checked through the itemCheck context button or select-all.
        /// </summary>
        private BindingList<GalleryItem> centerCheckedItems;
        /// <summary>
        /// Backing field for ProductCheckedItems, created on first read; holds product gallery
        /// items checked through the itemCheck context button or select-all.
        /// </summary>
        private BindingList<GalleryItem> productCheckedItems;
        private IContainer components;
        private Panel panel1;
        private Panel panel3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Panel panel2;
        private Panel panel4;
        private GroupControl groupControl2;
        private GroupControl groupControl1;
        private PictureEdit pictureEdit1;
        private Panel panel6;
        private SimpleButton simpleButton1;
        /// <summary>
        /// Filled by CreateAccordionElements with one group whose child items are folder names;
        /// selecting a child raises OnSelectedElementChanged.
        /// </summary>
        public AccordionControl accordionControl1;

        /// <summary>
        /// Starts with both delete buttons off because nothing is checked yet. The first reads of
        /// the lazy list properties here create the lists, so the handlers are attached before any
        /// item can be checked.
        /// </summary>
        public ImageCenter()
        {
            this.InitializeComponent();
            this.CenterHeader.DeleteButtonEnabled = false;
            this.ProductHeader.DeleteButtonEnabled = false;
            this.UpdateButtonEnable();
            // Any add, remove or clear on the center list, including the Clear done by
            // ControlReload, re-evaluates the delete button: checking a first item enables it,
            // unchecking the last disables it.
            this.CenterCheckedItems.ListChanged += (s, e) =>
            {
                this.CenterHeader.DeleteButtonEnabled = this.CenterCheckedItems.Any();
                this.UpdateButtonEnable();
            };
            // Same wiring for the product list and the product header's delete button.
            this.ProductCheckedItems.ListChanged += (s, e) =>
            {
                this.ProductHeader.DeleteButtonEnabled = this.ProductCheckedItems.Any();
                this.UpdateButtonEnable();
            };
        }

        /// <summary>
        /// Binds the caller's product list to the grid, then loads folder names on a worker thread.
        /// </summary>
        public ImageCenter(List<BaseProductInfo> infomation)
            : this()
        {
            this.CreateColumns();
            this.gridControl1.DataSource = infomation;
            // The window handle exists before the folder query can answer, so its Invoke below never finds none.
            this.CreateHandle();
            Task.Run(() =>
            {
                // show is false for this background query; a failed query shows its message and
                // yields null.
                string[] dircetorys = this.GetFolders(show: false);
                // Null means the query failed, so the accordion stays empty.
                if (dircetorys != null)
                {
                    // Controls may only be touched from the thread that created them, so the
                    // accordion is filled through Invoke on the UI thread.
                    this.Invoke(new Action(() =>
                    {
                        this.CreateAccordionElements(dircetorys);
                    }));
                }
            });
        }

        /// <summary>
        /// 商品表格
        /// </summary>
        protected GridView ProductView => this.gridView1;

        /// <summary>
        /// 选中作为商品图片设置的项集
        /// </summary>
        protected BindingList<GalleryItem> CenterCheckedItems
        {
            // Created on first access and kept for the form's lifetime; the constructor's
            // ListChanged handler is attached to this one instance.
            get
            {
                if (this.centerCheckedItems == null)
                {
                    this.centerCheckedItems = new BindingList<GalleryItem>();
                }
                return this.centerCheckedItems;
            }
        }

        /// <summary>
        /// 选中商品图片组进行删除项集
        /// </summary>
        protected BindingList<GalleryItem> ProductCheckedItems
        {
            get
            {
                if (this.productCheckedItems == null)
                {
                    this.productCheckedItems = new BindingList<GalleryItem>();
                }
                return this.productCheckedItems;
            }
        }


        /// <summary>
        /// 商品图片画廊
        /// </summary>
        public GalleryControl ProductImageControl => this.galleryControl1;

        /// <summary>
        /// 方案图图片画廊
        /// </summary>
        public GalleryControl CenterImageControl => this.galleryControl2;

        /// <summary> 
        /// 图片中心组选择集头部控件
        /// </summary>
        protected PellelorImageCenterCaptionControl CenterHeader => this.pellelorImageCenterCaptionControl1;

        /// <summary>
        /// 当前商品图片组标题头部控件
        /// </summary>
        protected PellelorProductImageGroupCaptionControl ProductHeader => this.pellelorProductImageGroupCaptionControl1;

        /// <summary>
        /// 创建网格列
        /// </summary>
        private void CreateColumns()
        {
            // Three columns bound by field name to No, Band and Commodity of the bound rows; the
            // remaining arguments are passed as given to PellelorGridViewHelper.
            GridViewColumns columns = new GridViewColumns();
            columns.Add(new GridViewColumnStyle("No", "货号", true, false, false, false, 100, 100, DevExpress.Data.SummaryItemType.None));
            columns.Add(new GridViewColumnStyle("Band", "品牌", true, false, false, false, 100, 100, DevExpress.Data.SummaryItemType.None));
            columns.Add(new GridViewColumnStyle("Commodity", "品名", true, false, false, false, 150, 150, DevExpress.Data.SummaryItemType.None));
            PellelorGridViewHelper.CreateColumns(this.gridView1, columns);
        }

        /// <summary>
        /// 获取文件夹目录
        /// </summary>
        /// <returns></returns>
        private string[] GetFolders(bool show)
        {
            // On failure the server message is shown and null is returned, which the caller treats
            // as no folders; on success the response value is deserialized into the folder name
            // array.
            var response = new ProductManager().QueryDirectory(show);
            if (!response.Succeed)
            {
                this.ShowMessage(response.Message, MessageBoxIcon.Asterisk);
                return null;
            }
            return response.Value.deserializeObject<string[]>();
        }

        /// <summary>
        /// 添加文件夹
        /// </summary>
        /// <param name="arrays"></param>
        private void CreateAccordionElements(string[] arrays)
        {
            // Clearing first makes a second call replace the folder list rather than append to it;
            // an empty array leaves the accordion empty.
            this.accordionControl1.Elements.Clear();
            if (arrays.Any())
            {
                accordionControl1.BeginUpdate();
                // All folder names go under a single expanded group-style element. Only item-style
                // children trigger an image query in OnSelectedElementChanged, so clicking the
                // group itself loads nothing.
                Pellelor.Class.AccordionControlElement groupImage = new Pellelor.Class.AccordionControlElement()
                {
                    Text = " 文件夹",
                    Expanded = true,
                    Style = ElementStyle.Group,
                    Image = new Bitmap(Resources.ResourceManager.GetObject("Calendar") as Bitmap),
                };
                foreach (var item in arrays)
                {
                    groupImage.Elements.Add(new Pellelor.Class.AccordionControlElement { Text = item, Style = ElementStyle.Item });
                }
                accordionControl1.Elements.Add(groupImage);
                accordionControl1.EndUpdate();
            }
        }

        /// <summary>
        /// 初始化方案图片集
        /// </summary>
        private void InitializeCenter(string date, string[] urls)
        {
            // Stores the folder's URLs, named after the folder, in the center header, then
            // rebuilds the center gallery from them.
            this.UpdateCenterHeaderDataSource(date, urls);
            this.ControlReload(this.CenterHeader);
        }

        /// <summary>
        /// 初始化商品集
        /// </summary>
        /// <param name="urls"></param>
        /// <param name="no">货号</param>
        private void InitializeProduct(string[] urls, string no, long productId)
        {
            // Stores the product's URLs, named by its article number, plus its id in the product
            // header, then rebuilds the product gallery.
            this.UpdateProductHeaderDataSource(no, productId, urls);
            this.ControlReload(this.ProductHeader);
        }

        /// <summary>
        /// 更新标题头部
        /// </summary>
        /// <param name="urls"></param>
        /// <param name="date"></param>
        private PellelorGroupData UpdateCenterHeaderDataSource(string date, string[] urls)
        {
            PellelorGroupData paths = this.CreatePaths(urls, date);
            this.CenterHeader.DataSource = paths;
            return paths;
        }

        private PellelorGroupData UpdateProductHeaderDataSource(string no, long productId, string[] urls)
        {
            PellelorGroupData paths = this.CreatePaths(urls, no);
            this.ProductHeader.DataSource = paths;
            // The set button, double-click and update button all act only while this id is greater
            // than zero.
            this.ProductHeader.ProductId = productId;
            return paths;
        }

        /// <summary>
        /// 创建画廊分组
        /// </summary>
        /// <param name="paths"></param>
        /// <returns></returns>
        private GalleryItemGroup CreateGroup(PellelorGroupData paths)
        {
            // Builds the single group that ControlReload places in a gallery. Paths whose local
            // file is missing get no item, so the header can hold more paths than the gallery
            // shows items.
            GalleryItemGroup galleryItemGroup = new GalleryItemGroup();
            galleryItemGroup.CaptionAlignment = GalleryItemGroupCaptionAlignment.Stretch;
            foreach (PellelorPath path in paths.Paths)
            {
                var item = this.CreateItem(path.Path, path.Url);
                if (item != null)
                {
                    galleryItemGroup.Items.Add(item);
                }
            }
            return galleryItemGroup;
        }

        private PellelorGroupData CreatePaths(string[] urls, string name)
        {
            // Maps each URL to a local path under the merchant and date of Com. URL order is kept,
            // and an empty array gives an empty group.
            PellelorPathHelper pathHelper = new PellelorPathHelper(Com.User.MerchantIdentification, Com.Date);
            PellelorGroupData paths = new PellelorGroupData { Name = name };
            foreach (var item in urls)
            {
                // The local path is computed twice per URL; Name is the file-name part of that
                // local path.
                paths.Paths.Add(new PellelorPath { Path = pathHelper.ProductUrlToLocalPath(item), Url = item, Name = Path.GetFileName(pathHelper.ProductUrlToLocalPath(item)) });
            }
            return paths;
        }

        /// <summary>
        /// 创建画廊项
        /// </summary>
        /// <param name="path"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        private GalleryItem CreateItem(string path, string url)
        {
            // Returns null when the local file is missing. Caption holds the URL, the key used for
            // removal, duplicate checks and upload. Tag holds the local thumbnail path, which the
            // thumbnail loader, the itemInfo caption, the preview and the location button all
            // read.
            if (File.Exists(path))
            {
                GalleryItem galleryItem = new GalleryItem
                {
                    Caption = url,
                    Tag = PellelorPathHelper.GetLocalThumbPath(path),
                    Hint = System.IO.Path.GetFileName(path),
                };
                return galleryItem;
            }
            return null;
        }

        /// <summary>
        /// 清空画廊和限定象
        /// </summary>
        /// <param name="gallery"></param>
        private void ClearGalleryAndImages(GalleryControl gallery)
        {
            // Removing the groups discards every item object, so the caller must clear the
            // matching checked list first, as ControlReload does; GC.Collect then forces a full
            // collection.
            gallery.Gallery.Groups.Clear();
            GC.Collect();
        }

        /// <summary>
        /// 复选框绑定选中项
        /// </summary>
        /// <param name="galleryItem"></param>
        /// <param name="checkItem"></param>
        private void CenterCheckItemContextButton(GalleryItem galleryItem, CheckContextButton checkItem)
        {
            // Keeps the list in step with the button's check state; the Contains tests prevent
            // duplicates and make a repeated event a no-op.
            if (checkItem.Checked && !this.CenterCheckedItems.Contains(galleryItem))
            {
                this.CenterCheckedItems.Add(galleryItem);
            }

            if (!checkItem.Checked && this.CenterCheckedItems.Contains(galleryItem))
            {
                this.CenterCheckedItems.Remove(galleryItem);
            }
        }

        /// <summary>
        /// 复选框绑定选中项
        /// </summary>
        /// <param name="galleryItem"></param>
        /// <param name="checkItem"></param>
        private void ProductCheckItemContextButton(GalleryItem galleryItem, CheckContextButton checkItem)
        {
            // Same synchronization for the product gallery's checked list.
            if (checkItem.Checked && !this.ProductCheckedItems.Contains(galleryItem))
            {
                this.ProductCheckedItems.Add(galleryItem);
            }

            if (!checkItem.Checked && this.ProductCheckedItems.Contains(galleryItem))
            {
                this.ProductCheckedItems.Remove(galleryItem);
            }
        }

        /// <summary>
        /// 方案图item上下文按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControl2_Gallery_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            // Dispatches on the context button names set in InitializeComponent for this gallery:
            // itemCheck, itemRemove and itemLocation.
            var galleryItem = e.DataItem as GalleryItem;
            switch (e.Item.Name)
            {
                case "itemCheck":
                    var checkItem = e.Item as CheckContextButton;
                    this.CenterCheckItemContextButton(galleryItem, checkItem);
                    // Forces a repaint, so ContextButtonCustomize re-reads each item's check state
                    // from CenterCheckedItems.
                    this.CenterImageControl.Gallery.LayoutChanged();
                    break;
                case "itemRemove":
                    // RemoveItem asks for confirmation and removes the URL from the header data;
                    // on cancel nothing is sent to the server.
                    if (!this.RemoveItem(this.CenterHeader, new string[] { galleryItem.Caption }))
                    {
                        return;
                    }
                    // The server deletion is requested only after the gallery has been rebuilt
                    // without the item; a failure shows the server message.
                    var result = new ProductManager().DeleteDirectoryImages(new string[] { galleryItem.Caption }, showSplash: true);
                    if (!result.Succeed)
                    {
                        this.ShowMessage(result.Message, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Local copies are deleted only after the server reports success.
                    new PellelorPathHelper(Com.User.MerchantIdentification, Com.Date).DeleteAsync(new string[] { galleryItem.Caption });
                    break;
                case "itemLocation":
                    this.ShowItemImageLocation(galleryItem);
                    break;
            }
        }

        /// <summary>
        /// 删除画廊的某些项并在图片中心删除对应住路径里的图片
        /// </summary>
        /// <param name="header"></param>
        /// <param name="urls"></param>
        /// <returns>false when the user cancels the confirmation</returns>
        protected bool RemoveItem(PellelorPhotoGroupCaptionControlBase header, string[] urls)
        {
            // The prompt differs by header: the center header warns that the images are removed
            // from the server and cannot be restored. Returns false only on cancel; with a null
            // DataSource it returns true without reloading.
            if (!this.ShowQuestionMessage(header is PellelorImageCenterCaptionControl ? "您所选择的图片将从服务器中进行删除，图片删除后将无法恢复\n是否确定继续操作?" : "是否确定将您所选择的图片删除?      "))
            {
                return false;
            }
            if (header.DataSource == null)
            {
                return true;
            }
            foreach (var item in urls)
            {
                // Paths are removed by URL string, the same value each gallery item carries as its
                // Caption.
                header.DataSource.Paths.Remove(item);
            }
            this.ControlReload(header);
            return true;
        }

        /// <summary>
        /// 控件重新加载
        /// </summary>
        /// <param name="header"></param>
        protected virtual void ControlReload(PellelorPhotoGroupCaptionControlBase header)
        {
            // Rebuilds one gallery from its header's DataSource. The checked list is emptied
            // first, the itemCheck template button is reset, and the old group is replaced by a
            // new one; the header and button states are refreshed afterwards. Which gallery is
            // rebuilt depends on the header's runtime type.
            if (header is PellelorImageCenterCaptionControl)
            {
                // Clearing raises ListChanged, which disables this header's delete button before
                // the items are rebuilt.
                this.CenterCheckedItems?.Clear();
                this.CenterImageControl.Gallery.BeginUpdate();
                // Resets the shared template button; each item's drawn state comes from
                // ContextButtonCustomize reading the now empty list.
                this.CheckContextButton(this.CenterImageControl, "itemCheck", false);
                this.CenterImageControl.Gallery.LayoutChanged();
                this.ClearGalleryAndImages(this.CenterImageControl);
                // The gallery always holds exactly one group after a reload, which
                // OnSetButtonClick relies on through Groups.First().
                this.CenterImageControl.Gallery.Groups.Add(this.CreateGroup(header.DataSource));
                this.CenterImageControl.Gallery.EndUpdate();
            }
            else if (header is PellelorProductImageGroupCaptionControl)
            {
                this.ProductCheckedItems?.Clear();
                this.ProductImageControl.Gallery.BeginUpdate();
                this.CheckContextButton(this.ProductImageControl, "itemCheck", false);
                this.ProductImageControl.Gallery.LayoutChanged();
                this.ClearGalleryAndImages(this.ProductImageControl);
                this.ProductImageControl.Gallery.Groups.Add(this.CreateGroup(header.DataSource));
                this.ProductImageControl.Gallery.EndUpdate();
            }
            header.Reload();
            this.UpdateButtonEnable();
        }

        /// <summary>
        /// 方案图item上下文按钮样式自定义事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControl2_Gallery_ContextButtonCustomize(object sender, GalleryContextButtonCustomizeEventArgs e)
        {
            // Runs for each item as it is drawn, so an item's check mark follows
            // CenterCheckedItems across repaints and rebuilds.
            switch (e.Item.Name)
            {
                case "itemCheck":
                    (e.Item as CheckContextButton).Checked = this.CenterCheckedItems.Contains(e.GalleryItem);
                    break;
                case "itemInfo":
                    // File names longer than 10 characters become their first 8 plus an ellipsis:
                    // "product_photo.jpg" (17 characters) shows as "product_...", while
                    // "abcdef.jpg" (10 characters) is shown whole.
                    var fileName = Path.GetFileName(e.GalleryItem.Tag.ToString());
                    (e.Item as ContextButton).Caption = fileName.Length > 10 ? fileName.Substring(0, 8) + "..." : fileName;
                    break;
            }
        }

        /// <summary>
        /// 画廊ThumbnailImage事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnGalleryThumbnailImage(object sender, GalleryThumbnailImageEventArgs e)
        {
            // Shared by both galleries, whose OptionsImageLoad requests images asynchronously.
            // Loads the file named by the item's Tag; any failure is swallowed, and the item is
            // left without a thumbnail.
            try
            {
                if (e.Item.Tag != null && File.Exists(e.Item.Tag.ToString()))
                {
                    using (var stream = PellelorGraphicHelper.ReadImage(e.Item.Tag.ToString()))
                    {
                        if (stream != null)
                        {
                            e.ThumbnailImage = e.CreateThumbnailImage(Image.FromStream(stream));
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 方案图片类目变换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedElementChanged(object sender, SelectedElementChangedEventArgs e)
        {
            // Only item-style elements, the folder names, are handled. The folder's URLs are
            // queried, missing local files are downloaded, and then the center gallery is filled.
            PellelorPathHelper pathHelper = new PellelorPathHelper(Com.User.MerchantIdentification, Com.Date);
            if (e.Element.Style == ElementStyle.Item)
            {
                var response = new ProductManager().QueryImages(e.Element.Text, showSplash: true);
                if (!response.Succeed)
                {
                    this.ShowMessage(response.Message, MessageBoxIcon.Asterisk);
                    return;
                }
                var urls = response.Value.deserializeObject<string[]>();
                // A null result leaves the current center gallery unchanged.
                if (urls == null) return;
                try
                {
                    // Collects URLs whose local file is missing. When any are missing, the dialog
                    // receives the full URL list: with 10 URLs and 1 missing, all 10 are passed.
                    var uncompleteUrls = new List<string>();
                    foreach (var url in urls)
                    {
                        if (!File.Exists(pathHelper.ProductUrlToLocalPath(url)))
                        {
                            uncompleteUrls.Add(url);
                        }
                    }
                    if (uncompleteUrls.Any())
                    {
                        using (var process = new DownLoadProcess(urls))
                        {
                            // The dialog is modal, so InitializeCenter runs only after the
                            // download dialog closes.
                            process.ShowDialog();
                        }
                    }
                    this.InitializeCenter(e.Element.Text, urls);
                }
                catch (ObjectDisposedException)
                {

                }
                catch (Exception ex)
                {
                    // An ObjectDisposedException is ignored and skips InitializeCenter. Other
                    // exceptions go to PellelorExceptionHelper and are rethrown only when it
                    // returns true.
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Normal))
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// 展示图片文件位置
        /// </summary>
        /// <param name="galleryItem"></param>
        private void ShowItemImageLocation(GalleryItem galleryItem)
        {
            // Opens the folder that holds the Tag path, which is the thumbnail path given by
            // CreateItem.
            System.Diagnostics.Process.Start(Path.GetDirectoryName(galleryItem.Tag.ToString()));
        }

        /// <summary>
        /// 商品表格鼠标单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Loads the focused product's images. ImageUrl is a comma-separated list with empty
            // entries dropped, so "a.jpg,,b.jpg" gives two URLs.
            PellelorPathHelper pathHelper = new PellelorPathHelper(Com.User.MerchantIdentification, Com.Date);
            var row = (sender as GridView).GetFocusedRow() as BaseProductInfo;
            if (row != null)
            {
                var urls = row.ImageUrl.Split(",".ToArray(), StringSplitOptions.RemoveEmptyEntries);
                if (urls == null) return;
                // An empty list skips the download but still reaches InitializeProduct, which
                // clears the product gallery and records the new product id.
                if (urls.Any())
                {
                    try
                    {
                        var uncompleteUrls = new List<string>();
                        foreach (var url in urls)
                        {
                            if (!File.Exists(pathHelper.ProductUrlToLocalPath(url)))
                            {
                                uncompleteUrls.Add(url);
                            }
                        }
                        if (uncompleteUrls.Any())
                        {
                            // As with folders, the whole URL list is passed once any file is
                            // missing, and the modal dialog finishes before the gallery is built.
                            using (var process = new DownLoadProcess(urls))
                            {
                                process.ShowDialog();
                            }
                        }
                    }
                    catch (ObjectDisposedException)
                    {

                    }
                    catch (Exception ex)
                    {
                        if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Normal))
                        {
                            throw;
                        }
                    }
                }
                // Runs even after a download error; CreateGroup leaves out any file that is still
                // missing.
                this.InitializeProduct(urls, row.No, row.ProductId);
            }
        }

        /// <summary>
        /// 设置按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSetButtonClick(object sender, EventArgs e)
        {
            // Copies the center gallery's checked items into the product's pending set. It does
            // nothing while the center gallery has no group or no product is focused.
            PellelorPathHelper pathHelper = new PellelorPathHelper(Com.User.MerchantIdentification, Com.Date);
            if (this.CenterImageControl.Gallery.Groups.Count <= 0)
            {
                return;
            }
            var group = this.CenterImageControl.Gallery.Groups.First();//当前属于哪一个方案图片集
            if (this.ProductHeader.ProductId > 0)
            {
                if (this.ProductHeader.DataSource == null)
                {
                    // When the product has no set yet, an empty one is created so items can be
                    // added.
                    this.ProductHeader.DataSource = new PellelorGroupData();
                }
                // Reads the gallery's own checked state (ItemCheckMode Multiple), not
                // CenterCheckedItems, which tracks the context check button.
                foreach (var item in group.GetCheckedItems())
                {
                    if (!this.ProductHeader.DataSource.Paths.Contains(item.Caption))
                    {
                        // An item is added only while the product group holds fewer than 5 paths.
                        // At the first checked item past that, the message is shown and the
                        // remaining checked items are skipped. Items already present by URL are
                        // skipped without counting.
                        if (this.ProductHeader.DataSource.Paths.Count < 5)
                        {
                            // With 3 paths held and 4 new checked items, the first two are added
                            // (3 to 4 to 5), the third triggers the message, and the fourth is
                            // never reached.
                            this.ProductHeader.DataSource.Paths.Add(new PellelorPath { Url = item.Caption, Path = pathHelper.ProductUrlToLocalPath(item.Caption), Name = Path.GetFileName(pathHelper.ProductUrlToLocalPath(item.Caption)) });
                        }
                        else
                        {
                            this.ShowMessage("商品图片设置数量最多不能超过5张!", MessageBoxIcon.Asterisk);
                            break;
                        }
                    }
                }
                // Rebuilding the product gallery also clears any product checks.
                this.ControlReload(this.ProductHeader);
            }
        }

        /// <summary>
        /// 商品画廊item上下文按钮样式自定义事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControl1_Gallery_ContextButtonCustomize(object sender, GalleryContextButtonCustomizeEventArgs e)
        {
            // Draws each product item's check mark from ProductCheckedItems, as the center
            // gallery's handler does for its own list.
            switch (e.Item.Name)
            {
                case "itemCheck":
                    (e.Item as CheckContextButton).Checked = this.ProductCheckedItems.Contains(e.GalleryItem);
                    break;
                case "itemInfo":
                    var fileName = Path.GetFileName(e.GalleryItem.Tag.ToString());
                    (e.Item as ContextButton).Caption = fileName.Length > 10 ? fileName.Substring(0, 8) + "..." : fileName;
                    break;
            }
        }

        /// <summary>
        /// Edits only the pending product set: itemRemove confirms and drops the URL, and the
        /// server is not touched until the update button is used.
        /// </summary>
        private void galleryControl1_Gallery_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            var galleryItem = e.DataItem as GalleryItem;
            switch (e.Item.Name)
            {
                case "itemCheck":
                    var checkItem = e.Item as CheckContextButton;
                    this.ProductCheckItemContextButton(galleryItem, checkItem);
                    break;
                case "itemRemove":
                    this.RemoveItem(this.ProductHeader, new string[] { galleryItem.Caption });
                    break;
            }
        }

        /// <summary>
        /// galleryItem选择状态发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnItemCheckedChanged(object sender, GalleryItemEventArgs e)
        {
            // Shared by both galleries. While the gallery still has some checked item, the preview
            // shows e.Item, the item whose state just changed, with its thumbnail path mapped back
            // to the full image path.
            if (e.Gallery.GetCheckedItem() != null)
            {
                this.UpdateSelectedImage(PellelorPathHelper.LocalThumbPathToPath(e.Item.Tag.ToString()));
                this.UpdateButtonEnable();
            }
        }

        /// <summary>
        /// 更新选中图片显示
        /// </summary>
        /// <param name="path"></param>
        protected virtual void UpdateSelectedImage(string path)
        {
            // Skips reloading when the path matches the current one, ignoring case, so "C:\A.JPG"
            // and "c:\a.jpg" count as the same. Tag is set before the file check, so a missing
            // file keeps the previous image on screen. Any error is swallowed.
            try
            {
                if (this.pictureEdit1.Tag == null || !this.pictureEdit1.Tag.ToString().Equals(path, StringComparison.OrdinalIgnoreCase))
                {
                    this.pictureEdit1.Tag = path;
                    if (File.Exists(path))
                    {
                        using (var stream = PellelorGraphicHelper.ReadImage(path))
                        {
                            if (stream != null)
                            {
                                this.pictureEdit1.Image = Image.FromStream(stream);
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 选中图片自适应大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void groupControl1_Resize(object sender, EventArgs e)
        {
            // Keeps the preview box square: at a width of 318 it becomes 318 high.
            this.groupControl1.Height = this.groupControl1.Width;
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectAll(object sender, EventArgs e)
        {
            // The sender's parent is the header, so one handler serves both headers. It toggles:
            // when the checked count differs from the path count, everything is checked; otherwise
            // everything is cleared. With 5 paths and 2 checked, all 5 become checked; pressing
            // again with 5 checked clears them.
            if ((sender as PellelorButton).Parent is PellelorPhotoGroupCaptionControlBase header)
            {
                if (header is PellelorProductImageGroupCaptionControl)
                {
                    var checkedAll = this.ProductCheckedItems.Count != header.DataSource.Paths.Count;
                    this.CheckContextButton(this.ProductImageControl, "itemCheck", checkedAll);
                    // The list is emptied and refilled; each change raises ListChanged, and the
                    // last one leaves the delete button matching the result.
                    this.ProductCheckedItems.Clear();
                    if (checkedAll)
                    {
                        this.SelectAll(header, this.ProductImageControl.Gallery.GetAllItems());
                    }
                    this.ProductImageControl.Gallery.LayoutChanged();
                }
                else if (header is PellelorImageCenterCaptionControl)
                {
                    var checkedAll = this.CenterCheckedItems.Count != header.DataSource.Paths.Count;
                    this.CheckContextButton(this.CenterImageControl, "itemCheck", checkedAll);
                    this.CenterCheckedItems.Clear();
                    if (checkedAll)
                    {
                        this.SelectAll(header, this.CenterImageControl.Gallery.GetAllItems());
                    }
                    this.CenterImageControl.Gallery.LayoutChanged();
                }
            }
        }

        /// <summary>
        /// Looks the button up by name; both galleries define an "itemCheck" button. Setting the
        /// template's Checked changes the default state, while per-item marks come from the
        /// customize handlers.
        /// </summary>
        private void CheckContextButton(GalleryControl gallery, string buttonName, bool isChecked)
        {
            (gallery.Gallery.ContextButtons[buttonName] as CheckContextButton).Checked = isChecked;
        }

        /// <summary>
        /// Adds every gallery item that is not already in the header's checked list; the Contains
        /// test prevents duplicates.
        /// </summary>
        private void SelectAll(PellelorPhotoGroupCaptionControlBase header, List<GalleryItem> items)
        {
            if (header is PellelorProductImageGroupCaptionControl)
            {
                foreach (var item in items)
                {
                    if (!this.ProductCheckedItems.Contains(item))
                    {
                        this.ProductCheckedItems.Add(item);
                    }
                }
            }
            else if (header is PellelorImageCenterCaptionControl)
            {
                foreach (var item in items)
                {
                    if (!this.CenterCheckedItems.Contains(item))
                    {
                        this.CenterCheckedItems.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// 删除动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDeleteButtonClick(object sender, EventArgs e)
        {
            // Product header: removes the checked URLs from the pending set only. Center header:
            // after confirmation, the images are deleted on the server and then, on success,
            // locally.
            if ((sender as PellelorButton).Parent is PellelorPhotoGroupCaptionControlBase header)
            {
                if (header is PellelorProductImageGroupCaptionControl)
                {
                    if (this.ProductCheckedItems.Any())
                    {
                        var urls = this.ProductCheckedItems.Select(x => x.Caption).ToArray();
                        this.RemoveItem(header, urls);
                        // Runs even when the user cancels, so a cancelled delete still clears the
                        // product checks.
                        this.ProductCheckedItems.Clear();
                    }
                }
                else if (header is PellelorImageCenterCaptionControl)
                {
                    if (this.CenterCheckedItems.Any())
                    {
                        var urls = this.CenterCheckedItems.Select(x => x.Caption).ToArray();
                        if (!this.RemoveItem(header, urls))
                        {
                            return;
                        }
                        // Reached only after confirmation; the URLs were already copied into urls,
                        // so clearing the list does not affect the server request.
                        this.CenterCheckedItems.Clear();
                        var result = new ProductManager().DeleteDirectoryImages(urls, showSplash: true);
                        if (!result.Succeed)
                        {
                            this.ShowMessage(result.Message, MessageBoxIcon.Asterisk);
                            return;
                        }
                        new PellelorPathHelper(Com.User.MerchantIdentification, Com.Date).DeleteAsync(urls);
                    }
                }
            }
        }

        /// <summary>
        /// 更新按钮可用情况
        /// </summary>
        private void UpdateButtonEnable()
        {
            // Select-all needs a non-empty header set, and the set button needs at least one item
            // checked in the center gallery's own check mode. The update button needs a product id
            // above zero; a null header makes the lifted comparison false.
            this.CenterHeader.SelectAllButtonEnabled = this.CenterHeader?.DataSource?.Any() ?? false;
            this.CenterHeader.SetButtonEnabled = this.CenterImageControl.Gallery.GetCheckedItemsCount() > 0;
            this.ProductHeader.SelectAllButtonEnabled = this.ProductHeader?.DataSource?.Any() ?? false;
            this.ProductHeader.UpdateButtonEnabled = this.ProductHeader?.ProductId > 0;
        }

        /// <summary>
        /// 方案上下文按钮对应的gallery双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControl2_Gallery_ItemDoubleClick(object sender, GalleryItemClickEventArgs e)
        {
            // Adds a single double-clicked center image to the product's pending set, under the
            // same conditions as the set button.
            PellelorPathHelper pathHelper = new PellelorPathHelper(Com.User.MerchantIdentification, Com.Date);
            if (this.CenterImageControl.Gallery.Groups.Count <= 0)
            {
                return;
            }
            // Nothing happens while no product is focused.
            if (this.ProductHeader.ProductId > 0)
            {
                if (this.ProductHeader.DataSource == null)
                {
                    this.ProductHeader.DataSource = new PellelorGroupData();
                }
                if (!this.ProductHeader.DataSource.Paths.Contains(e.Item.Caption))
                {
                    // Same limit as the set button: a single double-clicked image is added only
                    // while fewer than 5 paths are held, and a URL already present is ignored.
                    if (this.ProductHeader.DataSource.Paths.Count < 5)
                    {
                        this.ProductHeader.DataSource.Paths.Add(new PellelorPath { Url = e.Item.Caption, Path = pathHelper.ProductUrlToLocalPath(e.Item.Caption), Name = Path.GetFileName(pathHelper.ProductUrlToLocalPath(e.Item.Caption)) });
                        // The gallery is rebuilt only when something was added.
                        this.ControlReload(this.ProductHeader);
                    }
                    else
                    {
                        this.ShowMessage("商品图片设置数量最多不能超过5张!", MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// 更新按钮提交图片集到数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnUpdateButtonClick(object sender, EventArgs e)
        {
            // Sends every URL of the product's pending set, in order, as the product's image list.
            // The returned URLs are written back to the focused row, and focus moves on to the
            // next row.
            if (this.ProductHeader.DataSource != null && this.ProductHeader.ProductId > 0)
            {
                // The wait form is shown for the whole upload; leaving the using block, including
                // the early return on failure, disposes the manager and closes it.
                using (var waitForm = new SplashScreenManager((System.Windows.Forms.Form)null, typeof(PellelorWaitForm), true, true))
                {
                    waitForm.ShowWaitForm();
                    waitForm.SetWaitFormCaption("拼命上传中...");
                    waitForm.SetWaitFormDescription("请稍等片刻...");
                    var paths = new UpdateProductImage { ImageUrls = new List<ProductImage>(), ProductId = ProductHeader.ProductId };
                    foreach (PellelorPath item in ProductHeader.DataSource.Paths)
                    {
                        paths.ImageUrls.Add(new Db.Model.Db.ProductImage { ImageUrl = item.Url });
                    }
                    // showSplash is false because the wait form is already showing.
                    var result = new ProductManager().UpdateImages(paths, showSplash: false);
                    if (!result.Succeed)
                    {
                        this.ShowMessage(result.Message, MessageBoxIcon.Asterisk);
                        return;
                    }
                    var imageUrls = result.Value.deserializeObject<string[]>();
                    var selected = ProductView.GetFocusedRow() as BaseProductInfo;
                    if (selected != null && imageUrls != null)
                    {
                        // The row keeps the saved list as comma-joined text, for example
                        // ["u1","u2"] becomes "u1,u2", which OnFocusedRowChanged splits back when
                        // the row is focused again.
                        selected.ImageUrl = string.Join(",", imageUrls);
                    }
                    if (ProductView.FocusedRowHandle < ProductView.RowCount)
                    {
                        // Moving focus raises FocusedRowChanged, which loads the next product's
                        // images so products can be worked through in order.
                        this.ProductView.FocusedRowHandle += 1;
                    }
                }
            }
        }

        /// <summary>
        /// 图片上传
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Opens the material upload dialog modally. An ObjectDisposedException is ignored, and
            // any other error is shown in a message box.
            try
            {
                using (var imageUpload = new ImageUpload())
                {
                    imageUpload.ShowDialog();
                }
            }
            catch (ObjectDisposedException)
            {

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed together with the form.
            if (disposing && (this.components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private Panel panel5;
        private Panel panel7;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient2;
        private Controls.PellelorControls.Editors.PellelorProductImageGroupCaptionControl pellelorProductImageGroupCaptionControl1;
        private GalleryControl galleryControl1;
        private Controls.PellelorControls.Editors.PellelorImageCenterCaptionControl pellelorImageCenterCaptionControl1;
        private GalleryControl galleryControl2;
        private SplitterControl splitterControl1;
        private SplitterControl splitterControl2;
        private SplitterControl splitterControl3;
        private Controls.PellelorControls.Editors.PellelorSearchControl searchControl1;

        #endregion

        /// <summary>
        /// Lays out the product grid with its search box on the left, the product gallery above the
        /// center gallery in the middle, and the preview and folder panel on the right, and wires
        /// the handlers. The context button names set here are the strings the click and customize
        /// handlers switch on, and both galleries share the check-changed and thumbnail handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ContextButton contextButton1 = new ContextButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageCenter));
            CheckContextButton checkContextButton1 = new CheckContextButton();
            ContextButton contextButton2 = new ContextButton();
            ContextButton contextButton3 = new ContextButton();
            ContextButton contextButton4 = new ContextButton();
            CheckContextButton checkContextButton2 = new CheckContextButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.searchControl1 = new Controls.PellelorControls.Editors.PellelorSearchControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.panel5 = new System.Windows.Forms.Panel();
            this.galleryControl1 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.pellelorProductImageGroupCaptionControl1 = new Controls.PellelorControls.Editors.PellelorProductImageGroupCaptionControl();
            this.panel7 = new System.Windows.Forms.Panel();
            this.galleryControl2 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient2 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.pellelorImageCenterCaptionControl1 = new Controls.PellelorControls.Editors.PellelorImageCenterCaptionControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.splitterControl3 = new DevExpress.XtraEditors.SplitterControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).BeginInit();
            this.galleryControl1.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl2)).BeginInit();
            this.galleryControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridControl1);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(303, 579);
            this.panel1.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 55);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(303, 524);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowColumnResizing = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.searchControl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(303, 55);
            this.panel3.TabIndex = 3;
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.gridControl1;
            this.searchControl1.EnterMoveNextControl = true;
            this.searchControl1.Location = new System.Drawing.Point(0, 18);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.gridControl1;
            this.searchControl1.Properties.FilterCondition = DevExpress.Data.Filtering.FilterCondition.None;
            this.searchControl1.Properties.FindDelay = 100;
            this.searchControl1.Properties.ImmediatePopup = false;
            this.searchControl1.Properties.NullValuePrompt = "请输入商品货号";
            this.searchControl1.Properties.ShowClearButton = false;
            this.searchControl1.Properties.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.Always;
            this.searchControl1.Size = new System.Drawing.Size(303, 24);
            this.searchControl1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.groupControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(450, 10);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel2.Size = new System.Drawing.Size(318, 579);
            this.panel2.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.groupControl2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 266);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel4.Size = new System.Drawing.Size(318, 313);
            this.panel4.TabIndex = 1;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.accordionControl1);
            this.groupControl2.Controls.Add(this.panel6);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 10);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Padding = new System.Windows.Forms.Padding(5);
            this.groupControl2.Size = new System.Drawing.Size(318, 303);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "素材";
            // 
            // accordionControl1
            // 
            this.accordionControl1.AllowItemSelection = true;
            this.accordionControl1.Appearance.Item.Hovered.BackColor = System.Drawing.Color.Gainsboro;
            this.accordionControl1.Appearance.Item.Hovered.Options.UseBackColor = true;
            this.accordionControl1.Appearance.Item.Pressed.BackColor = System.Drawing.Color.Silver;
            this.accordionControl1.Appearance.Item.Pressed.Options.UseBackColor = true;
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accordionControl1.ExpandGroupOnHeaderClick = false;
            this.accordionControl1.Location = new System.Drawing.Point(7, 32);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ShowGroupExpandButtons = false;
            this.accordionControl1.Size = new System.Drawing.Size(304, 170);
            this.accordionControl1.TabIndex = 52;
            this.accordionControl1.Text = "accordionControl1";
            this.accordionControl1.SelectedElementChanged += new DevExpress.XtraBars.Navigation.SelectedElementChangedEventHandler(this.OnSelectedElementChanged);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.simpleButton1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(7, 202);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(5);
            this.panel6.Size = new System.Drawing.Size(304, 94);
            this.panel6.TabIndex = 2;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(42, 19);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(221, 58);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "素材上传";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.pictureEdit1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Padding = new System.Windows.Forms.Padding(5);
            this.groupControl1.Size = new System.Drawing.Size(318, 256);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "图片预览";
            this.groupControl1.Resize += new System.EventHandler(this.groupControl1_Resize);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.Location = new System.Drawing.Point(7, 32);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit1.Size = new System.Drawing.Size(304, 217);
            this.pictureEdit1.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.galleryControl1);
            this.panel5.Controls.Add(this.pellelorProductImageGroupCaptionControl1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(319, 10);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel5.Size = new System.Drawing.Size(125, 259);
            this.panel5.TabIndex = 2;
            // 
            // galleryControl1
            // 
            this.galleryControl1.Controls.Add(this.galleryControlClient1);
            this.galleryControl1.DesignGalleryGroupIndex = 0;
            this.galleryControl1.DesignGalleryItemIndex = 0;
            this.galleryControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.galleryControl1.Gallery.AllowMarqueeSelection = true;
            this.galleryControl1.Gallery.ClearSelectionOnClickEmptySpace = true;
            this.galleryControl1.Gallery.ContextButtonOptions.BottomPanelColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.galleryControl1.Gallery.ContextButtonOptions.TopPanelColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            contextButton1.Alignment = DevExpress.Utils.ContextItemAlignment.TopCenter;
            contextButton1.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            contextButton1.AppearanceHover.ForeColor = System.Drawing.Color.Gainsboro;
            contextButton1.AppearanceHover.Options.UseForeColor = true;
            contextButton1.AppearanceNormal.ForeColor = System.Drawing.Color.White;
            contextButton1.AppearanceNormal.Options.UseForeColor = true;
            contextButton1.Glyph = ((System.Drawing.Image)(resources.GetObject("contextButton1.Glyph")));
            contextButton1.Id = new System.Guid("e4cb4aea-3fa5-4eea-b2b6-d3b81d87a04f");
            contextButton1.Name = "itemRemove";
            contextButton1.Visibility = DevExpress.Utils.ContextItemVisibility.MouseOut;
            checkContextButton1.Alignment = DevExpress.Utils.ContextItemAlignment.TopRight;
            checkContextButton1.Id = new System.Guid("811a76de-fdbc-4177-9fe7-2bd2d555ae9b");
            checkContextButton1.Name = "itemCheck";
            checkContextButton1.Visibility = DevExpress.Utils.ContextItemVisibility.MouseOut;
            this.galleryControl1.Gallery.ContextButtons.Add(contextButton1);
            this.galleryControl1.Gallery.ContextButtons.Add(checkContextButton1);
            this.galleryControl1.Gallery.ImageSize = new System.Drawing.Size(150, 150);
            this.galleryControl1.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.Multiple;
            this.galleryControl1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Squeeze;
            this.galleryControl1.Gallery.ItemSize = new System.Drawing.Size(150, 150);
            this.galleryControl1.Gallery.OptionsImageLoad.AnimationType = DevExpress.Utils.ImageContentAnimationType.None;
            this.galleryControl1.Gallery.OptionsImageLoad.AsyncLoad = true;
            this.galleryControl1.Gallery.OptionsImageLoad.DesiredThumbnailSize = new System.Drawing.Size(210, 210);
            this.galleryControl1.Gallery.ScrollMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryScrollMode.ItemByItem;
            this.galleryControl1.Gallery.ScrollSpeed = 0.75F;
            this.galleryControl1.Gallery.ShowGroupCaption = false;
            this.galleryControl1.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.galleryControl1.Gallery.ContextButtonCustomize += new DevExpress.XtraBars.Ribbon.Gallery.GalleryContextButtonCustomizeEventHandler(this.galleryControl1_Gallery_ContextButtonCustomize);
            this.galleryControl1.Gallery.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.galleryControl1_Gallery_ContextButtonClick);
            this.galleryControl1.Gallery.ItemCheckedChanged += new DevExpress.XtraBars.Ribbon.GalleryItemEventHandler(this.OnItemCheckedChanged);
            this.galleryControl1.Gallery.GetThumbnailImage += new DevExpress.XtraBars.Ribbon.Gallery.GalleryThumbnailImageEventHandler(this.OnGalleryThumbnailImage);
            this.galleryControl1.Location = new System.Drawing.Point(0, 70);
            this.galleryControl1.Name = "galleryControl1";
            this.galleryControl1.Size = new System.Drawing.Size(125, 189);
            this.galleryControl1.TabIndex = 1;
            this.galleryControl1.Text = "galleryControl1";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControl1;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(121, 185);
            // 
            // pellelorProductImageGroupCaptionControl1
            // 
            this.pellelorProductImageGroupCaptionControl1.BackColor = System.Drawing.Color.Transparent;
            this.pellelorProductImageGroupCaptionControl1.BorderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.pellelorProductImageGroupCaptionControl1.DataSource = null;
            this.pellelorProductImageGroupCaptionControl1.DeleteButtonEnabled = true;
            this.pellelorProductImageGroupCaptionControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pellelorProductImageGroupCaptionControl1.Location = new System.Drawing.Point(0, 10);
            this.pellelorProductImageGroupCaptionControl1.Name = "pellelorProductImageGroupCaptionControl1";
            this.pellelorProductImageGroupCaptionControl1.ProductId = ((long)(0));
            this.pellelorProductImageGroupCaptionControl1.SelectAllButtonEnabled = true;
            this.pellelorProductImageGroupCaptionControl1.Size = new System.Drawing.Size(125, 60);
            this.pellelorProductImageGroupCaptionControl1.TabIndex = 0;
            this.pellelorProductImageGroupCaptionControl1.UpdateButtonEnabled = true;
            this.pellelorProductImageGroupCaptionControl1.UpdateButtonClick += new Pellelor.Controls.PellelorControls.Editors.PellelorProductImageGroupCaptionControl.EventHandler(this.OnUpdateButtonClick);
            this.pellelorProductImageGroupCaptionControl1.SelectButtonClick += new Pellelor.Controls.PellelorControls.Editors.PellelorProductImageGroupCaptionControl.EventHandler(this.OnSelectAll);
            this.pellelorProductImageGroupCaptionControl1.DeleteButtonClick += new Pellelor.Controls.PellelorControls.Editors.PellelorProductImageGroupCaptionControl.EventHandler(this.OnDeleteButtonClick);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.galleryControl2);
            this.panel7.Controls.Add(this.pellelorImageCenterCaptionControl1);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(319, 275);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(125, 314);
            this.panel7.TabIndex = 3;
            // 
            // galleryControl2
            // 
            this.galleryControl2.Controls.Add(this.galleryControlClient2);
            this.galleryControl2.DesignGalleryGroupIndex = 0;
            this.galleryControl2.DesignGalleryItemIndex = 0;
            this.galleryControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.galleryControl2.Gallery.AllowMarqueeSelection = true;
            this.galleryControl2.Gallery.ContextButtonOptions.BottomPanelColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.galleryControl2.Gallery.ContextButtonOptions.TopPanelColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            contextButton2.Alignment = DevExpress.Utils.ContextItemAlignment.BottomRight;
            contextButton2.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            contextButton2.AppearanceHover.ForeColor = System.Drawing.Color.White;
            contextButton2.AppearanceHover.Options.UseForeColor = true;
            contextButton2.AppearanceNormal.ForeColor = System.Drawing.Color.Gainsboro;
            contextButton2.AppearanceNormal.Options.UseForeColor = true;
            contextButton2.Id = new System.Guid("ef676ac7-339a-4ed8-9acf-e8e13e8cf997");
            contextButton2.Name = "itemInfo";
            contextButton2.Visibility = DevExpress.Utils.ContextItemVisibility.MouseOut;
            contextButton3.Alignment = DevExpress.Utils.ContextItemAlignment.TopCenter;
            contextButton3.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            contextButton3.AppearanceHover.ForeColor = System.Drawing.Color.Gainsboro;
            contextButton3.AppearanceHover.Options.UseForeColor = true;
            contextButton3.AppearanceNormal.ForeColor = System.Drawing.Color.White;
            contextButton3.AppearanceNormal.Options.UseForeColor = true;
            contextButton3.Glyph = ((System.Drawing.Image)(resources.GetObject("contextButton3.Glyph")));
            contextButton3.Id = new System.Guid("ef1a4c47-a330-4b1c-8094-368da7c0564e");
            contextButton3.Name = "itemRemove";
            contextButton3.Visibility = DevExpress.Utils.ContextItemVisibility.MouseOut;
            contextButton4.Alignment = DevExpress.Utils.ContextItemAlignment.TopCenter;
            contextButton4.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            contextButton4.AppearanceHover.ForeColor = System.Drawing.Color.Gainsboro;
            contextButton4.AppearanceHover.Options.UseForeColor = true;
            contextButton4.AppearanceNormal.ForeColor = System.Drawing.Color.White;
            contextButton4.AppearanceNormal.Options.UseForeColor = true;
            contextButton4.Glyph = ((System.Drawing.Image)(resources.GetObject("contextButton4.Glyph")));
            contextButton4.Id = new System.Guid("d5ef538d-2d3b-4319-94a7-12ae8386cdcf");
            contextButton4.Name = "itemLocation";
            contextButton4.Visibility = DevExpress.Utils.ContextItemVisibility.MouseOut;
            checkContextButton2.Alignment = DevExpress.Utils.ContextItemAlignment.TopRight;
            checkContextButton2.Id = new System.Guid("879e44f6-ae46-4395-9da7-8b783bfc2d61");
            checkContextButton2.Name = "itemCheck";
            checkContextButton2.Visibility = DevExpress.Utils.ContextItemVisibility.MouseOut;
            this.galleryControl2.Gallery.ContextButtons.Add(contextButton2);
            this.galleryControl2.Gallery.ContextButtons.Add(contextButton3);
            this.galleryControl2.Gallery.ContextButtons.Add(contextButton4);
            this.galleryControl2.Gallery.ContextButtons.Add(checkContextButton2);
            this.galleryControl2.Gallery.ImageSize = new System.Drawing.Size(150, 150);
            this.galleryControl2.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.Multiple;
            this.galleryControl2.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Squeeze;
            this.galleryControl2.Gallery.ItemSize = new System.Drawing.Size(150, 150);
            this.galleryControl2.Gallery.OptionsImageLoad.AnimationType = DevExpress.Utils.ImageContentAnimationType.None;
            this.galleryControl2.Gallery.OptionsImageLoad.AsyncLoad = true;
            this.galleryControl2.Gallery.OptionsImageLoad.DesiredThumbnailSize = new System.Drawing.Size(210, 210);
            this.galleryControl2.Gallery.ScrollMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryScrollMode.ItemByItem;
            this.galleryControl2.Gallery.ScrollSpeed = 0.75F;
            this.galleryControl2.Gallery.ShowGroupCaption = false;
            this.galleryControl2.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.galleryControl2.Gallery.ContextButtonCustomize += new DevExpress.XtraBars.Ribbon.Gallery.GalleryContextButtonCustomizeEventHandler(this.galleryControl2_Gallery_ContextButtonCustomize);
            this.galleryControl2.Gallery.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.galleryControl2_Gallery_ContextButtonClick);
            this.galleryControl2.Gallery.ItemDoubleClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl2_Gallery_ItemDoubleClick);
            this.galleryControl2.Gallery.ItemCheckedChanged += new DevExpress.XtraBars.Ribbon.GalleryItemEventHandler(this.OnItemCheckedChanged);
            this.galleryControl2.Gallery.GetThumbnailImage += new DevExpress.XtraBars.Ribbon.Gallery.GalleryThumbnailImageEventHandler(this.OnGalleryThumbnailImage);
            this.galleryControl2.Location = new System.Drawing.Point(0, 60);
            this.galleryControl2.Name = "galleryControl2";
            this.galleryControl2.Size = new System.Drawing.Size(125, 254);
            this.galleryControl2.TabIndex = 3;
            this.galleryControl2.Text = "galleryControl2";
            // 
            // galleryControlClient2
            // 
            this.galleryControlClient2.GalleryControl = this.galleryControl2;
            this.galleryControlClient2.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient2.Size = new System.Drawing.Size(121, 250);
            // 
            // pellelorImageCenterCaptionControl1
            // 
            this.pellelorImageCenterCaptionControl1.BackColor = System.Drawing.Color.Transparent;
            this.pellelorImageCenterCaptionControl1.BorderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.pellelorImageCenterCaptionControl1.DataSource = null;
            this.pellelorImageCenterCaptionControl1.DeleteButtonEnabled = true;
            this.pellelorImageCenterCaptionControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pellelorImageCenterCaptionControl1.Location = new System.Drawing.Point(0, 0);
            this.pellelorImageCenterCaptionControl1.Name = "pellelorImageCenterCaptionControl1";
            this.pellelorImageCenterCaptionControl1.SelectAllButtonEnabled = true;
            this.pellelorImageCenterCaptionControl1.SetButtonEnabled = true;
            this.pellelorImageCenterCaptionControl1.Size = new System.Drawing.Size(125, 60);
            this.pellelorImageCenterCaptionControl1.TabIndex = 0;
            this.pellelorImageCenterCaptionControl1.SetButtonClick += new Pellelor.Controls.PellelorControls.Editors.PellelorImageCenterCaptionControl.EventHandler(this.OnSetButtonClick);
            this.pellelorImageCenterCaptionControl1.SelectButtonClick += new Pellelor.Controls.PellelorControls.Editors.PellelorImageCenterCaptionControl.EventHandler(this.OnSelectAll);
            this.pellelorImageCenterCaptionControl1.DeleteButtonClick += new Pellelor.Controls.PellelorControls.Editors.PellelorImageCenterCaptionControl.EventHandler(this.OnDeleteButtonClick);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(319, 269);
            this.splitterControl1.MinExtra = 4;
            this.splitterControl1.MinSize = 4;
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(125, 6);
            this.splitterControl1.TabIndex = 4;
            this.splitterControl1.TabStop = false;
            // 
            // splitterControl2
            // 
            this.splitterControl2.Location = new System.Drawing.Point(313, 10);
            this.splitterControl2.MinExtra = 4;
            this.splitterControl2.MinSize = 4;
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(6, 579);
            this.splitterControl2.TabIndex = 5;
            this.splitterControl2.TabStop = false;
            // 
            // splitterControl3
            // 
            this.splitterControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterControl3.Location = new System.Drawing.Point(444, 10);
            this.splitterControl3.MinExtra = 4;
            this.splitterControl3.MinSize = 4;
            this.splitterControl3.Name = "splitterControl3";
            this.splitterControl3.Size = new System.Drawing.Size(6, 579);
            this.splitterControl3.TabIndex = 6;
            this.splitterControl3.TabStop = false;
            // 
            // ImageCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(778, 599);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.splitterControl2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitterControl3);
            this.Controls.Add(this.panel2);
            this.MinimizeBox = false;
            this.Name = "ImageCenter";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品图片修改";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).EndInit();
            this.galleryControl1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl2)).EndInit();
            this.galleryControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
