using Pellelor.Limit.Enum;
using System;

namespace Pellelor.Limit.Attributes
{
    /// <summary>
    /// 权限项显示信息
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class LimitItemAttribute : Attribute
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Caption { get; set; } = "";

        /// <summary>
        /// 所在的组
        /// </summary>
        public LimitItemGroupType Group { get; set; } = LimitItemGroupType.EditGroup;

        /// <summary>
        /// 编辑控件类型
        /// </summary>
        public LimitEditControlType Control { get; set; } = LimitEditControlType.CheckBox;

        /// <summary>
        /// 绑定的属性路径，生成控件时赋值
        /// </summary>
        public string PropertyName { get; set; } = "";
    }
}
