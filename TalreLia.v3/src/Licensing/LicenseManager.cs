/*
 * Caches the current licence in a static field that is filled lazily from the encrypted licence
 * file and replaced by SaveLicense. ProductId, EncryptionKey and LicenseFilePath must be set
 * before CurrentLicense is first read; setting LicenseFilePath clears the cache, so the next read
 * loads the new file. Updated is raised after each save so listeners can read CurrentLicense
 * again.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace TelreRo.Common
{
    /// <summary>
    /// Keeps the product's licence in the licence file (the key encrypted with EncryptionKey).
    /// </summary>
    public static class LicenseManager
    {
        private static License currentLicense;
        private static string licenseFilePath;

        public static event EventHandler Updated;

        public static int ProductId { get; set; }

        public static string ProductName { get; set; }

        public static string EncryptionKey { get; set; }

        public static string LicenseFilePath
        {
            get { return licenseFilePath; }
            set
            {
                licenseFilePath = value;
                currentLicense = null;
            }
        }

        /// <summary>The licence in the licence file; a trial licence while there is none.</summary>
        public static License CurrentLicense
        {
            get
            {
                if (currentLicense == null)
                {
                    // The trial licence is cached first, so a missing file, a file that is not
                    // base64, fails to decrypt or holds a non-numeric key leaves it in place.
                    currentLicense = new License(string.Empty, ProductId);
                    if (!string.IsNullOrEmpty(LicenseFilePath) && File.Exists(LicenseFilePath))
                    {
                        try
                        {
                            currentLicense = new License(Encryption64.Decrypt(File.ReadAllText(LicenseFilePath), EncryptionKey), ProductId);
                        }
                        catch (FormatException) { }
                        catch (CryptographicException) { }
                    }
                }
                return currentLicense;
            }
        }

        public static void SaveLicense(License license)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(LicenseFilePath));
            // The file holds only the encrypted key; on reading, the product id comes from
            // ProductId.
            File.WriteAllText(LicenseFilePath, Encryption64.Encrypt(license.KeyValue, EncryptionKey));
            currentLicense = license;
            if (Updated != null) Updated(null, EventArgs.Empty);
        }
    }
}
