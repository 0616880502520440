/*
 * Calls the server for downstream dealers. Three parameterless GETs fetch dealer classes, customer
 * categories and the dealer list. Two GETs take a dealer id and return that dealer's local depots
 * or channels. Three POSTs create or update a dealer, delete a cooperation, or create or update a
 * local depot. Each method forwards Com.Token and showSplash to PellelorHttpHelper and returns its
 * response unchanged.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;

namespace Pellelor.Db.Data
{
    public class DownDealer
    {
        /// <summary>
        /// 获取经销商类别
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryClassList(bool showSplash = true)
        {
            // Takes no parameters, so the whole class list comes from one fixed URL.
            return PellelorHttpHelper.HttpsGet(GetUrl.Downdealer_QueryClassList(), Com.Token, showSplash);
        }


        /// <summary>
        /// 获取客户类别
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryCustomerCategoryList(bool showSplash = true)
        {
            // The GetUrl method is named Downdealer_QueryCustomerCategoryListt, with the doubled
            // t, and must be called by exactly that name.
            return PellelorHttpHelper.HttpsGet(GetUrl.Downdealer_QueryCustomerCategoryListt(), Com.Token, showSplash);
        }


        /// <summary>
        /// 查询下游客户列表
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryList(bool showSplash = true)
        {
            // Fetches the dealer list in one request. Unlike the order queries elsewhere, there is
            // no condition or paging argument.
            return PellelorHttpHelper.HttpsGet(GetUrl.Downdealer_QueryList(), Com.Token, showSplash);
        }


        /// <summary>
        /// 创建或更新下游经销商
        /// </summary>
        /// <param name="downDealer"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse CreateUpdate(CreateUpdateDownDealer downDealer, bool showSplash = true)
        {
            // One endpoint serves both create and update. The CreateUpdateDownDealer body is sent
            // as given for the server to act on.
            return PellelorHttpHelper.HttpsPost(PostUrl.DownDealer_CreateUpdate(), Com.Token, downDealer, showSplash);
        }


        /// <summary>
        /// 删除经销商合作关系
        /// </summary>
        /// <param name="delete"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse Delete(NormalDelete<int> delete, bool showSplash = true)
        {
            // Deletion goes through POST with a NormalDelete<int> body rather than a GET with an
            // id in the URL.
            return PellelorHttpHelper.HttpsPost(PostUrl.DownDealer_Delete(), Com.Token, delete, showSplash);
        }

        /// <summary>
        /// 查询下游经销商本地仓库列表
        /// </summary>
        /// <param name="downDealerId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryDownDealerLocalDepotList(int downDealerId, bool showSplash = true)
        {
            // The anonymous property is spelled downdealerId, with a lower-case d, and
            // getUrlEnCode receives it in that form.
            return PellelorHttpHelper.HttpsGet(GetUrl.Downdealer_QueryDownDealerLocalDepotList()+new { downdealerId = downDealerId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 创建或更新下游经销商本地仓库
        /// </summary>
        /// <param name="depot"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse CreateUpdateDownDealerLocalDepot(CreateUpdateDownDealerDepot depot, bool showSplash = true)
        {
            // Same create-or-update pattern as CreateUpdate, applied to a dealer's local depot
            // through its own PostUrl endpoint.
            return PellelorHttpHelper.HttpsPost(PostUrl.DownDealer_CreateUpdateDownDealerLocalDepot(), Com.Token, depot, showSplash);
        }

        /// <summary>
        /// 查询渠道列表
        /// </summary>
        /// <param name="downDealerId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryChannelList(int downDealerId, bool showSplash = true)
        {
            // Uses the same downdealerId anonymous shape as the local-depot lookup; only the base
            // URL differs.
            return PellelorHttpHelper.HttpsGet(GetUrl.Downdealer_QueryChannelList() + new { downdealerId = downDealerId }.getUrlEnCode(), Com.Token, showSplash);
        }
    }
}
