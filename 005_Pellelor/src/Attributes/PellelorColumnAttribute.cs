using System;
using System.Diagnostics.CodeAnalysis;

namespace Pellelor.Attributes
{
    /// <summary>
    /// 专门用于描述控件中Columns的单个字段的特性类
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PellelorColumnAttribute : Attribute
    {
        /// <summary>
        /// 显示位置序号
        /// </summary>
        public int Index { get; set; }
        /// <summary> 
        /// 标题
        /// </summary>
        public string Caption { get; set; } = "";
        /// <summary>
        /// 宽度
        /// </summary>
        public int Width { get; set; } = 30;
        /// <summary>
        /// 是否可见
        /// </summary>
        public bool Visible { get; set; } = true;
    }
}
