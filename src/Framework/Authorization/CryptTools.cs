using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Keyboard_GAP.Framework.Authorization
{
    public static class CryptTools
    {
        /// <summary>
        /// SHA-256 of the UTF-8 text, as Base64: the same text gives the same hash on every run.
        /// </summary>
        public static string HashPassword(string password)
        {
            using (var sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? "")));
            }
        }

        /// <summary>
        /// AES-256 with a key taken from the SHA-256 of the key text; the random IV leads the output.
        /// </summary>
        public static byte[] Encrypt(byte[] data, string key)
        {
            using (var aes = CreateAes(key))
            using (var output = new MemoryStream())
            {
                aes.GenerateIV();
                output.Write(aes.IV, 0, aes.IV.Length);
                using (var crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    crypto.Write(data, 0, data.Length);
                }
                return output.ToArray();
            }
        }

        public static byte[] Decrypt(byte[] data, string key)
        {
            using (var aes = CreateAes(key))
            {
                var iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (var decryptor = aes.CreateDecryptor())
                {
                    return decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                }
            }
        }

        private static Aes CreateAes(string key)
        {
            var aes = Aes.Create();
            using (var sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            return aes;
        }
    }
}
