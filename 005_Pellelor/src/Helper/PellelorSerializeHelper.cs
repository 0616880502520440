/*
 * Saves objects to files and loads them back, either as BinaryFormatter data or as JSON text,
 * optionally passed through DES with one key and IV built from the shared static password
 * characters. Each write method opens the file with FileMode.Create, wraps it in a CryptoStream
 * when encrypting, and writes the payload. Each read method reverses that path with the same key
 * and IV, so a file is readable only by the matching reader and mode. The read methods turn a
 * missing file or any failure into default(T). The binary reader limits which types it will create
 * to those reachable from T.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using Pellelor.Enums;
using Newtonsoft.Json;

namespace Pellelor.Helper
{
    /// <summary>
    /// 序列化与反序化
    /// </summary>
    public class PellelorSerializeHelper
    {
        /// <summary>
        /// Shared by every key and IV below; it must hold at least 17 characters, because the IV
        /// reads index 16.
        /// </summary>
        private static char[] password;

        static PellelorSerializeHelper()
        {
            // Runs once per AppDomain before first use, so all instances derive the same key and
            // IV.
            password = ("PLACEHOLDER_DES_KEY_MATERIAL").ToCharArray();
        }

        #region 二进制序列化

        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="path"></param>
        public void Serialize(object obj, string path)
        {
            // FileMode.Create truncates an existing file, so a failed write leaves a partial file
            // rather than the old one.
            using (FileStream fStream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                //实例密钥加密的transform对象
                using (DESCryptoServiceProvider rDel2 = new DESCryptoServiceProvider())
                {

                    //后台加密指定密钥与向量
                    rDel2.Key = Encoding.ASCII.GetBytes(new string(new char[] { password[6], password[7], password[8], password[1], password[2], password[8], password[0], password[9], })); //密钥必须为8位ASCII码
                    // DES needs an 8-byte key and an 8-byte IV; each array picks exactly 8
                    // characters, and ASCII turns each into one byte.
                    rDel2.IV = Encoding.ASCII.GetBytes(new string(new char[] { password[0], password[8], password[1], password[2], password[3], password[9], password[11], password[16], })); //默认密钥与向量


                    // Disposing the CryptoStream before the FileStream writes the final padded
                    // block; the nesting order keeps that block from being lost.
                    using (CryptoStream cStream2 = new CryptoStream(fStream, rDel2.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        //实例化BinaryFormatter快速序列化
                        BinaryFormatter bFormat = new BinaryFormatter();
                        //序列化数据
                        bFormat.Serialize(cStream2, obj);
                    }
                }
            }
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="path"></param>
        /// <returns></returns>
        public T Deserialize<T>(string path)
        {
            // Any exception, such as a wrong key, bad padding, a rejected type or a failed cast,
            // ends in the catch and returns default(T).
            try
            {
                // A missing file gives default(T) without an exception, so callers cannot tell it
                // apart from a corrupt one.
                if (!File.Exists(path))
                {
                    return default(T);
                }

                using (FileStream fStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    //实例解密密钥的transform对象
                    using (DESCryptoServiceProvider rDelet2 = new DESCryptoServiceProvider())
                    {
                        //前台解密指定密钥与向量
                        rDelet2.Key = Encoding.ASCII.GetBytes(new string(new char[] { password[6], password[7], password[8], password[1], password[2], password[8], password[0], password[9], })); //密钥必须为8位ASCII码
                        rDelet2.IV = Encoding.ASCII.GetBytes(new string(new char[] { password[0], password[8], password[1], password[2], password[3], password[9], password[11], password[16], })); //默认密钥与向量

                        // The decryptor must use the same key and IV as Serialize, or the padding
                        // check or the formatter fails.
                        using (CryptoStream cStream2 = new CryptoStream(fStream, rDelet2.CreateDecryptor(), CryptoStreamMode.Read))
                        {

                            //实例化BinaryFormatter快速序列化，只创建 T 所用的类型
                            BinaryFormatter bFormat = new BinaryFormatter { Binder = new PellelorSerializationBinder(typeof(T)) };
                            //反序列化数据结果
                            return (T)bFormat.Deserialize(cStream2);
                        }
                    }
                }
            }
            catch
            {
                // The caught exception is dropped, so for a reference type T a null result covers
                // every failure.
                return default(T);
            }

        }

        /// <summary>
        /// 只绑定 T 及其字段、泛型参数与数组元素所用的类型，即 Serialize 存入文件的类型；
        /// 文件中的其它类型（被替换的文件）不被创建，读取失败
        /// </summary>
        private sealed class PellelorSerializationBinder : SerializationBinder
        {
            /// <summary>
            /// Filled once in the constructor; BindToType only reads it afterwards.
            /// </summary>
            private readonly HashSet<Type> allowed = new HashSet<Type>();

            public PellelorSerializationBinder(Type type)
            {
                Allow(type);
            }

            /// <summary>
            /// Walks the type graph recursively. For example, for a class with a string[] field it
            /// adds the class, then string[], then string via GetElementType.
            /// </summary>
            private void Allow(Type type)
            {
                // HashSet.Add returns false for a type already present, which stops cycles such as
                // a class holding a field of its own type.
                if (type == null || !allowed.Add(type))
                {
                    return;
                }
                // GetElementType is null for non-array types, and the null check above ends that
                // branch.
                Allow(type.GetElementType());
                foreach (Type argument in type.GetGenericArguments())
                {
                    Allow(argument);
                }
                // DeclaredOnly with the BaseType loop collects private fields of each ancestor,
                // which a single call on the derived type would not return.
                for (Type t = type; t != null; t = t.BaseType)
                {
                    foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        Allow(field.FieldType);
                    }
                }
            }

            public override Type BindToType(string assemblyName, string typeName)
            {
                // Type.GetType with throwOnError false returns null for unknown names, so an
                // unresolvable name and a disallowed type both throw the same
                // SerializationException.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !allowed.Contains(type))
                {
                    throw new SerializationException(typeName);
                }
                return type;
            }
        }

        #endregion


        /// <summary>
        /// Any value other than Encrypt takes the plain branch.
        /// </summary>
        public void JsonSerialize(object obj, string path, PellelorEncryptType encryptType)
        {
            if (encryptType == PellelorEncryptType.Encrypt)
            {
                // Only the encrypted branch creates a missing directory.
                if (!Directory.Exists(Path.GetDirectoryName(path)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                }

                using (FileStream fStream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    using (DESCryptoServiceProvider rDel2 = new DESCryptoServiceProvider())
                    {

                        //后台加密指定密钥与向量
                        rDel2.Key = Encoding.ASCII.GetBytes(new string(new char[] { password[6], password[7], password[8], password[1], password[2], password[8], password[0], password[9], })); //密钥必须为8位ASCII码
                        rDel2.IV = Encoding.ASCII.GetBytes(new string(new char[] { password[0], password[8], password[1], password[2], password[3], password[9], password[11], password[16], })); //默认密钥与向量


                        using (CryptoStream cStream2 = new CryptoStream(fStream, rDel2.CreateEncryptor(), CryptoStreamMode.Write))
                        {
                            // Encoding.Default is the system code page, so the reader must use the
                            // same encoding, as JsonDeserialize does.
                            byte[] jsonData = System.Text.Encoding.Default.GetBytes(JsonConvert.SerializeObject(obj));
                            cStream2.Write(jsonData, 0, jsonData.Length);
                        }
                    }
                }
            }
            else
            {

                using (FileStream fStream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    byte[] jsonData = System.Text.Encoding.Default.GetBytes(JsonConvert.SerializeObject(obj));
                    fStream.Write(jsonData, 0, jsonData.Length);
                }
            }
        }

        /// <summary>
        /// Mirrors JsonSerialize, so the encryptType must match the one used when writing.
        /// </summary>
        public T JsonDeserialize<T>(string path, PellelorEncryptType encryptType)
        {
            try
            {
                if (!File.Exists(path))
                {
                    return default(T);
                }

                // Encrypt and None are the only handled values; any other value falls through to
                // default(T) below.
                if (encryptType == PellelorEncryptType.Encrypt)
                {

                    using (FileStream fStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None))
                    {
                        //实例解密密钥的transform对象
                        using (DESCryptoServiceProvider rDelet2 = new DESCryptoServiceProvider())
                        {
                            //前台解密指定密钥与向量
                            rDelet2.Key = Encoding.ASCII.GetBytes(new string(new char[] { password[6], password[7], password[8], password[1], password[2], password[8], password[0], password[9], })); //密钥必须为8位ASCII码
                            rDelet2.IV = Encoding.ASCII.GetBytes(new string(new char[] { password[0], password[8], password[1], password[2], password[3], password[9], password[11], password[16], })); //默认密钥与向量

                            using (CryptoStream cStream2 = new CryptoStream(fStream, rDelet2.CreateDecryptor(), CryptoStreamMode.Read))
                            {
                                //反序列化数据结果
                                StreamReader reader = new StreamReader(cStream2, Encoding.Default);
                                // ReadToEnd drains the CryptoStream, which checks the final
                                // padding; a wrong key usually throws there and is caught below.
                                return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
                            }
                        }
                    }
                }
                else if (encryptType == PellelorEncryptType.None)
                {
                    using (FileStream fStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None))
                    {
                        //反序列化数据结果
                        StreamReader reader = new StreamReader(fStream, Encoding.Default);
                        return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
                    }
                }
                // Reached only for an encryptType that matches neither branch.
                return default(T);
            }
            catch
            {
                // Bad JSON, failed decryption or I/O errors all return default(T) with the
                // exception dropped.
                return default(T);
            }

        }
    }
}
