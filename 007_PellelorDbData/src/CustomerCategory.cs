/*
 * Client calls for customer categories: list the categories of one organization type, open one
 * category by id, save a category, and delete one. Reads are GETs with their arguments appended by
 * getUrlEnCode. The save posts the CustomerCategory model from Pellelor.Db.Model.Db as JSON, and
 * the delete posts only the id. All calls send Limit.Com.Token read at call time.
 */
using Pellelor.Db.Model.Db;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 客户分类
    /// </summary>
    public class CustomerCategory
    {
        /// <summary>
        /// 查询指定组织的客户分类列表
        /// </summary>
        /// <param name="organType">组织类型</param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryList(PellelorOrganType organType, bool showSplash = true)
        {
            // organType is the only query value, carried under the property name organType.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.CustomerCategory_QueryList() + new { organType }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 根据编号查询客户分类
        /// </summary>
        /// <param name="id"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenById(int id, bool showSplash = true)
        {
            // The int id travels in the query text, not in a body.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.CustomerCategory_OpenById() + new { id }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 创建/修改
        /// </summary>
        /// <param name="customer">客户信息</param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse CreateUpdate(Pellelor.Db.Model.Db.CustomerCategory customer, bool showSplash = true)
        {
            // The type is written with its full namespace because this class is also named
            // CustomerCategory. Create and update share this call.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.CustomerCategory_CreateUpdate(), Limit.Com.Token, customer, showSplash, ContentType.Json);
        }

        /// <summary>
        /// 删除客户分类
        /// </summary>
        /// <param name="cateGroyId">ID</param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse Delete(int cateGroyId, bool showSplash = true)
        {
            // The body is the bare int cateGroyId, posted with the JSON content type instead of an
            // object wrapping it. OpenById, by contrast, sends its id in the query.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.CustomerCategory_Delete(), Limit.Com.Token, cateGroyId, showSplash, ContentType.Json);
        }
    }
}
