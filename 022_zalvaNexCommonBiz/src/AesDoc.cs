using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// AES-128 (CBC, PKCS7, key bytes as IV) of the cert code and expiry the manager screens store;
    /// the result is Base64. The key is the program setting AesKey (appSettings); none ships.
    /// </summary>
    public class AesDoc
    {
        public string AESEncrypt128(string input)
        {
            string key = ConfigurationManager.AppSettings["AesKey"];
            if (string.IsNullOrEmpty(key))
            {
                throw new InvalidOperationException("AesKey is not set.");
            }

            byte[] keyBytes = new byte[16];
            byte[] given = Encoding.UTF8.GetBytes(key);
            Array.Copy(given, keyBytes, Math.Min(given.Length, keyBytes.Length));

            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = keyBytes;
                aes.IV = keyBytes;
                byte[] plain = Encoding.UTF8.GetBytes(input);
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
                }
            }
        }
    }
}
