/*
 * Describes one grid column. PellelorGridViewHelper copies its name, caption, widths, fixing, edit
 * and focus flags, summary and visibility onto a GridColumn. Name serves as both column name and
 * field name. Any summary type other than None also turns on the view footer. A list of these is
 * saved to a per-form-type JSON layout file and read back from it.
 */
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace Pellelor.GridView
{
    /// <summary>
    /// 表格中单个列的样式：字段名、标题、是否可见、是否必选、是否可编辑、宽度、合计
    /// </summary>
    public class GridViewColumnStyle
    {
        /// <summary>
        /// 字段名，同时作为列名
        /// </summary>
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        /// <summary>
        /// 必选列不出现在视图设置中，总是显示
        /// </summary>
        public bool Required { get; set; }
        public bool AllowEdit { get; set; }
        public bool AllowFocus { get; set; }
        public int Width { get; set; } = 100;
        public int MinWidth { get; set; } = 50;
        public SummaryItemType SummaryItemType { get; set; } = SummaryItemType.None;
        public string SummaryFormatString { get; set; } = "";
        public FixedStyle Fixed { get; set; } = FixedStyle.None;

        /// <summary>
        /// For deserialising a saved layout.
        /// </summary>
        public GridViewColumnStyle()
        {
        }

        /// <summary>
        /// Most defaults match the property initialisers. The exceptions are allowEdit and
        /// allowFocus: they default to true here, while the parameterless constructor leaves them
        /// false. A null summary format becomes an empty string.
        /// </summary>
        public GridViewColumnStyle(string name, string caption, bool visible = true, bool required = false, bool allowEdit = true, bool allowFocus = true,
            int width = 100, int minWidth = 50, SummaryItemType summaryItemType = SummaryItemType.None, string summaryFormatString = "", FixedStyle fixedStyle = FixedStyle.None)
        {
            Name = name;
            Caption = caption;
            Visible = visible;
            Required = required;
            AllowEdit = allowEdit;
            AllowFocus = allowFocus;
            Width = width;
            MinWidth = minWidth;
            SummaryItemType = summaryItemType;
            SummaryFormatString = summaryFormatString ?? "";
            Fixed = fixedStyle;
        }

        /// <summary>
        /// Shorthand for a column without a summary. It passes None and an empty format, so the
        /// column adds no footer.
        /// </summary>
        public GridViewColumnStyle(string name, string caption, bool visible, bool required, bool allowEdit, bool allowFocus, int width, int minWidth, FixedStyle fixedStyle)
            : this(name, caption, visible, required, allowEdit, allowFocus, width, minWidth, SummaryItemType.None, "", fixedStyle)
        {
        }
    }
}
