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

        // 权限设置页（LimitItemControl）用的中文名，与上面同值
        右上角 = TopRight,
        顶部控件 = Top,
        编辑组 = EditGroup,
        显示组 = ShowGroup,
        打印组 = PrintGroup,
        底部控件 = Bottom,
    }
}
