/*
 * Works on trade-return drafts: listing and opening drafts, finding a product for a downDealerId,
 * asking the server for a return price, and saving or deleting the order. Lookups are GETs with
 * encoded parameters, while the price request, the save and the delete POST a model. Each call
 * reads Limit.Com.Token when it runs.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;
namespace Pellelor.Db.Data
{
    public class TradeReturnOrder
    {
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.TradeReturnOrder_QueryDraftList(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse OpenDraftOrder(long orderId, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.TradeReturnOrder_OpenDraftOrder() + new { orderId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse QueryProduct(string code, int downDealerId, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.TradeReturnOrder_QueryProduct() + new { code, downDealerId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse GetReturnPrice(GetTradeReturnPrcie returnPrice, bool showSplash = true)
        {
            // The price request is a POST that carries GetTradeReturnPrcie in the body, and its
            // result comes back in the PellelorResponse like any other call.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.TradeReturnOrder_GetReturnPrice(), Limit.Com.Token, returnPrice, showSplash);
        }

        public PellelorResponse CreateUpdateOrder(CreateUpdateTradeReturnOrder returnOrder, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.TradeReturnOrder_CreateUpdateOrder(), Limit.Com.Token, returnOrder, showSplash);
        }

        public PellelorResponse DeleteOrder(DeleteOrder order, bool showSplash = true)
        {
            // This posts the same DeleteOrder input type as ScrapOrder.DeleteOrder, but to a
            // different address.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.TradeReturnOrder_DeleteOrder(), Limit.Com.Token, order, showSplash);
        }
    }
}
