/*
 * Fills in SupplierQueryPage for purchase return outbound orders with this kind's form type, list
 * title and permission item. It sends the query condition to PurchaseManager and turns the
 * returned string into a BindingList of PurchaseReturnOutOrderInfo rows. It reads each row's Id
 * and opens a chosen order as a PurchaseReturnOutOrderPage within the tab control passed in.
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
    /// 进货退货出库单查询
    /// </summary>
    public class PurchaseReturnOutOrderQueryPage : SupplierQueryPage
    {
        public PurchaseReturnOutOrderQueryPage()
        {
            Text = "进货退货出库单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.PurchaseReturnOutOrderQuery;

        protected override string Title => "进货退货出库单查询列表";

        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.PurchaseReturnOutQuery;

        protected override PellelorResponse Query(OrderCondition condition)
        {
            // The condition is forwarded to PurchaseManager as is.
            return new PurchaseManager().QueryPurchaseReturnOutOrder(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            return value.deserializeObject<BindingList<PurchaseReturnOutOrderInfo>>();
        }

        protected override long RowId(object row)
        {
            // Anything that is not a PurchaseReturnOutOrderInfo, including null, maps to 0.
            return (row as PurchaseReturnOutOrderInfo)?.Id ?? 0;
        }

        /// <summary>
        /// 打开原单：在查询页所在的标签页中以只读方式打开PurchaseReturnOutOrderPage。
        /// </summary>
        protected override void OpenOrder(long orderId, XtraTabControl tabControl)
        {
            // The order is requested from the server by Id instead of reusing the grid row.
            var response = new PurchaseManager().OpenPurchaseReturnOutOrder(orderId, true);
            if (!response.Succeed)
            {
                // When the request fails the message is shown against this page and nothing is
                // opened.
                response.showMessage(this);
                return;
            }
            // The helper receives response.Value as the order payload, and the final callback is
            // empty.
            new PellelorOpenOrderHelper<PurchaseReturnOutOrderPage>().OpenOrder("进货退货出库单（原始单据）", response.Value, tabControl, x => { });
        }
    }
}
