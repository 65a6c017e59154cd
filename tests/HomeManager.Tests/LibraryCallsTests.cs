/*
 * Calls dialogs, controls and services of the shared TelreRo.Common library directly. Each test
 * builds the form itself, drives it through its named buttons and text boxes, and checks both what
 * the form shows and what lands in the data file. Tests that touch data open a TestDatabase scope.
 * The connection test also starts a Firebird 3 server as user firebird for the remote path and
 * stops it afterwards. Modal dialogs are answered by WhenShown callbacks registered before
 * ShowDialog or the click that opens them, and private message texts are read by reflection.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.Common;
using TelreRo.Common.BLL;
using TelreRo.Common.DAL;
using TelreRo.Common.Forms;
using TelreRo.Common.Forms.Controls;
using Xunit;
using static HomeManager.Tests.Ui;
using Timer = System.Windows.Forms.Timer;

namespace HomeManager.Tests
{
    // The shared library's dialogs and services that Home Manager itself never opens, called as their
    // code sets out, on a real data file.
    public class LibraryCallsTests
    {
        private static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
        }

        /// <summary>
        /// Starts a program without the shell and waits for it to end. When input is given,
        /// standard input is redirected, written and then closed, so a program reading a script
        /// from it, such as isql-fb, reaches the end of its input. Exit codes are not checked.
        /// </summary>
        private static void Run(string program, string arguments, string input = null)
        {
            var start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardInput = input != null };
            using (Process process = Process.Start(start))
            {
                if (input != null)
                {
                    process.StandardInput.Write(input);
                    process.StandardInput.Close();
                }
                process.WaitForExit();
            }
        }

        // Debian's Firebird 3 server on 127.0.0.1:3050 (TOOLCHAIN.md), started here unless one listens already: SYSDBA's
        // password is set while it is stopped, and it runs as user firebird. Dispose stops the one started here.
        private sealed class FirebirdServer : IDisposable
        {
            /// <summary>
            /// Null when a server was already listening; Dispose then leaves that server running.
            /// </summary>
            private readonly Process _server;

            /// <summary>
            /// If port 3050 answers, nothing is started. Otherwise the password is written to the
            /// security database with isql-fb, the server is started through runuser, and the
            /// constructor polls the port for up to 100 × 100 ms = 10 s. It returns even if the
            /// port never opens; the test's connection checks then fail.
            /// </summary>
            public FirebirdServer()
            {
                if (Listening()) return;
                Run("isql-fb", "-user sysdba /var/lib/firebird/3.0/system/security3.fdb",
                    "create or alter user sysdba password 'masterkey' using plugin Srp; commit;");
                _server = Process.Start(new ProcessStartInfo("runuser", "-u firebird -- /usr/sbin/firebird") { UseShellExecute = false });
                for (int i = 0; i < 100 && !Listening(); i++) Thread.Sleep(100);
            }

            private static bool Listening()
            {
                try
                {
                    using (new TcpClient("127.0.0.1", 3050)) return true;
                }
                catch (SocketException)
                {
                    return false;
                }
            }

            /// <summary>
            /// Waits for the started process to exit, so a later test's port check does not find
            /// this server still shutting down.
            /// </summary>
            public void Dispose()
            {
                if (_server == null) return;
                Run("kill", _server.Id.ToString());  // runuser passes the TERM on to the server
                _server.WaitForExit();
            }
        }

        [Fact]
        public void DatabaseConnectionForm_TestsTheFileAndTheServerAndSavesOnlyAfterAPassingTest()
        {
            using (new TestDatabase())
            {
                string file = TelreRoDatabase.DatabasePath;
                // ConnectionTester looks for the calling program's own table; a program without a product name (the test
                // host) has "UnknownTableName".
                using (var connection = new FbConnection(TelreRoDatabase.ConnectionString))
                {
                    connection.Open();
                    new FbCommand("CREATE TABLE \"UnknownTableName\" (ID INTEGER)", connection).ExecuteNonQuery();
                }
                Run("chown", "-R firebird \"" + Path.GetDirectoryName(file) + "\"");  // the server runs as user firebird
                using (new FirebirdServer())
                using (var form = new DatabaseConnectionForm(file, "127.0.0.1", file, 3050, DatabaseType.FirebirdEmbedded, "wrongkey"))
                {
                    form.Show();
                    Label result = Find<Label>(form, "kzLabelDiagnosticResult");
                    Click(form, "buttonTestConnection");
                    // The embedded test opens the file directly and succeeds despite the wrong
                    // password.
                    Assert.StartsWith("Result: Database Connection Succeeded.", result.Text);

                    // On the server path, the wrong password makes the test fail. OK then shows
                    // DatabaseConnectionFailedForm and leaves DialogResult at None, so the
                    // settings are not accepted.
                    Find<RadioButton>(form, "radioButtonRemoteDatabase").Checked = true;
                    Click(form, "buttonTestConnection");
                    Assert.StartsWith("Result: Database Connection Failed.", result.Text);
                    string message = null;
                    WhenShown(f => f is DatabaseConnectionFailedForm, f => { message = Find<Label>(f, "labelInformation").Text; f.Close(); });
                    Click(form, "buttonOk");
                    Assert.Contains("Your user name and password are not defined", message);
                    Assert.Equal(DialogResult.None, form.DialogResult);

                    // The ping and TCP checks need no password and succeed against the running
                    // server.
                    Click(form, "kryptonButtonPingServer");
                    Assert.Equal("Result: Ping Succeeded.", result.Text);
                    Click(form, "kryptonButtonTCPCheck");
                    Assert.Equal("Result: TCP/IP Connection Succeeded.", result.Text);

                    // With the password the server knows, the version check reports Firebird 3. OK
                    // then closes with DialogResult OK, the server type and the new password.
                    Find<TextBox>(form, "kryptonTextBoxDatabasePassword").Text = "masterkey";
                    Click(form, "kryptonButtonCheckServerVersion");
                    Assert.StartsWith("Result: Firebird 3.", result.Text);
                    Click(form, "buttonTestConnection");
                    Assert.StartsWith("Result: Database Connection Succeeded.", result.Text);
                    Click(form, "buttonOk");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.Equal(DatabaseType.FirebirdServer, form.DatabaseType);
                    Assert.Equal("masterkey", form.DatabasePassword);
                }
            }
        }

        // An export source as a program writes one: the assets of the data file.
        private sealed class AssetExport : ExportDataSourceBase
        {
            public AssetExport() : base(TelreRoDatabase.ConnectionString) { }

            /// <summary>
            /// Loads five columns of tblAssets with raw SQL and exposes the resulting table as
            /// DataSource. Those column names become the editor's available fields.
            /// </summary>
            public override void GetData()
            {
                var assets = new GenericFirebirdEntity();
                assets.LoadFromRawSql("SELECT \"AssetID\", \"Description\", \"Brand\", \"ModelNumber\", \"PurchasePrice\" FROM \"tblAssets\"");
                DataSource = assets.DefaultView.Table;
            }
        }

        /// <summary>
        /// Column 0 of each row, which holds the field names a template-editor grid lists.
        /// </summary>
        private static string[] Shown(DataGridView grid) => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();

        [Fact]
        public void TheFieldsNamesAndOrderChosenInTheExportTemplateReachTheExportedData()
        {
            using (new TestDatabase())
            {
                var asset = new TelreRo.HomeManager.BLL.Assets();
                // One asset with a brand and a price, so the exported row has known values.
                asset.AddNew();
                asset.Description = "Drill";
                asset.Brand = "Bosch";
                asset.PurchasePrice = 80;
                asset.Save();
                // An empty Default template for the record type Assets; the chosen fields are
                // attached to it after the editor closes.
                var template = new ExportTemplates(TelreRoDatabase.ConnectionString);
                template.AddNew();
                template.RECORDTYPE = "Assets";
                template.TEMPLATENAME = "Default";
                template.Save();
                var source = new AssetExport();
                source.GetData();
                using (var editor = new ExportTemplateForm(source))
                {
                    WhenShown(f => f == editor, f =>
                    {
                        var available = Find<DataGridView>(f, "kryptonDataGridViewAvailableFields");
                        var selected = Find<DataGridView>(f, "kryptonDataGridViewSelectedFields");
                        // Clears the grid's selection, selects the single row with that field
                        // name, and clicks the given button, so only that row moves.
                        void Pick(DataGridView grid, string field, string button)
                        {
                            grid.ClearSelection();
                            grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == field).Selected = true;
                            Click(f, button);
                        }
                        // Brand, AssetID and ModelNumber are added, then AssetID is taken back and
                        // PurchasePrice added. That leaves Description and AssetID available, and
                        // Brand, ModelNumber, PurchasePrice selected.
                        foreach (string field in new[] { "Brand", "AssetID", "ModelNumber" })
                            Pick(available, field, "kryptonButtonAddToSelectedFields");
                        Pick(selected, "AssetID", "kryptonButtonRemoveFromSelectedFields");  // ">" and "<" on fields that are not the last
                        Pick(available, "PurchasePrice", "kryptonButtonAddToSelectedFields");
                        Assert.Equal(new[] { "Description", "AssetID" }, Shown(available));
                        selected.ClearSelection();
                        // Row 2 is PurchasePrice. It is made the current cell as well as selected,
                        // since a grid edits its current cell.
                        selected.Rows[2].Selected = true;
                        selected.CurrentCell = selected.Rows[2].Cells[0];
                        Click(f, "kryptonButtonEdit");
                        // The text typed into the open editor becomes PurchasePrice's export name,
                        // as the exported column below shows.
                        selected.EditingControl.Text = "Price Paid";
                        selected.EndEdit();
                        Click(f, "kryptonButtonMoveUp");  // PurchasePrice before ModelNumber
                        Assert.Equal(new[] { "Brand", "PurchasePrice", "ModelNumber" }, Shown(selected));
                        Click(f, "buttonOk");
                    });
                    // ShowDialog returns only after the callback above clicks OK.
                    Assert.Equal(DialogResult.OK, editor.ShowDialog());
                    // The program keeps the chosen fields in the template ("N/A": no export name given).
                    var fields = new ExportTemplateFields(TelreRoDatabase.ConnectionString);
                    // Each selected row becomes a template field: column 0 is the data column,
                    // column 1 the export name, and the row's index (0, 1, 2) the column number.
                    foreach (DataRow row in editor.SelectedFields.Rows)
                    {
                        fields.AddNew();
                        fields.EXPORTEMPLATE_ID = template.EXPORTTEMPLATEID;
                        fields.DATABASECOLUMNNAME = (string)row[0];
                        fields.EXPORTCOLUMNNAME = (string)row[1] == "N/A" ? (string)row[0] : (string)row[1];
                        fields.COLUMNNUMBER = editor.SelectedFields.Rows.IndexOf(row);
                    }
                    fields.Save();
                    var saved = new ExportTemplateFields(TelreRoDatabase.ConnectionString);
                    saved.Where.EXPORTEMPLATE_ID.Value = template.EXPORTTEMPLATEID;
                    // Ordered by COLUMNNUMBER, to show that the order chosen in the editor was
                    // kept.
                    saved.Query.AddOrderBy("COLUMNNUMBER", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
                    saved.Query.Load();
                    Assert.Equal(new[] { "Brand", "PurchasePrice", "ModelNumber" }, saved.DefaultView.Cast<DataRowView>().Select(r => (string)r["DATABASECOLUMNNAME"]));
                }

                using (var form = new ExportDataForm())
                {
                    form.LoadRecordTypes(source.RecordTypes);
                    DataTable exported = null;
                    // The handler does what the program does on Export. It loads the template for
                    // the chosen record type and name, reloads the source data, and lets
                    // ExportDataTransformer reshape the data to the template's columns.
                    form.ExportClicked += (s, e) =>
                    {
                        var chosen = new ExportTemplates(TelreRoDatabase.ConnectionString);
                        chosen.Where.RECORDTYPE.Value = form.SelectedRecordType;
                        chosen.Where.TEMPLATENAME.Value = form.SelectedTemplateName;
                        chosen.Query.Load();
                        source.GetData();
                        var transformer = new ExportDataTransformer { ExportTemplate = chosen, SourceData = source.DataSource, ExportDataFormat = Export.ExportFormat.CSV };
                        transformer.Transform();
                        exported = transformer.SourceData;
                    };
                    form.Show();
                    // With one record type and one template, the form comes up with Assets chosen
                    // and the CSV extension.
                    Assert.Equal("Assets", form.SelectedRecordType);
                    Assert.Equal(".csv", form.SelectedFileExtension);
                    Click(form, "buttonOk");

                    // The space in the export name becomes _space_ in the column name, and the
                    // columns follow the template's order.
                    Assert.Equal(new[] { "Brand", "Price_space_Paid", "ModelNumber" },
                        exported.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
                    Assert.Equal("Bosch", exported.Rows[0]["Brand"].ToString().Trim());
                    Assert.Equal(80.0, Convert.ToDouble(exported.Rows[0]["Price_space_Paid"]));
                }
            }
        }

        [Fact]
        public void KZMessageFormMessageBoxWarningAndEditText_ShowTheTextAndGiveTheAnswerChosen()
        {
            // Each case holds a form, its button set, the button to click and the result expected;
            // buttonCancel on a Yes/No form answers No.
            var cases = new[]
            {
                (new KZMessageForm(), KZDialogResultType.YesNo, "buttonCancel", DialogResult.No),
                (new KZMessageForm(KZDialogType.InformationAlert), KZDialogResultType.OkCancel, "buttonOk", DialogResult.OK),
                (new KZMessageForm(KZDialogType.Information), KZDialogResultType.OkOnly, "buttonOk", DialogResult.OK),
            };
            foreach (var (message, buttons, button, answer) in cases)
            {
                message.HeaderSummaryText = "Delete the record?";
                message.HeaderText = "The record and its files are removed.";
                message.ResultType = buttons;
                string shown = null;
                WhenShown(f => f == message, f =>
                {
                    shown = string.Join("|", Find<Label>(f, "kzLabelText").Text, Find<Button>(f, "buttonOk").Text, Find<Button>(f, "buttonCancel").Visible);
                    Click(f, button);
                });
                Assert.Equal(answer, message.ShowDialog());
                // The label shows HeaderText, not HeaderSummaryText. buttonOk reads Yes or Ok
                // depending on the button set, and buttonCancel is hidden only for OkOnly.
                Assert.Equal("The record and its files are removed.|" + (buttons == KZDialogResultType.YesNo ? "Yes|True" : buttons == KZDialogResultType.OkCancel ? "Ok|True" : "Ok|False"), shown);
            }

            string warning = null;
            // MessageBoxWarning keeps its text in the private field msgbox_text, read here by
            // reflection; its single button closes it with OK.
            WhenShown(f => f.Text == "Backup", f =>
            {
                warning = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                f.Controls.OfType<Button>().Single().PerformClick();
            });
            Assert.Equal(DialogResult.OK, MessageBoxWarning.Show("The backup file is older than the data file.", "Backup"));
            Assert.Equal("The backup file is older than the data file.", warning);

            using (var editor = new EditText { LabelText = "Edit Header:", ValueText = "Our home" })
            {
                // The new value is typed into the text box and the AcceptButton is pressed;
                // ValueText must then hold it.
                WhenShown(f => f == editor, f =>
                {
                    Find<TextBox>(f, "kryptonTextBoxValue").Text = "The Smiths' home";
                    ((Button)f.AcceptButton).PerformClick();
                });
                Assert.Equal(DialogResult.OK, editor.ShowDialog());
                Assert.Equal("The Smiths' home", editor.ValueText);
            }
        }

        [Fact]
        public void UpdateLicenseKeyForm_ClosesOnlyAfterTheCountDownAndRefusesTheKey()
        {
            // A new file name in the temp folder, so no license file exists; the license stays
            // Demo and no file is written.
            LicenseManager.LicenseFilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".lic");
            LicenseManager.ProductId = 1;
            using (var form = new UpdateLicenseKeyForm(2, LicenseManager.ProductId, new DateTime(2020, 3, 1),
                "https://www.vendor.example/buy", "https://www.vendor.example/info", "https://www.vendor.example/old"))
            {
                string atStart = null;
                bool keyAccepted = true;
                var watch = Stopwatch.StartNew();
                // A form timer ticks on the UI thread while ShowDialog's modal loop runs, so the
                // dialog can be inspected and clicked from inside it.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var close = Find<Button>(form, "buttonOk");
                    // On the first tick it records the close button's text and state and types a
                    // key. On later ticks it clicks Close as soon as Close becomes enabled.
                    if (atStart == null)
                    {
                        atStart = close.Text + "|" + close.Enabled;
                        Find<TextBox>(form, "textBoxLicenseKey").Text = "100000001";
                        // The key typed must not enable the enter button.
                        keyAccepted = Find<Button>(form, "buttonEnterLicenseKey").Enabled;
                    }
                    else if (close.Enabled)
                    {
                        timer.Stop();
                        close.PerformClick();
                    }
                };
                timer.Start();
                form.ShowDialog();

                Assert.Equal("Close in 2 sec|False", atStart);
                // Close became enabled only after about two seconds; the 1900 ms bound leaves room
                // for timer slack.
                Assert.True(watch.ElapsedMilliseconds >= 1900);
                Assert.False(keyAccepted);
            }
            Assert.Equal(LicenseType.Demo, LicenseManager.CurrentLicense.Type);
            Assert.False(File.Exists(LicenseManager.LicenseFilePath));
        }

        [Fact]
        public void DuplicateInstanceIssue_ConnectToTheServerExplainsHowAndAnswersOk()
        {
            using (var dialog = new DuplicateInstanceIssue())
            {
                string text = null, hint = null;
                WhenShown(f => f == dialog, f =>
                {
                    text = Find<Label>(f, "label1").Text;
                    // The connect button opens a MessageBoxForm, matched by type name. Its hint is
                    // read from msgbox_text, and its single button closes it.
                    WhenShown(m => m.GetType().Name == "MessageBoxForm", m =>
                    {
                        hint = (string)m.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m);
                        m.Controls.OfType<Button>().Single().PerformClick();
                    });
                    Click(f, "kryptonButtonConnectToFirebirdServer");
                });

                // Once the hint is closed, the dialog returns OK.
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                Assert.StartsWith("Another instance of this program", text);
                Assert.Contains("you may enter, 'localhost'", hint);
            }
        }

        [Fact]
        public void ReportOptionsKeepHeaderFooterAndLogoInTheDataFileAndTheReportUsesThem()
        {
            using (new TestDatabase())
            using (var form = new Form())
            {
                var report = new Reports(TelreRoDatabase.ConnectionString);
                report.AddNew();
                report.REPORTNAME = "Inventory";
                report.FOOTER = "Page footer";
                report.PAGEBREAK = 1;
                report.Save();
                // A red 8×8 logo is saved through CompanyLogo.
                var logo = new Bitmap(8, 8);
                using (Graphics g = Graphics.FromImage(logo)) g.Clear(Color.Red);
                CompanyLogo.Image = logo;
                CompanyLogo.LogoName = "logo.png";
                CompanyLogo.Save();
                CompanyLogo.Image = null;  // as at the next start of the program: the logo comes from the data file

                var options = new ReportOptions();
                Assert.Equal(String.Empty, options.SelectedReportName);  // no report chosen before the list loads
                form.Controls.Add(options);
                form.Show();
                // LoadData reads the Inventory report row. The New Header and Edit Footer buttons
                // each open an EditText dialog, answered by the callback queued just before each
                // click.
                options.LoadData("Inventory");
                WhenShown(f => f is EditText, f => { Find<TextBox>(f, "kryptonTextBoxValue").Text = "The Smiths' home"; Click(f, "buttonOk"); });
                Click(options, "kryptonButtonNewHeader");
                WhenShown(f => f is EditText, f => { Find<TextBox>(f, "kryptonTextBoxValue").Text = "Insured items"; Click(f, "buttonOk"); });
                Click(options, "kryptonButtonEditFooter");
                // Setting ShowLogo stores it in the report row as well, as the SHOWLOGO value of 1
                // below shows; PAGEBREAK keeps the 1 saved at the start.
                options.ShowLogo = true;

                var saved = new Reports(TelreRoDatabase.ConnectionString);
                saved.LoadAll();
                Assert.Equal("The Smiths' home|Insured items|1|1", string.Join("|", saved.HEADER, saved.FOOTER, saved.SHOWLOGO, saved.PAGEBREAK));

                // The report gets a hidden picture box. Setting ReportName must load the row's
                // header, footer and logo flag, make the box visible, and load the red logo from
                // the data file.
                var printed = new TelreRoReport { PictureBox = new XRPictureBox { Visible = false } };
                printed.ReportName = "Inventory";
                Assert.Equal("The Smiths' home", printed.CustomHeader);
                Assert.Equal("Insured items", printed.CustomFooter);
                Assert.True(printed.PictureBox.Visible);
                // Pixel (4, 4) lies inside the 8×8 logo.
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)printed.PictureBox.Image).GetPixel(4, 4).ToArgb());
            }
        }

        [Fact]
        public void KZTreeView_FillsFromADataTableMovesDroppedNodesRenamesAndDeletes()
        {
            var rooms = new DataTable();
            rooms.Columns.Add("ID", typeof(int));
            rooms.Columns.Add("PARENTID", typeof(int));
            rooms.Columns.Add("NAME");
            // Rows with PARENTID 0 end up under the All node, and each node's key is its ID as
            // text, which node(...) relies on.
            rooms.Rows.Add(1, 0, "House");
            rooms.Rows.Add(2, 1, "Kitchen");
            rooms.Rows.Add(3, 1, "Garage");
            rooms.Rows.Add(4, 0, "Garden");
            using (var form = new Form { Width = 300, Height = 300 })
            {
                var tree = new KZTreeView { Dock = DockStyle.Fill, AllowDrop = true };
                form.Controls.Add(tree);
                tree.Nodes.Add("0", "All");
                tree.FillRecursiveTreeView(rooms, null, 0, "PARENTID", "ID", "NAME", true);
                tree.ExpandAll();
                form.Show();
                Func<string, TreeNode> node = name => tree.Nodes.Find(name, true).Single();
                // Children come out in name order, not row order: House was added before Garden,
                // and Kitchen before Garage.
                Assert.Equal("Garden,House", string.Join(",", tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text)));
                Assert.Equal("Garage,Kitchen", string.Join(",", node("1").Nodes.Cast<TreeNode>().Select(n => n.Text)));

                // The user drags a node and lets the mouse button go over another (once).
                TreeNodeDroppedEventArgs dropped = null;
                tree.TreeViewNodeDropped += (s, e) => dropped = e;
                bool released = false;
                // Answers Drop on the first query and Cancel on any later one, so a single drop
                // happens without a real mouse button.
                tree.QueryContinueDrag += (s, e) => { e.Action = released ? DragAction.Cancel : DragAction.Drop; released = true; };
                int drops = 0;
                tree.DragDrop += (s, e) => drops++;
                Action<string, string> drag = (from, onto) =>
                {
                    dropped = null;
                    released = false;
                    drops = 0;
                    tree.SelectedNode = node(from);
                    // The cursor is placed over the target node, since the drop lands where the
                    // mouse is.
                    Cursor.Position = tree.PointToScreen(new Point(node(onto).Bounds.Left + 5, node(onto).Bounds.Top + 5));
                    // Raising ItemDrag by reflection starts the drag from the node, as a user's
                    // mouse drag would.
                    typeof(TreeView).GetMethod("OnItemDrag", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(tree, new object[] { new ItemDragEventArgs(MouseButtons.Left, node(from)) });
                    for (int i = 0; drops == 0 && i < 100; i++) { Application.DoEvents(); Thread.Sleep(10); }  // Mono may hand the drop on after the drag returns
                };
                drag("3", "4");
                // The event reports Garage moved onto Garden, and Garage's node now sits under
                // Garden.
                Assert.Equal("Garage>Garden", dropped?.SourceNode.Text + ">" + dropped?.DestinationNode.Text);
                Assert.Equal("Garden", node("3").Parent.Text);

                // "House" dropped onto "Kitchen", a room inside it, stays where it is.
                drag("1", "2");
                Assert.Null(dropped);
                Assert.Equal("House", node("2").Parent.Text);
                Assert.Equal("All", node("1").Parent.Text);

                // Right-click on "Kitchen", then Rename from the context menu.
                TreeNode kitchen = node("2");
                // A right mouse-down over Kitchen is raised by reflection, and DoEvents runs
                // before the menu item is clicked.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Right, 1, kitchen.Bounds.Left + 5, kitchen.Bounds.Top + 5, 0) });
                Application.DoEvents();
                tree.ContextMenuStrip.Items["toolStripMenuItemRename"].PerformClick();
                Assert.True(kitchen.IsEditing);
                tree.Controls.OfType<TextBox>().Single().Text = "Pantry";
                // EndEdit(false) commits the typed text instead of cancelling it.
                kitchen.EndEdit(false);
                Assert.Equal("Pantry", kitchen.Text);

                // Deletion itself is done by this handler; the menu item raises the event for the
                // selected node.
                tree.DeleteItemClicked += (s, e) => tree.SelectedNode.Remove();
                tree.ContextMenuStrip.Items["toolStripMenuItemDeleteItem"].PerformClick();
                Assert.Empty(tree.Nodes.Find("2", true));
            }
        }

        [Fact]
        public void SearchBoxesRaiseSearchClickedOnEnterAndShowThePlaceholderWhenEmpty()
        {
            using (var form = new Form())
            {
                // Each box shows DefaultText while empty and unfocused and clears it on focus. It
                // raises SearchClicked with its text as the sender on Enter, and shows the
                // placeholder again when it loses focus while empty.
                var other = new Button { Top = 90 };
                var text = new TextSearchBox { DefaultText = " Search", Top = 30 };
                var krypton = new KryptonSearchBox { DefaultText = " Search", Top = 60 };
                var strip = new ToolStrip();
                var toolStrip = new ToolStripTextSearchBox { DefaultText = " Search" };
                strip.Items.Add(toolStrip);
                form.Controls.AddRange(new Control[] { other, text, krypton, strip });
                form.Show();
                // Focus starts on another button, so each box begins unfocused.
                other.Focus();
                string searched = null;
                text.SearchClicked += (s, e) => searched = (string)s;
                krypton.SearchClicked += (s, e) => searched = (string)s;
                toolStrip.SearchClicked += (s, e) => searched = (string)s;
                foreach (TextBox box in new[] { text, krypton, toolStrip.TextBox })
                {
                    Assert.Equal(" Search", box.Text);
                    box.Focus();
                    Assert.Equal("", box.Text);
                    box.Text = "drill";
                    foreach (int message in new[] { 0x100, 0x101 })  // WM_KEYDOWN, WM_KEYUP of the Enter key
                    {
                        // Enter is sent as raw messages to WndProc, the path a real key press
                        // takes, rather than as an event.
                        typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(box, new object[] { Message.Create(box.Handle, message, (IntPtr)Keys.Enter, IntPtr.Zero) });
                    }
                    Assert.Equal("drill", searched);
                    box.Text = "";
                    other.Focus();
                    Assert.Equal(" Search", box.Text);
                }
            }
        }

        [Fact]
        public void DatabaseUtility_ReportsTheSystemLogTableCountsAndTheDatabaseHeader()
        {
            using (new TestDatabase())
            {
                // The log text carries tab-separated machine, user and message fields.
                SystemLog.LogMessage("Backup", "Backup file created.");

                Assert.Contains("\t" + System.Environment.MachineName + "\t" + System.Environment.UserName + "\tBackup file created.",
                    Utilities.DatabaseUtility.GetSystemLogText());
                // The table-count report pads names to 32 characters and counts to 9; SystemLog
                // must hold 2 rows after the one logged here.
                Assert.Contains("SystemLog".PadRight(32) + "2".PadRight(9), Utilities.DatabaseUtility.GetTableCountText());
                Assert.Contains("Database header page information", Utilities.DatabaseUtility.GetDatabaseStatisticsHeader());
            }
        }
    }
}
