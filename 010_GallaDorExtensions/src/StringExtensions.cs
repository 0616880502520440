/*
 * Hashes a string's UTF-8 bytes with SHA-1, returning the 20-byte digest as 40 uppercase hex
 * characters.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace GallaDor.Extensions
{
    /// <summary>
    /// 字符串扩展
    /// </summary>
    public static class StringExtensions
    {
        public static string getSHA1(this string source)
        {
            using (HashAlgorithm ha = new SHA1CryptoServiceProvider())
            {
                // BitConverter yields pairs like "0A-1B"; removing dashes gives "0A1B".
                return BitConverter.ToString(ha.ComputeHash(Encoding.UTF8.GetBytes(source))).Replace("-", "");
            }
        }
    }
}
