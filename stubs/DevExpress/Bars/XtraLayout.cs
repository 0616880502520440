// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
// Layout control as a panel: each item places its control at the item's designed bounds (widths
// follow the control's width, items on the bottom edge take up extra height); item captions are
// painted to the left of (or above) their controls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutMode { Regular, Flow, Table }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public static readonly Padding Empty = new Padding(0);
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeWithMaxSize }

    public class RowDefinition
    {
        public RowDefinition() { SizeType = SizeType.AutoSize; }
        public double Height { get; set; }
        public SizeType SizeType { get; set; }
    }

    public class ColumnDefinition
    {
        public ColumnDefinition() { SizeType = SizeType.AutoSize; }
        public double Width { get; set; }
        public SizeType SizeType { get; set; }
    }

    public class RowDefinitions : List<RowDefinition>
    {
    }

    public class ColumnDefinitions : List<ColumnDefinition>
    {
    }

    public class OptionsTableLayoutGroup
    {
        public OptionsTableLayoutGroup()
        {
            RowDefinitions = new RowDefinitions();
            ColumnDefinitions = new ColumnDefinitions();
        }
        public RowDefinitions RowDefinitions { get; private set; }
        public ColumnDefinitions ColumnDefinitions { get; private set; }
    }

    public class OptionsTableLayoutItem
    {
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
    }

    public class LayoutGroupItemTextOptions
    {
        public int TextToControlDistance { get; set; }
    }

    public class BaseLayoutItem : Component
    {
        LayoutVisibility visibility;
        internal LayoutControlGroup ParentGroup;

        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public object Tag { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public bool AllowHotTrack { get; set; }
        public bool AllowHide { get; set; } = true;
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; }
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                Owner?.PerformLayout();
            }
        }

        internal bool Shown { get { return visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime; } }

        internal LayoutControl Owner
        {
            get
            {
                LayoutControlGroup group = this as LayoutControlGroup ?? ParentGroup;
                while (group != null && group.ParentGroup != null)
                    group = group.ParentGroup;
                return group?.Control;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem, ISupportInitialize
    {
        public Control Control { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem, ISupportInitialize
    {
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutControlGroup owner;
        internal LayoutGroupItemCollection(LayoutControlGroup owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items)
                Add(item);
        }
        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.ParentGroup = owner;
        }
        public BaseLayoutItem FindByName(string name)
        {
            foreach (BaseLayoutItem item in this)
            {
                if (item.Name == name)
                    return item;
                LayoutControlGroup group = item as LayoutControlGroup;
                BaseLayoutItem found = group == null ? null : group.Items.FindByName(name);
                if (found != null)
                    return found;
            }
            return null;
        }
    }

    public class LayoutControlGroup : BaseLayoutItem, ISupportInitialize
    {
        internal LayoutControl Control;

        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
            OptionsItemText = new LayoutGroupItemTextOptions();
            OptionsTableLayoutGroup = new OptionsTableLayoutGroup();
            GroupBordersVisible = true;
        }

        public LayoutGroupItemCollection Items { get; private set; }
        public LayoutGroupItemTextOptions OptionsItemText { get; private set; }
        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; private set; }
        public bool GroupBordersVisible { get; set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        /// <summary>
        /// Only stored: Place lays out every group by each item's Location and Size, so Flow and
        /// Table modes and the row and column definitions have no effect here. The real group
        /// arranges its items in a flow or a grid in those modes.
        /// </summary>
        public LayoutMode LayoutMode { get; set; }
    }

    public class OptionsFocus
    {
        public bool ActivateSelectedControlOnGotFocus { get; set; }
        public bool AllowFocusGroups { get; set; }
        public bool AllowFocusReadonlyEditors { get; set; }
        public bool AllowFocusTabbedGroups { get; set; }
        /// <summary>
        /// Only stored: nothing here changes TabIndex. When this is true, the real control sets the
        /// tab order of its controls from where they sit in the layout.
        /// </summary>
        public bool EnableAutoTabOrder { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowLayoutTreeView { get; set; }
    }

    public class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        LayoutControlGroup root;
        int initCount;
        readonly List<KeyValuePair<Rectangle, BaseLayoutItem>> captions = new List<KeyValuePair<Rectangle, BaseLayoutItem>>();

        public LayoutControl()
        {
            OptionsFocus = new OptionsFocus();
            OptionsCustomizationForm = new OptionsCustomizationForm();
            Root = new LayoutControlGroup();
        }

        /// <summary>
        /// Only stored: this stub offers no runtime customization. When this is true, the real
        /// control lets users rearrange the layout through its context menu and customization form.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public OptionsFocus OptionsFocus { get; private set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; private set; }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                root = value;
                if (root != null)
                    root.Control = this;
                PerformLayout();
            }
        }

        /// <summary>Every item of the layout (all groups), found by name.</summary>
        public LayoutGroupItemCollection Items { get { return root.Items; } }

        public void BeginInit() { initCount++; }
        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (initCount > 0 || root == null)
                return;
            captions.Clear();
            Size designed = root.Size.IsEmpty ? ClientSize : root.Size;
            float sx = designed.Width > 0 ? (float)ClientSize.Width / designed.Width : 1f;
            int extraHeight = ClientSize.Height - designed.Height;
            Place(root, Point.Empty, sx, extraHeight, designed.Height, true);
            Invalidate();
        }

        void Place(LayoutControlGroup group, Point offset, float sx, int extraHeight, int bottom, bool shown)
        {
            int groupDistance = group.OptionsItemText.TextToControlDistance > 0 ? group.OptionsItemText.TextToControlDistance : 4;
            foreach (BaseLayoutItem item in group.Items)
            {
                int distance = item.TextToControlDistance > 0 ? item.TextToControlDistance : groupDistance;
                bool visible = shown && item.Shown;
                Point at = new Point(offset.X + item.Location.X, offset.Y + item.Location.Y);
                int x = (int)(at.X * sx);
                int width = item.MaxSize.Width > 0 && item.SizeConstraintsType == SizeConstraintsType.Custom ? item.Size.Width : (int)((at.X + item.Size.Width) * sx) - x;
                if (item.MaxSize.Width > 0 && item.SizeConstraintsType == SizeConstraintsType.Custom && at.X + item.Size.Width >= root.Size.Width)
                    x = ClientSize.Width - width;
                // an item reaching the bottom takes the height the control gains or lacks, down to its MinSize (so a grid keeps its scroll bar in sight)
                int height = item.Size.Height + (at.Y + item.Size.Height >= bottom ? extraHeight : 0);
                height = Math.Max(height, Math.Min(item.Size.Height, item.MinSize.Height > 0 ? item.MinSize.Height : 20));
                Rectangle bounds = new Rectangle(x, at.Y, Math.Max(0, width), Math.Max(0, height));

                LayoutControlGroup inner = item as LayoutControlGroup;
                if (inner != null)
                {
                    Place(inner, at, sx, extraHeight, bottom, visible);
                    continue;
                }
                LayoutControlItem controlItem = item as LayoutControlItem;
                if (controlItem == null || controlItem.Control == null)
                    continue;
                Control control = controlItem.Control;
                control.Visible = visible;
                if (!visible)
                    continue;
                // Only Spacing shrinks the control's area here, and the item's Padding is ignored.
                // The real item also indents its content by its Padding.
                DevExpress.XtraLayout.Utils.Padding spacing = item.Spacing;
                bounds = new Rectangle(bounds.X + spacing.Left, bounds.Y + spacing.Top,
                    Math.Max(0, bounds.Width - spacing.Left - spacing.Right), Math.Max(0, bounds.Height - spacing.Top - spacing.Bottom));
                bool hasCaption = item.TextVisible && !string.IsNullOrEmpty(item.Text);
                if (hasCaption)
                {
                    // TextAlignMode is ignored, so each caption is as wide as its own TextSize or
                    // measured text. Captions in one group line up only when their TextSize values
                    // match. The real control, with UseParentOptions, aligns caption widths across
                    // the group.
                    Size text = item.TextSize.IsEmpty ? TextRenderer.MeasureText(item.Text, Font) : item.TextSize;
                    if (item.TextLocation == Locations.Top)
                    {
                        captions.Add(new KeyValuePair<Rectangle, BaseLayoutItem>(new Rectangle(bounds.X, bounds.Y, bounds.Width, text.Height), item));
                        bounds = new Rectangle(bounds.X, bounds.Y + text.Height + distance, bounds.Width, Math.Max(0, bounds.Height - text.Height - distance));
                    }
                    else
                    {
                        captions.Add(new KeyValuePair<Rectangle, BaseLayoutItem>(new Rectangle(bounds.X, bounds.Y, text.Width, Math.Max(text.Height, Math.Min(bounds.Height, control.Height))), item));
                        bounds = new Rectangle(bounds.X + text.Width + distance, bounds.Y, Math.Max(0, bounds.Width - text.Width - distance), bounds.Height);
                    }
                }
                control.Bounds = bounds;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (KeyValuePair<Rectangle, BaseLayoutItem> caption in captions)
            {
                LayoutControlItem item = caption.Value as LayoutControlItem;
                if (item != null && item.Control != null && !item.Control.Visible)
                    continue;
                TextRenderer.DrawText(e.Graphics, caption.Value.Text, Font, caption.Key, ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
