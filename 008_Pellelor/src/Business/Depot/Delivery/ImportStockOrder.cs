/*
 * Sets up a selection dialog listing one warehouse's stock orders for the current working date,
 * with Id as a hidden column and order code, date, warehouse, supplier and quantity shown.
 */
using Pellelor.Business.Common;
using Pellelor.Db.Model.View;
using Pellelor.GridView;

namespace Pellelor.Business.Depot.Delivery
{
    /// <summary>
    /// 导入进货单：列出仓库当天的进货单（StockOrderQueryInfo），Value 为选中的一张
    /// </summary>
    public class ImportStockOrder : SelectListDialog
    {
        public ImportStockOrder(int depotId)
        {
            Text = "导入进货单";
            SetColumns(new GridViewColumns
            {
                new GridViewColumnStyle("Id", "Id", false),
                new GridViewColumnStyle("Code", "单号", true, false, false, false, 150),
                new GridViewColumnStyle("Date", "日期", true, false, false, false, 100),
                new GridViewColumnStyle("Department", "仓库", true, false, false, false, 120),
                new GridViewColumnStyle("Updealer", "供货单位", true, false, false, false, 150),
                new GridViewColumnStyle("Qty", "数量", true, false, false, false, 80)
            });
            // The query is passed as a delegate that captures depotId, so it runs when the base
            // dialog invokes it rather than here in the constructor.
            SetDataSource<StockOrderQueryInfo>(null, () => new Pellelor.Db.Data.DeliveryOrder().QueryStockOrder(depotId, Limit.Com.Date));
        }
    }
}
