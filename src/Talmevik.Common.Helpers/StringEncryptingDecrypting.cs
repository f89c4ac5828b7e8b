using System;
using System.Security.Cryptography;
using System.Text;

namespace Talmevik.Common.Helpers
{
    /// <summary>
    /// Symmetric encryption of short texts such as stored passwords: AES with a fresh IV each time,
    /// written as Base64 of the IV followed by the cipher text.
    /// </summary>
    public static class StringEncryptingDecrypting
    {
        private static readonly byte[] Key = SHA256.HashData(Encoding.UTF8.GetBytes("Talmevik.Common.Helpers.StringEncryptingDecrypting"));

        /// <summary>
        /// Encrypts the text; null or empty text comes back unchanged.
        /// </summary>
        public static string EncryptText(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            using (var aes = Aes.Create())
            {
                aes.Key = Key;
                var cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(text), aes.IV);
                var data = new byte[aes.IV.Length + cipher.Length];
                aes.IV.CopyTo(data, 0);
                cipher.CopyTo(data, aes.IV.Length);
                return Convert.ToBase64String(data);
            }
        }

        /// <summary>
        /// Decrypts text made by EncryptText; null or empty text comes back unchanged.
        /// </summary>
        public static string DecryptText(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            var data = Convert.FromBase64String(text);
            using (var aes = Aes.Create())
            {
                aes.Key = Key;
                var ivLength = aes.BlockSize / 8;
                return Encoding.UTF8.GetString(aes.DecryptCbc(data.AsSpan(ivLength), data.AsSpan(0, ivLength)));
            }
        }
    }
}
