/*
 * Lists, opens, creates or updates, and deletes marketing promotions by forwarding each request,
 * with the current Com.Token, to PellelorHttpHelper. The list query posts a VoucherCondition, and
 * opening sends the id in the query string.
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
    public class Promotion
    {
        /// <summary>
        /// 查询活动列表
        /// </summary>
        public PellelorResponse QueryList(VoucherCondition conditions, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.Promotion_QueryList(), Com.Token, conditions, showSplash);
        }

        /// <summary>
        /// 创建/更新活动
        /// </summary>
        public PellelorResponse CreateUpdatePromotion(CreateUpdatePromotion promotion, bool showSplash = true)
        {
            // A single endpoint handles both creation and update; which one happens depends on the
            // contents of the CreateUpdatePromotion model.
            return PellelorHttpHelper.HttpsPost(PostUrl.Promotion_CreateUpdatePromotion(), Com.Token, promotion, showSplash);
        }

        /// <summary>
        /// 打开活动
        /// </summary>
        public PellelorResponse OpenById(long id, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.Promotion_OpenById() + new { id }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 删除营销活动
        /// </summary>
        public PellelorResponse Delete(NormalDelete<long> delete, bool showSplash = true)
        {
            // The delete model is keyed by long here, while RelatedCompany.Delete uses
            // NormalDelete<int>.
            return PellelorHttpHelper.HttpsPost(PostUrl.Promotion_Delete(), Com.Token, delete, showSplash);
        }
    }
}
