/*
 * Fits trade-order search into the shared sale query page. It supplies the form type and
 * permission item, sends the condition to QueryTradeOrder, and reads the response text into
 * TradeOrderInfo rows. A chosen row opens as a detail page.
 */
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Limit;
using Pellelor.Web;
using System.Collections;
using System.ComponentModel;

namespace Pellelor.Business.Sale
{
    /// <summary>
    /// 批发单查询
    /// </summary>
    public class TradeOrderQueryPage : SaleQueryPage
    {
        public TradeOrderQueryPage()
        {
            Text = "批发单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.TradeOrderQuery;

        protected override Limit.Base.PellelorLimitQueryItem LimitItem => Com.Limit.TradeOrderQuery;

        protected override PellelorResponse Query(OrderCondition condition) => new SaleManager().QueryTradeOrder(condition);

        protected override IList ReadRows(string value) => value.deserializeObject<BindingList<TradeOrderInfo>>();

        protected override bool CanOpen => true;

        /// <summary>
        /// Rows that are not TradeOrderInfo are ignored. A match has its order reloaded by Id and
        /// is shown in a TradePage with a fixed title.
        /// </summary>
        protected override void OpenRow(object row)
        {
            if (row is TradeOrderInfo info)
            {
                OpenOrder<TradePage>("批发单（单据详情）", new SaleManager().OpenTradeOrder(info.Id));
            }
        }
    }
}
