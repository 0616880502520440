/*
 * Reads and saves trade specials for a downDealerId and looks up products by code, using GETs with
 * encoded parameters or a POST of the CreateUpdateTradeSpecial model.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;
namespace Pellelor.Db.Data
{
    public class TradeSpecial
    {
        public PellelorResponse QueryList(int downDealerId, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.TradeSpecial_QueryList() + new { downDealerId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse CreateUpdate(CreateUpdateTradeSpecial tradespecial, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.TradeSpecial_CreateUpdate(), Limit.Com.Token, tradespecial, showSplash);
        }

        public PellelorResponse QueryProduct(string code, bool showSplash = true)
        {
            // code is not checked before it goes into the query string, so a null or empty value
            // reaches getUrlEnCode as is.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.TradeSpecial_QueryProduct() + new { code }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }
    }
}
