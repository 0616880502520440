namespace Pellelor.Limit.Enum
{
    /// <summary>
    /// 编辑控件类型
    /// </summary>
    public enum LimitEditControlType
    {
        /// <summary>
        /// 复选框
        /// </summary>
        CheckBox,

        /// <summary>
        /// 文本框
        /// </summary>
        TextBox,

        /// <summary>
        /// 数字框
        /// </summary>
        NumberBox,

        // 权限设置页（LimitItemControl）用的控件名，与上面同值
        CheckEdit = CheckBox,
        SpinEdit = NumberBox,
    }
}
