using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HomeManager.Tests
{
    /// <summary>
    /// Finds the program's windows and controls the way a user meets them.
    /// </summary>
    internal static class Ui
    {
        // Acts on the newest shown window that matches (the modal loop of ShowDialog runs the timer).
        public static void WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // OpenForms lists windows in the order they opened, so LastOrDefault takes the
                // newest, e.g. a message box over its dialog.
                Form window = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && match(f));
                if (window == null) return;
                // Stopped before act, because act may open a modal window whose loop would keep
                // ticking this timer.
                timer.Stop();
                act(window);
            };
            timer.Start();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Single throws when no control, or more than one, has that name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Depth first, each control before its own children.
        /// </summary>
        public static IEnumerable<Control> Descendants(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        // The button of that caption (without its & mnemonic), or null.
        public static Button Button(Control parent, string text) =>
            Descendants(parent).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == text);
    }
}
