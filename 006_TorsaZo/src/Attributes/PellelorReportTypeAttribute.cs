using System;

namespace TorsaZo.Attributes
{
    /// <summary>
    /// 报表名称标示（用于读取报表打印机名称和路径）
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class PellelorReportTypeAttribute : Attribute
    {
        /// <summary>
        /// 报表数据源类型
        /// </summary>
        public Type DataSourceType { get; set; }

        /// <summary>
        /// 报表打印机绑定属性名称
        /// </summary>
        public string PrinterPropertyName { get; set; }

        /// <summary>
        /// 报表路径绑定属性名称
        /// </summary>
        public string PathPropertyName { get; set; }
    }
}
