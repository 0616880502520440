using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.SystemSources;
using System.IO;
using System.Linq;

namespace Pellelor.GridView
{
    /// <summary>
    /// Builds grid columns from a column layout, keeps the layout a user chose per form type, and
    /// creates the formatted editors of the columns.
    /// </summary>
    public static class PellelorGridViewHelper
    {
        /// <summary>
        /// 用户保存的布局目录
        /// </summary>
        private static string LayoutPath(PellelorFormType type)
        {
            return Path.Combine(Limit.Com.User.UserPath, "columns", type + ".hm");
        }

        /// <summary>
        /// Builds the columns of the type from the layout the user saved, or else from the type's
        /// default columns, and returns the layout used.
        /// </summary>
        public static GridViewColumns CreateColumns(DevExpress.XtraGrid.Views.Grid.GridView view, PellelorFormType type)
        {
            var columns = Read(type) ?? new DefaultColumns().getDefualtColumns(type) ?? new GridViewColumns();
            columns.FormType = type;
            CreateColumns(view, columns);
            return columns;
        }

        /// <summary>
        /// Replaces the view's columns by those of the layout, in its order. Hidden columns are
        /// created too, so code can still read their cells by field name.
        /// </summary>
        public static GridViewColumns CreateColumns(DevExpress.XtraGrid.Views.Grid.GridView view, GridViewColumns columns)
        {
            view.Columns.Clear();
            if (columns == null)
            {
                return null;
            }
            foreach (var style in columns)
            {
                var column = new GridColumn
                {
                    Name = style.Name,
                    FieldName = style.Name,
                    Caption = style.Caption,
                    Width = style.Width,
                    MinWidth = style.MinWidth,
                    Fixed = style.Fixed
                };
                column.OptionsColumn.AllowEdit = style.AllowEdit;
                column.OptionsColumn.AllowFocus = style.AllowFocus;
                if (style.SummaryItemType != SummaryItemType.None)
                {
                    column.Summary.Add(style.SummaryItemType, style.Name, style.SummaryFormatString);
                    view.OptionsView.ShowFooter = true;
                }
                view.Columns.Add(column);
                column.Visible = style.Visible;
            }
            return columns;
        }

        /// <summary>
        /// 保存用户选择的布局
        /// </summary>
        public static void Write(GridViewColumns columns)
        {
            var path = LayoutPath(columns.FormType);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            new PellelorSerializeHelper().JsonSerialize(columns, path, PellelorEncryptType.None);
        }

        /// <summary>
        /// 读取用户保存的布局，没有时为null
        /// </summary>
        public static GridViewColumns Read(PellelorFormType type)
        {
            var columns = new PellelorSerializeHelper().JsonDeserialize<GridViewColumns>(LayoutPath(type), PellelorEncryptType.None);
            return columns != null && columns.Any() ? columns : null;
        }

        /// <summary>
        /// Creates an editor of type T that shows values in the given format.
        /// </summary>
        public static T CreateRepositoryItem<T>(DevExpress.XtraGrid.Views.Grid.GridView view, PellelorTextDisplay display, bool useskin = false) where T : RepositoryItem, new()
        {
            return CreateRepositoryItem<T>(display, useskin);
        }

        public static T CreateRepositoryItem<T>(PellelorTextDisplay display, bool useskin = false) where T : RepositoryItem, new()
        {
            var item = new T();
            (item as RepositoryItemTextEdit)?.setDisplayStyle(display);
            if (useskin)
            {
                item.LookAndFeel.SkinName = "PellelorUnderLine";
                item.LookAndFeel.UseDefaultLookAndFeel = false;
            }
            return item;
        }
    }
}
