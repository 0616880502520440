// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
// Tab control over TabControl: pages add, select and close. A page with a close button shows an
// "×" in its header; clicking it (or "关闭" in the header's context menu) raises CloseButtonClick;
// "全部关闭" raises the header button click for TabButtons.Close.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader, InAllTabPagesAndTabControlHeader, InTabControlHeader }
    public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl Owner;

        public DefaultBoolean ShowCloseButton { get; set; }

        /// <summary>A hidden page leaves the tab row; showing it again puts it back at the end.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value)
                    return;
                pageVisible = value;
                XtraTabControl owner = Owner ?? Parent as XtraTabControl;
                if (owner == null)
                    return;
                Owner = owner;
                // Unlike the suite, where a hidden page stays in TabPages with only its header
                // hidden, here the page is taken out of the base collection, so TabPages.Count,
                // the indexer and enumeration skip it and later pages move down one index; showing
                // it again appends it at the end rather than at its old place.
                if (!value)
                    owner.BaseTabPages.Remove(this);
                else if (!owner.BaseTabPages.Contains(this))
                    owner.BaseTabPages.Add(this);
            }
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public int Count { get { return owner.BaseTabPages.Count; } }
        public XtraTabPage this[int index] { get { return (XtraTabPage)owner.BaseTabPages[index]; } }

        public XtraTabPage Add(XtraTabPage page)
        {
            page.Owner = owner;
            owner.BaseTabPages.Add(page);
            return page;
        }
        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages)
                Add(page);
        }
        public IEnumerator<XtraTabPage> GetEnumerator()
        {
            return owner.BaseTabPages.OfType<XtraTabPage>().ToList().GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        const int CloseGlyphWidth = 16;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            ViewInfo = new XtraTabViewInfo();
            DrawMode = TabDrawMode.OwnerDrawFixed;
            Padding = new Point(18, 4);
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("关闭", null, (s, e) => RaiseClose(SelectedTabPage));
            menu.Items.Add("全部关闭", null, (s, e) => ViewInfo.RaiseHeaderButtonClick(TabButtons.Close));
            ContextMenuStrip = menu;
        }

        public event EventHandler CloseButtonClick;

        public new XtraTabPageCollection TabPages { get; private set; }
        internal TabPageCollection BaseTabPages { get { return base.TabPages; } }
        public XtraTabViewInfo ViewInfo { get; private set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value < base.TabPages.Count ? value : base.TabPages.Count - 1; }
        }

        /// <summary>
        /// Both bodies are empty here, while in the suite these calls bracket designer
        /// initialization so that layout and updates wait until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        bool HasCloseButton(XtraTabPage page)
        {
            return page != null && page.ShowCloseButton != DefaultBoolean.False && ClosePageButtonShowMode != ClosePageButtonShowMode.Default;
        }

        Rectangle CloseGlyph(int index)
        {
            Rectangle r = GetTabRect(index);
            return new Rectangle(r.Right - CloseGlyphWidth, r.Top + (r.Height - CloseGlyphWidth) / 2, CloseGlyphWidth - 2, CloseGlyphWidth);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= base.TabPages.Count)
                return;
            TabPage page = base.TabPages[e.Index];
            Rectangle r = GetTabRect(e.Index);
            TextRenderer.DrawText(e.Graphics, page.Text, Font, new Rectangle(r.X + 2, r.Y, r.Width - CloseGlyphWidth, r.Height), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            if (HasCloseButton(page as XtraTabPage))
                TextRenderer.DrawText(e.Graphics, "×", Font, CloseGlyph(e.Index), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            base.OnDrawItem(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            for (int i = 0; i < base.TabPages.Count; i++)
            {
                if (!GetTabRect(i).Contains(e.Location))
                    continue;
                XtraTabPage page = base.TabPages[i] as XtraTabPage;
                if (e.Button == MouseButtons.Right)
                    SelectedIndex = i;
                else if (e.Button == MouseButtons.Left && HasCloseButton(page) && CloseGlyph(i).Contains(e.Location))
                    RaiseClose(page);
                return;
            }
        }

        void RaiseClose(XtraTabPage page)
        {
            if (page == null || page.ShowCloseButton == DefaultBoolean.False)
                return;
            CloseButtonClick?.Invoke(this, new ClosePageButtonEventArgs(page, page));
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(object prevPage, object page)
        {
            PrevPage = prevPage;
            Page = page;
        }
        public object PrevPage { get; private set; }
        public object Page { get; private set; }
    }

    public delegate void HeaderButtonEventHandler(object sender, HeaderButtonEventArgs e);

    public class HeaderButtonEventArgs : EventArgs
    {
        public HeaderButtonEventArgs(TabButtons button)
        {
            Button = button;
        }
        public TabButtons Button { get; private set; }
        public bool Handled { get; set; }
    }

    public class XtraTabViewInfo
    {
        public event HeaderButtonEventHandler HeaderButtonClick;

        internal bool RaiseHeaderButtonClick(TabButtons button)
        {
            HeaderButtonEventArgs args = new HeaderButtonEventArgs(button);
            HeaderButtonClick?.Invoke(this, args);
            return args.Handled;
        }
    }
}
