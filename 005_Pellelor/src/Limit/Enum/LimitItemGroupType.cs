namespace Pellelor.Limit.Enum
{
    /// <summary>
    /// 生成的基本控件的类型
    /// </summary>
    public enum LimitItemGroupType
    {
        /// <summary>
        /// 顶部右上角
        /// </summary>
        TopRight,

        /// <summary>
        /// 顶部
        /// </summary>
        Top,

        /// <summary>
        /// 编辑框组
        /// </summary>
        EditGroup,

        /// <summary>
        /// 只查看
        /// </summary>
        ShowGroup,

        /// <summary>
        /// 支持打印
        /// </summary>
        PrintGroup,

        /// <summary>
        /// 下方
        /// </summary>
        Bottom,
    }
}
