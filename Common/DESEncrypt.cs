/*
 * One static method turns a string into Base64 DES ciphertext; the provider and the transform are
 * both disposed after each call.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Common
{
    /// <summary>
    /// 登录与链接参数的加密：DES/CBC/PKCS7，密钥与向量均为 "BriviBex"，UTF-8 明文，Base64 密文
    /// </summary>
    public static class DESEncrypt
    {
        /// <summary>
        /// Eight ASCII characters give the eight bytes DES requires, and the same array is passed
        /// as both key and IV.
        /// </summary>
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("BriviBex");

        public static string Encrypt(string text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform t = des.CreateEncryptor(Key, Key))
            {
                // Null text throws from GetBytes; empty text still yields one padded 8-byte block,
                // which is 12 Base64 characters.
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(t.TransformFinalBlock(plain, 0, plain.Length));
            }
        }
    }
}
