// Stand-in for the Krypton Toolkit's KryptonLabel, KryptonWrapLabel and KryptonLinkLabel
// (ComponentFactory.Krypton.Toolkit), written from Home Manager's own calls only: Windows Forms labels whose
// Values.Text is their Text. The link label is a Label raising LinkClicked (a plain EventHandler) when clicked.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            AutoSize = true;
            Values = new ContentValues(this);
            StateCommon = new LabelState(this);
        }

        public ContentValues Values { get; private set; }
        public LabelState StateCommon { get; private set; }
        public LabelStyle LabelStyle { get; set; }
    }

    public class KryptonWrapLabel : Label
    {
        public KryptonWrapLabel()
        {
            AutoSize = true;
            StateCommon = new WrapLabelState(this);
        }

        public WrapLabelState StateCommon { get; private set; }
    }

    public class KryptonLinkLabel : Label
    {
        public KryptonLinkLabel()
        {
            AutoSize = true;
            ForeColor = Color.Blue;
            Cursor = Cursors.Hand;
            Values = new ContentValues(this);
            StateCommon = new LabelState(this);
            StateNormal = new LabelState(this);
        }

        public event EventHandler LinkClicked;

        public ContentValues Values { get; private set; }
        public LabelState StateCommon { get; private set; }
        public LabelState StateNormal { get; private set; }
        public LabelStyle LabelStyle { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (LinkClicked != null) LinkClicked(this, e);
        }
    }
}
