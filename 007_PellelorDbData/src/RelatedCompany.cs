/*
 * Lists related-company categories and companies, creates or updates a company, and deletes one.
 * Each request is forwarded to PellelorHttpHelper with the current Com.Token, and its
 * PellelorResponse is returned.
 */
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 往来单位
    /// </summary>
    public class RelatedCompany
    {
        /// <summary>
        /// 查询往来单位分类
        /// </summary>
        public PellelorResponse QueryClassList(bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.RelatedCompany_QueryClassList(), Com.Token, showSplash);
        }

        /// <summary>
        /// 查询往来单位列表
        /// </summary>
        public PellelorResponse QueryList(bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.RelatedCompany_QueryList(), Com.Token, showSplash);
        }

        /// <summary>
        /// 创建修改往来单位
        /// </summary>
        public PellelorResponse CreateUpdate(Model.Db.RelatedCompany company, bool showSplash = true)
        {
            // The parameter type is qualified as Model.Db.RelatedCompany because the enclosing
            // class has the same name and would otherwise take precedence.
            return PellelorHttpHelper.HttpsPost(PostUrl.RelatedCompany_CreateUpdate(), Com.Token, company, showSplash);
        }

        /// <summary>
        /// 删除往来单位
        /// </summary>
        public PellelorResponse Delete(NormalDelete<int> delete, bool showSplash = true)
        {
            // Related companies are deleted through NormalDelete<int>, whereas promotions use a
            // long key.
            return PellelorHttpHelper.HttpsPost(PostUrl.RelatedCompany_Delete(), Com.Token, delete, showSplash);
        }
    }
}
