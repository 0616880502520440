/*
 * Draws a self-sizing Windows Forms control that lays out text items as rounded chips in two
 * bands. The upper band holds the chosen values parsed from the comma-separated EditValue. Below
 * it come a dashed separator and the items built from DataSource, which can carry numbered key
 * badges. CreateInfo rebuilds both bands as lists of PellelorTextGroupInfo whenever EditValue,
 * DataSource or DisplayValue is set, and DrawItem positions and paints them on every paint pass.
 * Mouse moves mark the item under the pointer as Hot and remember it in focusItem; mouse down,
 * click and double-click then use that remembered item to set states and raise ItemClick or
 * ItemDoubleClick.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using Pellelor.Class;
using Pellelor.Enums;
using Pellelor.PellelorEventArgs;
using Pellelor.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Appearance = Pellelor.Class.Appearance;

namespace Pellelor.Controls.PellelorControls.Editors
{
    /// <summary>
    /// Holds no child controls of its own. Every item is a PellelorTextGroupInfo drawn in OnPaint,
    /// so hit tests and state changes are done by hand against the rectangles those items report.
    /// </summary>
    [ToolboxItem(true)]
    public class PellelorTextGroupControl : Control
    {
        /// <summary>
        /// Signature for ItemClick and ItemDoubleClick. The args carry only the item's caption and
        /// whether it came from the chosen band or the data-source band.
        /// </summary>
        public delegate void ClickHandler(object sender, TextGroupItemEventArgs e);
        /// <summary>
        /// Signature for EditValueChanged, which reports the old and the new comma-separated
        /// strings.
        /// </summary>
        public delegate void EditValueChangedHandler(object sender, PellelorEditValueChangedEventArgs<string> e);

        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose skips it while it stays
        /// null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// 当前焦点控件对象
        /// </summary>
        private PellelorTextGroupInfo focusItem;
        /// <summary>
        /// 绑定的数据源
        /// </summary>
        private object dataSource;
        /// <summary>
        /// 自定义点击事件
        /// </summary>
        public event ClickHandler ItemClick;
        /// <summary>
        /// 自定义双击事件的代理方法
        /// </summary>
        public event ClickHandler ItemDoubleClick;
        /// <summary>
        /// 选中值改变事件
        /// </summary>
        public event EditValueChangedHandler EditValueChanged;
        /// <summary>
        /// 控件DPI缩放属性
        /// </summary>
        protected PellelorDpi _Dpi = new PellelorDpi();

        /// <summary>
        /// Hidden from the property grid; returns whatever instance _Dpi holds, which is created
        /// with the control.
        /// </summary>
        [Description("获取系统DPI缩放属性")]
        [Category("属性")]
        [Browsable(false)]
        public PellelorDpi Dpi
        {
            get { return _Dpi; }
        }

        /// <summary>
        /// Supplies the chip fill and text colors for each item state and the separator's color;
        /// DrawItem and DrawControl read it on every paint.
        /// </summary>
        protected Appearance appearance = new Appearance();

        public virtual Appearance Appearance
        {
            get => appearance; set
            {
                // Replacing the whole object repaints, so the new colors show at once.
                appearance = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Builds a closed path from four corner arcs, clockwise from the top-right. radius is
        /// passed as each arc's width and height, so it acts as the corner diameter, and the
        /// 1-pixel inset on the right and bottom keeps the outline inside rect. DrawItem passes 20,
        /// which gives corners of 10-pixel radius.
        /// </summary>
        protected virtual GraphicsPath CreateRoundedRectPath(RectangleF rect, int radius)
        {
            GraphicsPath gp = new GraphicsPath();
            if (radius > 0)
            {
                gp.AddArc(rect.Right - radius - 1, rect.Top, radius, radius, 270, 90);
                gp.AddArc(rect.Right - radius - 1, rect.Bottom - radius - 1, radius, radius, 0, 90);
                gp.AddArc(rect.Left, rect.Bottom - radius - 1, radius, radius, 90, 90);
                gp.AddArc(rect.Left, rect.Top, radius, radius, 180, 90);
                gp.CloseFigure();
            }
            else
            {
                gp.AddRectangle(new RectangleF(0, 0, rect.Width, rect.Height));
            }
            return gp;
        }

        /// <summary>
        /// Property name read from each element of a class collection; while it is empty, such
        /// collections produce no items.
        /// </summary>
        private string displayValue = "";
        /// <summary>
        /// The chosen values as one comma-separated string, normalized by the EditValue setter.
        /// </summary>
        private string editValue = "";

        /// <summary>
        /// X is the horizontal gap after each chip. Y is the gap added below the previous chip's
        /// bottom when a row wraps.
        /// </summary>
        private Point itemSpec = new Point(6, 6);
        /// <summary>
        /// Gap from the chosen band's bottom to the dashed line, used again from the line to the
        /// first data-source row.
        /// </summary>
        private int lineSpec = 15;
        /// <summary>
        /// Y coordinate where the first chosen row starts.
        /// </summary>
        private int topY = 6;
        private bool showKey = true;
        private Color keyBackColor = Color.FromArgb(189, 189, 189);


        [Description("是否显示快捷码")]
        [Category("属性")]
        [DefaultValue(typeof(bool), "True")]
        public bool ShowKey
        {
            get => showKey; set
            {
                // Also changes the control's height, because DrawControl adds 5 pixels below the
                // last row for badges that hang past the chip's bottom.
                showKey = value;
                Invalidate();
            }
        }

        [Description("快捷码背景色")]
        [Category("属性")]
        [DefaultValue(typeof(Color), "189, 189, 189")]
        public Color KeyBackColor
        {
            get => keyBackColor; set
            {
                keyBackColor = value;
                Invalidate();
            }
        }


        /// <summary>
        /// 字符组之间的水平、垂直间距
        /// </summary>
        [Description("指定字符组之间的水平、垂直间距")]
        [Category("属性")]
        [DefaultValue(typeof(Point), "6,6")]
        public Point ItemSpec
        {
            get => itemSpec; set
            {
                itemSpec = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 分隔线与字符组的间距
        /// </summary>
        [Description("指定分隔线与上下字符组之间的间距")]
        [Category("属性")]
        [DefaultValue(typeof(int), "15")]
        public int LineSpec
        {
            get => lineSpec; set
            {
                lineSpec = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 顶部垂直间距
        /// </summary>
        [Description("指定起始垂直坐标")]
        [Category("属性")]
        [DefaultValue(typeof(int), "6")]
        public int TopY
        {
            get => topY; set
            {
                topY = value;
                Invalidate();
            }
        }

        [Browsable(false)]
        public object DataSource
        {
            get => dataSource; set
            {
                // The item list is built here from the source as it is now, so later changes to
                // the same collection object show only after DataSource or DisplayValue is set
                // again.
                dataSource = value;
                dataSourceInfo = CreateInfo(value, PellelorTextGroupItemType.DataSource);
                Invalidate();
            }
        }

        /// <summary>
        /// 显示值字段名
        /// </summary>
        [Description("数据源字段名")]
        [Category("属性")]
        [DefaultValue(typeof(string), "")]
        public string DisplayValue
        {
            get => displayValue; set
            {
                // Rebuilds from the current source because class collections take their captions
                // from this property name, so DataSource and DisplayValue can be set in either
                // order.
                displayValue = value;
                dataSourceInfo = CreateInfo(dataSource, PellelorTextGroupItemType.DataSource);
                Invalidate();
            }
        }

        /// <summary>
        /// 编辑值（逗号分隔）
        /// </summary>
        [Description("值(逗号分隔)")]
        [Category("属性")]
        [DefaultValue(typeof(string), "")]
        public string EditValue
        {
            get => editValue; set
            {
                string oldValue = editValue;
                // Normalizes the value: trims it, turns inner spaces into commas, splits on ASCII
                // and full-width commas, drops empty parts and exact (case-sensitive) duplicates.
                // Example: " a b，a,,c " becomes "a,b,c". A caption can therefore never contain a
                // space.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    editValue = string.Join(",",
                    value.Trim().Replace(" ", ",").Split(new char[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries).Distinct());
                }
                else
                {
                    // Null or blank input is stored unchanged, so EditValue can read back as null
                    // or whitespace; CreateInfo turns either into an empty list.
                    editValue = value;
                }
                // The chosen items are rebuilt as new objects, so hover and click states set on
                // the previous ones are lost.
                valueInfo = CreateInfo(editValue, PellelorTextGroupItemType.Value);
                Invalidate();
                // Compares normalized text, so setting "a, b" when the value is already "a,b"
                // raises nothing. When the event fires, the new items are already in place.
                if (oldValue != EditValue)
                {
                    EditValueChanged?.Invoke(this, new PellelorEditValueChangedEventArgs<string>() { OldValue = oldValue, Value = editValue });
                }
            }
        }
        /// <summary>
        /// Items of the lower band, built from DataSource. Their order gives the 1-based key
        /// numbers that GetDataRow uses.
        /// </summary>
        private List<PellelorTextGroupInfo> dataSourceInfo = new List<PellelorTextGroupInfo>();
        /// <summary>
        /// Items of the upper band, built from EditValue.
        /// </summary>
        private List<PellelorTextGroupInfo> valueInfo = new List<PellelorTextGroupInfo>();

        /// <summary>
        /// Turns a source into one item per caption. Each item carries the control font, the
        /// current client width and itemType. A null source or an unhandled type gives an empty
        /// list, never null.
        /// </summary>
        protected virtual List<PellelorTextGroupInfo> CreateInfo(object source, PellelorTextGroupItemType itemType)
        {
            if (source == null)
            {
                return new List<PellelorTextGroupInfo>();
            }
            var result = new List<PellelorTextGroupInfo>();
            var type = source.GetType();
            #region 字符串转换成数据源
            // Strings split only on ASCII commas, unlike the EditValue setter. Only empty parts
            // are dropped, so a DataSource string "a, b" yields the captions "a" and " b".
            if (type == typeof(string))
            {
                if (!string.IsNullOrWhiteSpace(source.ToString()))
                {
                    foreach (var item in source.ToString().Split(",".ToArray(), StringSplitOptions.RemoveEmptyEntries))
                    {
                        result.Add(new PellelorTextGroupInfo()
                        {
                            Caption = item,
                            Font = this.Font,
                            MaxWidth = DisplayRectangle.Width,
                            ItemType = itemType
                        });
                    }
                }
            }
            else if (type.IsArray)  // 数据源为数组
            {
                foreach (var item in (ICollection)source)
                {
                    if (item != null && !string.IsNullOrWhiteSpace(item.ToString()))
                    {
                        result.Add(new PellelorTextGroupInfo()
                        {
                            Caption = item.ToString(),
                            Font = this.Font,
                            MaxWidth = DisplayRectangle.Width,
                            ItemType = itemType
                        });
                    }
                }
            }
            else if (type.IsGenericType)        // 泛型数组
            {
                // A generic type with a single string argument, such as List<string>, is
                // enumerated as plain captions.
                if (type.GetGenericArguments().Length == 1 && type.GetGenericArguments()[0] == typeof(string))
                {
                    foreach (var str in (IEnumerable)source)
                    {
                        if (str != null && !string.IsNullOrWhiteSpace(str.ToString()))
                        {
                            result.Add(new PellelorTextGroupInfo()
                            {
                                Caption = str.ToString(),
                                Font = this.Font,
                                MaxWidth = DisplayRectangle.Width,
                                ItemType = itemType
                            });
                        }
                    }
                }
                else if (type.GetGenericTypeDefinition().IsClass) //　类对象泛型集合
                {
                    if (!string.IsNullOrWhiteSpace(displayValue))
                    {
                        foreach (var obj in (IEnumerable)source)
                        {
                            // Properties are looked up per element, so elements of different types
                            // work as long as each has the property; elements without it add
                            // nothing.
                            foreach (var prop in obj.GetType().GetProperties())
                            {
                                if (prop.CanRead && prop.Name.Equals(displayValue, StringComparison.OrdinalIgnoreCase))
                                {
                                    var value = prop.GetValue(obj, null);
                                    if (value != null && !string.IsNullOrWhiteSpace(value.ToString()))
                                    {
                                        result.Add(new PellelorTextGroupInfo()
                                        {
                                            Caption = value.ToString(),
                                            Font = this.Font,
                                            MaxWidth = DisplayRectangle.Width,
                                            ItemType = itemType
                                        });
                                    }
                                }
                            }
                        }
                    }
                }
            }
            #endregion

            // Non-generic collections other than arrays, such as ArrayList, and generic value
            // types reach here with an empty list.
            return result;
        }



        public PellelorTextGroupControl()
        {
            // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer let OnPaint draw
            // everything into a buffer. ResizeRedraw repaints on every size change, including the
            // Height assignment DrawControl makes when the content height changes.
            SetStyle(ControlStyles.ContainerControl | ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                   | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint
                   | ControlStyles.OptimizedDoubleBuffer, true);
            // Sets 5-pixel padding and the starting size.
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Paint event handlers run first, and the items are then drawn over whatever they
            // painted.
            base.OnPaint(pe);
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // Affects the badge numbers, which are drawn with Graphics.DrawString.
            pe.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            this.DrawControl(pe);
        }

        /// <summary>
        /// Lays out the chosen band, the separator and the data-source band from top to bottom,
        /// then sets Height to fit them.
        /// </summary>
        protected void DrawControl(PaintEventArgs e)
        {
            #region 已选择字符组
            // indexX and indexY pass through DrawItem by reference; lineY holds the bottom of the
            // band just drawn.
            int indexX, indexY, lineY;

            indexX = Padding.Left;
            indexY = topY;
            // With no chosen values lineY stays at topY. With the defaults 6 and 15 the separator
            // is at y 21 and the data-source rows start at 36.
            lineY = indexY;
            if (valueInfo != null && valueInfo.Any())
            {
                lineY = DrawItem(ref indexX, ref indexY, valueInfo, e, false);
                // Reset because DrawItem leaves indexX at the last chosen chip's right edge plus
                // the gap; without it the data band would start mid-row.
                indexX = Padding.Left;
            }
            #endregion

            #region 分隔间距

            // Dashed pen in the selected color, 2 pixels on and 4 off, disposed in finally even if
            // drawing throws.
            Pen pen = new Pen(appearance.BackColorSelected, 1);
            pen.DashStyle = DashStyle.Dash;
            pen.DashPattern = new float[] { 2, 4 };
            try
            {
                // The line spans the client width between the left and right padding.
                e.Graphics.DrawLine(pen, new Point(Padding.Left, lineY + lineSpec), new Point(Width - Padding.Right, lineY + lineSpec));
            }
            finally
            {
                pen?.Dispose();
            }
            #endregion

            #region 绘制数据源
            // The data band starts two lineSpec below the chosen band's bottom, one gap on each
            // side of the line.
            indexY = lineY + 2 * lineSpec;
            lineY = DrawItem(ref indexX, ref indexY, dataSourceInfo, e, showKey);
            #endregion
            // With an empty data source DrawItem returns the start y, so with the defaults and
            // nothing to show the height is 36 + 5 + 5 = 46.
            int height = lineY + (showKey ? 5 : 0);
            Height = height + Padding.Bottom;
        }

        /// <summary>
        /// Places and paints items left to right, wrapping when the next chip is wider than the
        /// room left. Returns the last item's bottom, or indexY unchanged for an empty list. indexX
        /// comes back just past the last chip; indexY changes only when a row wraps.
        /// </summary>
        protected int DrawItem(ref int indexX, ref int indexY, List<PellelorTextGroupInfo> info, PaintEventArgs e, bool showKey)
        {
            if (info == null || !info.Any())
            {
                return indexY;
            }
            // With the designer's 401-pixel width and 5-pixel padding this is 391.
            int drawWidth = this.Width - this.Padding.Left - this.Padding.Right;
            int xSpec = itemSpec.X, ySpec = itemSpec.Y;

            // maxWidth is the room left in the current row; maxHeight is the bottom of the
            // previously placed item.
            int maxWidth = drawWidth;
            int maxHeight = 0;
            int showIndex = 1;
            foreach (var item in info)
            {
                // Overwrites the width stored at creation with the current drawable width, so the
                // layout follows resizes.
                item.MaxWidth = drawWidth;

                // With 391 pixels, 100-pixel chips and a 6-pixel gap, the room left goes 285, 179,
                // 73, so the fourth chip wraps.
                if (item.Rect.Width <= maxWidth)
                {
                    item.Location = new Point(indexX, indexY);
                    maxWidth -= (item.Rect.Width + xSpec);
                }
                else
                {
                    // The new row starts at the previous item's bottom plus ySpec, but never above
                    // the current y. The first item of a band lands here only when it is wider
                    // than the whole width.
                    indexY = (maxHeight + ySpec) < indexY ? indexY : (maxHeight + ySpec);
                    item.Location = new Point(Padding.Left, indexY);
                    // The room in the new row is the full width minus this chip and its gap.
                    maxWidth = drawWidth - (item.Rect.Width + xSpec);
                }

                // RectInfo.Width is read as the item's right edge and RectInfo.Height as its
                // bottom edge, here and in the hit tests.
                indexX = item.RectInfo.Width + xSpec;
                // Only the last item's bottom is kept, and that is what the method returns.
                maxHeight = item.RectInfo.Height;

                // The fill follows the item state while the control is enabled. A disabled
                // control, or a state other than Normal, Hot or Click, uses the BackColorEnabled
                // color.
                using (var gp = CreateRoundedRectPath(item.Rect, 20))
                {
                    using (var brush = new SolidBrush(!Enabled ? appearance.BackColorEnabled
                        : item.State == PellelorControlState.Normal ? appearance.BackColorNormal
                        : item.State == PellelorControlState.Hot ? appearance.BackColorHot
                        : item.State == PellelorControlState.Click ? appearance.BackColorSelected
                        : appearance.BackColorEnabled))
                    {
                        e.Graphics.FillPath(brush, gp);
                    }
                }

                // The caption wraps inside CaptionRect, and an item without a font falls back to
                // the control font.
                TextRenderer.DrawText(e.Graphics, item.Caption ?? "",
                    item.Font ?? Font,
                    item.CaptionRect,
                    !Enabled ? appearance.CaptionColorEnabled
                        : item.State == PellelorControlState.Normal ? appearance.CaptionColorNormal
                        : item.State == PellelorControlState.Hot ? appearance.CaptionColorHot
                        : item.State == PellelorControlState.Click ? appearance.CaptionColorSelected
                        : appearance.CaptionColorEnabled,
                    TextFormatFlags.WordBreak);

                // Badges number items from 1 in list order, the same order GetDataRow uses, and
                // are drawn only for the first 99.
                if (showKey)
                {
                    if (showIndex <= 99)
                    {
                        // An 18-pixel circle whose top-left sits 15 pixels in from the chip's
                        // right and bottom edges, so it overlaps the corner and overhangs it by 3
                        // pixels.
                        var keyRect1 = new RectangleF(item.RectInfo.Width - 15, item.RectInfo.Height - 15, 18, 18);
                        using (var brush = new SolidBrush(keyBackColor))
                        {
                            e.Graphics.FillEllipse(brush, keyRect1);
                            using (var keyFont = new Font("微软雅黑", 6))
                            {
                                using (var format = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
                                {
                                    using (var keyBrush = new SolidBrush(appearance.CaptionColorHot))
                                    {
                                        // The number is centered in the circle in a fixed 6-point
                                        // font and the Hot caption color.
                                        e.Graphics.DrawString(showIndex.ToString(), keyFont, keyBrush, keyRect1, format);
                                    }
                                }
                            }
                        }
                    }
                    showIndex++;
                }

            }
            return maxHeight;
        }

        /// <summary>
        /// Tracks hover only while the left button is up. It tests the chosen band first, then the
        /// data-source band, makes the item hit Hot and records it in focusItem, which mouse down,
        /// click and double-click depend on.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // A disabled control returns before base.OnMouseMove, so MouseMove handlers are not
            // raised. The other mouse overrides do the same.
            if (!Enabled)
            {
                return;
            }
            if (e.Button != MouseButtons.Left)
            {
                if (valueInfo != null)
                {
                    #region 经过已选择的字符组
                    // Items in the Enabled state, which OnEnabledChanged assigns while the control
                    // is disabled, cannot be hit. Bounds are inclusive on every side.
                    var focusInfo = valueInfo.Find(x => (x.State != PellelorControlState.Enabled) && e.X >= x.RectInfo.X && e.X <= x.RectInfo.Width && e.Y >= x.RectInfo.Y && e.Y <= x.RectInfo.Height);
                    if (focusInfo != null)
                    {

                        // States are reset and the control repainted only when the hovered caption
                        // or band changes, so moving within one chip costs nothing. Moving between
                        // two chips with the same caption in the same band, compared
                        // case-insensitively, keeps the first one Hot.
                        if (focusItem == null
                          || !focusItem.Caption.Equals(focusInfo.Caption, StringComparison.OrdinalIgnoreCase)
                          || focusItem.ItemType != focusInfo.ItemType)
                        {
                            // Clears every Hot and Click state in both bands so that only one item
                            // is highlighted.
                            ResetState(valueInfo); ResetState(dataSourceInfo);

                            focusInfo.State = PellelorControlState.Hot;


                            // A snapshot of caption and type rather than the item itself, so it
                            // still matches after EditValue or DataSource rebuilds the lists.
                            focusItem = new PellelorTextGroupInfo() { Caption = focusInfo.Caption, ItemType = focusInfo.ItemType };

                            this.Invalidate();
                        }
                        base.OnMouseMove(e);
                        return;
                    }
                    #endregion
                }

                if (dataSourceInfo != null)
                {
                    #region 经过数据源
                    var focusInfo = dataSourceInfo.Find(x => (x.State != PellelorControlState.Enabled) && e.X >= x.RectInfo.X && e.X <= x.RectInfo.Width && e.Y >= x.RectInfo.Y && e.Y <= x.RectInfo.Height);
                    if (focusInfo != null)
                    {
                        if (focusItem == null
                            || !focusItem.Caption.Equals(focusInfo.Caption, StringComparison.OrdinalIgnoreCase)
                            || focusItem.ItemType != focusInfo.ItemType)
                        {
                            ResetState(valueInfo); ResetState(dataSourceInfo);

                            focusInfo.State = PellelorControlState.Hot;

                            focusItem = new PellelorTextGroupInfo() { Caption = focusInfo.Caption, ItemType = focusInfo.ItemType };
                            this.Invalidate();
                        }
                        base.OnMouseMove(e);
                        return;
                    }
                    #endregion
                }

                // The pointer is over empty space: the highlight is cleared once, with no further
                // repaints until another item is hovered.
                if (focusItem != null)
                {
                    ResetState(valueInfo);
                    ResetState(dataSourceInfo);
                    focusItem = null;
                    this.Invalidate();
                }
            }
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Raises ItemClick only if an item was hovered and the click point still lies inside it;
        /// clicks on empty space raise nothing.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (!Enabled)
            {
                return;
            }
            // A direct cast, so an EventArgs that is not a MouseEventArgs throws
            // InvalidCastException here.
            MouseEventArgs mouseEvent = (MouseEventArgs)e;
            if (mouseEvent.Button == MouseButtons.Left)
            {
                var dataItem = ChangedState(PellelorControlState.Click, new Point(mouseEvent.X, mouseEvent.Y));
                if (dataItem != null)
                {
                    this.ItemClick?.Invoke(this, new TextGroupItemEventArgs() { Caption = dataItem.Caption, ItemType = dataItem.ItemType });
                }
            }
            base.OnClick(e);
        }

        /// <summary>
        /// Returns the pressed item to Hot when the button is released over it.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (!Enabled)
            {
                return;
            }
            ChangedState(PellelorControlState.Hot, new Point(e.X, e.Y));
            base.OnMouseUp(e);
        }
        /// <summary>
        /// 改变状态
        /// </summary>
        /// <param name="state"></param>
        /// <param name="mouseXY"></param>
        /// <returns></returns>
        private PellelorTextGroupInfo ChangedState(PellelorControlState state, Point mouseXY)
        {
            // Without a hovered item nothing changes and null is returned. Otherwise it looks in
            // the chosen band, then the data-source band, for the item matching focusItem's
            // caption (ignoring case) and type that contains the point. It sets that item's state,
            // repaints and returns it. Because the type must match, a data-source focus never
            // matches in the chosen band.
            if (focusItem != null)
            {
                if (valueInfo != null)
                {
                    #region 经过已选择的字符组
                    var focusInfo = valueInfo.Find(
                        x => x.Caption.Equals(focusItem.Caption, StringComparison.OrdinalIgnoreCase)
                        && x.ItemType == focusItem.ItemType
                        && (mouseXY.X >= x.RectInfo.X) && (mouseXY.X <= x.RectInfo.Width) && (mouseXY.Y > x.RectInfo.Y) && (mouseXY.Y <= x.RectInfo.Height));
                    if (focusInfo != null)
                    {

                        focusInfo.State = state;

                        this.Invalidate();
                        return focusInfo;
                    }
                    #endregion
                }

                if (dataSourceInfo != null)
                {
                    #region 经过数据源
                    var focusInfo = dataSourceInfo.Find(
                        x => x.Caption.Equals(focusItem.Caption, StringComparison.OrdinalIgnoreCase)
                        && x.ItemType == focusItem.ItemType
                        && (mouseXY.X >= x.RectInfo.X) && (mouseXY.X <= x.RectInfo.Width) && (mouseXY.Y > x.RectInfo.Y) && (mouseXY.Y <= x.RectInfo.Height));

                    if (focusInfo != null)
                    {
                        focusInfo.State = state;

                        this.Invalidate();
                        return focusInfo;
                    }
                    #endregion
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup as OnClick, but raises ItemDoubleClick.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            if (!Enabled)
            {
                return;
            }
            MouseEventArgs mouseEvent = (MouseEventArgs)e;
            if (mouseEvent.Button == MouseButtons.Left)
            {
                var dataItem = ChangedState(PellelorControlState.Click, new Point(mouseEvent.X, mouseEvent.Y));
                if (dataItem != null)
                {
                    this.ItemDoubleClick?.Invoke(this, new TextGroupItemEventArgs() { Caption = dataItem.Caption, ItemType = dataItem.ItemType });
                }
            }
            base.OnDoubleClick(e);
        }

        /// <summary>
        /// 快捷码获取字符组数据
        /// </summary>
        /// <param name="keyIndex"></param>
        /// <returns></returns>
        public PellelorTextGroupInfo GetDataRow(int keyIndex)
        {
            // keyIndex is the 1-based badge number: 1 returns the first data-source item, while 0,
            // negatives and numbers past Count give null. Numbers above 99 are accepted although
            // no badge shows them.
            if (dataSourceInfo == null || keyIndex < 1 || keyIndex > dataSourceInfo.Count)
            {
                return null;
            }
            return dataSourceInfo[keyIndex - 1];
        }

        /// <summary>
        /// Marks the hovered item as Click while a button is down over it; unlike OnClick, it
        /// accepts any button.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Enabled)
            {
                return;
            }
            ChangedState(PellelorControlState.Click, new Point(e.X, e.Y));
            base.OnMouseDown(e);
        }

        /// <summary>
        /// 重置状态
        /// </summary>
        /// <param name="info"></param>
        private void ResetState(List<PellelorTextGroupInfo> info)
        {
            if (info != null)
            {
                // Puts every item back to Normal except those in the Enabled state, which mark a
                // disabled control and must keep that state through hover changes.
                info.ForEach(x => x.State = x.State == PellelorControlState.Enabled ? PellelorControlState.Enabled : PellelorControlState.Normal);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (!Enabled)
            {
                return;
            }
            // Leaving the control drops the highlight and focusItem, so a later click needs a
            // fresh hover first.
            ResetState(valueInfo);
            ResetState(dataSourceInfo);
            focusItem = null;
            this.Invalidate();
            base.OnMouseLeave(e);
        }


        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="value"></param>
        public void Add(string value)
        {
            // Appends value unless it is already present, compared case-insensitively. The
            // EditValue setter then normalizes, so adding "x y" to "a,b" gives "a,b,x,y", while
            // adding "B" to "a,b" changes nothing.
            if (string.IsNullOrWhiteSpace(value))
            {
                return;
            }
            if (!string.IsNullOrWhiteSpace(editValue))
            {
                var data = editValue.Split(",".ToArray(), StringSplitOptions.RemoveEmptyEntries).ToList();
                if (data.Find(x => x.Equals(value, StringComparison.OrdinalIgnoreCase)) == null)
                {
                    data.Add(value);
                    EditValue = string.Join(",", data);
                }
            }
            else
            {
                // With no current values the new value goes through the setter alone.
                EditValue = value;
            }
        }
        /// <summary>
        /// 移除
        /// </summary>
        /// <param name="value"></param>
        public void Remove(string value)
        {
            // Drops every entry equal to value ignoring case; removing the last one leaves
            // EditValue as an empty string and still raises the event. Does nothing while no value
            // is set.
            if (string.IsNullOrWhiteSpace(value))
            {
                return;
            }
            if (!string.IsNullOrWhiteSpace(editValue))
            {
                var list = new List<string>();
                editValue.Split(",".ToArray(), StringSplitOptions.RemoveEmptyEntries).ToList().ForEach(x =>
                {
                    if (!x.Equals(value, StringComparison.OrdinalIgnoreCase))
                    {
                        list.Add(x);
                    }
                });
                EditValue = string.Join(",", list);
            }
        }

        /// <summary>
        /// Replaces the first entry matching value, ignoring case, with newValue in the same
        /// position; when no entry matches, the entries are left as they were.
        /// </summary>
        public void Replace(string value, string newValue)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return;
            }
            var list = editValue.Split(",".ToArray(), StringSplitOptions.RemoveEmptyEntries).ToList();
            var index = list.FindIndex(x => x.Equals(value, StringComparison.OrdinalIgnoreCase));
            if (index >= 0)
            {
                list[index] = newValue ?? "";
            }
            var oldValue = editValue;
            // This writes the field directly, so the EditValue setter's normalization does not
            // run here; the chosen items are rebuilt below.
            editValue = string.Join(",", list);
            valueInfo = CreateInfo(editValue, PellelorTextGroupItemType.Value);
            Invalidate();
            // The comparison is case-sensitive, so replacing "b" with "B" in "a,b" gives "a,B" and
            // raises the event.
            if (EditValue != oldValue)
            {
                EditValueChanged?.Invoke(this, new PellelorEditValueChangedEventArgs<string>() { OldValue = oldValue, Value = EditValue });
            }
        }


        /// <summary>
        /// Moves every item to Normal, or to the Enabled state that hit tests and ResetState leave
        /// alone, which also clears any Hot or Click.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (valueInfo != null)
            {
                foreach (var item in valueInfo)
                {
                    item.State = Enabled ? PellelorControlState.Normal : PellelorControlState.Enabled;
                }
            }
            if (dataSourceInfo != null)
            {
                foreach (var item in dataSourceInfo)
                {
                    item.State = Enabled ? PellelorControlState.Normal : PellelorControlState.Enabled;
                }
            }
            // Replaces any BackColor set earlier each time Enabled changes.
            this.BackColor = Enabled ? Color.White : Color.FromArgb(235, 235, 235);
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose() and the container
            // exists; the base class releases the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated setup: 5-pixel padding on every side and a 401 by 510 starting size,
        /// whose height DrawControl replaces on the first paint.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PellelorTextGroupControl
            // 
            this.Name = "PellelorTextGroupControl";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(401, 510);
            this.ResumeLayout(false);

        }
    }
}
