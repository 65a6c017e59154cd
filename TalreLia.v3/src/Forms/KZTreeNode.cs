/*
 * Handler signature for the event raised when a tree node is dropped.
 */
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
    public delegate void TreeNodeDroppedEventHandler(object sender, TreeNodeDroppedEventArgs e);
}
