using System;

namespace TelreRo.Common
{
    /// <summary>A file could not be read as an image.</summary>
    public class InvalidImageException : ApplicationException
    {
        /// <summary>
        /// These exceptions carry only a message, and callers tell them apart by type.
        /// ReadBitmap2ByteArray throws this one for an unreadable image.
        /// </summary>
        public InvalidImageException(string message) : base(message) { }
    }

    /// <summary>A file is held open by another program.</summary>
    public class FileInUseException : ApplicationException
    {
        /// <summary>
        /// Thrown by Utilities.ReadFile2ByteArray.
        /// </summary>
        public FileInUseException(string message) : base(message) { }
    }

    /// <summary>The disk has no room for a file to be written.</summary>
    public class NotEnoughDiskSpaceException : ApplicationException
    {
        public NotEnoughDiskSpaceException(string message) : base(message) { }
    }

    /// <summary>A stored file has no data.</summary>
    public class NullFileDataException : ApplicationException
    {
        public NullFileDataException(string message) : base(message) { }
    }
}
