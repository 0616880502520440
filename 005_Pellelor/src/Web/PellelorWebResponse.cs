namespace Pellelor.Web
{
    /// <summary>
    /// 服务器返回的 JSON 结构，由 PellelorHttpHelper 解析
    /// </summary>
    public class PellelorWebResponse
    {
        /// <summary>
        /// 代码："1000" 成功，"2…" 提示，"4…" 通知
        /// </summary>
        public string Code { get; set; }

        public string Message { get; set; }

        public object Value { get; set; }

        public string Error { get; set; }

        /// <summary>
        /// 登录返回的令牌
        /// </summary>
        public string Access_Token { get; set; }

        public string Refresh_Token { get; set; }

        /// <summary>
        /// 登录返回的商户
        /// </summary>
        public object Merchant { get; set; }
    }
}
