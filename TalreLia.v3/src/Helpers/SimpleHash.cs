/*
 * Appends the salt to the UTF-8 bytes of plainText, hashes them with the algorithm named by
 * hashAlgorithm, and returns the base64 of the hash bytes followed by that same salt. Passing in a
 * salt read back from such a result gives the same string for the same text.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace TelreRo.Common
{
    /// <summary>
    /// Salted hash of a text: base64 of hash(text + salt) followed by the salt (a random salt when none is given).
    /// </summary>
    public static class SimpleHash
    {
        public static string ComputeHash(string plainText, string hashAlgorithm, byte[] saltBytes)
        {
            if (saltBytes == null)
            {
                // A salt made here is 4 to 8 bytes long, with no zero byte.
                saltBytes = new byte[new Random().Next(4, 9)];
                using (var rng = new RNGCryptoServiceProvider())
                {
                    rng.GetNonZeroBytes(saltBytes);
                }
            }
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            byte[] salted = new byte[plainTextBytes.Length + saltBytes.Length];
            plainTextBytes.CopyTo(salted, 0);
            saltBytes.CopyTo(salted, plainTextBytes.Length);

            byte[] hashBytes;
            using (HashAlgorithm hash = HashAlgorithm.Create(hashAlgorithm))
            {
                hashBytes = hash.ComputeHash(salted);
            }
            // The hash length depends on the algorithm, e.g. 32 bytes for SHA256, so with a 6-byte
            // salt the result encodes 38 bytes.
            byte[] hashWithSalt = new byte[hashBytes.Length + saltBytes.Length];
            hashBytes.CopyTo(hashWithSalt, 0);
            saltBytes.CopyTo(hashWithSalt, hashBytes.Length);
            return Convert.ToBase64String(hashWithSalt);
        }
    }
}
