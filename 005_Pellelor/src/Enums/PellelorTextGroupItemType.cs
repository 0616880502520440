namespace Pellelor.Enums
{
    /// <summary>
    /// 基本信息组成员类型枚举
    /// </summary>
    public enum PellelorTextGroupItemType : byte
    {
        /// <summary>
        /// 数据源
        /// </summary>
        DataSource = 1,
        /// <summary>
        /// 值
        /// </summary>
        Value = 2,

        // names the pages use
        Edit = DataSource,
        Delete = Value,
    }
}
