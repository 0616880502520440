using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Pellelor.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Returns the description defined in DescriptionAttribute.
        /// No need for extended enums with extra info (also because extending an enum is impossible).
        /// </summary>
        /// <param name="source">current enum instance</param>
        /// <returns>description from the DescriptionAttribute</returns>
        public static string getDescription(this Enum source)
        {
            // Values that are not defined return "". That includes flag combinations that are not
            // declared members.
            var type = source.GetType();

            //检测枚举是否定义过
            if (!Enum.IsDefined(type, source)) return "";

            // Looked up by value, not by source.ToString(): an enum may give one value several
            // names (the pages' other names for a member), and ToString may return any of them.
            // The first declared field with the value is the member itself.
            var members = type.GetFields(BindingFlags.Public | BindingFlags.Static).Where(x => x.GetValue(null).Equals(source)).ToArray();
            if (members != null && members.Any())
            {
                var attributes = members.First().GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];

                // A defined member without a DescriptionAttribute returns "", not its name.
                if (attributes == null || !attributes.Any()) return "";

                return attributes.First().Description;
            }
            return source.ToString();
        }


        /// <summary>
        /// 返回枚举中所有说明
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static Dictionary<Object, string> getDescriptions(this Enum source)
        {
            var enumDescriptions = new Dictionary<Object, string>();
            if (source == null) return enumDescriptions;

            // Non-flags enums give at most one entry, keyed by the numeric string, for example
            // "2". Flags entries are keyed by the boxed enum value instead.
            if (source.GetType().GetCustomAttribute(typeof(FlagsAttribute), true) == null)//非Flags属性
            {
                if (Enum.IsDefined(source.GetType(), source))
                {
                    enumDescriptions.Add(source.ToString("D"), getDescription(source));
                }
                return enumDescriptions;
            }
            else //Flags属性
            {
                var enums = source.GetType().GetFields(System.Reflection.BindingFlags.Public |
                                                        System.Reflection.BindingFlags.Static).ToList();

                // Min is the smallest member value and max is the sum of all members. For example,
                // members 0, 1, 2 and 4 give a range of 0 to 7. Input 5 yields entries for 1 and
                // 4, and input 8 yields an empty dictionary.
                var minValue = Convert.ToInt64(enums.Any() ? enums.OrderBy(x => x.GetValue(null)).First().GetValue(null) : 0);
                var maxValue = enums.Sum(x => Convert.ToInt64(x.GetValue(null)));
                var input = Convert.ToInt64(source.ToString("D"));
                if (input < minValue || input > maxValue)
                {
                    return enumDescriptions;
                }

                foreach (var item in enums)
                {
                    // Only single bits count, each once: another name for a member, or a name for
                    // a combination of members, adds no entry of its own.
                    var bit = Convert.ToInt64(item.GetValue(null));
                    if ((bit & (bit - 1)) != 0 || enumDescriptions.ContainsKey(item.GetValue(null))) continue;
                    // A zero-valued member never matches, because input & 0 is 0.
                    if ((input & Convert.ToInt64(item.GetValue(null))) != 0)
                    {
                        var attributes = item.GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];
                        enumDescriptions.Add(item.GetValue(null), attributes != null && attributes.Any()
                                                                    ? attributes.First().Description
                                                                    : "");
                    }
                }
            }
            return enumDescriptions;
        }
    }
}
