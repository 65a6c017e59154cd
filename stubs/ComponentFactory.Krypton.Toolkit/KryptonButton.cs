// Stand-in for the Krypton Toolkit's KryptonButton, KryptonCheckBox and KryptonRadioButton
// (ComponentFactory.Krypton.Toolkit), written from Home Manager's own calls only: Windows Forms buttons whose
// Values.Text is their Text. DialogResult is given to the form after the Click handlers; CheckedChanged and radio
// exclusivity come from the Windows Forms classes.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonButton : Button
    {
        private ButtonStyle buttonStyle;
        private DialogResult dialogResult;

        public KryptonButton()
        {
            Values = new ContentValues(this);
            StateCommon = new ButtonLook(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public ContentValues Values { get; private set; }
        public ButtonLook StateCommon { get; private set; }

        /// <summary>The result the button gives its form; a KryptonForm takes it after the Click handlers have run.</summary>
        public new DialogResult DialogResult
        {
            get { return dialogResult; }
            set { dialogResult = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            if (form is KryptonForm)
            {
                ((KryptonForm)form).PerformDialogClick(dialogResult, delegate { base.OnClick(e); });
                return;
            }
            if (form != null && dialogResult != DialogResult.None) form.DialogResult = dialogResult;
            base.OnClick(e);
        }

        public ButtonStyle ButtonStyle
        {
            get { return buttonStyle; }
            set
            {
                buttonStyle = value;
                FlatStyle = value == ButtonStyle.LowProfile ? FlatStyle.Flat : FlatStyle.Standard;
                FlatAppearance.BorderSize = value == ButtonStyle.LowProfile ? 0 : 1;
            }
        }
    }

    public class KryptonCheckBox : CheckBox
    {
        private VisualOrientation checkPosition = VisualOrientation.Left;

        public KryptonCheckBox()
        {
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; private set; }
        public LabelStyle LabelStyle { get; set; }

        public VisualOrientation CheckPosition
        {
            get { return checkPosition; }
            set
            {
                checkPosition = value;
                CheckAlign = value == VisualOrientation.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }
    }

    public class KryptonRadioButton : RadioButton
    {
        public KryptonRadioButton()
        {
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; private set; }
    }
}
