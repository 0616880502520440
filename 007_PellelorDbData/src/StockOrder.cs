/*
 * Wraps stock-order endpoints for drafts, batches and purchase/sell orders, forwarding each call
 * to PellelorHttpHelper with the current Limit.Com.Token. Reads use GET, with parameters encoded
 * after a Utils.GetUrl address. Writes POST a model to a Utils.PostUrl address.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;


using Pellelor.Db.Model.Db;
namespace Pellelor.Db.Data
{
    public class StockOrder
    {
        public PellelorResponse QueryDataSourceDraftList(bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.StockOrder_QueryDataSourceDraftList(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse OpenDataSource(long orderId, PellelorOrderType orderType, bool showSplash = true)
        {
            // Both orderId and the PellelorOrderType value go into the query string from one
            // anonymous object, and getUrlEnCode decides how the enum is written there.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.StockOrder_OpenDataSource() + new { orderId, orderType }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse QueryBatch(bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.StockOrder_QueryBatch(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse CreateUpdateBatch(StockBatch batch, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.StockOrder_CreateUpdateBatch(), Limit.Com.Token, batch, showSplash);
        }

        public PellelorResponse CreateStockOrder(CreateSotckOrder stockOrder, bool showSplash = true)
        { 
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.StockOrder_CreateStockOrder(), Limit.Com.Token, stockOrder, showSplash);
        }

        public PellelorResponse InvalidPurchaseSellOrder(InvalidOrder order, bool showSplash = true)
        { 
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.StockOrder_InvalidPurchaseSellOrder(), Limit.Com.Token, order, showSplash);
        }

        /// <summary>
        /// This takes the same InvalidOrder model as InvalidPurchaseSellOrder; the two methods
        /// differ only in the Utils.PostUrl address they post to.
        /// </summary>
        public PellelorResponse EndPurchaseSellOrder(InvalidOrder order, bool showSplash = true)
        { 
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.StockOrder_EndPurchaseSellOrder(), Limit.Com.Token, order, showSplash);
        }
    }
}
