// Stand-in for the Krypton Toolkit's KryptonManager and its global palette (ComponentFactory.Krypton.Toolkit).
// Written from Home Manager's own calls only: one palette mode for the whole program; changing it recolours the
// Krypton forms, panels and headers, which follow the change through KryptonManager.Follow.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>The palettes MainView offers in its View menu.</summary>
    public enum PaletteModeManager
    {
        ProfessionalSystem,
        ProfessionalOffice2003,
        Office2007Blue,
        Office2007Silver,
        Office2007Black,
        SparkleBlue
    }

    /// <summary>
    /// Holds the program-wide palette. Every instance reads and writes the same static mode.
    /// </summary>
    public class KryptonManager : Component
    {
        private static PaletteModeManager globalPaletteMode = PaletteModeManager.Office2007Blue;

        // The colours of each mode, in enum order: client, alternate panel, header back, header text.
        private static readonly Color[][] palettes =
        {
            new[] { SystemColors.Control, SystemColors.ControlLight, SystemColors.ActiveCaption, SystemColors.ActiveCaptionText },
            new[] { Color.FromArgb(196, 218, 250), Color.FromArgb(227, 239, 255), Color.FromArgb(89, 135, 214), Color.White },
            new[] { Color.FromArgb(191, 219, 255), Color.FromArgb(214, 232, 255), Color.FromArgb(101, 147, 207), Color.White },
            new[] { Color.FromArgb(208, 212, 221), Color.FromArgb(233, 236, 241), Color.FromArgb(111, 119, 131), Color.White },
            new[] { Color.FromArgb(190, 190, 190), Color.FromArgb(222, 222, 222), Color.FromArgb(45, 45, 45), Color.White },
            new[] { Color.FromArgb(174, 193, 222), Color.FromArgb(205, 217, 235), Color.FromArgb(30, 57, 91), Color.FromArgb(255, 190, 90) }
        };

        internal static event EventHandler GlobalPaletteChanged;

        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }

        public PaletteModeManager GlobalPaletteMode
        {
            get { return globalPaletteMode; }
            set
            {
                if (globalPaletteMode == value) return;
                globalPaletteMode = value;
                if (GlobalPaletteChanged != null) GlobalPaletteChanged(null, EventArgs.Empty);
            }
        }

        internal static Color ClientColor { get { return palettes[(int)globalPaletteMode][0]; } }
        internal static Color AlternateColor { get { return palettes[(int)globalPaletteMode][1]; } }
        internal static Color HeaderBackColor { get { return palettes[(int)globalPaletteMode][2]; } }
        internal static Color HeaderTextColor { get { return palettes[(int)globalPaletteMode][3]; } }

        /// <summary>Applies the palette to a control now and on each change of the mode, until the control is disposed.</summary>
        internal static void Follow(Control control, Action apply)
        {
            apply();
            EventHandler changed = delegate { apply(); };
            GlobalPaletteChanged += changed;
            control.Disposed += delegate { GlobalPaletteChanged -= changed; };
        }
    }
}
