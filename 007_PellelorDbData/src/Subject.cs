/*
 * Sends the subject requests: reading children of a subject, the system and default subjects, and
 * creating, updating, deleting and changing the default. Reads are GETs and writes are POSTs, and
 * each call attaches Com.Token and forwards showSplash. No state is kept, so callers pass ids on
 * every call.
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
    /// 科目
    /// </summary>
    public class Subject
    {
        /// <summary>
        /// 根据科目ID查科目下级科目数据
        /// </summary>
        /// <param name="subjectId">科目ID</param>
        public PellelorResponse QueryChild(int subjectId, bool showSplash = true)
        {
            // subjectId is an int in this method but a string in UpdateDefualt. It is appended
            // through getUrlEnCode.
            return PellelorHttpHelper.HttpsGet(GetUrl.Subject_QueryChild() + new { subjectId }.getUrlEnCode(),
                Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 查询系统科目
        /// </summary>
        public PellelorResponse QuerySystem(bool showSplash = true)
        {
            // This call takes no arguments besides showSplash.
            return PellelorHttpHelper.HttpsGet(GetUrl.Subject_QuerySystem(),
                Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 创建或修改科目
        /// </summary>
        public PellelorResponse CreateUpdate(SubjectCreate subject, bool showSplash = true)
        {
            // The SubjectCreate model serves both creating and updating and is posted whole.
            return PellelorHttpHelper.HttpsPost(PostUrl.Subject_CreateUpdate(), Com.Token, subject, showSplash: showSplash);
        }
        /// <summary>
        /// 查询默认科目
        /// </summary>
        public PellelorResponse QueryDefualt(bool showSplash = true)
        {
            // The GetUrl entry is spelled Subject_QueryDefualt, matching the method name.
            return PellelorHttpHelper.HttpsGet(GetUrl.Subject_QueryDefualt(),
                Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 修改默认科目
        /// </summary>
        public PellelorResponse UpdateDefualt(string subjectId, bool showSplash = true)
        {
            // The subjectId string is passed directly as the body object instead of being wrapped
            // in a model like the other writes. How it is serialized is left to HttpsPost.
            return PellelorHttpHelper.HttpsPost(PostUrl.Subject_UpdateDefualt(), Com.Token, subjectId, showSplash: showSplash);
        }
        /// <summary>
        /// 删除科目
        /// </summary>
        public PellelorResponse Delete(NormalDelete<int> delete, bool showSplash = true)
        {
            // NormalDelete<int> is the same closed generic model that
            // SaleTarget.DeleteSaleTargetGroup uses.
            return PellelorHttpHelper.HttpsPost(PostUrl.Subject_Delete(), Com.Token, delete, showSplash: showSplash);
        }
    }
}
