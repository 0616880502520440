using Pellelor.Enums;

namespace Pellelor.Web
{
    /// <summary>
    /// 服务器响应结果
    /// </summary>
    public class PellelorResponse
    {
        public PellelorResponse()
        {
        }

        /// <summary>
        /// 登录成功的响应，带令牌
        /// </summary>
        public PellelorResponse(string accessToken, string refreshToken)
        {
            Code = PellelorWebError.Succeed;
            AccessToken = accessToken;
            RefreshToken = refreshToken;
        }

        /// <summary>
        /// 结果类型
        /// </summary>
        public PellelorWebError Code { get; set; }

        /// <summary>
        /// 仅当 Code 为 Succeed 时成功
        /// </summary>
        public bool Succeed => Code == PellelorWebError.Succeed;

        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message { get; set; } = "";

        /// <summary>
        /// 服务器返回的数据
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// 服务器返回的原始代码，如"1000"
        /// </summary>
        public string SourceCode { get; set; } = "";

        /// <summary>
        /// 访问令牌(登录时)
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// 刷新令牌(登录时)
        /// </summary>
        public string RefreshToken { get; set; }
    }
}
