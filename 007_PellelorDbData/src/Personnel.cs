/*
 * Sends personnel requests to the server: list people in a department, read a person's material,
 * update a person, upload one image file, and query with a DepotCondition. Each method takes its
 * URL from Utils and calls PellelorHttpHelper with Com.Token and showSplash. The image upload uses
 * the helper's upload overload instead of GET or POST.
 */
using Pellelor.Db.Local;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Extensions;
using Pellelor.Web;
using Pellelor.Enums;
using Pellelor.Helper;
using Pellelor.Limit;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 人员
    /// </summary>
    public class Personnel
    {
        /// <summary>
        /// 查询人员列表
        /// </summary>
        /// <param name="departmentId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryList(int departmentId, bool showSplash = true)
        {
            // departmentId is appended to the query through getUrlEnCode.
            string url = Utils.GetUrl.Personnel_QueryList() + new { departmentId }.getUrlEnCode();
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }

        /// <summary>
        /// 获取基本物资
        /// </summary>
        /// <param name="personnelId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryMaterial(int personnelId, bool showSplash = true)
        {
            // personnelId is appended to the query under that name.
            string url = Utils.GetUrl.Personnel_QueryMaterial() + new { personnelId }.getUrlEnCode();
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }

        /// <summary>
        /// 修改用户
        /// </summary>
        /// <param name="personnel"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse Update(UpdatePersonnel personnel, bool showSplash = true)
        {
            string url = Utils.PostUrl.Personnel_Update();
            // The UpdatePersonnel object is posted as the whole body.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, personnel, showSplash);
        }

        /// <summary>
        /// 用户上传图片
        /// </summary>
        /// <param name="filePath">图片路径</param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse UploadImage(string filePath, bool showSplash = true)
        {
            string url = Utils.PostUrl.System_UploadImage();
            // The single path is wrapped in a one-element array for the multi-file upload helper
            // and sent to the System_UploadImage endpoint; in this overload the token comes after
            // the paths.
            return PellelorHttpHelper.HttpsUploadImages(url, new[] {filePath}, Com.Token, showSplash);
        }

        /// <summary>
        /// 查询人员
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse Query(DepotCondition condition, bool showSplash = true)
        {
            // The DepotCondition filter is posted as the body rather than encoded into the URL.
            string url = Utils.PostUrl.Personnel_Query();
            return PellelorHttpHelper.HttpsPost(url, Com.Token, condition, showSplash);
        }
    }
}
