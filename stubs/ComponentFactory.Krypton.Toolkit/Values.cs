// Stand-in for the Krypton Toolkit's content values and palette state objects (ComponentFactory.Krypton.Toolkit).
// Written from Home Manager's own calls only. Text, heading, image, font and text colour act on the owning
// Windows Forms control; the other styling values are kept.
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteBackStyle
    {
        PanelClient,
        PanelAlternate,
        ControlClient,
        ButtonLowProfile
    }

    public enum HeaderStyle
    {
        Primary
    }

    public enum ButtonStyle
    {
        Standalone,
        LowProfile
    }

    public enum LabelStyle
    {
        NormalControl,
        NormalPanel
    }

    public enum VisualOrientation
    {
        Top,
        Bottom,
        Left,
        Right
    }

    public enum PaletteDrawBorders
    {
        None,
        All
    }

    /// <summary>The caption of a button, label, link label, check box or radio button: Text is the control's Text.</summary>
    public class ContentValues
    {
        private readonly Control owner;
        private Image image;

        internal ContentValues(Control owner)
        {
            this.owner = owner;
            ImageStates = new CheckedImages();
        }

        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }

        public string ExtraText { get; set; }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                if (owner is ButtonBase) ((ButtonBase)owner).Image = value;
                else if (owner is Label) ((Label)owner).Image = value;
            }
        }

        public CheckedImages ImageStates { get; private set; }
    }

    public class CheckedImages
    {
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
    }

    /// <summary>The caption of a header or group box: Heading is the control's Text.</summary>
    public class HeaderValues
    {
        private readonly Control owner;
        private string description;
        private Image image;

        internal HeaderValues(Control owner)
        {
            this.owner = owner;
        }

        public string Heading
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; owner.Invalidate(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; owner.Invalidate(); }
        }
    }

    /// <summary>Font and colour of a caption; given an owner, they become the owner's Font and ForeColor.</summary>
    public class ShortTextLook
    {
        private readonly Control owner;
        private Font font;
        private Color color1;

        internal ShortTextLook(Control owner)
        {
            this.owner = owner;
        }

        public Font Font
        {
            get { return font; }
            set { font = value; if (owner != null && value != null) owner.Font = value; }
        }

        public Color Color1
        {
            get { return color1; }
            set { color1 = value; if (owner != null && !value.IsEmpty) owner.ForeColor = value; }
        }
    }

    public class ContentLook
    {
        internal ContentLook(Control owner)
        {
            ShortText = new ShortTextLook(owner);
        }

        public ShortTextLook ShortText { get; private set; }
    }

    /// <summary>StateCommon of a button.</summary>
    public class ButtonLook
    {
        internal ButtonLook(Control owner)
        {
            Content = new ContentLook(owner);
        }

        public ContentLook Content { get; private set; }
    }

    /// <summary>StateCommon / StateNormal of a label or link label.</summary>
    public class LabelState
    {
        internal LabelState(Control owner)
        {
            ShortText = new ShortTextLook(owner);
        }

        public ShortTextLook ShortText { get; private set; }
    }

    /// <summary>StateCommon of a wrap label.</summary>
    public class WrapLabelState
    {
        private readonly Control owner;

        internal WrapLabelState(Control owner)
        {
            this.owner = owner;
        }

        public Font Font
        {
            get { return owner.Font; }
            set { owner.Font = value; }
        }

        public Color TextColor
        {
            get { return owner.ForeColor; }
            set { owner.ForeColor = value; }
        }
    }

    public class ColorPair
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
    }

    /// <summary>StateCommon of a group box; the Item of a list box's StateTracking.</summary>
    public class BackLook
    {
        public BackLook()
        {
            Back = new ColorPair();
        }

        public ColorPair Back { get; private set; }
    }

    /// <summary>StateTracking of a list box.</summary>
    public class ListState
    {
        public ListState()
        {
            Item = new BackLook();
        }

        public BackLook Item { get; private set; }
    }

    public class BorderLook
    {
        public int Width { get; set; }
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
    }

    public class HeaderLook
    {
        public HeaderLook()
        {
            Back = new ColorPair();
            Content = new ContentLook(null);
        }

        public ColorPair Back { get; private set; }
        public ContentLook Content { get; private set; }
    }

    /// <summary>StateCommon of a form: its border and caption look.</summary>
    public class FormState
    {
        public FormState()
        {
            Border = new BorderLook();
            Header = new HeaderLook();
        }

        public BorderLook Border { get; private set; }
        public HeaderLook Header { get; private set; }
    }
}
