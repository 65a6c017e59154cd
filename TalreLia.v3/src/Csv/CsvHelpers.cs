using System;
using System.Linq;

namespace TelreRo.Common.Csv
{
    /// <summary>
    /// Flags enum: All is UnquotedOnly | QuotedOnly (1 | 2 = 3), so test bits rather than equality.
    /// </summary>
    [Flags]
    public enum ValueTrimmingOptions
    {
        None = 0,
        UnquotedOnly = 1, // trim leading and trailing whitespace from unquoted fields only
        QuotedOnly = 2,   // trim leading and trailing whitespace from quoted fields only
        All = 3           // trim leading and trailing whitespace from all fields, quoted or unquoted
    }

    public enum MissingFieldAction
    {
        /// <summary>
        /// Value 0, so an unset field means ParseError.
        /// </summary>
        ParseError = 0,
        ReplaceByEmpty = 1, // replace missing field with string.Empty
        ReplaceByNull = 2   // replace missing field with null
    }

    public enum ParseErrorAction
    {
        /// <summary>
        /// Value 0, so an unset field means RaiseEvent.
        /// </summary>
        RaiseEvent = 0,
        AdvanceToNextLine = 1,
        ThrowException = 2
    }
}
