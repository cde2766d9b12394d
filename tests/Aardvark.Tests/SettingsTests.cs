/*
 * Checks that the window size and every preference survive a close and a fresh start. The first
 * window is changed and then saved through its closing handler. A new window loaded after
 * Field.NewProcess must show every value again, including the North Field location.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Aardvark.Tests
{
    public class SettingsTests
    {
        static void Close(FormPermeameter main)
        {
            // Calling the closing handler runs the save without closing the window. The using
            // block disposes of the window afterwards.
            Ui.Invoke(main, "FormPermeameter_FormClosing", main, new FormClosingEventArgs(CloseReason.UserClosing, false));
        }

        [Fact]
        public void FirstRunOpensAtTheMinimumSizeAndEveryPreferenceComesBack()
        {
            using (FormPermeameter main = Field.AddNorthField())
            {
                // On first run the window opens at 800 × 480.
                Assert.Equal(new Size(800, 480), main.Size);
                main.Size = new Size(900, 600);
                main.rbImperial.Checked = true;
                main.tbInterval.Text = "7";
                main.tbFlowRatePercent.Text = "4";
                main.tbFlowRateIntervals.Text = "5";
                Ui.Get<CheckBox>(main, "cbAutoStop").Checked = true;
                Ui.Get<TextBox>(main, "tbNotes").Text = "windy";
                main.cbKfsMethod.SelectedIndex = AppSettings.Ksat_Calc_Elrick;
                AppSettings.UseDegMinSec = false;
                Close(main);
            }

            Field.NewProcess();
            using (FormPermeameter main = new FormPermeameter())
            {
                main.LoadForm();
                Assert.Equal(new Size(900, 600), main.Size);
                Assert.True(main.rbImperial.Checked);
                // The imperial choice also comes back in the labels: Pit A's 10 cm shows as 3.9
                // inches.
                Assert.Equal("3.9 inches", main.lblDiameter.Text);
                Assert.Equal(new[] { "7", "4", "5" }, new[] { main.tbInterval.Text, main.tbFlowRatePercent.Text, main.tbFlowRateIntervals.Text });
                Assert.True(Ui.Get<CheckBox>(main, "cbAutoStop").Checked);
                Assert.Equal("windy", Ui.Get<TextBox>(main, "tbNotes").Text);
                Assert.Equal("Reynolds and Elrick", main.cbKfsMethod.Text);
                Assert.Equal("North Field", main.cbLocation.Text);
                Assert.False(AppSettings.UseDegMinSec);
            }
        }
    }
}
