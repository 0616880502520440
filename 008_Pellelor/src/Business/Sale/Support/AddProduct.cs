/*
 * A selection dialog over the products a store has sold, used to pick a sold line together with
 * the after-sale problems recorded for its product. The constructor queries the department's sold
 * lines once, and the reply carries both the lines and the problems. The problems are kept for
 * GetReturn, which pairs the focused line with those matching its ProductCodeId.
 */
using System.Collections.Generic;
using Pellelor.Business.Common;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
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
            // The reply is [the sold lines, the after-sale problems of their products].
            var response = new Pellelor.Db.Data.SupportOrder().QueryRetailOrderList("", departmentId);
            // On a failed query, reply is null: the problem list becomes empty and the grid gets
            // no rows, while the delegate hands back this same failed response instead of querying
            // again.
            var reply = response.Succeed ? response.Value.deserializeObject<List<object>>() : null;
            _Problems = reply?[1].deserializeObject<List<SystemSupportProblemInfo>>() ?? new List<SystemSupportProblemInfo>();
            SetDataSource<SoldLine>(reply?[0].deserializeObject<List<SoldLine>>(), () => response);
        }

        /// <summary>
        /// Never null, because the constructor falls back to an empty list.
        /// </summary>
        private readonly List<SystemSupportProblemInfo> _Problems;

        /// <summary>a sold line with the barcode (条码) the list shows</summary>
        private class SoldLine : ReturnRetailOrderListInfo
        {
            /// <summary>
            /// Defaults to an empty string, so a line whose reply has no barcode shows blank rather
            /// than null.
            /// </summary>
            public string ProductCode { get; set; } = "";
        }

        protected override bool GetReturn()
        {
            // Without a focused line the dialog returns false and leaves Value as it was.
            if (!(gridView1.GetFocusedRow() is ReturnRetailOrderListInfo line))
            {
                return false;
            }
            Value = new List<object> { _Problems.FindAll(x => x.ProductCodeId == line.ProductCodeId), line };
            return true;
        }
    }
}
