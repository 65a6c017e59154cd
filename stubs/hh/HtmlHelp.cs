// Stand-in for Windows' HTML Help viewer (hh.exe), written from Utilities.OpenHelp's call only:
// "hh.exe <help file>::/<topic>". It records the help file and topic it was asked for (a line in hh.log in the
// temporary folder) and shows them in a window; the user guide itself is not written.
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace HtmlHelp
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            string request = string.Join(" ", args);
            int topicAt = request.IndexOf("::/", StringComparison.Ordinal);
            string file = topicAt < 0 ? request : request.Substring(0, topicAt);
            string topic = topicAt < 0 ? "" : request.Substring(topicAt + 3);
            File.AppendAllText(Path.Combine(Path.GetTempPath(), "hh.log"),
                DateTime.Now.ToString("s") + " hh.exe[" + Process.GetCurrentProcess().Id + "] file: " + file + " topic: " + topic + Environment.NewLine);

            var window = new Form { Text = "HTML Help - " + topic, Width = 640, Height = 200 };
            window.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(12),
                Text = "Help file: " + file + Environment.NewLine + "Topic: " + topic + Environment.NewLine + Environment.NewLine
                    + "(The help viewer's stand-in: the user guide is not written.)"
            });
            Application.Run(window);
        }
    }
}
