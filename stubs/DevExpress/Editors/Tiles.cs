// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates the suite's tile control with standard Windows Forms parts. A TileControl holds a
    /// TileGroupCollection, and each TileGroup holds a TileItemCollection; inserting, replacing,
    /// removing or clearing in either calls Rebuild, which does nothing while a BeginUpdate is
    /// pending. Rebuild disposes the previous squares and adds one owner-drawn TileView per visible
    /// item of each visible group to a FlowLayoutPanel. A left click goes through OnTileClicked,
    /// which sets Checked according to ItemCheckMode and then raises the item's ItemClick followed
    /// by the control's.
    /// </summary>
    public enum TileItemCheckMode { Default, None, Single, Multiple }
    public enum TileItemContentShowMode { Default, Always, Hover, Never, ShowAlways }
    public enum TileControlScrollMode { Default, None, ScrollButtons, ScrollBar, ScrollMouseWheel }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, StretchHorizontal, StretchVertical, ZoomInside, ZoomOutside, Squeeze }
    public enum TileItemBorderVisibility { Auto, Always, Never, Hovered }
    public enum HotTrackSelectMode { SelectItemOnHotTrack, SelectItemOnHotTrackEx, SelectItemOnClick }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { this.Item = item; }
        public TileItem Item { get; }
    }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    public class TileGroupHighlightingAppearance
    {
        public Color MaskColor { get; set; }
        public Color HoveredMaskColor { get; set; }
    }

    public class TileItemElement
    {
        public string Text { get; set; } = "";
        public TileItemContentAlignment TextAlignment { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Image Image { get; set; }
    }

    public class TileItemElementCollection : Collection<TileItemElement>
    {
    }

    /// <summary>A tile; the control shows it as a square that raises ItemClick when clicked.</summary>
    public class TileItem
    {
        private string text = "";

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        /// <summary>
        /// Changing Visible or Enabled after the tiles are built takes effect here only at the next
        /// Rebuild, whereas the suite's control updates the tile at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
        public Image Image { get; set; }
        public Image BackgroundImage { get; set; }
        public TileItemImageScaleMode BackgroundImageScaleMode { get; set; }
        public TileItemContentAlignment BackgroundImageAlignment { get; set; }
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();

        public string Text
        {
            get { return this.text; }
            set { this.text = value ?? ""; this.View?.Invalidate(); }
        }

        public event TileItemClickEventHandler ItemClick;

        internal Control View { get; set; }

        internal void RaiseClick(TileControl owner)
        {
            TileItemEventArgs e = new TileItemEventArgs(this);
            this.ItemClick?.Invoke(this, e);
            owner?.RaiseItemClick(e);
        }
    }

    public class TileItemCollection : Collection<TileItem>
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, TileItem item) { base.InsertItem(index, item); this.Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); this.Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, TileItem item) { base.SetItem(index, item); this.Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); this.Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class TileGroup
    {
        public TileGroup()
        {
            this.Items.Changed += (s, e) => this.Owner?.Rebuild();
        }

        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public TileItemCollection Items { get; } = new TileItemCollection();

        internal TileControl Owner { get; set; }
    }

    public class TileGroupCollection : Collection<TileGroup>
    {
        private readonly TileControl owner;

        internal TileGroupCollection(TileControl owner) { this.owner = owner; }

        protected override void InsertItem(int index, TileGroup item) { item.Owner = this.owner; base.InsertItem(index, item); this.owner.Rebuild(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); this.owner.Rebuild(); }
        protected override void SetItem(int index, TileGroup item) { item.Owner = this.owner; base.SetItem(index, item); this.owner.Rebuild(); }
        protected override void ClearItems() { foreach (TileGroup g in this) g.Owner = null; base.ClearItems(); this.owner.Rebuild(); }
    }

    public class TileControlViewInfo
    {
        public bool UseAdvancedTextRendering { get; set; }
    }

    public interface ITileControl
    {
        TileControlViewInfo ViewInfo { get; }
    }

    /// <summary>Tiles laid out in a scrolling flow; clicking one raises its ItemClick and the control's.</summary>
    public class TileControl : Control, ITileControl
    {
        private readonly TileControlViewInfo viewInfo = new TileControlViewInfo();
        private int updateCount;

        TileControlViewInfo ITileControl.ViewInfo { get { return this.viewInfo; } }

        /// <summary>Holds back the rebuild of the tiles until EndUpdate.</summary>
        public void BeginUpdate()
        {
            this.updateCount++;
        }

        public void EndUpdate()
        {
            if (this.updateCount > 0 && --this.updateCount == 0) this.Rebuild();
        }

        private readonly FlowLayoutPanel flow;
        private Orientation orientation = Orientation.Horizontal;

        public TileControl()
        {
            this.flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, WrapContents = true, BackColor = Color.Transparent };
            this.Controls.Add(this.flow);
            this.Groups = new TileGroupCollection(this);
            this.Size = new Size(400, 200);
            this.UpdateFlowDirection();
        }

        public TileGroupCollection Groups { get; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();
        public TileGroupHighlightingAppearance AppearanceGroupHighlighting { get; } = new TileGroupHighlightingAppearance();
        /// <summary>
        /// AllowDrag, AllowDragTilesBetweenGroups, ScrollMode, ShowGroupText, IndentBetweenGroups
        /// and the other settings down to VerticalContentAlignment are only stored in this stub,
        /// apart from AllowItemHover and ItemCheckMode. The suite's control uses them for dragging
        /// tiles, scrolling and showing group captions.
        /// </summary>
        public bool AllowDrag { get; set; }
        public bool AllowDragTilesBetweenGroups { get; set; }
        public bool AllowItemHover { get; set; }
        public bool AllowSelectedItemBorder { get; set; }
        public Size DragSize { get; set; }
        public TileItemBorderVisibility ItemBorderVisibility { get; set; }
        public Color SelectionColor { get; set; }
        public TileItemCheckMode ItemCheckMode { get; set; }
        public TileItemContentShowMode ItemTextShowMode { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public int IndentBetweenGroups { get; set; }
        public bool ShowGroupText { get; set; }
        public bool ShowText { get; set; }
        public bool ShowToolTips { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }

        private int itemSize = 120;

        public int ItemSize
        {
            get { return this.itemSize; }
            set { this.itemSize = value; this.Rebuild(); }
        }

        public Orientation Orientation
        {
            get { return this.orientation; }
            set { this.orientation = value; this.UpdateFlowDirection(); }
        }

        public event TileItemClickEventHandler ItemClick;

        internal void RaiseItemClick(TileItemEventArgs e)
        {
            this.ItemClick?.Invoke(this, e);
        }

        private void UpdateFlowDirection()
        {
            this.flow.FlowDirection = this.orientation == Orientation.Vertical ? FlowDirection.LeftToRight : FlowDirection.TopDown;
        }

        /// <summary>Makes one square per visible item of the groups, in order.</summary>
        internal void Rebuild()
        {
            if (this.updateCount > 0) return;
            this.flow.SuspendLayout();
            foreach (Control c in this.flow.Controls) c.Dispose();
            this.flow.Controls.Clear();
            foreach (TileGroup g in this.Groups)
            {
                if (!g.Visible) continue;
                foreach (TileItem item in g.Items)
                {
                    if (!item.Visible) continue;
                    TileView v = new TileView(this, item) { Size = new Size(this.itemSize, this.itemSize), Margin = new Padding(4) };
                    item.View = v;
                    this.flow.Controls.Add(v);
                }
            }
            this.flow.ResumeLayout();
        }

        internal void OnTileClicked(TileItem item)
        {
            if (this.ItemCheckMode == TileItemCheckMode.Single)
            {
                foreach (TileGroup g in this.Groups)
                {
                    foreach (TileItem other in g.Items)
                    {
                        if (other != item && other.Checked) { other.Checked = false; other.View?.Invalidate(); }
                    }
                }
                item.Checked = true;
            }
            else if (this.ItemCheckMode == TileItemCheckMode.Multiple)
            {
                item.Checked = !item.Checked;
            }
            item.View?.Invalidate();
            item.RaiseClick(this);
        }

        private sealed class TileView : Control
        {
            private readonly TileControl owner;
            private readonly TileItem item;
            private bool hot;

            public TileView(TileControl owner, TileItem item)
            {
                this.owner = owner;
                this.item = item;
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
                this.Cursor = Cursors.Hand;
                this.Enabled = item.Enabled;
            }

            protected override void OnMouseEnter(EventArgs e) { this.hot = true; this.Invalidate(); base.OnMouseEnter(e); }
            protected override void OnMouseLeave(EventArgs e) { this.hot = false; this.Invalidate(); base.OnMouseLeave(e); }

            protected override void OnMouseClick(MouseEventArgs e)
            {
                base.OnMouseClick(e);
                if (e.Button == MouseButtons.Left) this.owner.OnTileClicked(this.item);
            }

            private Color Pick(Func<TileItemAppearances, AppearanceObject> which, Func<AppearanceObject, bool> use, Func<AppearanceObject, Color> get, Color fallback)
            {
                AppearanceObject a = which(this.item.AppearanceItem);
                if (use(a)) return get(a);
                a = which(this.owner.AppearanceItem);
                if (use(a)) return get(a);
                return fallback;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                Graphics g = e.Graphics;
                Func<TileItemAppearances, AppearanceObject> state = x => x.Normal;
                if (this.item.Checked && this.owner.ItemCheckMode != TileItemCheckMode.None) state = x => x.Selected;
                else if (this.hot && this.owner.AllowItemHover) state = x => x.Hovered;
                Color back = this.Pick(state, a => a.Options.UseBackColor && !a.BackColor.IsEmpty, a => a.BackColor,
                    this.Pick(x => x.Normal, a => a.Options.UseBackColor && !a.BackColor.IsEmpty, a => a.BackColor, Color.SteelBlue));
                if (back.A == 0 && this.item.BackgroundImage == null) back = Color.WhiteSmoke;
                Color fore = this.Pick(x => x.Normal, a => a.Options.UseForeColor, a => a.ForeColor, back.GetBrightness() > 0.6f ? Color.Black : Color.White);
                using (Brush b = new SolidBrush(back)) g.FillRectangle(b, this.ClientRectangle);
                // BackgroundImageScaleMode and BackgroundImageAlignment are never read. The
                // picture is shrunk to fit, never enlarged, and centred, and Image is drawn only
                // when there is no BackgroundImage, whereas the suite places each image by its own
                // settings.
                Image bg = this.item.BackgroundImage ?? this.item.Image;
                if (bg != null)
                {
                    float scale = Math.Min(1f, Math.Min((float)this.Width / bg.Width, (float)this.Height / bg.Height));
                    int w = (int)(bg.Width * scale), h = (int)(bg.Height * scale);
                    g.DrawImage(bg, new Rectangle((this.Width - w) / 2, (this.Height - h) / 2, w, h));
                }
                Font font = this.owner.AppearanceText.Options.UseFont ? this.owner.AppearanceText.Font : this.Font;
                Rectangle r = Rectangle.Inflate(this.ClientRectangle, -4, -4);
                if (this.item.Elements.Count == 0)
                {
                    TextRenderer.DrawText(g, this.item.Text, font, r, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                }
                foreach (TileItemElement el in this.item.Elements)
                {
                    Font f = el.TextAlignment == TileItemContentAlignment.MiddleCenter ? font : this.Font;
                    TextRenderer.DrawText(g, el.Text, f, r, fore, Flags(el.TextAlignment) | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
                }
                if (this.item.Checked && this.owner.ItemCheckMode != TileItemCheckMode.None)
                {
                    ControlPaint.DrawBorder(g, this.ClientRectangle, SystemColors.Highlight, ButtonBorderStyle.Solid);
                }
            }

            private static TextFormatFlags Flags(TileItemContentAlignment a)
            {
                switch (a)
                {
                    case TileItemContentAlignment.TopLeft: return TextFormatFlags.Top | TextFormatFlags.Left;
                    case TileItemContentAlignment.TopCenter: return TextFormatFlags.Top | TextFormatFlags.HorizontalCenter;
                    case TileItemContentAlignment.TopRight: return TextFormatFlags.Top | TextFormatFlags.Right;
                    case TileItemContentAlignment.MiddleLeft: return TextFormatFlags.VerticalCenter | TextFormatFlags.Left;
                    case TileItemContentAlignment.MiddleRight: return TextFormatFlags.VerticalCenter | TextFormatFlags.Right;
                    case TileItemContentAlignment.BottomLeft: return TextFormatFlags.Bottom | TextFormatFlags.Left;
                    case TileItemContentAlignment.BottomCenter: return TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
                    case TileItemContentAlignment.BottomRight: return TextFormatFlags.Bottom | TextFormatFlags.Right;
                    default: return TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter;
                }
            }
        }
    }
}

namespace DevExpress.XtraEditors.ImageSlider
{
    /// <summary>Keeps the namespace that the project's files import.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraEditors.DataProcessing
{
    /// <summary>Keeps the namespace that the project's files import.</summary>
    internal static class NamespaceMarker
    {
    }
}
