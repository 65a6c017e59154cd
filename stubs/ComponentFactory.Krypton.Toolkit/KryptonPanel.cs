// Stand-in for the Krypton Toolkit's KryptonPanel, KryptonGroupBox, KryptonHeader and KryptonBorderEdge
// (ComponentFactory.Krypton.Toolkit), written from Home Manager's own calls only. Panels and headers take their
// colours from the global palette (KryptonManager.GlobalPaletteMode).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// Panels take their back colour from the shared palette mode and follow each change of it
    /// through KryptonManager.Follow, with PanelAlternate choosing the alternate colour. A group
    /// box puts a filled KryptonPanel inside itself to hold its children. The header draws, from
    /// the left, the image, the bold heading and then the description, each moved right by the
    /// width before it plus 6 pixels.
    /// </summary>
    public class KryptonPanel : Panel, ISupportInitialize
    {
        private PaletteBackStyle panelBackStyle;

        public KryptonPanel()
        {
            KryptonManager.Follow(this, ApplyPalette);
        }

        public PaletteBackStyle PanelBackStyle
        {
            get { return panelBackStyle; }
            set { panelBackStyle = value; ApplyPalette(); }
        }

        private void ApplyPalette()
        {
            BackColor = panelBackStyle == PaletteBackStyle.PanelAlternate ? KryptonManager.AlternateColor : KryptonManager.ClientColor;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A captioned frame; its child controls go into Panel.</summary>
    public class KryptonGroupBox : GroupBox, ISupportInitialize
    {
        public KryptonGroupBox()
        {
            Values = new HeaderValues(this);
            StateCommon = new BackLook();
            Panel = new KryptonPanel { Dock = DockStyle.Fill };
            Controls.Add(Panel);
        }

        public KryptonPanel Panel { get; private set; }
        public HeaderValues Values { get; private set; }
        public BackLook StateCommon { get; private set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A title strip: image, bold heading and description, in the palette's header colours.</summary>
    public class KryptonHeader : Control
    {
        public KryptonHeader()
        {
            Values = new HeaderValues(this);
            ResizeRedraw = true;
            KryptonManager.Follow(this, delegate
            {
                BackColor = KryptonManager.HeaderBackColor;
                ForeColor = KryptonManager.HeaderTextColor;
            });
        }

        public HeaderValues Values { get; private set; }
        public HeaderStyle HeaderStyle { get; set; }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var bounds = new Rectangle(4, 0, Width - 8, Height);
            if (Values.Image != null)
            {
                e.Graphics.DrawImage(Values.Image, bounds.X, (Height - Values.Image.Height) / 2, Values.Image.Width, Values.Image.Height);
                bounds.X += Values.Image.Width + 6;
            }
            const TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            using (var bold = new Font(Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(e.Graphics, Text, bold, bounds, ForeColor, flags);
                bounds.X += TextRenderer.MeasureText(Text, bold).Width + 6;
            }
            TextRenderer.DrawText(e.Graphics, Values.Description, Font, bounds, ForeColor, flags);
        }
    }

    /// <summary>A separator line.</summary>
    public class KryptonBorderEdge : Control
    {
        public KryptonBorderEdge()
        {
            BackColor = SystemColors.ControlDark;
        }
    }
}
