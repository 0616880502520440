/*
 * Sends offer-entry application requests to the server: list applications, post a scanned QR
 * string, create an application for a user id, delete one, and audit one. Each method takes its
 * URL from Utils and calls PellelorHttpHelper with Com.Token and showSplash. The response is
 * returned without being inspected, and no state is kept between calls.
 */
using DevExpress.XtraSplashScreen;
using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 报盘入场
    /// </summary>
    public class OfferEntry
    {
        /// <summary>
        /// 查询报盘入场申请
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryApplications(bool showSplash = true)
        {
            // No filter is sent; the result depends only on the current token.
            string url = Utils.GetUrl.OfferEntry_QueryApplications();
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }

        /// <summary>
        /// 扫描获取userId
        /// </summary>
        /// <param name="qrCode"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse ScanUserQrCode(string qrCode, bool showSplash = true)
        {
            string url = Utils.PostUrl.OfferEntry_ScanUserQrCode();
            // The raw QR string is the POST body.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, qrCode, showSplash);
        }

        /// <summary>
        /// 创建报盘入场申请
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse CreateApplication(string userId, bool showSplash = true)
        {
            string url = Utils.PostUrl.OfferEntry_CreateApplication();
            // userId is a string here and is posted on its own as the body.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, userId, showSplash);
        }

        /// <summary>
        /// 删除权限申请
        /// </summary>
        /// <param name="application"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse DeleteApplication(NormalDelete<int> application, bool showSplash = true)
        {
            string url = Utils.PostUrl.OfferEntry_DeleteApplication();
            // The application to delete is named by a NormalDelete<int> body rather than a bare
            // id.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, application, showSplash);
        }

        /// <summary>
        /// 审批申请
        /// </summary>
        /// <param name="audit"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse AuditApplication(OfferAudit audit, bool showSplash = true)
        {
            string url = Utils.PostUrl.OfferEntry_AuditApplication();
            // The whole OfferAudit object is posted as the body.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, audit, showSplash);
        }
    }
}
