/*
 * Encrypt and Decrypt each build an AES instance from the key text alone, so the same key text
 * gives the same key and IV on both sides and Decrypt reverses Encrypt. Text is read and written
 * as UTF-8 both ways.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace TelreRo.Common
{
    /// <summary>
    /// Encrypts a text with a key into base64 text, and back (AES, key and IV derived from the key text).
    /// </summary>
    public static class Encryption64
    {
        public static string Encrypt(string text, string key)
        {
            using (var aes = CreateAes(key))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        public static string Decrypt(string base64Text, string key)
        {
            using (var aes = CreateAes(key))
            {
                // Text that is not base64 throws FormatException, and a wrong key usually fails
                // the padding check with a CryptographicException; LicenseManager catches both.
                byte[] bytes = Convert.FromBase64String(base64Text);
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            using (var sha = SHA256.Create())
            using (var md5 = MD5.Create())
            {
                // SHA-256 gives 32 bytes, so AES runs with a 256-bit key; MD5 gives 16 bytes, the
                // AES block size that the IV needs.
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
                aes.IV = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            return aes;
        }
    }
}
