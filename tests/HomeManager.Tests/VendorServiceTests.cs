/*
 * Tests the error report, feedback, evaluation and update-check forms against a VendorWebService
 * process that each test starts on a free loopback port. StartService passes the process the port,
 * the version it reports as newest and a per-test records file. Each test then runs a static part
 * in a separate AppDomain through InProgramDomain, which hands the URL in and the string results
 * out through the domain's data slots. Use shows a form modally, drives it with timers and
 * collects the texts of the message boxes it raises. The test finally reads what the service wrote
 * to the records file, and Dispose stops the process and deletes that file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using TelreRo.Common.Forms;
using Xunit;

namespace HomeManager.Tests
{
    // The forms that post to the vendor's web service, each against the service's stand-in
    // (stubs/VendorWebService) that the test starts on a free loopback port and gives the form as its address.
    public class VendorServiceTests : IDisposable
    {
        /// <summary>
        /// The executable sits beside the test assembly. It is started as the service, executed
        /// into the forms' AppDomain and has its assembly version read.
        /// </summary>
        private static readonly string ServiceExe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VendorWebService.exe");
        /// <summary>
        /// A new name for each test instance, so records from different tests never mix.
        /// </summary>
        private readonly string _records = Path.Combine(Path.GetTempPath(), "VendorRecords-" + Guid.NewGuid().ToString("N") + ".txt");
        private Process _service;

        public void Dispose()
        {
            // Null when the test never called StartService.
            if (_service != null)
            {
                _service.Kill();
                // Waiting for exit lets the process let go of the records file before it is
                // deleted.
                _service.WaitForExit();
                _service.Dispose();
            }
            // File.Delete does nothing when the file was never created.
            File.Delete(_records);
        }

        private string StartService(string latestVersion)
        {
            // Port 0 makes the system pick a free port, and the listener is stopped at once so the
            // service can bind to it.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // The records path is quoted so a temporary folder with spaces stays one argument.
            // Standard output is redirected so the next line can wait on it.
            _service = Process.Start(new ProcessStartInfo(ServiceExe, port + " " + latestVersion + " \"" + _records + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // ReadLine blocks until that line arrives, so no form posts before the service accepts
            // requests.
            _service.StandardOutput.ReadLine(); // the stand-in says so once it listens
            return "http://127.0.0.1:" + port + "/";
        }

        // Runs the form's part of a test in an application domain of its own: its entry assembly is the stand-in's (the
        // forms read the product's version from it; HomeManager.exe in the program, none in the test host), and under
        // Mono the System.Web HttpUtility that the forms use drops the appSettings of a domain set up like the test
        // host's, so the tests' own domain keeps them for the other tests.
        private static string[] InProgramDomain(CrossAppDomainDelegate part, string url)
        {
            // The new domain copies the test domain's setup, so it resolves the same assemblies.
            AppDomain domain = AppDomain.CreateDomain("program", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.ExecuteAssembly(ServiceExe); // without arguments it only prints its usage
                // The callback takes no arguments, so the URL goes in and the result comes out
                // through domain data. The result must cross the domain boundary, which a string
                // array can.
                domain.SetData("url", url);
                domain.DoCallBack(part);
                return (string[])domain.GetData("result");
            }
            finally
            {
                // Unloading runs even if the part throws, so each test leaves no domain behind.
                AppDomain.Unload(domain);
            }
        }

        private static Control Find(Form form, string name) => form.Controls.Find(name, true).Single();

        // Shows the form as a dialog, does act once it is up, answers the message boxes that follow and gives their texts.
        private static string[] Use(Form form, Action act)
        {
            var messages = new List<string>();
            using (var boxes = new Timer { Interval = 100 })
            using (var start = new Timer { Interval = 200 })
            {
                boxes.Tick += (s, e) =>
                {
                    // Message boxes are found by the name of their form type, and their text is
                    // read from a private field. ToList copies the matches, because closing a box
                    // changes OpenForms during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                // act runs once, after ShowDialog has started its loop, and the form is closed
                // afterwards so ShowDialog returns even if act leaves it open.
                start.Tick += (s, e) => { start.Stop(); act(); form.Close(); };
                boxes.Start();
                start.Start();
                // Both timers tick inside this modal loop, so message boxes raised by act are
                // closed and recorded while it runs.
                form.ShowDialog();
            }
            // A form closed after ShowDialog is not disposed by Close, so it is disposed here.
            form.Dispose();
            return messages.ToArray();
        }

        private static string[] Send(Form form, string email, string message)
        {
            Find(form, "textBoxEmailAddress").Text = email;
            Find(form, "textBoxMessage").Text = message;
            return Use(form, () => ((Button)Find(form, "buttonOk")).PerformClick());
        }

        private static void SendErrorReport()
        {
            // Runs inside the program domain and reads the URL that InProgramDomain put in its
            // data.
            var form = new ExceptionForm(new InvalidOperationException("The data file went away.")) { PostExceptionUrl = (string)AppDomain.CurrentDomain.GetData("url") };
            AppDomain.CurrentDomain.SetData("result", Use(form, () => ((Button)Find(form, "buttonOk")).PerformClick()));
        }

        [Fact]
        public void ExceptionForm_SendPostsTheErrorReport()
        {
            string[] messages = InProgramDomain(SendErrorReport, StartService("1.0") + "exception/report.aspx");

            // A successful error report raises no message box.
            Assert.Empty(messages);
            string record = File.ReadAllText(_records);
            Assert.Contains("msg: System.InvalidOperationException: The data file went away.", record);
            // Only the presence of a non-empty hash line is checked, not its value.
            Assert.Matches("MD5Hash: .+", record);
        }

        private static void SendFeedback()
        {
            var form = new FeedbackForm { PostToUrl = (string)AppDomain.CurrentDomain.GetData("url") };
            AppDomain.CurrentDomain.SetData("result", Send(form, "anna@example.org", "Could the chart show years?"));
        }

        [Fact]
        public void FeedbackForm_PostsTheFeedback()
        {
            string[] messages = InProgramDomain(SendFeedback, StartService("1.0") + "exception/report.aspx");

            // The form thanks the user exactly once, and raises no other message.
            Assert.Equal(new[] { "Thank you for your feedback." }, messages);
            string record = File.ReadAllText(_records);
            Assert.Contains("msg: Could the chart show years?", record);
            // The record must carry both the category the form sends and the address typed in.
            Assert.Contains("Category: Question", record);
            Assert.Contains("Email: anna@example.org", record);
        }

        private static void SendEvaluation()
        {
            var form = new EvaluationForm { PostToUrl = (string)AppDomain.CurrentDomain.GetData("url") };
            AppDomain.CurrentDomain.SetData("result", Send(form, "ben@example.org", "Is there a network edition?"));
        }

        [Fact]
        public void EvaluationForm_PostsTheQuestionAsEvaluation()
        {
            string[] messages = InProgramDomain(SendEvaluation, StartService("1.0") + "exception/report.aspx");

            Assert.Equal(new[] { "Thank you for your feedback." }, messages);
            string record = File.ReadAllText(_records);
            Assert.Contains("msg: Is there a network edition?", record);
            // The same kind of post as feedback, but filed under the Evaluation category.
            Assert.Contains("Category: Evaluation", record);
        }

        private static void CheckForUpdates()
        {
            var form = new CheckForUpdatesForm(1);
            // CheckForUpdateUrl is non-public, so reflection points it at the running service.
            typeof(CheckForUpdatesForm).GetProperty("CheckForUpdateUrl", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, AppDomain.CurrentDomain.GetData("url"));
            bool backupClicked = false;
            form.BackupClicked += (s, e) => backupClicked = true;
            string shown = null;
            Use(form, () =>
            {
                shown = Find(form, "labelMessage").Text;
                // Backup is clicked only while the download button shows, so a form that offers no
                // update leaves backupClicked false.
                if (Find(form, "kryptonButtonDownload").Visible) ((Button)Find(form, "kryptonButtonBackup")).PerformClick();
            });
            AppDomain.CurrentDomain.SetData("result", new[] { shown, backupClicked.ToString() });
        }

        [Fact]
        public void CheckForUpdatesForm_OffersDownloadAndBackupWhenANewerVersionIsOut()
        {
            // The forms take the running version from the service's assembly, their domain's entry
            // assembly, so the service is told to report a major version one higher.
            Version running = AssemblyName.GetAssemblyName(ServiceExe).Version;
            string[] result = InProgramDomain(CheckForUpdates, StartService(new Version(running.Major + 1, 0).ToString()) + "products/CheckForUpdate.aspx");

            Assert.StartsWith("A newer version of ", result[0]);
            // "True" means the newer version was offered and the form raised BackupClicked.
            Assert.Equal("True", result[1]);
        }
    }
}
