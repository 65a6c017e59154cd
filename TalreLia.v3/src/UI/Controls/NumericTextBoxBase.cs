/*
 * Kinds of input a numeric text box accepts.
 */
using System;
using System.Windows.Forms;

namespace TelreRo.UI.Controls
{
    public enum EnforcedDataType
    {
        Any = 0,
        Number = 1,
        Decimal = 2
    }
}
