using System.Collections.Generic;
using Pellelor.Business.Common;
using Pellelor.Db.Model.View;
using Pellelor.GridView;

namespace Pellelor.Business.Sale.Support
{
    /// <summary>
    /// 选择门店零售过的商品（售后、零售退货用）。Value 为 List&lt;object&gt;：
    /// [0] 该商品的售后问题列表，[1] 选中的零售商品行 ReturnRetailOrderListInfo
    /// </summary>
    public class AddProduct : SelectListDialog
    {
        public AddProduct(int departmentId)
        {
            Text = "选择零售商品";
            SetColumns(new GridViewColumns
            {
                new GridViewColumnStyle("ProductCode", "条码", true, false, false, false, 120),
                new GridViewColumnStyle("No", "货号", true, false, false, false, 100),
                new GridViewColumnStyle("Band", "品牌", true, false, false, false, 80),
                new GridViewColumnStyle("Commodity", "品名", true, false, false, false, 100),
                new GridViewColumnStyle("Specs", "规格", true, false, false, false, 60),
                new GridViewColumnStyle("Model", "型号", true, false, false, false, 60),
                new GridViewColumnStyle("Qty", "数量", true, false, false, false, 60),
                new GridViewColumnStyle("Price", "单价", true, false, false, false, 80),
                new GridViewColumnStyle("Agio", "折扣", true, false, false, false, 60),
                new GridViewColumnStyle("Amount", "金额", true, false, false, false, 80),
                new GridViewColumnStyle("SaleDateTime", "销售时间", true, false, false, false, 130)
            });
            SetDataSource<ReturnRetailOrderListInfo>(null, () => new Pellelor.Db.Data.SupportOrder().QueryRetailOrderList("", departmentId));
        }

        protected override bool GetReturn()
        {
            if (!(gridView1.GetFocusedRow() is ReturnRetailOrderListInfo line))
            {
                return false;
            }
            // No 007 call lists the after-sale problems of a product, so the list goes back empty.
            Value = new List<object> { new List<SystemSupportProblemInfo>(), line };
            return true;
        }
    }
}
