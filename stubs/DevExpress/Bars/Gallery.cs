// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
// Gallery: each item is a small tile (image, caption and the gallery's context buttons); a click
// raises ItemClick and, with a check mode, toggles the item and raises ItemCheckedChanged.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    /// <summary>
    /// Builds the gallery from ordinary WinForms controls, where the real suite draws its items
    /// itself. GalleryControl keeps a FlowLayoutPanel client and rebuilds it on EndInit or on any
    /// group or item collection change made outside BeginUpdate/EndUpdate. A rebuild disposes every
    /// tile and makes one Panel per item, holding a PictureBox, an optional caption Label and one
    /// Button or CheckBox per context button. Clicks on a tile go through BaseGallery, which
    /// applies the check mode, unchecks the other items of all groups in the single modes, then
    /// raises ItemCheckedChanged and recolours the tiles. Most option properties only store their
    /// value.
    /// </summary>
    public enum ShowScrollBar { Auto, Show, Hide }
    public enum ItemCheckMode { None, SingleCheck, SingleRadio, Multiple, SingleRadioInGroup, SingleCheckInGroup }
    public enum GalleryScrollMode { Smooth, ItemByItem }

    public class GalleryOptionsImageLoad
    {
        public ImageContentAnimationType AnimationType { get; set; }
        /// <summary>
        /// AsyncLoad and AnimationType have no effect in this stub: thumbnails are requested
        /// synchronously while each tile is built, whereas the real gallery loads them in the
        /// background and can animate their appearance.
        /// </summary>
        public bool AsyncLoad { get; set; }
        public Size DesiredThumbnailSize { get; set; }
    }

    public delegate void GalleryThumbnailImageEventHandler(object sender, GalleryThumbnailImageEventArgs e);

    public class GalleryThumbnailImageEventArgs : EventArgs
    {
        public GalleryThumbnailImageEventArgs(GalleryItem item, Size desiredSize)
        {
            Item = item;
            DesiredThumbnailSize = desiredSize;
        }
        public GalleryItem Item { get; private set; }
        public Size DesiredThumbnailSize { get; private set; }
        public Image ThumbnailImage { get; set; }

        /// <summary>The image scaled down (keeping its proportions) to the desired thumbnail size.</summary>
        public Image CreateThumbnailImage(Image image)
        {
            Size size = DesiredThumbnailSize.IsEmpty ? image.Size : DesiredThumbnailSize;
            double scale = Math.Min(1.0, Math.Min((double)size.Width / image.Width, (double)size.Height / image.Height));
            return new Bitmap(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
        }
    }

    public delegate void GalleryContextButtonCustomizeEventHandler(object sender, GalleryContextButtonCustomizeEventArgs e);

    public class GalleryContextButtonCustomizeEventArgs : EventArgs
    {
        public GalleryContextButtonCustomizeEventArgs(ContextItem item, GalleryItem galleryItem)
        {
            Item = item;
            GalleryItem = galleryItem;
        }
        public ContextItem Item { get; private set; }
        public GalleryItem GalleryItem { get; private set; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum GalleryItemGroupCaptionAlignment { Left, Center, Right, Stretch }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);
    public delegate void GalleryItemEventHandler(object sender, GalleryItemEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(BaseGallery gallery, GalleryItem item)
        {
            Gallery = gallery;
            Item = item;
        }
        public BaseGallery Gallery { get; private set; }
        public GalleryItem Item { get; private set; }
    }

    public class GalleryItemEventArgs : EventArgs
    {
        public GalleryItemEventArgs(BaseGallery gallery, GalleryItem item)
        {
            Gallery = gallery;
            Item = item;
        }
        public BaseGallery Gallery { get; private set; }
        public GalleryItem Item { get; private set; }
    }

    public class GalleryItem
    {
        bool isChecked;
        internal GalleryItemGroup Group;

        public event GalleryItemClickEventHandler ItemClick;

        public string Caption { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                BaseGallery gallery = Group?.Gallery;
                if (gallery != null)
                    gallery.OnItemChecked(this);
            }
        }

        internal void RaiseClick(BaseGallery gallery)
        {
            ItemClick?.Invoke(this, new GalleryItemClickEventArgs(gallery, this));
        }
    }

    public class GalleryItemCollection : Collection<GalleryItem>
    {
        readonly GalleryItemGroup owner;
        internal GalleryItemCollection(GalleryItemGroup owner) { this.owner = owner; }
        public void AddRange(GalleryItem[] items)
        {
            foreach (GalleryItem item in items)
                Add(item);
        }
        protected override void InsertItem(int index, GalleryItem item)
        {
            base.InsertItem(index, item);
            item.Group = owner;
            owner.Gallery?.LayoutChanged();
        }
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.Gallery?.LayoutChanged();
        }
        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Gallery?.LayoutChanged();
        }
    }

    public class GalleryItemGroup
    {
        internal BaseGallery Gallery;
        public GalleryItemGroup()
        {
            Items = new GalleryItemCollection(this);
        }
        public string Caption { get; set; }
        public GalleryItemGroupCaptionAlignment CaptionAlignment { get; set; }
        public GalleryItemCollection Items { get; private set; }

        public List<GalleryItem> GetCheckedItems()
        {
            return Items.Where(i => i.Checked).ToList();
        }
    }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        readonly BaseGallery owner;
        internal GalleryItemGroupCollection(BaseGallery owner) { this.owner = owner; }
        public void AddRange(GalleryItemGroup[] groups)
        {
            foreach (GalleryItemGroup group in groups)
                Add(group);
        }
        protected override void InsertItem(int index, GalleryItemGroup item)
        {
            base.InsertItem(index, item);
            item.Gallery = owner;
            owner.LayoutChanged();
        }
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.LayoutChanged();
        }
        protected override void ClearItems()
        {
            base.ClearItems();
            owner.LayoutChanged();
        }
    }

    public class BaseGallery
    {
        internal GalleryControl Owner;
        int updateCount;
        bool raising;

        public BaseGallery()
        {
            Groups = new GalleryItemGroupCollection(this);
            ContextButtons = new ContextItemCollection();
            ContextButtonOptions = new ContextItemCollectionOptions();
            OptionsImageLoad = new GalleryOptionsImageLoad();
            ShowItemText = true;
            ShowGroupCaption = true;
        }

        public event GalleryItemClickEventHandler ItemClick;
        public event GalleryItemClickEventHandler ItemDoubleClick;
        public event GalleryItemEventHandler ItemCheckedChanged;
        public event GalleryThumbnailImageEventHandler GetThumbnailImage;
        public event GalleryContextButtonCustomizeEventHandler ContextButtonCustomize;
        public event ContextItemClickEventHandler ContextButtonClick;

        public GalleryItemGroupCollection Groups { get; private set; }
        public ContextItemCollection ContextButtons { get; private set; }
        public ContextItemCollectionOptions ContextButtonOptions { get; private set; }
        public GalleryOptionsImageLoad OptionsImageLoad { get; private set; }
        public bool AllowMarqueeSelection { get; set; }
        public bool ClearSelectionOnClickEmptySpace { get; set; }
        public Color BackColor { get; set; }
        public HorzAlignment ContentHorzAlignment { get; set; }
        public Size ImageSize { get; set; }
        public Size ItemSize { get; set; }
        public ItemCheckMode ItemCheckMode { get; set; }
        public DevExpress.Utils.Drawing.ImageLayoutMode ItemImageLayout { get; set; }
        public Orientation Orientation { get; set; }
        public GalleryScrollMode ScrollMode { get; set; }
        public float ScrollSpeed { get; set; }
        public bool ShowGroupCaption { get; set; }
        public bool ShowItemText { get; set; }
        public ShowScrollBar ShowScrollBar { get; set; }

        public void BeginUpdate() { updateCount++; }
        public void EndUpdate()
        {
            if (updateCount > 0)
                updateCount--;
            LayoutChanged();
        }

        public void LayoutChanged()
        {
            if (updateCount == 0)
                Owner?.Rebuild();
        }

        public List<GalleryItem> GetAllItems()
        {
            return Groups.SelectMany(g => g.Items).ToList();
        }

        public GalleryItem GetCheckedItem()
        {
            return GetAllItems().FirstOrDefault(i => i.Checked);
        }

        public int GetCheckedItemsCount()
        {
            return GetAllItems().Count(i => i.Checked);
        }

        internal void OnItemChecked(GalleryItem item)
        {
            if (raising)
                return;
            raising = true;
            try
            {
                // SingleRadioInGroup and SingleCheckInGroup are handled neither here nor in
                // OnItemClick, so clicking an item in those modes checks nothing, unlike the real
                // gallery, which keeps one checked item per group; the single modes handled here
                // uncheck items across all groups.
                if (item.Checked && (ItemCheckMode == ItemCheckMode.SingleRadio || ItemCheckMode == ItemCheckMode.SingleCheck))
                {
                    foreach (GalleryItem other in GetAllItems())
                    {
                        if (other != item)
                            other.Checked = false;
                    }
                }
            }
            finally
            {
                raising = false;
            }
            ItemCheckedChanged?.Invoke(this, new GalleryItemEventArgs(this, item));
            Owner?.RefreshChecks();
        }

        internal void OnItemClick(GalleryItem item)
        {
            if (ItemCheckMode == ItemCheckMode.Multiple || ItemCheckMode == ItemCheckMode.SingleCheck)
                item.Checked = !item.Checked;
            else if (ItemCheckMode == ItemCheckMode.SingleRadio)
                item.Checked = true;
            item.RaiseClick(this);
            ItemClick?.Invoke(this, new GalleryItemClickEventArgs(this, item));
        }

        internal void OnItemDoubleClick(GalleryItem item)
        {
            ItemDoubleClick?.Invoke(this, new GalleryItemClickEventArgs(this, item));
        }

        internal Image ThumbnailOf(GalleryItem item)
        {
            if (item.Image != null || GetThumbnailImage == null)
                return item.Image;
            GalleryThumbnailImageEventArgs args = new GalleryThumbnailImageEventArgs(item, OptionsImageLoad.DesiredThumbnailSize.IsEmpty ? ImageSize : OptionsImageLoad.DesiredThumbnailSize);
            GetThumbnailImage(this, args);
            return args.ThumbnailImage;
        }

        internal void CustomizeButton(ContextItem button, GalleryItem item)
        {
            ContextButtonCustomize?.Invoke(this, new GalleryContextButtonCustomizeEventArgs(button, item));
        }

        internal void ClickButton(ContextItem button, GalleryItem item)
        {
            ContextButtonClick?.Invoke(this, new ContextItemClickEventArgs(button, item));
        }
    }

    public class GalleryControlGallery : BaseGallery
    {
    }

    /// <summary>The scrolling area of a gallery control, in which the item tiles sit.</summary>
    public class GalleryControlClient : FlowLayoutPanel
    {
        GalleryControl galleryControl;
        public GalleryControlClient()
        {
            AutoScroll = true;
        }
        public GalleryControl GalleryControl
        {
            get { return galleryControl; }
            set
            {
                galleryControl = value;
                if (value != null)
                {
                    value.Client = this;
                    Dock = DockStyle.Fill;
                }
            }
        }
    }

    public class GalleryControl : Panel, ISupportInitialize
    {
        internal GalleryControlClient Client;
        readonly Dictionary<GalleryItem, Image> thumbnails = new Dictionary<GalleryItem, Image>();
        readonly Dictionary<GalleryItem, Panel> tiles = new Dictionary<GalleryItem, Panel>();

        public GalleryControl()
        {
            Gallery = new GalleryControlGallery();
            Gallery.Owner = this;
        }

        public GalleryControlGallery Gallery { get; private set; }
        public int DesignGalleryGroupIndex { get; set; }
        public int DesignGalleryItemIndex { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { Rebuild(); }

        /// <summary>Recreates one tile per visible item of every visible group.</summary>
        internal void Rebuild()
        {
            if (Client == null)
            {
                Client = new GalleryControlClient();
                Client.GalleryControl = this;
                Controls.Add(Client);
            }
            Client.SuspendLayout();
            foreach (Control old in Client.Controls.Cast<Control>().ToList())
                old.Dispose();
            Client.Controls.Clear();
            tiles.Clear();
            Client.FlowDirection = Gallery.Orientation == Orientation.Horizontal ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            foreach (GalleryItemGroup group in Gallery.Groups)
            {
                if (Gallery.ShowGroupCaption && !string.IsNullOrEmpty(group.Caption))
                {
                    Label caption = new Label();
                    caption.Text = group.Caption;
                    caption.AutoSize = true;
                    Client.Controls.Add(caption);
                    Client.SetFlowBreak(caption, true);
                }
                foreach (GalleryItem item in group.Items)
                    Client.Controls.Add(CreateTile(item));
            }
            Client.ResumeLayout();
        }

        internal void RefreshChecks()
        {
            foreach (KeyValuePair<GalleryItem, Panel> pair in tiles)
                pair.Value.BackColor = pair.Key.Checked ? SystemColors.Highlight : Color.Transparent;
        }

        Control CreateTile(GalleryItem item)
        {
            Size itemSize = Gallery.ItemSize.IsEmpty ? new Size(64, 64) : Gallery.ItemSize;
            Panel tile = new Panel();
            tile.Size = new Size(itemSize.Width + 8, itemSize.Height + (Gallery.ShowItemText ? 28 : 8));
            tiles[item] = tile;
            tile.BackColor = item.Checked ? SystemColors.Highlight : Color.Transparent;

            PictureBox picture = new PictureBox();
            picture.SetBounds(4, 4, itemSize.Width, itemSize.Height);
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            Image image;
            if (!thumbnails.TryGetValue(item, out image) || image == null)
            {
                image = Gallery.ThumbnailOf(item);
                if (image != null && item.Image == null)
                    thumbnails[item] = image;
            }
            picture.Image = image;
            tile.Controls.Add(picture);

            if (Gallery.ShowItemText)
            {
                Label caption = new Label();
                caption.Text = item.Caption;
                caption.AutoEllipsis = true;
                caption.SetBounds(4, itemSize.Height + 6, itemSize.Width, 20);
                caption.Click += (s, e) => Gallery.OnItemClick(item);
                tile.Controls.Add(caption);
            }

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.AutoSize = true;
            buttons.BackColor = Color.Transparent;
            buttons.Location = new Point(4, 4);
            foreach (ContextItem button in Gallery.ContextButtons)
            {
                ContextItem target = button;
                // ContextButtonCustomize gets the one ContextItem object that every tile shares,
                // read once when the tile is built, so a change made for one item stays on that
                // object for the tiles built after it, and a CheckContextButton's Checked is
                // shared by all items; the real gallery lets the handler shape the button for each
                // item alone.
                Gallery.CustomizeButton(target, item);
                CheckContextButton check = target as CheckContextButton;
                if (check != null)
                {
                    CheckBox box = new CheckBox();
                    box.AutoSize = true;
                    box.Checked = check.Checked;
                    box.Click += (s, e) =>
                    {
                        check.Checked = box.Checked;
                        Gallery.ClickButton(check, item);
                    };
                    buttons.Controls.Add(box);
                }
                else
                {
                    Button b = new Button();
                    b.AutoSize = true;
                    string text = target is ContextButton ? ((ContextButton)target).Caption : null;
                    b.Text = string.IsNullOrEmpty(text) ? target.Name : text;
                    b.Click += (s, e) => Gallery.ClickButton(target, item);
                    buttons.Controls.Add(b);
                }
            }
            if (buttons.Controls.Count > 0)
            {
                tile.Controls.Add(buttons);
                buttons.BringToFront();
            }
            else
                buttons.Dispose();

            picture.Click += (s, e) => Gallery.OnItemClick(item);
            picture.DoubleClick += (s, e) => Gallery.OnItemDoubleClick(item);
            tile.Click += (s, e) => Gallery.OnItemClick(item);
            new ToolTip().SetToolTip(picture, item.Hint ?? item.Caption ?? "");
            return tile;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.Internal
{
    /// <summary>Marker of the ribbon's internal helpers (the project names the namespace only).</summary>
    public static class RibbonInternal
    {
    }
}
