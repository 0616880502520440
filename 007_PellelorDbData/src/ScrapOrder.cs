/*
 * Forwards scrap-order operations to the server and keeps no state of its own. GET methods append
 * encoded parameters to a URL from Utils.GetUrl, while POST methods send an input model as the
 * body to a URL from Utils.PostUrl. Each call reads Limit.Com.Token when it runs, so a token
 * changed between calls is used by the next call. showSplash is passed straight through to the
 * helper.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;
namespace Pellelor.Db.Data
{
    public class ScrapOrder
    {
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.ScrapOrder_QueryDraftList(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse CreateUpdateOrder(CreateUpdateScrapOrder order, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.ScrapOrder_CreateUpdateOrder(), Limit.Com.Token, order, showSplash);
        }

        public PellelorResponse QueryProductCostPriceList(QueryProductCostPrice costPrice, bool showSplash = true)
        {
            // This lookup still goes out as a POST, so the QueryProductCostPrice model travels in
            // the body rather than in the query string.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.ScrapOrder_QueryProductCostPriceList(), Limit.Com.Token, costPrice, showSplash);
        }

        public PellelorResponse OpenDraftOrder(long orderId, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.ScrapOrder_OpenDraftOrder() + new { orderId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse OpenInventoryOrder(long inventoryOrderId, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.ScrapOrder_OpenInventoryOrder() + new { inventoryOrderId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse QueryInventoryOrder( bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.ScrapOrder_QueryInventoryOrder(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse DeleteOrder(DeleteOrder order, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.ScrapOrder_DeleteOrder(), Limit.Com.Token,  order, showSplash);
        }
    }
}
