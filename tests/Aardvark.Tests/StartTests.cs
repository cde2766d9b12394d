/*
 * Checks that start-up stops at the licence message when the drive is missing, and that both
 * location dialogs load their hole diagram.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Aardvark.Tests
{
    public class StartTests
    {
        [Fact]
        public void LicenceCheckRefusesWithoutTheDrive()
        {
            char disk = ' ';
            int num1 = 0, num2 = 0, licType = 0;
            // With no drive found, the check returns false and leaves num1 at 0 and the serial
            // number empty.
            Assert.False(Acch.DriveIsOrig(ref disk, ref num1, ref num2, ref licType));
            Assert.Equal(0, num1);
            Assert.Equal("", AppSettings.SerialNumber);
        }

        [Fact]
        public void MainWindowClosesAtTheLicenceMessageAndSavesNothing()
        {
            Field.Reset();
            using (FormPermeameter form = new FormPermeameter())
            {
                // The licence message is answered OK. After that the window is hidden and no
                // locations have been loaded.
                var texts = Ui.Answer(() => form.ShowDialog(), DialogResult.OK);
                Assert.Contains(texts, t => t.Contains("licence drive"));
                Assert.False(form.Visible);
                Assert.Empty(form.cbLocation.Items);
            }
            // A window that the check closed saves no preferences.
            Assert.Null(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Field.Key));
        }

        [Fact]
        public void LocationDialogsOpenWithTheDiagram()
        {
            // The diagram image must be set on each dialog before it is shown. Each dialog is then
            // cancelled and disposed.
            Form[] forms = { new FormLocation(true, "", AppSettings.LoadLocationsFromXml()), new FormGuelphLocation() };
            foreach (Form form in forms)
            {
                Panel diagram = Ui.Get<Panel>(form, "pnlHoleDiagram");
                Assert.NotNull(diagram.BackgroundImage);
                Ui.Answer(() => form.ShowDialog(), DialogResult.Cancel);
                form.Dispose();
            }
        }
    }
}
