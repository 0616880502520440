/*
 * Lists locally saved inventory drafts in a selection dialog, with a hidden Id column and code,
 * date and warehouse columns.
 */
using System.Collections;
using Pellelor.Business.Common;
using Pellelor.GridView;

namespace Pellelor.Business.Depot.InventoryOrder
{
    /// <summary>
    /// 盘点单草稿（本地保存的盘点单），Value 为选中的 InventoryOrderDraft
    /// </summary>
    public class SelectInventoryDraft : SelectListDialog
    {
        public SelectInventoryDraft(IList list)
        {
            Text = "盘点单草稿";
            SetColumns(new GridViewColumns
            {
                new GridViewColumnStyle("Id", "Id", false),
                new GridViewColumnStyle("Code", "单号", true, false, false, false, 150),
                new GridViewColumnStyle("Date", "日期", true, false, false, false, 120),
                new GridViewColumnStyle("Department", "仓库", true, false, false, false, 150)
            });
            // The caller's list is bound directly, with no loader, so the caller must have queried
            // it already; an empty list shows an empty grid.
            gridControl1.DataSource = list;
        }
    }
}
