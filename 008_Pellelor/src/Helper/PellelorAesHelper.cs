/*
 * Encrypts a string with AES in ECB mode and PKCS7 padding and returns Base64, reading the key
 * from appSettings on every call and using its UTF-8 bytes directly as the key.
 */
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace Pellelor.Helper
{
    /// <summary>
    /// AES 加密（帮助链接的时间戳）。密钥取自程序 .config 的 appSettings "AesKey"
    /// （16、24 或 32 个字符），程序本身不带密钥。
    /// </summary>
    public class PellelorAesHelper
    {
        /// <summary>
        /// AES/ECB/PKCS7 加密，返回 Base64
        /// </summary>
        public string AesEncrypt(string text)
        {
            var key = ConfigurationManager.AppSettings["AesKey"];
            if (string.IsNullOrEmpty(key))
            {
                throw new ConfigurationErrorsException("appSettings 未设置 AesKey");
            }
            using (var aes = Aes.Create())
            {
                // The UTF-8 byte count, not the character count, must be 16, 24 or 32, or setting
                // Key throws; ASCII keys give one byte per character.
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.PKCS7;
                var data = Encoding.UTF8.GetBytes(text);
                using (var encryptor = aes.CreateEncryptor())
                {
                    // PKCS7 always pads, so 5 bytes of text become one 16-byte block, which is 24
                    // Base64 characters.
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
                }
            }
        }
    }
}
