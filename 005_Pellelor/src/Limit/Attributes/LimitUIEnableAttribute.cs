using Pellelor.Limit.Enum;
using System;

namespace Pellelor.Limit.Attributes
{
    /// <summary>
    /// 角色默认开启的权限项
    /// 每个权限项类写自己的列表，子类不继承父类的列表
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class LimitUIEnableAttribute : Attribute
    {
        /// <summary>
        /// 角色
        /// </summary>
        public LimitRoleType RoleType { get; set; }

        /// <summary>
        /// 该角色开启的属性名
        /// </summary>
        public string[] BoolPropertys { get; set; } = new string[] { };
    }
}
