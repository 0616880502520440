/*
 * Sends two version queries through HttpsGet. Unlike the other wrappers in this layer, these pass
 * neither Com.Token nor showSplash.
 */
using Pellelor.Helper;
using Pellelor.Web;
using Pellelor.Db.Utils;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 系统
    /// </summary>
    public class Systems
    {
        /// <summary>
        /// 查询程序版本号
        /// </summary>
        public PellelorResponse QueryUpdateInfo()
        {
            // Only the URL is given, so the token and splash behaviour are whatever HttpsGet
            // defaults to.
            return PellelorHttpHelper.HttpsGet(GetUrl.System_QueryUpdateInfo());
        }
        /// <summary>
        /// 查询应用版本号
        /// </summary>
        public PellelorResponse QueryApplicationUpdateInfo()
        {
            // This call has the same shape as QueryUpdateInfo, with a different GetUrl entry.
            return PellelorHttpHelper.HttpsGet(GetUrl.System_QueryApplicationUpdateInfo());
        }
    }
}
