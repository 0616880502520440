// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
// Navigation bar: each group's links are buttons stacked top to bottom; a click raises LinkClicked.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// Lays the navigation bar out as stacked WinForms controls rather than drawing it.
    /// RefreshLinks, called directly or by EndInit once the BeginInit calls are balanced, clears
    /// the panel and adds a 24-pixel caption Label per group when OptionsNavPane.ShowHeaderText is
    /// set, then a 44-pixel Button per link whose click raises LinkClicked. Every group's links are
    /// listed whatever Expanded, ActiveGroup or GroupStyle say, unlike the real control, which
    /// hides the links of collapsed groups. Changes to an item's Caption, Enabled or Visible show
    /// only after the next RefreshLinks.
    /// </summary>
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }
    public enum NavBarDragDrop { Default = 0, None = 1, AllowDrag = 2, AllowDrop = 4, AllowOuterDrop = 8 }
    public enum SkinExplorerBarViewScrollStyle { Default, Buttons, ScrollBar }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }

    public class NavBarItem : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
        public string Caption { get { return Item.Caption; } }
    }

    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        public void AddRange(NavBarItemLink[] links)
        {
            foreach (NavBarItemLink link in links)
                Add(link);
        }
    }

    public class NavBarGroup : Component
    {
        public NavBarGroup() { ItemLinks = new NavLinkCollection(); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Expanded { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public bool NavigationPaneVisible { get; set; } = true;
        public NavLinkCollection ItemLinks { get; private set; }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        public void AddRange(NavBarGroup[] groups)
        {
            foreach (NavBarGroup group in groups)
                Add(group);
        }
    }

    public class NavItemCollection : Collection<NavBarItem>
    {
        public void AddRange(NavBarItem[] items)
        {
            foreach (NavBarItem item in items)
                Add(item);
        }
    }

    public class NavBarAppearances
    {
        public NavBarAppearances()
        {
            ItemDisabled = new AppearanceObject();
        }
        public AppearanceObject ItemDisabled { get; private set; }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; }
        public bool ShowHeaderText { get; set; }
        public bool ShowOverflowButton { get; set; }
        public bool ShowOverflowPanel { get; set; }
        public bool ShowSplitter { get; set; }
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        int initCount;

        public NavBarControl()
        {
            AutoScroll = true;
            Groups = new NavBarGroupCollection();
            Items = new NavItemCollection();
            Appearance = new NavBarAppearances();
            OptionsNavPane = new NavPaneOptions();
            LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
        }

        public event NavBarLinkEventHandler LinkClicked;

        public NavBarGroupCollection Groups { get; private set; }
        public NavItemCollection Items { get; private set; }
        public NavBarAppearances Appearance { get; private set; }
        public NavPaneOptions OptionsNavPane { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public NavBarGroup ActiveGroup { get; set; }
        public object LargeImages { get; set; }
        public NavBarDragDrop DragDropFlags { get; set; }
        public bool ExplorerBarShowGroupButtons { get; set; }
        public Cursor HotTrackedItemCursor { get; set; }
        public bool ShowGroupHint { get; set; }
        public bool ShowLinkHint { get; set; }
        public SkinExplorerBarViewScrollStyle SkinExplorerBarViewScrollStyle { get; set; }
        public DevExpress.XtraNavBar.ViewInfo.BaseViewInfoRegistrator View { get; set; }

        public void BeginInit() { initCount++; }
        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            if (initCount == 0)
                RefreshLinks();
        }

        /// <summary>One button per link of every group (group captions above when shown).</summary>
        public void RefreshLinks()
        {
            SuspendLayout();
            Controls.Clear();
            int y = 0;
            foreach (NavBarGroup group in Groups)
            {
                if (OptionsNavPane.ShowHeaderText && !string.IsNullOrEmpty(group.Caption))
                {
                    Label header = new Label();
                    header.Text = group.Caption;
                    header.SetBounds(0, y, ClientSize.Width, 24);
                    header.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                    Controls.Add(header);
                    y += 24;
                }
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    NavBarItemLink target = link;
                    Button button = new Button();
                    button.Text = link.Item.Caption;
                    button.Image = DevExpress.XtraBars.BarManager.ImageAt(LargeImages, link.Item.LargeImageIndex);
                    button.ImageAlign = ContentAlignment.MiddleLeft;
                    button.TextImageRelation = TextImageRelation.ImageBeforeText;
                    button.FlatStyle = FlatStyle.Flat;
                    button.Enabled = link.Item.Enabled;
                    button.Visible = link.Item.Visible;
                    button.Cursor = HotTrackedItemCursor ?? Cursors.Hand;
                    button.SetBounds(0, y, ClientSize.Width, 44);
                    button.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                    button.Click += (s, e) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(target));
                    Controls.Add(button);
                    y += 44;
                }
            }
            ResumeLayout();
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator
    {
    }

    public class SkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator
    {
    }
}
