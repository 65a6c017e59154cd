/*
 * Drives ResidenceForm and AppraisalItemForm against a fresh database by filling text boxes and
 * clicking toolbar items, buttons and menu items. Dialogs are answered through Ui.WhenShown
 * timers, queued before the click that opens them because that click returns only once the dialog
 * closes. Appraisals are entered through the dialog or written straight to the database. They are
 * read back from the list view's sub-items, or from the chart bitmap, whose bars BarHeights
 * measures by counting green pixels per column. Dispose deletes the database, which also clears
 * the views and handlers ApplicationModel holds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelreRo.HomeManager.BLL;
using TelreRo.HomeManager.Forms;
using TelreRo.HomeManager.UserControls;
using Xunit;
using static HomeManager.Tests.Ui;

namespace HomeManager.Tests
{
    // The Residence view: the home's details, the appraisal list and the appraisal chart.
    public class ResidenceTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own database file, created before the test body runs.
        /// </summary>
        private readonly TestDatabase _db = new TestDatabase();

        public void Dispose() => _db.Dispose();

        // Acts on the next dialog of the given caption once it is shown.
        private static void WhenShown(string caption, Action<Form> act) => Ui.WhenShown(f => f.Text == caption, act);

        /// <summary>
        /// Button returns null when the dialog has no button of that caption, and PerformClick on
        /// it then throws.
        /// </summary>
        private static void Click(Form dialog, string button) => Button(dialog, button).PerformClick();

        /// <summary>
        /// Returns the answer for an Appraisal dialog. A null date leaves the picker as it is, so
        /// an edit changes only the amount.
        /// </summary>
        private static Action<Form> Appraisal(DateTime? date, string amount)
        {
            return dialog =>
            {
                if (date.HasValue) Find<DateTimePicker>(dialog, "_dtpAppraisalDate").Value = date.Value;
                Find<TextBox>(dialog, "_txtAmount").Text = amount;
                Click(dialog, "OK");
            };
        }

        private static string[] Rows(ListView list)
        {
            // Sub-items 1 and 2 hold the date and the amount; the first column is not compared.
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text).ToArray();
        }

        /// <summary>
        /// Writes straight to the database, so the chart tests control exactly what the form loads.
        /// </summary>
        private static void AddAppraisal(DateTime date, float amount)
        {
            var appraisal = new Appraisals();
            appraisal.AddNew();
            appraisal.AppraisalDate = date;
            appraisal.AppraisalAmount = amount;
            appraisal.Save();
        }

        // The heights of the bars drawn in the chart, left to right: runs of columns holding the bars' green.
        private static List<int> BarHeights(Bitmap chart)
        {
            var bars = new List<int>();
            int height = 0;
            for (int x = 0; x < chart.Width; x++)
            {
                // A pixel counts as bar green when its green channel exceeds its red by more than
                // 60. The number of such pixels in a column is that column's height.
                int column = Enumerable.Range(0, chart.Height).Count(y => chart.GetPixel(x, y).G - chart.GetPixel(x, y).R > 60);
                // The first empty column after a run records the tallest column in that run. For
                // example, columns with 0, 40, 42, 0 green pixels give one bar of 42.
                if (column == 0 && height > 0) bars.Add(height);
                height = column == 0 ? 0 : Math.Max(height, column);
            }
            return bars;
        }

        [Fact]
        public void ResidenceForm_SavesTheHomesDetailsAndANewViewShowsThemAgain()
        {
            // The second form is a new instance, so the values it shows must come from what the
            // first one saved.
            using (var form = new ResidenceForm())
            {
                Find<TextBox>(form, "txtHomeDescription").Text = "Our house";
                Find<TextBox>(form, "txtYearBuilt").Text = "1978";
                Find<TextBox>(form, "txtInsurance").Text = "Acme, policy 12345";
                // Tool strip items are not controls, so the Save button is reached through the
                // ToolStrip's Items collection by name.
                Find<ToolStrip>(form, "_toolStrip1").Items["_toolStripButtonSave"].PerformClick();
            }

            using (var form = new ResidenceForm())
            {
                Assert.Equal("Our house", Find<TextBox>(form, "txtHomeDescription").Text);
                Assert.Equal("1978", Find<TextBox>(form, "txtYearBuilt").Text);
                Assert.Equal("Acme, policy 12345", Find<TextBox>(form, "txtInsurance").Text);
                Find<TextBox>(form, "txtGarage").Text = "Two cars";
                Find<ToolStrip>(form, "_toolStrip1").Items["_toolStripButtonSave"].PerformClick();
            }

            var homes = new Homes();
            homes.LoadAll();
            // Both saves leave a single Homes row: the second save updates the row the first one
            // wrote.
            Assert.Equal(1, homes.RowCount);
            // The stored text comes back padded, hence TrimEnd.
            Assert.Equal("Two cars", homes.Garage.TrimEnd());
        }

        [Fact]
        public void AppraisalList_AddsEditsAndDeletesAndListsTheNewestFirst()
        {
            using (var form = new ResidenceForm())
            {
                // Shown so that the list view's selection and context menu used below are live.
                form.Show();
                var list = Find<ListView>(form, "_lstAppraisalList");
                var newButton = Find<Button>(form, "_btnNew");

                // Queued before the click, since the click returns only after the dialog has been
                // answered and closed.
                WhenShown("Appraisal", Appraisal(new DateTime(2020, 5, 1), "240000"));
                newButton.PerformClick();
                WhenShown("Appraisal", Appraisal(new DateTime(2023, 5, 1), "265000"));
                newButton.PerformClick();
                string older = new DateTime(2020, 5, 1).ToShortDateString(), newer = new DateTime(2023, 5, 1).ToShortDateString();
                // The later-dated appraisal heads the list even though it was added second.
                Assert.Equal(new[] { newer + " 265000", older + " 240000" }, Rows(list));

                list.Items[1].Selected = true;
                // Idle is raised by hand because no message loop runs between setting the
                // selection and the click, so the form's idle handlers see the new selection
                // first.
                Application.RaiseIdle(EventArgs.Empty);
                WhenShown("Appraisal", Appraisal(null, "250000"));
                // The null date keeps the selected appraisal's date, so only its amount changes,
                // and it stays second in the list.
                list.ContextMenuStrip.Items[1].PerformClick();  // Edit
                Assert.Equal(new[] { newer + " 265000", older + " 250000" }, Rows(list));

                list.Items[0].Selected = true;
                Application.RaiseIdle(EventArgs.Empty);
                // The answer is queued first because Delete asks for confirmation in a modal box.
                WhenShown("Confirm delete", dialog => Click(dialog, "Yes"));
                Find<Button>(form, "_btnDelete").PerformClick();
                // Deleting the selected newest row leaves only the edited one.
                Assert.Equal(new[] { older + " 250000" }, Rows(list));
                form.Close();
            }
        }
        [Fact]
        public void AppraisalItemForm_RefusesAnAmountThatIsNotANumberAndStaysOpen()
        {
            using (var dialog = new AppraisalItemForm())
            {
                // The first callback types a non-number and clicks OK. It queues answers both for
                // the validation message and for the Appraisal dialog, which is expected still to
                // be open afterwards.
                WhenShown("Appraisal", shown =>
                {
                    Find<TextBox>(shown, "_txtAmount").Text = "12k";
                    WhenShown("Number only field", message => Click(message, "OK"));
                    Click(shown, "OK");
                    // This can succeed only if the dialog stayed open after refusing "12k"; it
                    // then enters a valid amount and closes it.
                    WhenShown("Appraisal", Appraisal(null, "12000"));
                });
                // ShowDialog's modal loop ticks the queued timers, and it returns OK once the
                // valid amount is accepted.
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
            }
            var saved = new Appraisals();
            saved.LoadAll();
            Assert.Equal(1, saved.RowCount);
            // Only the valid amount was saved, and only once.
            Assert.Equal(12000f, saved.AppraisalAmount);
        }

        [Fact]
        public void AppraisalChart_DrawsOneBarPerAppraisalScaledToTheLargestAndFollowsTheList()
        {
            AddAppraisal(new DateTime(2020, 5, 1), 100000);
            using (var form = new ResidenceForm())
            {
                form.Show();
                var chart = Find<PictureBox>(form, "_pictureBox1");
                // One appraisal gives exactly one bar.
                Assert.Single(BarHeights((Bitmap)chart.Image));

                AddAppraisal(new DateTime(2023, 5, 1), 200000);
                // Reloading the list picks up the appraisal written directly, and the chart is
                // redrawn from it.
                Find<AppraisalListControl>(form, "_appraisalListControl1").LoadListView();
                List<int> bars = BarHeights((Bitmap)chart.Image);
                Assert.Equal(2, bars.Count);
                // 100000 against the largest, 200000, gives about half the height; the range
                // leaves room for pixel rounding.
                Assert.InRange(bars[0] / (double)bars[1], 0.45, 0.55);
                form.Close();
            }
        }

        [Fact]
        public void AppraisalChart_ScalesToALargestAppraisalUnderTen()
        {
            AddAppraisal(new DateTime(2020, 5, 1), 5);
            AddAppraisal(new DateTime(2023, 5, 1), 2);
            // Closes the message box a failed chart shows (it has no caption), so that the test fails instead of waiting.
            var timer = new Timer { Interval = 50 };
            // Visible forms with an empty caption are closed on every tick until the timer is
            // disposed.
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "")?.Close();
            timer.Start();
            try
            {
                using (var form = new ResidenceForm())
                {
                    form.Show();
                    List<int> bars = BarHeights((Bitmap)Find<PictureBox>(form, "_pictureBox1").Image);
                    Assert.Equal(2, bars.Count);
                    // 2 against the largest, 5, is 0.4 of the height, checked within a small
                    // rounding margin.
                    Assert.InRange(bars[1] / (double)bars[0], 0.35, 0.45);
                    form.Close();
                }
            }
            finally
            {
                // Disposed even if an assertion fails, so the timer cannot close windows in a
                // later test.
                timer.Dispose();
            }
        }
    }
}
