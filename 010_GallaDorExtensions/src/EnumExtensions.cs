/*
 * Returns the text of the Description attribute on an enum value's declared member. Values that
 * are not defined, including combined flag values, give an empty string, as do members without the
 * attribute.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace GallaDor.Extensions
{
    public static class EnumExtensions
    {
        public static string getDescription(this Enum source)
        {
            var type = source.GetType();

            //如果没有定义该枚举值则返回""
            if (!Enum.IsDefined(type, source))
            {
                return string.Empty;
            }
            // The member is looked up by the value's name, which IsDefined above has already
            // confirmed.
            var memInfo = type.GetMember(source.ToString());
            if (memInfo != null && memInfo.Any())
            {
                var customAttributes = memInfo.First().GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];
                if (customAttributes == null || !customAttributes.Any())
                {
                    return string.Empty;
                }
                else
                {
                    return customAttributes.First().Description;
                }
            }
            else
            {
                // This is the fallback when no member matches the name: it returns the plain enum
                // name.
                return source.ToString();
            }

        }
    }
}
