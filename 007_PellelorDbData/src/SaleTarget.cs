/*
 * Sends the sales-target requests: creating or updating targets, listing them by year, and
 * managing target groups with their personnel and departments. Group queries take an int
 * saleTargetGroupId, which matches the NormalDelete<int> used to remove a group. Each call
 * attaches Com.Token, forwards showSplash and returns the helper's PellelorResponse. The class
 * holds no state, so callers supply the group id on every call.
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
    /// 销售目标管理
    /// </summary>
    public class SaleTarget
    {
        /// <summary>
        /// 修改或创建目标
        /// </summary>
        public PellelorResponse CreateUpdate(CreateUpdateSaleTarget target, bool showSplash = true)
        {
            // The CreateUpdateSaleTarget model is posted whole to one endpoint for both creating
            // and updating.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleTarget_CreateUpdate(), Com.Token, target, showSplash: showSplash);
        }
        /// <summary>
        /// 查询销售目标列表（年份）
        /// </summary>
        public PellelorResponse QueryList(int year, bool showSplash = true)
        {
            // year is sent as an int member named year and is not range-checked, so zero or a
            // negative year reaches the server unchanged.
            return PellelorHttpHelper.HttpsGet(GetUrl.SaleTarget_QueryList() + new { year }.getUrlEnCode()
                , Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 创建或修改目标组
        /// </summary>
        public PellelorResponse CreateUpdateSaleTargetGroup(CreateUpdateSaleTargetGroup target, bool showSplash = true)
        {
            // Target groups are saved through their own endpoint, with a separate model from
            // single targets.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleTarget_CreateUpdateSaleTargetGroup(), Com.Token, target, showSplash: showSplash);
        }
        /// <summary>
        /// 目标组列表
        /// </summary>
        public PellelorResponse QuerySaleTargetGroupList(bool showSplash = true)
        {
            // This call takes no arguments besides showSplash and lists every group visible to the
            // current token.
            return PellelorHttpHelper.HttpsGet(GetUrl.SaleTarget_QuerySaleTargetGroupList(),
                Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 删除目标组
        /// </summary>
        public PellelorResponse DeleteSaleTargetGroup(NormalDelete<int> delete, bool showSplash = true)
        {
            // NormalDelete<int> is the generic delete model closed over int. Subject.Delete uses
            // the same closed type.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleTarget_DeleteSaleTargetGroup(),
                Com.Token, delete, showSplash: showSplash);
        }
        /// <summary>
        /// 增加或删除人员
        /// </summary>
        /// <param name="delete">目标</param>
        public PellelorResponse CreateUpdateSaleTargetGroupPersonnel(CreateUpdatePersonnelTargetGroup delete, bool showSplash = true)
        {
            // Despite its name, the delete parameter is a CreateUpdatePersonnelTargetGroup model,
            // and it is posted unchanged.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleTarget_CreateUpdateSaleTargetGroupPersonnel(),
                Com.Token, delete, showSplash: showSplash);
        }
        /// <summary>
        /// 查询目标组科室
        /// </summary>
        public PellelorResponse QuerySaleTargetDepartmentList(int saleTargetGroupId, bool showSplash = true)
        {
            // saleTargetGroupId is the int id from the group list and is appended through
            // getUrlEnCode.
            return PellelorHttpHelper.HttpsGet(GetUrl.SaleTarget_QuerySaleTargetDepartmentList() + new { saleTargetGroupId }.getUrlEnCode(),
                Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 目标组人员
        /// </summary>
        public PellelorResponse QuerySaleTargetGroupPersonnel(int saleTargetGroupId, bool showSplash = true)
        {
            // This call has the same query shape as QuerySaleTargetDepartmentList but a different
            // GetUrl entry.
            return PellelorHttpHelper.HttpsGet(GetUrl.SaleTarget_QuerySaleTargetGroupPersonnel() + new { saleTargetGroupId }.getUrlEnCode(),
                Com.Token, showSplash: showSplash);
        }
    }
}
