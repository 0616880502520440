using System;

namespace TorsaZo.Attributes
{
    /// <summary>
    /// 报表项默认值（路径、纸张尺寸和边距）
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PellelorReportItemDefaultAttribute : Attribute
    {
        /// <summary>
        /// Only one instance is allowed per property. ValidateDefault reads only the Default
        /// values, using them when the stored number is negative or the stored path is blank.
        /// </summary>
        public string Caption { get; set; } = "";
        /// <summary>
        /// 报表路径
        /// </summary>
        public string DefaultPath { get; set; } = "";
        /// <summary>
        /// 报表宽度
        /// </summary>
        public int DefaultWidth { get; set; }
        /// <summary>
        /// 报表高度
        /// </summary>
        public int DefaultHeight { get; set; }
        /// <summary>
        /// 报表边距 上
        /// </summary>
        public int DefaultTop { get; set; }
        /// <summary>
        /// 报表边距 下
        /// </summary>
        public int DefaultBottom { get; set; }
        /// <summary>
        /// 报表边距 左
        /// </summary>
        public int DefaultLeft { get; set; }
        /// <summary>
        /// 报表边距 右
        /// </summary>
        public int DefaultRight { get; set; }
        /// <summary>
        /// 忽略
        /// </summary>
        public string Ignore { get; set; } = "";
    }
}
