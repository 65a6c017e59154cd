using System;

namespace TelreRo.Common
{
    /// <summary>
    /// A licence key of a product. A key is a number: any other text throws a FormatException.
    /// The vendor's check that makes a key valid for a product is not part of this source, so every key
    /// is refused (Invalid) and a program without a key runs in trial (Demo).
    /// </summary>
    public class License
    {
        private string keyValue;

        public License(string keyValue, int productId)
        {
            this.ProductId = productId;
            this.KeyValue = keyValue;
        }

        public int ProductId { get; private set; }

        public LicenseType Type { get; private set; }

        public string KeyValue
        {
            get { return this.keyValue; }
            set
            {
                // A null key is treated as empty. An empty key passes this check and gives a Demo
                // licence.
                foreach (char c in value ?? string.Empty)
                {
                    // Only the ASCII digits 0 to 9 pass; spaces, dashes or other digit forms
                    // throw.
                    if (c < '0' || c > '9')
                    {
                        throw new FormatException("The license key '" + value + "' is not a number.");
                    }
                }
                this.keyValue = value ?? string.Empty;
                // Any non-empty key is Invalid; nothing here sets Full.
                this.Type = this.keyValue.Length == 0 ? LicenseType.Demo : LicenseType.Invalid;
            }
        }
    }
}
