// Stand-in for the Krypton Toolkit's KryptonTextBox, KryptonComboBox, KryptonListBox, KryptonNumericUpDown and
// KryptonDataGridView (ComponentFactory.Krypton.Toolkit), written from Home Manager's own calls only. Typing,
// data binding (DataSource, DisplayMember, ValueMember, SelectedValue) and events come from the Windows Forms classes.
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// Derives from TextBox here, unlike Krypton's control, which hosts one inside.
    /// </summary>
    public class KryptonTextBox : TextBox
    {
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class KryptonListBox : ListBox
    {
        public KryptonListBox()
        {
            StateTracking = new ListState();
        }

        public ListState StateTracking { get; private set; }
    }

    public class KryptonNumericUpDown : NumericUpDown
    {
    }

    public class KryptonDataGridView : DataGridView
    {
    }
}
