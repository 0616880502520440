/*
 * Marks a field as a permission section. It carries the section's caption, the permission item
 * class and the names of sub-items to hide.
 */
using System;

namespace Pellelor.Limit.Attributes
{
    /// <summary>
    /// 权限板块：标题、权限项类型和不显示的子项
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class LimitAttribute : Attribute
    {
        public LimitAttribute(string caption, Type itemType, params string[] ignore)
        {
            Caption = caption;
            ItemType = itemType;
            // An explicit null for ignore becomes an empty array, so Ignore can be looped over
            // without a null check.
            Ignore = ignore ?? new string[] { };
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Caption { get; }

        /// <summary>
        /// 权限项类型
        /// </summary>
        public Type ItemType { get; }

        /// <summary>
        /// 忽略的子项
        /// </summary>
        public string[] Ignore { get; }
    }
}
