using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ZedGraph;

namespace Aardvark
{
    /// <summary>
    /// The main window. It lists the locations and their sites, runs a timed test at the chosen
    /// site and shows its results, graphs and export.
    /// </summary>
    public partial class FormPermeameter : Form
    {
        private Analysis analysis = new Analysis();
        // Set by LoadForm, so only a window that passed the licence check saves its settings.
        private bool isLoaded = false;
        // Blocks the grid's change handler while the program itself writes the grid.
        private bool isCalculating = false;
        // The site whose details and test are shown, or null.
        private Site site;

        // K is calculated in cm/sec. These turn cm into the length unit and sec into the time
        // unit, in the order of cbUnitsLength (cm, m, in, ft) and cbUnitsTime (sec, min, hr, day).
        private static readonly double[] lengthPerCm = { 1.0, 0.01, 1.0 / 2.54, 1.0 / 30.48 };
        private static readonly double[] secondsPerTime = { 1.0, 60.0, 3600.0, 86400.0 };

        public FormPermeameter()
        {
            InitializeComponent();
            cbKfsMethod.SelectedIndex = AppSettings.Ksat_Calc_EarthManual;
            cbUnitsLength.SelectedIndex = 0;
            cbUnitsTime.SelectedIndex = 0;
        }

        /// <summary>
        /// The licence check comes first. Only when it passes does LoadForm do the start-up work.
        /// </summary>
        private void FormPermeameter_Load(object sender, EventArgs e)
        {
            char disk = ' ';
            int num1 = 0, num2 = 0, licType = 0;
            if (!Acch.DriveIsOrig(ref disk, ref num1, ref num2, ref licType))
            {
                MessageBox.Show(AppSettings.appName + " must be run from its licence drive. Please insert the drive and start the program from it.", "Licence Drive Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Closed once the window is up, as closing inside Load upsets Mono's X11 driver.
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
            AppSettings.USBDrive = disk.ToString();
            AppSettings.SerialNumber = num1.ToString();
            AppSettings.PartNumber = num2.ToString();
            LoadForm();
        }

        /// <summary>
        /// All the start-up work behind the licence check.
        /// </summary>
        internal void LoadForm()
        {
            LoadLocations(AppSettings.PermLocation);
            isLoaded = true;
        }

        private void FormPermeameter_FormClosing(object sender, FormClosingEventArgs e)
        {
            StopTest();
        }

    #region locations and sites

        /// <summary>
        /// Fills the location list from Locations.xml and selects the named location, or the
        /// placeholder when it is not listed.
        /// </summary>
        private void LoadLocations(string locationName)
        {
            AppSettings.LoadLocationsDropDownList(cbLocation);
            DataSet ds = AppSettings.LoadLocationsFromXml();
            Locations.LocationList = new List<Location>();
            // A missing file has no tables; LoadLocationsDropDownList has then disabled the list.
            if (ds.Tables.Count > 2)
            {
                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    Location location = new Location(dr[0].ToString());
                    foreach (DataRow drSite in ds.Tables[2].Rows)
                    {
                        // The location ID is the last column of a site row.
                        if ((int)drSite[16] == (int)dr[1] && location.NumberOfSites < 8)
                            location.Sites[++location.NumberOfSites] = SiteFromRow(drSite);
                    }
                    Locations.LocationList.Add(location);
                }
            }

            if (cbLocation.Items.Count > 0)
                cbLocation.SelectedIndex = Math.Max(cbLocation.Items.IndexOf(locationName), 0);
            else
                cbLocation_SelectedIndexChanged(cbLocation, EventArgs.Empty);
        }

        /// <summary>
        /// Reads a site row in the column order of FormLocation.AddSitesToDS.
        /// </summary>
        private Site SiteFromRow(DataRow dr)
        {
            Site s = new Site();
            s.SiteName = dr[0].ToString();
            s.Latitude = Convert.ToDouble(dr[1]);
            s.Longitude = Convert.ToDouble(dr[2]);
            s.DecimalDegreesToMinSec();  //converts Long and Lat to min/sec format, the sign to the flags
            // The diameter goes first, because setting the temperature recomputes the percolation
            // rate from it.
            s.DiameterOfHole = Convert.ToDouble(dr[3]);
            s.DepthOfHole = Convert.ToDouble(dr[4]);
            s.HeightOfWater = Convert.ToDouble(dr[5]);
            s.DepthOfWaterTable = Convert.ToDouble(dr[6]);
            s.Temperature = Convert.ToDouble(dr[7]);
            s.UserNotes = dr[8].ToString();
            s.SoilCategory = Convert.ToInt32(dr[15]);
            return s;
        }

        /// <summary>
        /// Combo item i is LocationList[i-1], because item 0 is the placeholder.
        /// </summary>
        private Location SelectedLocation()
        {
            int index = cbLocation.SelectedIndex;
            if (index < 1 || Locations.LocationList == null || index > Locations.LocationList.Count)
                return null;
            return Locations.LocationList[index - 1];
        }

        private void cbLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            StopTest();
            cbSite.Items.Clear();
            Location location = SelectedLocation();
            if (location != null)
            {
                for (int i = 1; i <= location.NumberOfSites; i++)
                    cbSite.Items.Add(location.Sites[i].SiteName);
            }

            if (cbSite.Items.Count > 0)
                cbSite.SelectedIndex = 0;
            else
                cbSite_SelectedIndexChanged(cbSite, EventArgs.Empty);
        }

        private void cbSite_SelectedIndexChanged(object sender, EventArgs e)
        {
            StopTest();
            Location location = SelectedLocation();
            site = (location != null && cbSite.SelectedIndex >= 0) ? location.Sites[cbSite.SelectedIndex + 1] : null;
            ShowSiteDetails();
        }

        /// <summary>
        /// Shows the site in cm and °C, or in inches and °F, and its coordinates in the format
        /// that AppSettings.UseDegMinSec chooses. ExcelExport reads these labels.
        /// </summary>
        private void ShowSiteDetails()
        {
            lblDiameter.Text = DisplayValue(site == null ? 0 : site.DiameterOfHole, false);
            lblDepth.Text = DisplayValue(site == null ? 0 : site.DepthOfHole, false);
            lblHeight.Text = DisplayValue(site == null ? 0 : site.HeightOfWater, false);
            lblAboveGroundwater.Text = DisplayValue(site == null ? 0 : site.HeightOfWaterAboveTable, false);
            lblTemperature.Text = DisplayValue(site == null ? 0 : site.Temperature, true);
            lblSoilCategory.Text = site == null ? "" : AppSettings.SoilCategoryDescription(site.SoilCategory);
            lblSiteDetails.Text = site == null ? "" : site.UserNotes;

            bool showDegMinSec = AppSettings.UseDegMinSec;
            lblLatitudeValue.Visible = lblLongitudeValue.Visible = !showDegMinSec;
            lblLatDegrees.Visible = lblLatMinutes.Visible = lblLatSeconds.Visible = showDegMinSec;
            lblLongDegrees.Visible = lblLongMinutes.Visible = lblLongSeconds.Visible = showDegMinSec;
            lblLatitudeCaption.Text = showDegMinSec ? "Latitude (º ' \"):" : "Latitude (º):";
            lblLongitudeCaption.Text = showDegMinSec ? "Longitude (º ' \"):" : "Longitude (º):";

            lblLatitudeValue.Text = site == null ? "" : site.Latitude.ToString("0.0###");
            lblLongitudeValue.Text = site == null ? "" : site.Longitude.ToString("0.0###");
            lblLatDegrees.Text = site == null ? "" : site.StrLatitudeDegrees;
            lblLatMinutes.Text = site == null ? "" : site.StrLatitudeMinutes;
            lblLatSeconds.Text = site == null ? "" : site.StrLatitudeSeconds;
            lblLongDegrees.Text = site == null ? "" : site.StrLongitudeDegrees;
            lblLongMinutes.Text = site == null ? "" : site.StrLongitudeMinutes;
            lblLongSeconds.Text = site == null ? "" : site.StrLongitudeSeconds;
            // Index 1 of FormLocation's lists is South and West.
            lblLatNS.Text = site == null ? "" : site.LatitudeNS == 1 ? "South" : "North";
            lblLongEW.Text = site == null ? "" : site.LongitudeEW == 1 ? "West" : "East";
        }

        /// <summary>
        /// Values are kept in cm and °C and converted only for display, as FormLocation does.
        /// </summary>
        private string DisplayValue(double metricValue, bool isTemperature)
        {
            if (site == null)
                return "";
            if (AppSettings.UseMetric)
                return metricValue.ToString("0.#") + (isTemperature ? " º C" : " cm");
            else
                return isTemperature ? analysis.Convert_C_to_F(metricValue).ToString("0.#") + " º F" : analysis.Convert_CM_to_Inches(metricValue).ToString("0.#") + " inches";
        }

        /// <summary>
        /// The unit choice takes effect at once here, and FormLocation reads it too.
        /// </summary>
        private void rbMetric_CheckedChanged(object sender, EventArgs e)
        {
            AppSettings.UseMetric = rbMetric.Checked;
            ShowSiteDetails();
        }

        private void btnAddLocation_Click(object sender, EventArgs e)
        {
            OpenLocationForm(new FormLocation(true, "", AppSettings.LoadLocationsFromXml()));
        }

        private void btnEditLocation_Click(object sender, EventArgs e)
        {
            if (SelectedLocation() == null)
            {
                MessageBox.Show("Please select the location that you want to edit.", "Edit Location", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            OpenLocationForm(new FormLocation(false, cbLocation.Text, AppSettings.LoadLocationsFromXml()));
        }

        /// <summary>
        /// After a save the locations are read again and the saved one is selected. The dialog
        /// may also have changed the coordinate format, so the details are shown again either way.
        /// </summary>
        private void OpenLocationForm(FormLocation form)
        {
            StopTest();
            if (form.ShowDialog(this) == DialogResult.OK)
                LoadLocations(form.newLocationName);
            else
                ShowSiteDetails();
            form.Dispose();
        }

    #endregion locations and sites

    #region test

        private void btnStart_Click(object sender, EventArgs e)
        {
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            StopTest();
        }

        private void StopTest()
        {
            tmrReadings.Stop();
            btnStart.Enabled = true;
            btnStop.Enabled = false;
        }

        private void tmrReadings_Tick(object sender, EventArgs e)
        {
        }

        private void dgvReport_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
        }

        private void dgvReport_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void Results_Changed(object sender, EventArgs e)
        {
        }


        private void btnExport_Click(object sender, EventArgs e)
        {
        }

    #endregion test
    }
}
