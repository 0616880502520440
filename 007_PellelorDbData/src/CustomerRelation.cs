/*
 * Client calls for customer relationship upkeep: list customer categories for an organization
 * type, search relationships with a paged condition, create or modify a customer card, renew a
 * card by relation id, and open an account for a customer. Apart from the category list, which is
 * a GET with organType appended through getUrlEnCode, the calls post their argument as JSON. Every
 * call passes Limit.Com.Token read at call time and returns the helper's PellelorResponse
 * unchanged.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 客户关系维护
    /// </summary>
    public class CustomerRelation
    {

        /// <summary>
        /// 查询客户分类列表
        /// </summary>
        /// <param name="organType"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryCustomerCategoryList(PellelorOrganType organType, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.PostUrl.CustomerRelation_QueryCustomerCategoryList() + new { organType }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 根据条件查询客户关系维护列表
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryList(PageCustomerCondition condition, bool showSplash = true)
        {
            // PageCustomerCondition is posted as the JSON body, so its fields, not query text,
            // carry the search and paging values.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.CustomerRelation_QueryList(), Limit.Com.Token, condition, showSplash, ContentType.Json);
        }

        /// <summary>
        /// 客户建卡及修改
        /// </summary>
        /// <param name="customer">客户信息</param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse CreateUpdate(CreateUpdateCustomerRelation customer, bool showSplash = true)
        {
            // Creating a card and modifying one share this call. CreateUpdateCustomerRelation is
            // posted unchanged.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.CustomerRelation_CreateUpdate(), Limit.Com.Token, customer, showSplash, ContentType.Json);
        }

        /// <summary>
        /// 客户续卡
        /// </summary>
        /// <param name="relationid">绑定关系ID</param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse Renewal(long relationid, bool showSplash = true)
        {
            // Only the long relationid is posted, as the whole JSON body; no period or other
            // renewal value is sent from here.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.CustomerRelation_Renewal(), Limit.Com.Token, relationid, showSplash, ContentType.Json);
        }

        /// <summary>
        /// 客户开通粉店通账户
        /// </summary>
        /// <param name="active"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse Active(ActiveRelation active, bool showSplash = true)
        {
            // The ActiveRelation model is posted as JSON to the account-opening URL.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.CustomerRelation_Active(), Limit.Com.Token, active, showSplash, ContentType.Json);
        }
    }
}
