/*
 * Provides two WinForms controls and the comparer that one of them sorts with. HighlightingTextBox
 * swaps its background between FocusColor and NormalColor on Enter and Leave. While focused it
 * shows StatusBarText in an optional status label, and in OnKeyPress it drops keystrokes that
 * AllowKeysType does not admit. KZListView sorts when a header is clicked: OnColumnClick calls
 * SortByColumn, which sets SortColumn and ColumnSortOrder, each raising its change event.
 * SortByColumn then sorts and installs a ListViewItemComparer for that column and order, after
 * which the rows are re-striped. The comparer tries dates first, then numbers, then plain text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace TelreRo.UI.Controls
{
    #region Extended Controls
    /// <summary>
    /// Text box that changes colour when focused and can restrict the keys it accepts.
    /// </summary>
    public class HighlightingTextBox : TextBox
    {
        #region Variables
        /// <summary>
        /// Optional label; when it is null, the focus handlers only change the colour.
        /// </summary>
        private ToolStripStatusLabel statusbar;
        private string statusbartext = string.Empty;
        /// <summary>
        /// Pale yellow while focused and white otherwise; both can be replaced through FocusColor
        /// and NormalColor.
        /// </summary>
        private Color focusColor = System.Drawing.Color.FromArgb(255, 255, 192);
        private Color unfocusedColor = System.Drawing.Color.FromArgb(255, 255, 255);
        private int panelnumber;
        private EnforcedDataType enforceddatatype;
        #endregion

        #region Constructor
        public HighlightingTextBox()
        {
        }
        #endregion

        #region Events
        /// <summary>
        /// A rejected key gets Handled set and returns without calling base, so KeyPress
        /// subscribers never see it; an accepted key goes through base.OnKeyPress.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {

            switch (this.AllowKeysType)
            {
                case EnforcedDataType.Number:
                    //True only if the key pressed is a number or if it is a backspace.
                    if (e.KeyChar == (char)8 || char.IsNumber(e.KeyChar)) { }
                    else
                    {
                        // Setting Handled stops the character from reaching the text.
                        e.Handled = true;
                        return;
                    }
                    base.OnKeyPress(e);
                    break;

                case EnforcedDataType.Decimal:
                    // Each flag is true when the typed separator or minus already occurs anywhere
                    // in Text, so each may appear at most once. For example, typing '.' into "3.5"
                    // is blocked, but '-' is still accepted at any caret position while the text
                    // has none. The check ignores the current selection, so typing '.' over a
                    // selected '.' is blocked too.
                    bool isdecimal = ((e.KeyChar.ToString() == ".") && (this.Text.IndexOf(".", 0) >= 0));
                    bool iscomma = ((e.KeyChar.ToString() == ",") && (this.Text.IndexOf(",", 0) >= 0));
                    bool isMinus = ((e.KeyChar.ToString() == "-") && (this.Text.IndexOf("-", 0) >= 0));

                    if (isdecimal == false) { }
                    else { e.Handled = true; }

                    if (iscomma == false) { }
                    else { e.Handled = true; }

                    if (isMinus == false) { }
                    else { e.Handled = true; }

                    // Apart from the single-use characters, only digits and backspace (char 8)
                    // pass; letters, spaces and other symbols are marked handled and return at
                    // once.
                    if (e.KeyChar == (char)8 || e.KeyChar == '.' || e.KeyChar == ',' || e.KeyChar == '-' || char.IsNumber(e.KeyChar)) { }
                    else { e.Handled = true; return; }
                    // A key already marked as a duplicate above skips base, so it is dropped
                    // entirely.
                    if (!e.Handled)
                        base.OnKeyPress(e);
                    break;
                // Any, and every other enum value, accept all keys unchanged.
                case EnforcedDataType.Any:
                    base.OnKeyPress(e);
                    return;
                default:
                    base.OnKeyPress(e);
                    break;
            }
        }

        /// <summary>
        /// The status text written here stays until OnLeave replaces it with an empty string; any
        /// earlier label text is not restored.
        /// </summary>
        protected override void OnEnter(System.EventArgs e)
        {
            base.OnEnter(e);
            this.BackColor = focusColor;
            if (this.statusbar != null)
                this.statusbar.Text = statusbartext;

        }
        protected override void OnLeave(System.EventArgs e)
        {
            base.OnLeave(e);
            this.BackColor = unfocusedColor;
            if (this.statusbar != null)
                this.statusbar.Text = string.Empty;

        }
        #endregion

        #region Properties
        [Description("A short summary to describe the field."),
        Category("Highlighting")]
        public string StatusBarText
        {
            get
            {
                return this.statusbartext;
            }
            set
            {
                this.statusbartext = value;
            }
        }

        [Description("The color of the text box when it has focus."),
        Category("Highlighting")]
        public System.Drawing.Color FocusColor
        {
            get
            {
                return this.focusColor;
            }
            set
            {
                this.focusColor = value;
            }
        }


        [Description("The normal background color of the textbox."),
        Category("Highlighting")]
        public System.Drawing.Color NormalColor
        {
            get
            {
                return this.unfocusedColor;
            }
            set
            {
                this.unfocusedColor = value;
            }
        }

        [Description("The status bar which will display the status bar text"),
        Category("Highlighting")]
        public ToolStripStatusLabel StatusBar
        {
            get
            {
                return this.statusbar;
            }
            set
            {
                this.statusbar = value;
            }
        }

        [Description("The panel number for the selected status bar"),
        Category("Highlighting")]
        public int PanelNumber
        {
            get
            {
                return this.panelnumber;
            }
            set
            {
                this.panelnumber = value;

            }
        }

        /// <summary>
        /// OnKeyPress reads this on every keystroke, so a change takes effect with the next key.
        /// </summary>
        [Description("The data type to be enforced."),
        Category("Validation")]
        public EnforcedDataType AllowKeysType
        {
            set
            {
                this.enforceddatatype = value;
            }
            get
            {
                return this.enforceddatatype;
            }
        }

        #endregion
    }
    /// <summary>
    /// List view with alternating row colours and click-to-sort columns. SortColumn starts at -1,
    /// so the first click on any column counts as a new column and sorts ascending.
    /// </summary>
    public class KZListView : ListView
    {
        [Description("The color of the oddrows."),
        Category("WELTEREN Properties")]
        public Color OddColor
        {
            get { return this.oddcolor; }
            set { this.oddcolor = value; }
        }

        [Description("The color of the even rows."),
        Category("WELTEREN Properties")]
        public Color EvenColor
        {
            get { return this.evencolor; }
            set { this.evencolor = value; }
        }

        private string statusbartext = string.Empty;
        private System.Drawing.Color oddcolor = System.Drawing.Color.WhiteSmoke;
        private System.Drawing.Color evencolor = System.Drawing.Color.White;

        #region varialble

        // Specifies the column to be sorted
        private int sortColumn = -1;
        #endregion

        #region "Constructor"
        public KZListView()
        {

        }
        #endregion

        #region "Events"
        /// <summary>
        /// Both events are raised with a null sender and null arguments, so handlers must read
        /// SortColumn or ColumnSortOrder from the control itself.
        /// </summary>
        public event EventHandler SortOrderChanged;
        public event EventHandler SortColumnChanged;
        #endregion

        #region properties
        public int SortColumn
        {
            get { return sortColumn; }
            set
            {
                sortColumn = value;
                // The event is raised on every assignment, even when the value is unchanged.
                if (SortColumnChanged != null)
                {
                    SortColumnChanged(null, null);
                }
            }
        }
        public SortOrder ColumnSortOrder
        {
            get
            {
                return this.Sorting;
            }
            set
            {
                // Sorting is the ListView's own property; each assignment here also raises
                // SortOrderChanged.
                this.Sorting = value;
                if (SortOrderChanged != null)
                {
                    SortOrderChanged(null, null);
                }

            }
        }
        #endregion properties

        #region overrides
        /// <summary>
        /// Any exception from sorting, the base handler or re-striping is swallowed, so a failed
        /// click raises no error.
        /// </summary>
        protected override void OnColumnClick(ColumnClickEventArgs e)
        {

            try
            {
                SortByColumn(e.Column, true);
                base.OnColumnClick(e);
                // Striping runs after sorting because the colours follow item position, which the
                // sort changes.
                AlternateListViewColors();
            }
            catch
            { }
        }
        #endregion

        #region methods
        /// <summary>
        /// SwitchSort matters only when ColumnNumber equals the current column: true flips the
        /// order, while false re-sorts in the same order. A different column always starts
        /// ascending. For example, clicks on columns 2, 2 and 3 give ascending, descending, then
        /// ascending.
        /// </summary>
        public void SortByColumn(int ColumnNumber, bool SwitchSort)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.BeginUpdate();
                if (ColumnNumber != sortColumn)
                {
                    // Set the sort column to the new column.
                    SortColumn = ColumnNumber;

                    // Set the sort order to ascending by default.
                    ColumnSortOrder = SortOrder.Ascending;
                }
                else if (SwitchSort)
                {
                    // Determine what the last sort order was and change it.
                    if (ColumnSortOrder == SortOrder.Ascending)
                        ColumnSortOrder = SortOrder.Descending;
                    else
                        ColumnSortOrder = SortOrder.Ascending;
                }
                // Call the sort method to manually sort.
                this.Sort();
                // Set the ListViewItemSorter property to a new ListViewItemComparer object.
                this.ListViewItemSorter = new ListViewItemComparer(ColumnNumber, this.Sorting);

            }
            catch
            {
            }
            finally
            {
                // EndUpdate and the cursor reset run even if sorting throws, which keeps
                // BeginUpdate balanced.
                this.EndUpdate();
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Items at index 0, 2, 4 and so on get EvenColor, and items at 1, 3, 5 get OddColor; three
        /// items therefore come out Even, Odd, Even.
        /// </summary>
        public void AlternateListViewColors()
        {
            try
            {
                this.BeginUpdate();
                int count = 0;
                foreach (ListViewItem item in this.Items)
                {
                    if (count % 2 != 0)
                        item.BackColor = this.OddColor;
                    else
                        item.BackColor = this.EvenColor;

                    count++;

                }
            }
            catch
            {
            }
            finally
            {
                this.EndUpdate();
            }
        }

        /// <summary>
        /// These draw handlers run only when OwnerDraw is set; DrawDefault leaves each part to the
        /// system's drawing.
        /// </summary>
        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }


        /// <summary>
        /// Before default drawing, selected items take the system highlight colours and all others
        /// take the control's BackColor and ForeColor. This replaces any stripe colours set by
        /// AlternateListViewColors.
        /// </summary>
        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
            if (this.SelectedItems.Contains(e.Item))
            {
                e.Item.BackColor = SystemColors.Highlight;
                e.Item.ForeColor = SystemColors.HighlightText;
            }
            else
            {
                e.Item.BackColor = this.BackColor;
                e.Item.ForeColor = this.ForeColor;
            }

            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawSubItem(e);
        }
        #endregion methods

    }

    #endregion

    #region Helper Classes
    /// <summary>
    /// This class is an implementation of the 'IComparer' interface.
    /// </summary>
    public class ListViewItemComparer : System.Collections.IComparer
    {
        /// <summary>
        /// Index of the sub-item being compared; the parameterless constructor leaves it at 0, the
        /// first column.
        /// </summary>
        private int col;
        private SortOrder order;

        public ListViewItemComparer()
        {
            order = SortOrder.Ascending;
        }

        public ListViewItemComparer(int column, SortOrder order)
        {
            col = column;
            this.order = order;
        }


        /// <summary>
        /// Returns the sign of x - y: 1, -1 or 0. If either value is NaN, every test is false and
        /// the result is 0.
        /// </summary>
        private int compareAsSingle(float x, float y)
        {
            try
            {
                float result = x - y;
                int returnvalue = 0;
                if (result > 0)
                {
                    returnvalue = 1;
                }
                if (result < 0)
                {
                    returnvalue = -1;
                }
                if (result == 0)
                {
                    returnvalue = 0;
                }
                return returnvalue;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// DateTime.MinValue marks text that does not parse, so text that truly parses to MinValue
        /// is treated as unparsed.
        /// </summary>
        private DateTime getDate(string x)
        {
            DateTime tempdate;
            if (DateTime.TryParse(x.ToString(), out tempdate))
                return tempdate;
            return DateTime.MinValue;
        }

        /// <summary>
        /// Uses the same scheme with float.MinValue as the marker for text that does not parse.
        /// </summary>
        private float getSingle(string x)
        {
            float singlevalue;
            if (float.TryParse(x.ToString(), out singlevalue))
                return singlevalue;
            return float.MinValue;
        }

        /// <summary>
        /// Dates are compared only when both texts parse as dates, and numbers only when both parse
        /// as floats; otherwise String.Compare orders the raw text. For example, "10" and "9" parse
        /// as numbers, so 10 sorts after 9, whereas text order would put "10" first.
        /// </summary>
        public int Compare(object x, object y)
        {
            int returnVal = 99;
            // Get the objects to be compared.
            string tempX, tempY;
            try
            {
                // A failed cast or a missing sub-item in this column makes the pair compare equal.
                tempX = ((ListViewItem)x).SubItems[col].Text;
                tempY = ((ListViewItem)y).SubItems[col].Text;
            }
            catch
            {
                return 0;
            }
            DateTime tempdateX = getDate(tempX);
            DateTime tempdateY = getDate(tempY);
            if ((tempdateX != DateTime.MinValue) && (tempdateY != DateTime.MinValue))
            {
                returnVal = DateTime.Compare(tempdateX, tempdateY);
            }
            else
            {
                float floatX = getSingle(tempX);
                float floatY = getSingle(tempY);
                if ((floatX != float.MinValue) && (floatY != float.MinValue))
                {
                    returnVal = compareAsSingle(floatX, floatY);
                }
                else
                {
                    returnVal = String.Compare(tempX, tempY);
                }
            }
            // Descending negates the result, which reverses every comparison.
            if (order == SortOrder.Descending)
                returnVal *= -1;
            return returnVal;

        }
    }
    #endregion
}
