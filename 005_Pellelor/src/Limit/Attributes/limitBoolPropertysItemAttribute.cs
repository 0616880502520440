using System;

namespace Pellelor.Limit.Attributes
{
    /// <summary>
    /// 权限项包含的全部属性名
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class limitBoolPropertysItemAttribute : Attribute
    {
        /// <summary>
        /// 属性名
        /// </summary>
        public string[] BoolPropertys { get; set; } = new string[] { };
    }
}
