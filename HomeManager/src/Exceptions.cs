using System;

namespace TelreRo.HomeManager
{
    /// <summary>The data file on this computer cannot be reached.</summary>
    public class LocalDatabaseUnavailableException : ApplicationException
    {
        /// <summary>
        /// Thrown when the SCHEMAVERSION connection test fails; InitializeDatabase turns it into
        /// false.
        /// </summary>
        public LocalDatabaseUnavailableException(string message) : base(message) { }
    }

    /// <summary>The language setting of the operating system is not one Home Manager supports.</summary>
    public class UnsupportedLanguageException : ApplicationException
    {
    }
}
