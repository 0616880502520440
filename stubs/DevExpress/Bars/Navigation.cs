// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
// Accordion: group headers and clickable items stacked top to bottom; a click on an item selects
// it and raises SelectedElementChanged. TabPane: a row of page buttons over the selected page.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    /// <summary>
    /// Builds the accordion and the tab pane from plain WinForms controls. Each accordion element
    /// gets a Label header; Relayout stacks these headers 30 pixels apiece, indents a group's
    /// children by 12, and places an open element's ContentContainer under its header. Every Text,
    /// Expanded, Visible, HeaderVisible, collection or size change relays the whole tree unless an
    /// update is pending. Header clicks expand groups, collapse siblings in Single mode and select
    /// items. TabPane keeps a 30-pixel row of flat buttons above its docked pages and shows only
    /// the selected page, choosing the first page when none is selected.
    /// </summary>
    public enum ElementStyle { Group, Item }
    public enum ExpandElementMode { Single, Multiple }
    public enum ScrollBarMode { Default, Auto, Fluent, Touch, Hidden }
    public enum HeaderElementType { HeaderControl, Image, Text, ContextButtons }
    public enum HeaderElementAlignment { Left, Right, Stretch }

    public class HeaderElementInfo
    {
        public HeaderElementInfo(HeaderElementType type) : this(type, HeaderElementAlignment.Left) { }
        public HeaderElementInfo(HeaderElementType type, HeaderElementAlignment alignment)
        {
            Type = type;
            Alignment = alignment;
        }
        public HeaderElementType Type { get; private set; }
        public HeaderElementAlignment Alignment { get; private set; }
    }

    public class HeaderElementInfoCollection : List<HeaderElementInfo>
    {
    }

    public delegate void SelectedElementChangedEventHandler(object sender, SelectedElementChangedEventArgs e);

    public class SelectedElementChangedEventArgs : EventArgs
    {
        public SelectedElementChangedEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; private set; }
    }

    public class AccordionControlElementCollection : Collection<AccordionControlElement>
    {
        readonly AccordionControlElement ownerElement;
        internal AccordionControl Control;
        internal AccordionControlElementCollection(AccordionControl control, AccordionControlElement ownerElement)
        {
            Control = control;
            this.ownerElement = ownerElement;
        }
        public void AddRange(AccordionControlElement[] elements)
        {
            foreach (AccordionControlElement element in elements)
                Add(element);
        }
        AccordionControl Owner { get { return ownerElement != null ? ownerElement.Control : Control; } }
        protected override void InsertItem(int index, AccordionControlElement item)
        {
            base.InsertItem(index, item);
            item.ParentElement = ownerElement;
            item.SetControl(Owner);
            Owner?.Relayout();
        }
        protected override void RemoveItem(int index)
        {
            this[index].SetControl(null);
            base.RemoveItem(index);
            Owner?.Relayout();
        }
        protected override void ClearItems()
        {
            foreach (AccordionControlElement item in this)
                item.SetControl(null);
            base.ClearItems();
            Owner?.Relayout();
        }
    }

    public class AccordionControlElement : Component
    {
        string text = "";
        bool expanded;
        bool visible = true;
        bool headerVisible = true;
        internal Label Header;
        internal AccordionControl Control;

        public AccordionControlElement() : this(ElementStyle.Group) { }
        public AccordionControlElement(ElementStyle style)
        {
            Style = style;
            Elements = new AccordionControlElementCollection(null, this);
            HeaderTemplate = new HeaderElementInfoCollection();
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public ElementStyle Style { get; set; }
        public AccordionControlElementCollection Elements { get; private set; }
        public HeaderElementInfoCollection HeaderTemplate { get; private set; }
        public AccordionContentContainer ContentContainer { get; set; }
        public AccordionControlElement ParentElement { get; internal set; }
        /// <summary>
        /// Image and HeaderTemplate are stored but never drawn, so headers show text only, unlike
        /// the real accordion, which shows the element image; ShowGroupExpandButtons,
        /// DistanceBetweenRootGroups and ScrollBarMode are likewise never read.
        /// </summary>
        public Image Image { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; Control?.Relayout(); }
        }
        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; Control?.Relayout(); }
        }
        public bool Visible
        {
            get { return visible; }
            set { visible = value; Control?.Relayout(); }
        }
        public bool HeaderVisible
        {
            get { return headerVisible; }
            set { headerVisible = value; Control?.Relayout(); }
        }

        internal void SetControl(AccordionControl control)
        {
            if (Control != null && Control != control && Header != null)
            {
                Control.Controls.Remove(Header);
                Header.Dispose();
                Header = null;
            }
            Control = control;
            foreach (AccordionControlElement child in Elements)
                child.SetControl(control);
        }
    }

    public class AccordionContentContainer : Panel
    {
        public AccordionContentContainer()
        {
            Appearance = new AppearanceObject();
        }
        public AppearanceObject Appearance { get; private set; }
    }

    public class AccordionItemAppearances
    {
        public AccordionItemAppearances()
        {
            Hovered = new AppearanceObject();
            Pressed = new AppearanceObject();
        }
        public AppearanceObject Hovered { get; private set; }
        public AppearanceObject Pressed { get; private set; }
    }

    public class AccordionControlAppearances
    {
        public AccordionControlAppearances()
        {
            Item = new AccordionItemAppearances();
        }
        public AccordionItemAppearances Item { get; private set; }
    }

    public class AccordionControl : Panel, ISupportInitialize
    {
        AccordionControlElement selected;
        int updateCount;

        public AccordionControl()
        {
            AutoScroll = true;
            Elements = new AccordionControlElementCollection(this, null);
            Appearance = new AccordionControlAppearances();
            AllowItemSelection = true;
            ExpandGroupOnHeaderClick = true;
            ShowGroupExpandButtons = true;
        }

        public event SelectedElementChangedEventHandler SelectedElementChanged;

        public AccordionControlElementCollection Elements { get; private set; }
        public AccordionControlAppearances Appearance { get; private set; }
        public bool AllowItemSelection { get; set; }
        public bool ExpandGroupOnHeaderClick { get; set; }
        public bool ShowGroupExpandButtons { get; set; }
        public int DistanceBetweenRootGroups { get; set; }
        public ExpandElementMode ExpandElementMode { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }

        public AccordionControlElement SelectedElement
        {
            get { return selected; }
            set
            {
                if (selected == value)
                    return;
                selected = value;
                Relayout();
                SelectedElementChanged?.Invoke(this, new SelectedElementChangedEventArgs(value));
            }
        }

        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate()
        {
            if (updateCount > 0)
                updateCount--;
            Relayout();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Relayout();
        }

        /// <summary>Places headers (and open content containers) one under another.</summary>
        internal void Relayout()
        {
            if (updateCount > 0)
                return;
            SuspendLayout();
            int y = AutoScrollPosition.Y;
            foreach (AccordionControlElement element in Elements)
                y = Place(element, y, 0, true);
            ResumeLayout();
        }

        int Place(AccordionControlElement element, int y, int indent, bool shown)
        {
            bool visible = shown && element.Visible;
            if (element.Header == null)
            {
                element.Header = new Label();
                element.Header.AutoSize = false;
                element.Header.TextAlign = ContentAlignment.MiddleLeft;
                element.Header.Cursor = Cursors.Hand;
                element.Header.Click += (s, e) => OnHeaderClick(element);
                Controls.Add(element.Header);
            }
            Label header = element.Header;
            header.Text = element.Text;
            header.Font = new Font(Font, element.Style == ElementStyle.Group ? FontStyle.Bold : FontStyle.Regular);
            header.BackColor = element == selected ? SystemColors.Highlight : Color.Transparent;
            header.ForeColor = element == selected ? SystemColors.HighlightText : ForeColor;
            bool headerShown = visible && element.HeaderVisible;
            header.Visible = headerShown;
            int width = Math.Max(20, ClientSize.Width - indent);
            if (headerShown)
            {
                header.SetBounds(indent, y, width, 30);
                y += 30;
            }
            bool open = visible && (element.Expanded || !element.HeaderVisible);
            if (element.ContentContainer != null)
            {
                AccordionContentContainer content = element.ContentContainer;
                if (content.Parent != this)
                    Controls.Add(content);
                content.Visible = open;
                if (open)
                {
                    content.SetBounds(indent, y, width, content.Height);
                    y += content.Height;
                }
            }
            int childIndent = element.Style == ElementStyle.Group ? indent + 12 : indent;
            foreach (AccordionControlElement child in element.Elements)
                y = Place(child, y, childIndent, open);
            return y;
        }

        void OnHeaderClick(AccordionControlElement element)
        {
            if (element.Style == ElementStyle.Group || element.Elements.Count > 0 || element.ContentContainer != null)
            {
                if (ExpandGroupOnHeaderClick || element.Style == ElementStyle.Item)
                {
                    bool open = !element.Expanded;
                    if (open && ExpandElementMode == ExpandElementMode.Single)
                    {
                        IEnumerable<AccordionControlElement> siblings = element.ParentElement != null ? element.ParentElement.Elements : Elements;
                        foreach (AccordionControlElement sibling in siblings)
                            sibling.Expanded = false;
                    }
                    element.Expanded = open;
                }
                if (element.Style == ElementStyle.Group)
                    return;
            }
            if (AllowItemSelection)
                SelectedElement = element;
        }
    }

    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page)
        {
            OldPage = oldPage;
            Page = page;
        }
        public NavigationPageBase OldPage { get; private set; }
        public NavigationPageBase Page { get; private set; }
    }

    public class NavigationPageBase : Panel
    {
        string caption = "";
        internal TabPane Pane;

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Pane?.RefreshHeaders(); }
        }
    }

    public class TabNavigationPage : NavigationPageBase
    {
    }

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        readonly TabPane owner;
        internal NavigationPageCollection(TabPane owner) { this.owner = owner; }
        public void AddRange(NavigationPageBase[] pages)
        {
            foreach (NavigationPageBase page in pages)
                Add(page);
        }
        protected override void InsertItem(int index, NavigationPageBase item)
        {
            base.InsertItem(index, item);
            item.Pane = owner;
            if (item.Parent != owner)
                owner.Controls.Add(item);
            owner.RefreshHeaders();
        }
    }

    public class TransitionAnimationProperties
    {
        public int FrameInterval { get; set; }
    }

    public class TabPane : Panel, ISupportInitialize
    {
        readonly FlowLayoutPanel headers;
        NavigationPageBase selected;

        public TabPane()
        {
            headers = new FlowLayoutPanel();
            headers.Dock = DockStyle.Top;
            headers.Height = 30;
            headers.WrapContents = false;
            Controls.Add(headers);
            Pages = new NavigationPageCollection(this);
            TransitionAnimationProperties = new TransitionAnimationProperties();
        }

        public event SelectedPageChangedEventHandler SelectedPageChanged;

        public NavigationPageCollection Pages { get; private set; }
        /// <summary>
        /// AllowHtmlDraw, AllowTransitionAnimation and TransitionAnimationProperties are only
        /// stored: page captions show as plain text even when they contain HTML tags, and the page
        /// switch is immediate, without the transition animation the real pane can play.
        /// </summary>
        public bool AllowHtmlDraw { get; set; }
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public Size RegularSize { get; set; }
        public TransitionAnimationProperties TransitionAnimationProperties { get; private set; }

        public NavigationPageBase SelectedPage
        {
            get { return selected; }
            set
            {
                if (selected == value)
                    return;
                NavigationPageBase old = selected;
                selected = value;
                RefreshHeaders();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
            }
        }

        public void BeginInit() { }
        public void EndInit() { RefreshHeaders(); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            NavigationPageBase page = e.Control as NavigationPageBase;
            if (page != null)
            {
                page.Pane = this;
                page.Dock = DockStyle.Fill;
                page.Visible = page == selected;
                page.SendToBack();
            }
            else if (e.Control != headers)
                e.Control.BringToFront();
        }

        /// <summary>One button per page; the selected page alone is visible.</summary>
        internal void RefreshHeaders()
        {
            headers.SuspendLayout();
            headers.Controls.Clear();
            if (selected == null && Pages.Count > 0)
                selected = Pages[0];
            foreach (NavigationPageBase page in Pages)
            {
                NavigationPageBase target = page;
                Button button = new Button();
                button.AutoSize = true;
                button.Text = page.Caption;
                button.FlatStyle = FlatStyle.Flat;
                button.Font = new Font(Font, page == selected ? FontStyle.Bold : FontStyle.Regular);
                button.Click += (s, e) => SelectedPage = target;
                headers.Controls.Add(button);
                page.Visible = page == selected;
            }
            headers.ResumeLayout();
        }
    }
}
