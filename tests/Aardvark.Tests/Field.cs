using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Aardvark.Tests
{
    /// <summary>
    /// A fresh data folder, and a location entered through FormLocation as a user enters it.
    /// </summary>
    static class Field
    {
        public const string Key = @"Software\RIIAF";

        /// <summary>
        /// A first run: the shipped Locations.xml back in place, no readings files and no saved
        /// preferences.
        /// </summary>
        public static void Reset()
        {
            foreach (string f in Directory.GetFiles(AppSettings.DataDirectory, "*Readings_*.xml"))
                File.Delete(f);
            File.Delete(Path.Combine(AppSettings.DataDirectory, "Locations.bak"));
            File.Copy(Path.Combine(Application.StartupPath, "Pristine", "Locations.xml"), Path.Combine(AppSettings.DataDirectory, "Locations.xml"), true);
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            NewProcess();
        }

        /// <summary>What a new process starts with: the settings' first values.</summary>
        public static void NewProcess()
        {
            AppSettings.FormWidth = AppSettings.FormHeight = 0;
            AppSettings.WindowState = "";
            AppSettings.UseMetric = AppSettings.UseDegMinSec = true;
            AppSettings.PermInterval = AppSettings.PermSteadyStatePercent = AppSettings.PermSteadyStateIntervals = 0;
            AppSettings.PermAutoStop = false;
            AppSettings.PermNotes = AppSettings.PermLocation = "";
            AppSettings.KsatMethod = AppSettings.Ksat_Calc_EarthManual;
        }

        public static void Set(Form f, string box, string text)
        {
            Ui.Get<Control>(f, box).Text = text;
        }

        public static void Check(Form f, string button)
        {
            Ui.Get<RadioButton>(f, button).Checked = true;
        }

        public static void Click(Form f, string button)
        {
            Ui.Get<Button>(f, button).PerformClick();
        }

        /// <summary>
        /// Through the main window's add button: "North Field" with Pit A, 45º 30' 0" South,
        /// 75º 15' 0" West in degrees, minutes and seconds, and Pit B, 43.25 North, 80.5 East in
        /// decimal degrees.
        /// </summary>
        public static FormPermeameter AddNorthField()
        {
            Reset();
            FormPermeameter main = new FormPermeameter();
            main.LoadForm();
            Ui.Answer(() => Ui.Invoke(main, "btnAddLocation_Click", main, EventArgs.Empty), f => f.BeginInvoke(new MethodInvoker(() =>
            {
                Set(f, "tbLocation", "North Field");
                Check(f, "rbMinSec");
                Set(f, "tbSiteName", "Pit A");
                Set(f, "tbLatDegrees", "45");
                Set(f, "tbLatMinutes", "30");
                Set(f, "tbLatSeconds", "0");
                Set(f, "tbLongDegrees", "75");
                Set(f, "tbLongMinutes", "15");
                Set(f, "tbLongSeconds", "0");
                Ui.Get<ComboBox>(f, "cboNS").SelectedIndex = 1;
                Ui.Get<ComboBox>(f, "cboEW").SelectedIndex = 1;
                Measure(f, "10", "50", "20", "300", "20");
                Check(f, "rbSoilType3");
                Set(f, "tbNotes", "Near the fence");
                Click(f, "btnAddSite");
                Set(f, "tbSiteName", "Pit B");
                Check(f, "rbDecimalDegrees");
                Set(f, "tbLatitude", "43.25");
                Set(f, "tbLongitude", "80.5");
                Measure(f, "8", "60", "15", "100", "10");
                Check(f, "rbSoilType1");
                Click(f, "btnSave");
            })));
            return main;
        }

        public static void Measure(Form f, string diameter, string depth, string height, string groundwater, string temperature)
        {
            Set(f, "tbDiameter", diameter);
            Set(f, "tbDepth", depth);
            Set(f, "tbHeight", height);
            Set(f, "tbGroundwater", groundwater);
            Set(f, "tbTemp", temperature);
        }
    }
}
