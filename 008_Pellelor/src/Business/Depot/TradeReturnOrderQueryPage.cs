/*
 * Configures the shared depot query page for wholesale return orders. It supplies the form type,
 * titles and permission item. The condition goes to QueryTradeReturnOrder, and the reply text
 * becomes TradeReturnOrderInfo rows. The selected row's Id is used to fetch and open that order in
 * the same tab control.
 */
using DevExpress.XtraTab;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Limit.Base;
using Pellelor.Web;
using System.Collections;
using System.ComponentModel;

namespace Pellelor.Business.Depot
{
    /// <summary>
    /// 批发退货单查询
    /// </summary>
    public class TradeReturnOrderQueryPage : DepotQueryPage
    {
        public TradeReturnOrderQueryPage()
        {
            Text = "批发退货单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.TradeReturnOrderQuery;

        protected override string Title => "批发退货单查询列表";

        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.TradeReturnOrderQuery;

        protected override PellelorResponse Query(OrderCondition condition)
        {
            return new DepotManager().QueryTradeReturnOrder(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            // The reply text is deserialized as TradeReturnOrderInfo, the type RowId also expects.
            return value.deserializeObject<BindingList<TradeReturnOrderInfo>>();
        }

        protected override long RowId(object row)
        {
            // A null row or a row of another type gives 0, not an exception.
            return (row as TradeReturnOrderInfo)?.Id ?? 0;
        }

        /// <summary>
        /// 打开原单：在查询页所在的标签页中以只读方式打开TradeReturnOrderPage。
        /// </summary>
        protected override void OpenOrder(long orderId, XtraTabControl tabControl)
        {
            // OpenTradeReturnOrder's response is handed directly to the inherited OpenOrder<T>
            // with the caption and the tab control.
            OpenOrder<TradeReturnOrderPage>("批发退货单（原始单据）", new DepotManager().OpenTradeReturnOrder(orderId, true), tabControl);
        }
    }
}
