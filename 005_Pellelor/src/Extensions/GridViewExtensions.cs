/*
 * Lets page code call the column and editor builders of PellelorGridViewHelper as extension
 * methods on a DevExpress GridView. Each method passes its arguments straight through and returns
 * the helper's result unchanged.
 */
using Pellelor.Enums;
using Pellelor.GridView;

namespace Pellelor.Extensions
{
    /// <summary>
    /// gridView.CreateColumns(...) and gridView.CreateRepositoryItem(...) for the pages; the work is done by PellelorGridViewHelper.
    /// </summary>
    public static class GridViewExtensions
    {
        public static GridViewColumns CreateColumns(this DevExpress.XtraGrid.Views.Grid.GridView view, PellelorFormType type)
        {
            return PellelorGridViewHelper.CreateColumns(view, type);
        }

        public static GridViewColumns CreateColumns(this DevExpress.XtraGrid.Views.Grid.GridView view, GridViewColumns columns)
        {
            return PellelorGridViewHelper.CreateColumns(view, columns);
        }

        /// <summary>
        /// The helper does not read the view here. The editor comes from display and useskin alone.
        /// </summary>
        public static T CreateRepositoryItem<T>(this DevExpress.XtraGrid.Views.Grid.GridView view, PellelorTextDisplay display, bool useskin = false) where T : DevExpress.XtraEditors.Repository.RepositoryItem, new()
        {
            return PellelorGridViewHelper.CreateRepositoryItem<T>(view, display, useskin);
        }
    }
}
