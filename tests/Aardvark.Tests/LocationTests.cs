/*
 * Tests the location and site screens through the main window, starting from the North Field
 * location that Field.AddNorthField sets up with two sites. They check the labels the main window
 * shows, the values saved to the locations XML, and the per-site reading files. EditAndSave drives
 * the edit dialog from inside the click that opens it, and Stored reads the saved sites back after
 * each save. The last test checks the inch to centimetre round trip on its own.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Aardvark.Tests
{
    public class LocationTests
    {
        [Fact]
        public void NewLocationIsListedAndItsSitesShowInBothUnits()
        {
            using (FormPermeameter main = Field.AddNorthField())
            {
                Assert.Equal("North Field", main.cbLocation.Text);
                // Both sites are listed in order, and Pit A is selected first, so the labels that
                // follow describe Pit A.
                Assert.Equal(new object[] { "Pit A", "Pit B" }, main.cbSite.Items.Cast<object>().ToArray());
                Assert.Equal("Pit A", main.cbSite.Text);
                Assert.Equal("10 cm", main.lblDiameter.Text);
                Assert.Equal("270 cm", main.lblAboveGroundwater.Text);
                Assert.Equal("20 º C", main.lblTemperature.Text);
                Assert.Equal(AppSettings.SoilCategoryDescription(3), main.lblSoilCategory.Text);
                // Pit A is stored as -45.5 and -75.25. The labels show the size of each value, and
                // the South and West labels carry the sign.
                Assert.Equal("South", main.lblLatNS.Text);
                Assert.Equal("West", main.lblLongEW.Text);
                Assert.Equal("45.5", main.lblLatitudeValue.Text);
                Assert.Equal("75.25", main.lblLongitudeValue.Text);

                // Switching units redraws the labels. Pit A's 10 cm becomes 10 / 2.54 = 3.94,
                // shown as 3.9 inches, and 20 º C becomes 20 × 9 / 5 + 32 = 68 º F.
                main.rbImperial.Checked = true;
                Assert.Equal("3.9 inches", main.lblDiameter.Text);
                Assert.Equal("68 º F", main.lblTemperature.Text);

                // Pit B is stored as 8 cm (8 / 2.54 = 3.15, shown as 3.1 inches) at 43.25 and
                // 80.5. Because these are positive they show as North and East, split into 43° 15'
                // and 80° 30' (0.25 × 60 = 15 and 0.5 × 60 = 30).
                main.cbSite.SelectedIndex = 1;
                Assert.Equal("3.1 inches", main.lblDiameter.Text);
                Assert.Equal("North", main.lblLatNS.Text);
                Assert.Equal("East", main.lblLongEW.Text);
                Assert.Equal("43", main.lblLatDegrees.Text);
                Assert.Equal("15", main.lblLatMinutes.Text);
                Assert.Equal("80", main.lblLongDegrees.Text);
                Assert.Equal("30", main.lblLongMinutes.Text);
            }
        }

        /// <summary>The stored values of the two North Field sites in the given columns.</summary>
        private static double[] Stored(params int[] columns)
        {
            // Table 1 must be Location for table 2 to hold the site rows. SelectMany goes site by
            // site and column by column, so Stored(1, 2) gives Pit A's two values followed by Pit
            // B's. Each cell must hold a boxed double, or the cast throws.
            DataSet ds = AppSettings.LoadLocationsFromXml();
            Assert.Equal("Location", ds.Tables[1].TableName);
            return ds.Tables[2].Rows.Cast<DataRow>().SelectMany(r => columns.Select(c => (double)r[c])).ToArray();
        }

        private static void EditAndSave(FormPermeameter main, Action<Form> edit)
        {
            // The callback answers each form that opens during the click. BeginInvoke queues the
            // edit and the save on the dialog's own message loop, so they run once the dialog is
            // shown rather than inside the callback. Any other form, such as a confirmation, is
            // answered Yes.
            Ui.Answer(() => Ui.Invoke(main, "btnEditLocation_Click", main, EventArgs.Empty), f =>
            {
                if (f is FormLocation)
                    f.BeginInvoke(new MethodInvoker(() => { edit(f); Field.Click(f, "btnSave"); }));
                else
                    f.DialogResult = DialogResult.Yes;
            });
        }

        [Fact]
        public void EditingKeepsSignsInBothFormatsAndMovesOrDeletesReadings()
        {
            using (FormPermeameter main = Field.AddNorthField())
            {
                // South and west are stored as negative values. Opening and saving the dialog in
                // each coordinate format must leave both signs as they were, with cboNS showing
                // index 1 for Pit A.
                Assert.Equal(new[] { -45.5, -75.25, 43.25, 80.5 }, Stored(1, 2));
                foreach (bool degMinSec in new[] { true, false })
                {
                    AppSettings.UseDegMinSec = degMinSec;
                    EditAndSave(main, f => Assert.Equal(1, Ui.Get<ComboBox>(f, "cboNS").SelectedIndex));
                    Assert.Equal(new[] { -45.5, -75.25, 43.25, 80.5 }, Stored(1, 2));
                }

                // In inches, measurements that are only looked at, on either tab, keep their cm.
                AppSettings.UseMetric = false;
                EditAndSave(main, f =>
                {
                    Ui.Invoke(f, "lblSite2_Click", f, EventArgs.Empty);
                    Ui.Invoke(f, "lblSite1_Click", f, EventArgs.Empty);
                });
                // Five columns per site, Pit A's and then Pit B's, are exactly the values entered
                // in centimetres. A trip through inches would have changed them, for example 8 cm
                // becomes 3.1 in, which converts back to 7.9 cm.
                Assert.Equal(new[] { 10.0, 50, 20, 300, 20, 8, 60, 15, 100, 10 }, Stored(3, 4, 5, 6, 7));
                AppSettings.UseMetric = true;

                // Writing a file for each site lets the test see that renaming the location moves
                // Pit A's file to the South Field name and that deleting Pit B removes its file.
                string pitA = AppSettings.AutoReadingFilename("Perm", "North Field", "Pit A");
                string pitB = AppSettings.AutoReadingFilename("Perm", "North Field", "Pit B");
                File.WriteAllText(pitA, "<a/>");
                File.WriteAllText(pitB, "<b/>");
                EditAndSave(main, f =>
                {
                    Field.Set(f, "tbLocation", "South Field");
                    Ui.Invoke(f, "lblSite2_Click", f, EventArgs.Empty);
                    Field.Click(f, "btnDeleteSite");
                });

                Assert.Equal("South Field", main.cbLocation.Text);
                Assert.Equal(new object[] { "Pit A" }, main.cbSite.Items.Cast<object>().ToArray());
                Assert.False(File.Exists(pitA));
                Assert.True(File.Exists(AppSettings.AutoReadingFilename("Perm", "South Field", "Pit A")));
                Assert.False(File.Exists(pitB));
            }
        }

        [Fact]
        public void EmptyLocationNameIsRefusedAndEditNeedsALocation()
        {
            Field.Reset();
            using (FormPermeameter main = new FormPermeameter())
            {
                main.LoadForm();
                // The first form to open is the location dialog, where saving with an empty name
                // raises a message. The message is answered OK, and then the location dialog,
                // still open, is cancelled so that the click can return.
                var texts = Ui.Answer(() => Ui.Invoke(main, "btnAddLocation_Click", main, EventArgs.Empty), f =>
                {
                    if (f is FormLocation)
                        f.BeginInvoke(new MethodInvoker(() => Field.Click(f, "btnSave")));
                    else
                    {
                        f.DialogResult = DialogResult.OK;
                        Form location = Application.OpenForms.OfType<FormLocation>().Single();
                        location.BeginInvoke(new MethodInvoker(() => location.DialogResult = DialogResult.Cancel));
                    }
                });
                Assert.Equal(new[] { "Please enter a name for this location" }, texts);
                // After the refusal the location list still holds a single item, so nothing was
                // added.
                Assert.Single(main.cbLocation.Items);

                // With no location selected, Edit shows a message instead of the dialog.
                texts = Ui.Answer(() => Ui.Invoke(main, "btnEditLocation_Click", main, EventArgs.Empty), DialogResult.OK);
                Assert.Equal(new[] { "Please select the location that you want to edit." }, texts);
            }
        }

        [Fact]
        public void InchesComeBackToTheTenthOfACentimetre()
        {
            Analysis analysis = new Analysis();
            // 2.5 × 2.54 = 6.35 is rounded to 6.4, and 6.4 / 2.54 = 2.52 comes back as 2.5.
            Assert.Equal(6.4, analysis.Convert_Inches_to_CM("2.5"));
            Assert.Equal(2.5, analysis.Convert_CM_to_Inches(analysis.Convert_Inches_to_CM("2.5")));
        }
    }
}
