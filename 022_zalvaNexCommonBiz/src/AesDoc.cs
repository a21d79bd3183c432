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
            using (Aes aes = Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(input);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        /// <summary>The text AESEncrypt128 made; an empty input (nothing stored yet) gives "".</summary>
        public string AESDecrypt128(string input)
        {
            if (string.IsNullOrEmpty(input)) return "";
            using (Aes aes = Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                byte[] cipher = Convert.FromBase64String(input);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        private static Aes Create()
        {
            string key = ConfigurationManager.AppSettings["AesKey"];
            if (string.IsNullOrEmpty(key))
            {
                throw new InvalidOperationException("AesKey is not set.");
            }

            byte[] keyBytes = new byte[16];
            byte[] given = Encoding.UTF8.GetBytes(key);
            Array.Copy(given, keyBytes, Math.Min(given.Length, keyBytes.Length));

            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = keyBytes;
            aes.IV = keyBytes;
            return aes;
        }
    }
}
