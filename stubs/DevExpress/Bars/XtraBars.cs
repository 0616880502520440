// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
// Bars: the manager lays each bar's links out on a ToolStrip inside its dock control; a click on a
// tool-strip item raises the bar item's ItemClick. Popup menus show as a ContextMenuStrip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Imitates the suite's bar classes with Windows Forms tool strips rather than the suite's own
    /// drawn bars. BarManager.Build runs once the form's handle exists or at EndInit. It hooks
    /// shortcut keys once and has each Bar rebuild its ToolStrip from LinksPersistInfo, which also
    /// rebuilds on every change to that list. Each BarItem keeps the tool-strip items made for it,
    /// so setting a caption, image, enabled state or visibility updates all of them at once.
    /// </summary>
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemCaptionAlignment { Default, Left, Top, Right, Bottom, Center, Horizontal }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarAutoPopupMode { All, OnlyManual, None, OnlyMenu, OnlyMenus, Expanded, MenuAndToolbars, Toolbar, Right, Menu, Expand }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, Alignment = 16 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    /// <summary>One placement of a bar item on a bar or menu.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public string Caption { get { return Item.Caption; } }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false)
        {
            UserDefine = userDefine;
            PaintStyle = paintStyle;
        }
        /// <summary>
        /// caption, visible and mostRecentlyUsed are ignored in this stub, unlike the suite's
        /// LinkPersistInfo, which keeps them as settings of that link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width)
            : this(item, beginGroup)
        {
            UserDefine = userDefine;
            Width = width;
        }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public int Width { get; set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        internal event EventHandler Changed;
        public void AddRange(LinkPersistInfo[] items)
        {
            foreach (LinkPersistInfo item in items)
                Add(item);
        }
        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }
        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Turns the links into tool-strip items (a separator before each group start).</summary>
        internal void Fill(ToolStripItemCollection target, bool inMenu)
        {
            foreach (LinkPersistInfo info in this)
            {
                BarItemLink link = new BarItemLink(info.Item, info.BeginGroup);
                ToolStripItem tsi = info.Item.CreateToolStripItem(link, inMenu);
                if (info.BeginGroup && target.Count > 0)
                {
                    ToolStripSeparator separator = new ToolStripSeparator();
                    separator.Alignment = tsi.Alignment;
                    target.Add(separator);
                }
                if (!inMenu && info.Width > 0 && (info.UserDefine & BarLinkUserDefines.Width) != 0 && info.Item is BarEditItem)
                    ((BarEditItem)info.Item).SetHostWidth(tsi, info.Width);
                target.Add(tsi);
            }
        }
    }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager owner;
        internal BarItems(BarManager owner) { this.owner = owner; }
        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            if (item.Manager == null)
                item.Manager = owner;
        }
        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
                Add(item);
        }
    }

    public class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] items)
        {
            foreach (Bar item in items)
                Add(item);
        }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
    }

    public class BarManagerProperties
    {
        public bool ScaleIcons { get; set; }
        public Size DefaultGlyphSize { get; set; }
        public Size DefaultLargeGlyphSize { get; set; }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { PropertiesBar = new BarManagerProperties(); }
        public BarAndDockingController(IContainer container) : this() { container?.Add(this); }
        public BarManagerProperties PropertiesBar { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        bool built;

        public BarManager()
        {
            Bars = new Bars();
            Items = new BarItems(this);
            DockControls = new BarDockControls();
            RepositoryItems = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
        }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        /// <summary>
        /// AllowCustomization has no effect in this stub, whereas the suite uses it to let users
        /// customize bars at run time.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public Bars Bars { get; private set; }
        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; private set; }
        public BarAndDockingController Controller { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        /// <summary>
        /// MainMenu is only stored, and that bar is laid out like any other, unlike the suite,
        /// which shows it as the form's main menu.
        /// </summary>
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }

        /// <summary>The bars are laid out once the form's handle exists (all designer settings made).</summary>
        public Control Form
        {
            get { return form; }
            set
            {
                if (form != null)
                    form.HandleCreated -= OnFormHandleCreated;
                form = value;
                if (form == null)
                    return;
                form.HandleCreated += OnFormHandleCreated;
                if (form.IsHandleCreated)
                    Build();
            }
        }

        internal bool IsBuilt { get { return built; } }

        public void BeginInit() { }
        public void EndInit()
        {
            if (form != null && form.IsHandleCreated)
                Build();
        }

        void OnFormHandleCreated(object sender, EventArgs e)
        {
            Build();
        }

        /// <summary>Opens the popup menu when the user right-clicks the control.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            control.MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Right && menu != null)
                    menu.ShowPopup(Control.MousePosition);
            };
        }

        /// <summary>Puts one ToolStrip per bar into the dock control of its side (or the form).</summary>
        internal void Build()
        {
            if (form == null)
                return;
            if (!built)
            {
                built = true;
                Form f = form as Form;
                if (f != null)
                {
                    f.KeyPreview = true;
                    f.KeyDown += OnFormKeyDown;
                }
                else
                    form.KeyDown += OnFormKeyDown;
            }
            foreach (Bar bar in Bars)
            {
                bar.Manager = this;
                bar.Rebuild();
            }
        }

        internal Control DockTarget(BarDockStyle style)
        {
            DockStyle wanted = style == BarDockStyle.Bottom ? DockStyle.Bottom : style == BarDockStyle.Left ? DockStyle.Left
                : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            BarDockControl dock = DockControls.FirstOrDefault(d => d.Dock == wanted);
            return (Control)dock ?? form;
        }

        void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            foreach (BarItem item in Items)
            {
                if (item.ItemShortcut != null && item.ItemShortcut.Key == e.KeyData && item.Enabled && item.Visibility != BarItemVisibility.Never)
                {
                    item.PerformClick();
                    e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>Image from an image list or image collection by index; null when there is none.</summary>
        internal static Image ImageAt(object images, int index)
        {
            if (images == null || index < 0)
                return null;
            ImageList list = images as ImageList;
            if (list != null)
                return index < list.Images.Count ? list.Images[index] : null;
            IList items = images as IList;
            if (items == null)
            {
                PropertyInfo p = images.GetType().GetProperty("Images");
                object inner = p == null ? null : p.GetValue(images, null);
                if (inner is ImageList)
                    return ImageAt(inner, index);
                items = inner as IList;
                if (items == null && inner is ImageList.ImageCollection)
                    return ImageAt(inner, index);
            }
            if (items == null)
            {
                ImageList.ImageCollection ic = images as ImageList.ImageCollection;
                return ic != null && index < ic.Count ? ic[index] : null;
            }
            return index < items.Count ? items[index] as Image : null;
        }
    }

    /// <summary>
    /// Of these options only UseWholeRow is read in this stub. MultiLine, for example, does not
    /// wrap links onto more rows as it does in the suite.
    /// </summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public BarAutoPopupMode AutoPopupMode { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
    }

    public class Bar : Component
    {
        ToolStrip strip;

        public Bar()
        {
            LinksPersistInfo = new LinksInfo();
            LinksPersistInfo.Changed += (s, e) => Rebuild();
            OptionsBar = new BarOptions();
            DockStyle = BarDockStyle.Top;
        }

        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        /// <summary>
        /// DockCol and DockRow are only stored and are never used to place bars here, whereas the
        /// suite orders docked bars by them.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarOptions OptionsBar { get; private set; }
        public string Text { get; set; }
        /// <summary>
        /// Visible is read only when the strip is first made, so changing it later does not show or
        /// hide the bar, unlike the suite's Bar.Visible.
        /// </summary>
        public bool Visible { get; set; } = true;

        internal void Rebuild()
        {
            if (Manager == null || !Manager.IsBuilt)
                return;
            Control target = Manager.DockTarget(DockStyle);
            if (strip == null)
            {
                strip = new ToolStrip();
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.CanOverflow = true;
                strip.Stretch = OptionsBar.UseWholeRow;
                strip.Dock = DockStyle == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left
                    : DockStyle == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Right
                    : DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : System.Windows.Forms.DockStyle.Top;
                strip.Visible = Visible;
                target.Controls.Add(strip);
                // On the form itself (no dock control for its side) a bar takes the outer edge, as the suite's dock controls do.
                if (target is BarDockControl) strip.BringToFront(); else strip.SendToBack();
            }
            foreach (LinkPersistInfo info in LinksPersistInfo)
            {
                if (info.Item.Manager == null)
                    info.Item.Manager = Manager;
            }
            strip.SuspendLayout();
            strip.Items.Clear();
            LinksPersistInfo.Fill(strip.Items, false);
            strip.ResumeLayout();
            BarDockControl dock = target as BarDockControl;
            if (dock != null && (dock.Dock == System.Windows.Forms.DockStyle.Top || dock.Dock == System.Windows.Forms.DockStyle.Bottom))
                dock.Height = dock.Controls.OfType<ToolStrip>().Sum(t => t.Height);
        }
    }

    public class BarDockControl : Panel
    {
        // Empty until a bar is put in it (one the designer leaves undocked stays so, over nothing).
        public BarDockControl() { Size = Size.Empty; }
        public BarManager Manager { get; set; }
    }

    public class BarItemImageOptions
    {
        readonly BarItem owner;
        int imageIndex = -1;
        int largeImageIndex = -1;
        Image image;
        Image largeImage;
        internal BarItemImageOptions(BarItem owner) { this.owner = owner; }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; owner.Refresh(); } }
        public int LargeImageIndex { get { return largeImageIndex; } set { largeImageIndex = value; owner.Refresh(); } }
        public Image Image { get { return image; } set { image = value; owner.Refresh(); } }
        public Image LargeImage { get { return largeImage; } set { largeImage = value; owner.Refresh(); } }
    }

    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        internal readonly List<ToolStripItem> shown = new List<ToolStripItem>();

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions(this);
        }

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; } = "";
        public int Id { get; set; }
        public object Tag { get; set; }
        public BarManager Manager { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemCaptionAlignment CaptionAlignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        /// <summary>
        /// SuperTip is stored but never shown in this stub, whereas the suite shows it as the
        /// item's tooltip.
        /// </summary>
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public BarItemImageOptions ImageOptions { get; private set; }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
        public int LargeImageIndex { get { return ImageOptions.LargeImageIndex; } set { ImageOptions.LargeImageIndex = value; } }
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public Image LargeGlyph { get { return ImageOptions.LargeImage; } set { ImageOptions.LargeImage = value; } }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Refresh(); }
        }
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Refresh(); }
        }
        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Refresh(); }
        }

        public void PerformClick()
        {
            OnClick(null);
        }

        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled)
                return;
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link ?? new BarItemLink(this, false)));
        }

        BarManager FindManager()
        {
            return Manager;
        }

        internal Image CurrentImage(bool inMenu)
        {
            BarManager manager = FindManager();
            if (!inMenu)
            {
                Image large = ImageOptions.LargeImage ?? (manager == null ? null : BarManager.ImageAt(manager.LargeImages, ImageOptions.LargeImageIndex));
                if (large != null)
                    return large;
            }
            return ImageOptions.Image ?? (manager == null ? null : BarManager.ImageAt(manager.Images, ImageOptions.ImageIndex));
        }

        /// <summary>Makes the tool-strip item that shows this item on a bar or in a menu.</summary>
        internal virtual ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem tsi = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            tsi.Click += (s, e) => OnClick(link);
            return Track(tsi, inMenu);
        }

        internal ToolStripItem Track(ToolStripItem tsi, bool inMenu)
        {
            tsi.Tag = inMenu;
            if (!inMenu && Alignment == BarItemLinkAlignment.Right)
                tsi.Alignment = ToolStripItemAlignment.Right;
            shown.Add(tsi);
            Apply(tsi);
            return tsi;
        }

        internal virtual void Apply(ToolStripItem tsi)
        {
            bool inMenu = tsi.Tag is bool && (bool)tsi.Tag;
            if (!(tsi is ToolStripControlHost))
            {
                tsi.Text = Caption;
                tsi.Image = CurrentImage(inMenu);
                tsi.DisplayStyle = tsi.Image == null || (!inMenu && PaintStyle == BarItemPaintStyle.Caption)
                    ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
                if (!inMenu && CaptionAlignment == BarItemCaptionAlignment.Bottom)
                    tsi.TextImageRelation = TextImageRelation.ImageAboveText;
                if (!inMenu && tsi.Image != null)
                    tsi.ImageScaling = ToolStripItemImageScaling.None;
            }
            tsi.Enabled = Enabled;
            // Only Never hides an item in this stub, so OnlyInCustomizing items stay visible,
            // while the suite shows them only during customization.
            bool available = Visibility != BarItemVisibility.Never;
            if (tsi.Available != available)
            {
                tsi.Available = available;
                // Mono does not lay the strip out again when an item is shown after the strip is up
                tsi.Owner?.PerformLayout();
                tsi.Owner?.Invalidate();
            }
        }

        internal void Refresh()
        {
            foreach (ToolStripItem tsi in shown)
                Apply(tsi);
        }
    }

    public class BarButtonItem : BarItem
    {
        /// <summary>
        /// A Check style gives a plain button here that does not stay pressed, unlike the suite,
        /// whose check buttons toggle their pressed state. Only DropDown with a PopupMenu gets its
        /// own tool-strip item.
        /// </summary>
        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public object DropDownControl { get; set; }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            PopupMenu menu = DropDownControl as PopupMenu;
            if (inMenu || ButtonStyle != BarButtonStyle.DropDown || menu == null)
                return base.CreateToolStripItem(link, inMenu);
            // A drop-down button: the arrow (or the whole button when it acts as a drop-down) opens
            // the linked popup menu.
            ToolStripSplitButton split = new ToolStripSplitButton();
            split.DropDownOpening += (s, e) =>
            {
                split.DropDownItems.Clear();
                menu.FillMenu(split.DropDownItems);
            };
            split.DropDownItems.Add(new ToolStripMenuItem(" "));
            split.ButtonClick += (s, e) =>
            {
                if (ActAsDropDown)
                    split.ShowDropDown();
                else
                    OnClick(link);
            };
            return Track(split, inMenu);
        }
    }

    public class BarLargeButtonItem : BarButtonItem
    {
    }

    /// <summary>
    /// An editor on a bar: a caption label and a text box that keep EditValue. Bindable, so
    /// DataBindings on "EditValue" follow EditValueChanged.
    /// </summary>
    public class BarEditItem : BarItem, IBindableComponent
    {
        object editValue;
        ControlBindingsCollection bindings;
        BindingContext bindingContext;
        bool updating;

        public event EventHandler EditValueChanged;

        /// <summary>
        /// Edit is ignored by this stub, which always shows a caption label and a TextBox, whereas
        /// the suite shows the editor that this repository item describes.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                ShowValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ControlBindingsCollection DataBindings
        {
            get
            {
                if (bindings == null)
                {
                    bindings = new ControlBindingsCollection(this);
                    DevExpress.XtraEditors.BindingFollower.Follow(this);
                }
                return bindings;
            }
        }

        public BindingContext BindingContext
        {
            get { return bindingContext ?? (bindingContext = new BindingContext()); }
            set { bindingContext = value; }
        }

        internal void SetHostWidth(ToolStripItem tsi, int width)
        {
            ToolStripControlHost host = tsi as ToolStripControlHost;
            if (host != null)
                host.Control.Width = Math.Max(20, width - TextRenderer.MeasureText(Caption, host.Font).Width);
        }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.AutoSize = true;
            panel.WrapContents = false;
            panel.Margin = Padding.Empty;
            panel.BackColor = Color.Transparent;
            Label label = new Label();
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            label.Text = Caption;
            label.Margin = new Padding(3, 6, 0, 0);
            TextBox box = new TextBox();
            box.Width = EditWidth;
            box.Text = FormatValue();
            box.Leave += (s, e) => TakeText(box.Text);
            box.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                    TakeText(box.Text);
            };
            panel.Controls.Add(label);
            panel.Controls.Add(box);
            ToolStripControlHost host = new ToolStripControlHost(panel);
            // Mono's host finalizer disposes the hosted panel after the display is gone and crashes.
            GC.SuppressFinalize(host);
            host.Tag = inMenu;
            return Track(host, inMenu);
        }

        internal override void Apply(ToolStripItem tsi)
        {
            base.Apply(tsi);
            ToolStripControlHost host = tsi as ToolStripControlHost;
            if (host == null || host.Control.Controls.Count < 2)
                return;
            host.Control.Controls[0].Text = Caption;
            host.Control.Controls[1].Text = FormatValue();
            host.Control.Controls[1].Enabled = Enabled;
        }

        string FormatValue()
        {
            if (editValue is DateTime)
                return ((DateTime)editValue).ToString("yyyy-MM-dd");
            return editValue == null ? "" : editValue.ToString();
        }

        void ShowValue()
        {
            if (updating)
                return;
            Refresh();
        }

        /// <summary>The typed text becomes the value, kept as a date when the value is a date.</summary>
        void TakeText(string text)
        {
            object value = text;
            DateTime date;
            if (editValue is DateTime)
                value = DateTime.TryParse(text, out date) ? (object)date : editValue;
            updating = true;
            try
            {
                EditValue = value;
            }
            finally
            {
                updating = false;
            }
        }
    }

    /// <summary>A context menu built from its links when shown.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip strip;

        public void BeginInit() { }
        public void EndInit() { }

        public PopupMenu()
        {
            LinksPersistInfo = new LinksInfo();
        }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }

        public event CancelEventHandler BeforePopup;

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }

        /// <summary>
        /// The returned link is a new object that LinksPersistInfo does not hold, so setting
        /// BeginGroup on it adds no separator, unlike the suite, where the returned link belongs to
        /// the menu.
        /// </summary>
        public BarItemLink AddItem(BarItem item)
        {
            LinksPersistInfo.Add(new LinkPersistInfo(item));
            return new BarItemLink(item, false);
        }

        internal void FillMenu(ToolStripItemCollection items)
        {
            LinksPersistInfo.Fill(items, true);
        }

        public void ShowPopup(Point screenPoint)
        {
            CancelEventArgs args = new CancelEventArgs();
            BeforePopup?.Invoke(this, args);
            if (args.Cancel)
                return;
            if (strip == null)
                strip = new ContextMenuStrip();
            strip.Items.Clear();
            FillMenu(strip.Items);
            strip.Show(screenPoint);
        }

        public void HidePopup()
        {
            strip?.Close();
        }
    }

    /// <summary>A panel that shows in a drop-down at a screen point.</summary>
    public class PopupControlContainer : Panel, ISupportInitialize
    {
        ToolStripDropDown dropDown;
        Size popupSize;

        public PopupControlContainer() { }
        public PopupControlContainer(IContainer container) { container?.Add(this); }

        public BarManager Manager { get; set; }
        public Size FormMinimumSize { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public void ShowPopup(Point screenPoint)
        {
            if (dropDown == null)
            {
                // Mono's host would shrink the panel: it keeps the size the designer gave it.
                popupSize = Size;
                dropDown = new ToolStripDropDown();
                dropDown.Padding = Padding.Empty;
                ToolStripControlHost host = new ToolStripControlHost(this);
                host.Margin = Padding.Empty;
                host.Padding = Padding.Empty;
                host.AutoSize = false;
                host.Size = popupSize;
                // Mono's host finalizer disposes the hosted panel after the display is gone and crashes.
                GC.SuppressFinalize(host);
                dropDown.Items.Add(host);
            }
            // Mono's host does not move the panel either: it would keep its designer Location inside the drop-down.
            Location = Point.Empty;
            Size = popupSize;
            Visible = true;
            dropDown.Show(screenPoint);
        }

        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            ShowPopup(screenPoint);
        }

        public void HidePopup()
        {
            dropDown?.Close();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
