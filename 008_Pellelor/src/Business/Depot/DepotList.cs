/*
 * Shows one product's stock in each warehouse as a read-only list. The caption joins the product
 * descriptors passed in, the columns name the DepotQtyRow properties, and the rows come from a
 * stock query for that product id, run through the base dialog's loader.
 */
using Pellelor.Business.Common;
using Pellelor.GridView;

namespace Pellelor.Business.Depot
{
    /// <summary>
    /// 商品在各仓库的库存明细（库存查询页双击、回车或明细按钮打开）
    /// </summary>
    public class DepotList : SelectListDialog
    {
        /// <summary>
        /// 仓库库存行
        /// </summary>
        public class DepotQtyRow
        {
            public string Department { get; set; }
            public string ProductCode { get; set; }
            public string Specs { get; set; }
            public string Model { get; set; }
            public int DepotQty { get; set; }
        }

        public DepotList(long productId, string no, string band, string commodity, string productClass, int year, string season, string customClass)
        {
            // The seven descriptors are joined with single spaces. string.Format renders a null
            // argument as empty text, which leaves a double space in its place.
            Text = string.Format("库存明细 {0} {1} {2} {3} {4} {5} {6}", no, band, commodity, productClass, year, season, customClass);
            // The first argument of each column is the same as a DepotQtyRow property name.
            SetColumns(new GridViewColumns
            {
                new GridViewColumnStyle("Department", "仓库", true, false, false, false, 150),
                new GridViewColumnStyle("ProductCode", "条码", true, false, false, false, 130),
                new GridViewColumnStyle("Specs", "规格", true, false, false, false, 80),
                new GridViewColumnStyle("Model", "型号", true, false, false, false, 80),
                new GridViewColumnStyle("DepotQty", "库存", true, false, false, false, 80)
            });
            SetDataSource<DepotQtyRow>(null, () => new Db.Data.Depot().QueryDepotQty(productId));
        }
    }
}
