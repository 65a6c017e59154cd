/*
 * Button sets and severity levels for the KZ dialog.
 */
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
    public enum KZDialogResultType
    {
        YesNo,
        OkCancel,
        OkOnly
    }

    public enum KZDialogType
    {
        CriticalWarning,
        InformationAlert,
        Information
    }
}
