/*
 * Turns SelectListDialog into a picker for inventory orders, with a caller-supplied caption, two
 * columns bound to Id and Department, and the caller's list as grid data.
 */
using System.Collections;
using Pellelor.Business.Common;
using Pellelor.GridView;

namespace Pellelor.Business.Depot.OverflowOrder
{
    /// <summary>
    /// 导入盘点单：列出盘点单（InventoryOrderTitleInfo），Value 为选中的一张
    /// </summary>
    public class ImportInventoryOrder : SelectListDialog
    {
        public ImportInventoryOrder(string text, IList list)
        {
            Text = text;
            SetColumns(new GridViewColumns
            {
                new GridViewColumnStyle("Id", "盘点单号", true, false, false, false, 150),
                new GridViewColumnStyle("Department", "仓库", true, false, false, false, 200)
            });
            // The list is bound as given, so its items need Id and Department properties for the
            // columns to fill.
            gridControl1.DataSource = list;
        }
    }
}
