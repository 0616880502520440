/*
 * Handles trade sale orders: listing them, opening one by id, finding products for a depot and
 * downDealerId, creating orders and three status changes. Reads are GETs with encoded parameters,
 * and writes POST a model. All calls use the Limit.Com.Token current at call time.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;

namespace Pellelor.Db.Data
{
    public class TradeOrder
    {
        public PellelorResponse QuerySaleOrderList(bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.TradeOrder_QuerySaleOrderList(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse OpenSaleOrder(long orderId, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.TradeOrder_OpenSaleOrder() + new { orderId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse QueryProduct(int depotId, int downDealerId, string codeOrNo, bool showSplash = true)
        {
            // Three values are encoded from one anonymous object whose property names come from
            // the parameters, so renaming depotId, downDealerId or codeOrNo changes the property
            // names that getUrlEnCode receives.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.TradeOrder_QueryProduct() + new { depotId, downDealerId, codeOrNo }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse InvalidSaleOrder(InvalidOrder order, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.TradeOrder_InvalidSaleOrder(), Limit.Com.Token, order, showSplash);
        }

        public PellelorResponse CreateOrder(CreateTradeOrder order, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.TradeOrder_CreateOrder(), Limit.Com.Token, order, showSplash);
        }

        /// <summary>
        /// InvalidSaleOrder, RebutSaleOrder and EndSaleOrder all post the same InvalidOrder model
        /// and differ only in the Utils.PostUrl address they use.
        /// </summary>
        public PellelorResponse RebutSaleOrder(InvalidOrder order, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.TradeOrder_RebutSaleOrder(), Limit.Com.Token, order, showSplash);
        }

        public PellelorResponse EndSaleOrder(InvalidOrder order, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.TradeOrder_EndSaleOrder(), Limit.Com.Token, order, showSplash);
        }
    }
}
