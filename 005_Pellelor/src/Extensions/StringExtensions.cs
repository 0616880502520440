/*
 * String helpers covering hashing (SHA-1, SHA-256 and MD5 digests rendered as text) and turning
 * comparison words into SQL-style operators. They also mask and validate phone numbers, build
 * uppercase pinyin initials through the ChineseChar converter, trim trailing zeros from decimal
 * text, and test case-insensitive membership in an array. The methods share no state; RemoveDot
 * relies on ObjectExtensions.isNumber to reject non-numeric text.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using Microsoft.International.Converters.PinYinConverter;
using System.Text.RegularExpressions;
using Pellelor.Class;

namespace Pellelor.Extensions
{
    public static class StringExtensions
    {

        #region  算法
        /// <summary>
        /// 获取SHA1值
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string getSHA1(this string source)
        {
            using (HashAlgorithm hash = new SHA1CryptoServiceProvider())
            {
                // The result is the 40-character uppercase hex form of the SHA-1 digest of the
                // UTF-8 bytes, with BitConverter's dashes removed.
                return BitConverter.ToString(hash.ComputeHash(Encoding.UTF8.GetBytes(source))).Replace("-", "");
            }
        }
        /// <summary>
        /// 获取Hash值
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string getHash(this string source)
        {
            using (HashAlgorithm hash = new SHA256CryptoServiceProvider())
            {
                // Returns the SHA-256 digest of the UTF-8 bytes as Base64, always 44 characters.
                return Convert.ToBase64String(hash.ComputeHash(Encoding.UTF8.GetBytes(source)));
            }

        }
        /// <summary>
        /// 获取MD5值16 截取补0
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string getMd5Code16(this string source) {
            using (MD5 md5 = new MD5CryptoServiceProvider())
            {
                // Hashes the bytes from Encoding.Default, not the UTF-8 used by the other hashes,
                // then keeps digest bytes 4 to 11 as 16 lowercase hex characters.
                return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(source)), 4, 8).Replace("-","").ToLower();
            }
        }
        /// <summary>
        /// 获取MD532
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string getMd5Code(this string source)
        {

            using (MD5 md5 = new MD5CryptoServiceProvider())
            {
                //计算MD5值
                byte[] md5bytes = md5.ComputeHash(Encoding.UTF8.GetBytes(source));

                //将二进制转换为字符串
                StringBuilder sb = new StringBuilder();

                for (int i = 0; i < md5bytes.Length; i++)
                {
                    // Each byte becomes two lowercase hex digits, for example 0x0A becomes "0a",
                    // so the 16-byte digest gives 32 characters.
                    sb.Append(Convert.ToString(md5bytes[i], 16).PadLeft(2, '0'));
                }

                return sb.ToString().PadLeft(32, '0');

            }

        }

        #endregion

        #region  Predicate
        /// <summary>
        /// getComparisonValue
        /// </summary>
        /// <param name="comparison">comparison</param>
        /// <returns>getComparison</returns>
        public static string getComparison(this string comparison)
        {
            // Trimmed comparison words map to operators. The last three cases all map to like, so
            // the caller must decide where the wildcards go, and an unknown word gives an empty
            // string.
            switch (comparison.Trim())
            {
                case "小于":

                    return "<";

                case "小于等于":

                    return "<=";

                case "等于":

                    return "=";

                case "大于等于":

                    return ">=";

                case "大于":

                    return ">";

                case "开头为":

                    return "like";

                case "包含":

                    return "like";

                case "结尾为":

                    return "like";

            }

            return "";
        }

        public static string getStart(this string source, string split)
        {
           // Each character of split is a separator on its own, and the text before the first one
           // is returned. Example: "a,b;c".getStart(",;") gives "a"; text without a separator
           // comes back whole.
           return source.Split(split.ToArray()).First();
        }
        #endregion

        /// <summary>
        /// 脱敏手机号
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string desPhone(this string source)
        {
            if (string.IsNullOrWhiteSpace(source))
            {
                return "";
            }

            // Text of 11 or more characters keeps its first three and last four characters around
            // four asterisks, so 13812345678 becomes 138****5678. Shorter text is fully replaced
            // by eight asterisks.
            if (source.Length >= 11)
            {
                return source.Substring(0, 3) + "****" + source.Substring(source.Length - 4, 4);

            }

            return "********";
        }
        public static bool isPhone(this string source)
        {
            // Accepts exactly 11 digits that start with 1, with 3, 4, 5, 7, 8 or 9 as the second
            // digit; source must not be null.
            var reg = new Regex(@"^1[345789]\d{9}$");
            return reg.IsMatch(source);
       
        }
        /// <summary>
        /// 汉字获取拼音首写
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string getPym(this string source)
        {
            if (string.IsNullOrWhiteSpace(source))
            {
                return "";
            }

            StringBuilder strresult = new StringBuilder();

            // Each character contributes at most one uppercase letter: the first letter of the
            // first listed reading for a Chinese character, the letter itself for an ASCII letter,
            // and nothing for digits, spaces or punctuation.
            foreach (var key in source.Trim().ToArray())
            {
                if (!string.IsNullOrWhiteSpace(key.ToString()) && ChineseChar.IsValidChar(key))
                {
                    ChineseChar chn = new ChineseChar(key);

                    if (chn.PinyinCount > 0)
                    {
                        strresult.Append(chn.Pinyins[0].Substring(0, 1).ToUpper());
                    }
                }
                else if (isCharacter(key.ToString()))
                {
                    strresult.Append(key.ToString().ToUpper());
                }
                else
                {
                    strresult.Append("");
                }
            }

            return strresult.ToString();
        }

        public static bool isCharacter(this string source)
        {
            // Returns true when the text contains an ASCII letter anywhere, not only when the
            // whole text is one letter.
            return Regex.Matches(source, "[a-zA-Z]").Count>0;
        }
        /// <summary>
        /// 去除小数末尾的0
        /// </summary>
        /// <returns></returns>
        public static string RemoveDot(this string source)
        {
            if (string.IsNullOrWhiteSpace(source) || !source.isNumber<decimal>())
            {
                return "";
            }

            if (!source.Contains("."))
            {
                return source;
            }

            string[] s = source.Split(".".ToCharArray(), StringSplitOptions.None);

            // A fraction made only of zeros is dropped together with the dot, so 3.00 gives 3.
            // Otherwise trailing zeros are trimmed, so 12.500 gives 12.5.
            if (s[1].Length == 0 || Convert.ToInt64(s[1]) == 0)
            {
                return s[0];
            }

            return s[0] + "." + s[1].TrimEnd("0".ToCharArray());
        }

        public static bool contains(this string source, string[] content)
        {
            if (!content.Any())
            {
                return false;
            }

            // Membership is tested with a comparer built from a lambda that compares lower-cased
            // strings; an empty array returns false early.
            return content.ToList().Contains(source, new PellelorCompare<string>(new Pellelor.Class.Delegate<string>((x, y) =>
            {

                return x.ToLower() == y.ToLower();

            })));

            
        }

    }
}
