namespace Pellelor.Enums
{
    /// <summary>
    /// Web错误类型枚举
    /// </summary>
    public enum PellelorWebError
    {
        /// <summary>
        /// 操作成功
        /// </summary>
        Succeed,

        /// <summary>
        /// 操作成功，但是有信息需要提示
        /// </summary>
        Notice,

        /// <summary>
        /// 操作失败
        /// </summary>
        Failed,

        /// <summary>
        /// 操作失败，但是仅仅是提示，而不是真正的错误
        /// </summary>
        Tips,
        /// <summary>
        /// 身份验证失败
        /// </summary>
        TokenInValid,

        // names the pages use
        OutOfStock = Notice,
        ProductOutOfStock = Notice,
    }
}
