/*
 * Adapts SupplierQueryPage to purchase return orders by naming the form type, list title and
 * permission item. Queries go through PurchaseManager, and the returned string becomes a
 * BindingList of PurchaseReturnOrderInfo rows. Rows map to their Id, and the page opens a selected
 * order as a PurchaseReturnOrderPage inside the supplied tab control.
 */
using DevExpress.XtraTab;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Limit.Base;
using Pellelor.Web;
using System.Collections;
using System.ComponentModel;

namespace Pellelor.Business.Supplier
{
    /// <summary>
    /// 进货退货单查询
    /// </summary>
    public class PurchaseReturnOrderQueryPage : SupplierQueryPage
    {
        public PurchaseReturnOrderQueryPage()
        {
            Text = "进货退货单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.PurchaseReturnOrderQuery;

        protected override string Title => "进货退货单查询列表";

        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.PurchaseReturnQuery;

        protected override PellelorResponse Query(OrderCondition condition)
        {
            // The condition reaches PurchaseManager unchanged.
            return new PurchaseManager().QueryPurchaseReturnOrder(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            return value.deserializeObject<BindingList<PurchaseReturnOrderInfo>>();
        }

        protected override long RowId(object row)
        {
            // Returns 0 for a null row or a row that is not PurchaseReturnOrderInfo.
            return (row as PurchaseReturnOrderInfo)?.Id ?? 0;
        }

        /// <summary>
        /// 打开原单：在查询页所在的标签页中以只读方式打开PurchaseReturnOrderPage。
        /// </summary>
        protected override void OpenOrder(long orderId, XtraTabControl tabControl)
        {
            // The order is loaded from the server by Id each time it is opened.
            var response = new PurchaseManager().OpenPurchaseReturnOrder(orderId, true);
            if (!response.Succeed)
            {
                // A failed load only shows its message here, so no tab is opened.
                response.showMessage(this);
                return;
            }
            // response.Value is passed straight to the helper, and the trailing callback does
            // nothing.
            new PellelorOpenOrderHelper<PurchaseReturnOrderPage>().OpenOrder("进货退货单（原始单据）", response.Value, tabControl, x => { });
        }
    }
}
