/*
 * Calls the login endpoints: get a login QR code, poll its scan state, or log in with a password
 * map. None of these calls passes Com.Token or a showSplash flag; they use the helper overloads
 * that take neither.
 */
using Pellelor.Db.Local;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using System.Collections.Generic;
using Pellelor.Extensions;
using Pellelor.Web;
using Pellelor.Helper;
using Pellelor.Enums;
using Newtonsoft.Json;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 登录相关
    /// </summary>
    public class Login
    {
        /// <summary>
        /// 查询扫码登录状态
        /// </summary>
        /// <returns></returns>
        public PellelorResponse QueryLogin(object qrCode)
        {
            string url = Utils.PostUrl.Login_QueryLogin();
            // qrCode is typed object and is posted as the body unchanged.
            return PellelorHttpHelper.HttpsPost(url, qrCode);
        }

        /// <summary>
        /// 获取登录二维码
        /// </summary>
        /// <returns></returns>
        public PellelorResponse GetLoginQrCode()
        {
            string url = Utils.GetUrl.Login_GetLoginQrCode();
            // Plain GET with no token.
            return PellelorHttpHelper.HttpsGet(url);
        }

        /// <summary>
        /// 密码登录
        /// </summary>
        /// <returns></returns>
        public PellelorResponse PassWordLogin(Dictionary<string, object> logininfo)
        {
            string url = Utils.PostUrl.Login_PasswordLogin();
            // The login fields travel as a dictionary, so the keys it holds are exactly what the
            // server receives.
            return PellelorHttpHelper.HttpsPost(url, logininfo);
        }
    }
}
