/*
 * Client calls for capital-increase orders in a draft workflow: save an order, list drafts, open
 * one draft by id, and delete an order. Saves and deletes post their input model as JSON. Reads
 * use GET, with any id added to the URL through getUrlEnCode. Every call sends Limit.Com.Token as
 * read at call time and returns the PellelorResponse from PellelorHttpHelper as it is.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Helper;
using Pellelor.Web;
using Pellelor.Extensions;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 资金调增
    /// </summary>
    public class CapitalIncrease
    {
        /// <summary>
        /// 创建/修改资金调增单
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse CreateUpdateOrder(CreateUpdateCapitalIncrease order, bool showSplash = true)
        {
            // One endpoint covers both creating and modifying an order. The
            // CreateUpdateCapitalIncrease model is serialized as the JSON body.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.CapitalIncrease_CreateUpdateOrder(), Limit.Com.Token, order, showSplash, ContentType.Json);
        }

        /// <summary>
        /// 读取草稿资金调增单列表
        /// </summary>
        /// <returns></returns>
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            // Only the token goes with this request; no query text is appended to the URL.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.CapitalIncrease_QueryDraftList(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 打开草稿资金调增单
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenDraftOrder(long orderId, bool showSplash = true)
        {
            // The long orderId becomes the single property of the query object, named orderId
            // after the parameter.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.CapitalIncrease_OpenDraftOrder() + new { orderId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse DeleteOrder(DeleteOrder order, bool showSplash = true)
        {
            // Takes the shared DeleteOrder model, the same type CapitalRecrease and DeliveryOrder
            // use, and posts it as JSON to this class's own delete URL.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.CapitalIncrease_DeleteOrder(), Limit.Com.Token,order, showSplash, ContentType.Json);
        }
    }
}
