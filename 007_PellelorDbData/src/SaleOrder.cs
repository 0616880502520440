using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;
using Pellelor.Db.Utils;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 销售草稿单
    /// </summary>
    public class SaleOrder
    {
        /// <summary>
        /// 查询销售草稿单列表
        /// </summary>
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            // The draft list takes no filter; the token decides whose drafts come back.
            return PellelorHttpHelper.HttpsGet(GetUrl.SaleOrder_QueryDraftList(), Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 根据单号打开草稿口
        /// </summary>
        public PellelorResponse OpenDraftOrder(long orderId, bool showSplash = true)
        {
            // Draft ids are long, and the key is taken from the parameter name.
            return PellelorHttpHelper.HttpsGet(GetUrl.SaleOrder_OpenDraftOrder() + new { orderId }.getUrlEnCode()
                , Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 创建或修改销售单
        /// </summary>
        public PellelorResponse CreateUpdateOrder(CreateSaleOrder order, bool showSplash = true)
        {
            // The same endpoint creates and updates; the content of CreateSaleOrder decides which.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleOrder_CreateUpdateOrder(), Com.Token, order, showSplash: showSplash);
        }
        /// <summary>
        /// 查询产品
        /// </summary>
        /// <param name="depotId">仓库ID</param>
        /// <param name="downDealerId">客户ID</param>
        /// <param name="organType">来往单位级别</param>
        /// <param name="codeOrNo">产品编码</param>
        public PellelorResponse QueryProduct(int depotId, int downDealerId, PellelorOrganType organType, string codeOrNo, bool showSplash = true)
        {
            // organType is the PellelorOrganType enum and is passed to getUrlEnCode with the other
            // values; all four member names come from the parameter names.
            return PellelorHttpHelper.HttpsGet(GetUrl.SaleOrder_QueryProduct() + new { depotId, downDealerId, organType, codeOrNo }.getUrlEnCode(),
                Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 删除销售单
        /// </summary>
        public PellelorResponse DeleteOrder(DeleteOrder order, bool showSplash = true)
        {
            // Deleting is done by POST with a DeleteOrder body.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleOrder_DeleteOrder(), Com.Token, order, showSplash: showSplash);
        }
        /// <summary>
        /// 作废销售单
        /// </summary>
        public PellelorResponse InvalidOrder(InvalidOrder order, bool showSplash = true)
        {
            // Voiding is separate from deleting: it posts an InvalidOrder body to its own
            // endpoint.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleOrder_InvalidOrder(), Com.Token, order, showSplash: showSplash);
        }
        /// <summary>
        /// 查询开单科室
        /// </summary>
        /// <param name="downDealerId">客户ID</param>
        /// <param name="sideRegisterId">注册ID</param>
        public PellelorResponse QueryReceiveDepartments(int downDealerId, string sideRegisterId, bool showSplash = true)
        {
            // sideRegisterId is a string, so it can be null or empty; how getUrlEnCode handles
            // that is up to that helper.
            return PellelorHttpHelper.HttpsGet(GetUrl.SaleOrder_QueryReceiveDepartments() + new { downDealerId, sideRegisterId }.getUrlEnCode(),
                Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 查询开单科室like
        /// </summary>
        /// <param name="downDealerId">客户ID</param>
        /// <param name="sideRegisterId">注册ID</param>
        /// <param name="code">科室输入代码</param>
        public PellelorResponse QueryReceiveDepartmentsLike(int downDealerId, string sideRegisterId, string code
            , bool showSplash = true)
        {
            // This is the like variant; it adds code to the query alongside the same two keys as
            // QueryReceiveDepartments.
            return PellelorHttpHelper.HttpsGet(GetUrl.SaleOrder_QueryReceiveDepartmentsLike() + new { downDealerId, sideRegisterId, code }.getUrlEnCode(),
                Com.Token, showSplash: showSplash);
        }
    }
}
