/*
 * Sends the requisition-order draft requests and returns whatever PellelorHttpHelper gives back.
 * Each method takes a URL from GetUrl or PostUrl, adds Com.Token and passes the call to the
 * helper, returning its PellelorResponse unchanged. Reads go through HttpsGet, with their
 * arguments appended via getUrlEnCode. Writes go through HttpsPost, with the input model as the
 * body. The class has no fields, so calls share nothing except Com.Token and can be made in any
 * order.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;
using Pellelor.Db.Utils;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 退项草稿单
    /// </summary>
    public class RequisitionOrder
    {
        /// <summary>
        /// 查询退项草稿单列表
        /// </summary>
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            // showSplash is the only argument and is passed on unchanged; when callers omit it,
            // its default of true applies.
            return PellelorHttpHelper.HttpsGet(GetUrl.RequisitionOrder_QueryDraftList(), Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 创建或修改退项单
        /// </summary>
        public PellelorResponse CreateUpdateOrder(CreateUpdateRequisitionOrder order, bool showSplash = true)
        {
            // The whole order model becomes the POST body, and this method does no checks of its
            // own, so null or incomplete input reaches the helper as it is.
            return PellelorHttpHelper.HttpsPost(PostUrl.RequisitionOrder_CreateUpdateOrder(), Com.Token, order, showSplash: showSplash);
        }
        /// <summary>
        /// 根据科室及编码搜索产品
        /// </summary>
        /// <param name="departmentId">科室ID</param>
        /// <param name="productcode">产品编码</param>
        public PellelorResponse QueryProductByCode(int departmentId, string productcode, bool showSplash = true)
        {
            // The anonymous object takes its member names departmentId and productcode from the
            // parameters, so renaming either parameter changes what getUrlEnCode receives.
            return PellelorHttpHelper.HttpsGet(GetUrl.RequisitionOrder_QueryProductByCode() + new { departmentId, productcode }.getUrlEnCode(), Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 删除退项草稿单
        /// </summary>
        public PellelorResponse DeleteOrder(DeleteOrder order, bool showSplash = true)
        {
            // DeleteOrder here is the input model type, not a method name, and it is posted as the
            // body.
            return PellelorHttpHelper.HttpsPost(PostUrl.RequisitionOrder_DeleteOrder(), Com.Token, order, showSplash: showSplash);
        }
        /// <summary>
        /// 打开退项草稿
        /// </summary>
        public PellelorResponse OpenDraftOrder(long orderId, bool showSplash = true)
        {
            // orderId is a long, like the other open-by-id calls in this layer.
            return PellelorHttpHelper.HttpsGet(GetUrl.RequisitionOrder_OpenDraftOrder() + new { orderId }.getUrlEnCode(), Com.Token, showSplash: showSplash);
        }
    }
}
