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
            AppSettings.LoadFromRegistry();
            this.Size = new Size(AppSettings.FormWidth, AppSettings.FormHeight);
            if (AppSettings.WindowState == FormWindowState.Maximized.ToString())
                this.WindowState = FormWindowState.Maximized;
            rbMetric.Checked = AppSettings.UseMetric;
            rbImperial.Checked = !AppSettings.UseMetric;
            // A setting that was never saved reads as 0 and keeps the window's default.
            if (AppSettings.PermInterval > 0)
                tbInterval.Text = AppSettings.PermInterval.ToString();
            if (AppSettings.PermSteadyStatePercent > 0)
                tbFlowRatePercent.Text = AppSettings.PermSteadyStatePercent.ToString();
            if (AppSettings.PermSteadyStateIntervals > 0)
                tbFlowRateIntervals.Text = AppSettings.PermSteadyStateIntervals.ToString();
            cbAutoStop.Checked = AppSettings.PermAutoStop;
            tbNotes.Text = AppSettings.PermNotes;
            if (AppSettings.KsatMethod >= 0 && AppSettings.KsatMethod < cbKfsMethod.Items.Count)
                cbKfsMethod.SelectedIndex = AppSettings.KsatMethod;

            LoadLocations(AppSettings.PermLocation);
            isLoaded = true;
        }

        /// <summary>
        /// Only a window that passed the licence check saves, so one that the check closed can't
        /// overwrite the user's preferences.
        /// </summary>
        private void FormPermeameter_FormClosing(object sender, FormClosingEventArgs e)
        {
            StopTest();
            if (!isLoaded)
                return;
            AppSettings.WindowState = (this.WindowState == FormWindowState.Maximized ? FormWindowState.Maximized : FormWindowState.Normal).ToString();
            Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
            AppSettings.FormWidth = bounds.Width;
            AppSettings.FormHeight = bounds.Height;
            AppSettings.UseMetric = rbMetric.Checked;
            AppSettings.PermInterval = AppSettings.StringToInt(tbInterval.Text);
            AppSettings.PermSteadyStatePercent = AppSettings.StringToInt(tbFlowRatePercent.Text);
            AppSettings.PermSteadyStateIntervals = AppSettings.StringToInt(tbFlowRateIntervals.Text);
            AppSettings.PermAutoStop = cbAutoStop.Checked;
            AppSettings.PermNotes = tbNotes.Text;
            AppSettings.KsatMethod = cbKfsMethod.SelectedIndex;
            AppSettings.PermLocation = SelectedLocation() == null ? "" : cbLocation.Text;
            AppSettings.SaveToRegistry();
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
            LoadReadings();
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
            if (site == null)
            {
                MessageBox.Show("Please select the site of the test.", "Start Test", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int interval = AppSettings.StringToInt(tbInterval.Text);
            if (interval < 1)
            {
                MessageBox.Show("Please enter a reading interval of at least 1 second.", "Start Test", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbInterval.Focus();
                return;
            }
            if (AppSettings.StringToInt(tbFlowRateIntervals.Text) < 1)
            {
                MessageBox.Show("Please enter at least 1 consecutive reading for steady state.", "Start Test", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbFlowRateIntervals.Focus();
                return;
            }
            if (dgvReport.Rows.Count > 1 && MessageBox.Show("Readings have been taken at this site. Starting a new test replaces them." + Environment.NewLine + "Do you want to continue?", "Start Test", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            dgvReport.Rows.Clear();
            Stopwatch.Start();
            Reading reading = new Reading();
            reading.ReadingTime = Stopwatch.StartTime.ToLongTimeString();
            AddReadingRow(reading, false, 0);

            tmrReadings.Interval = interval * 1000;
            tmrReadings.Start();
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            // The operator types each reading straight into the grid.
            dgvReport.Focus();
            ReadingsChanged();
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

        /// <summary>
        /// Each tick adds a row for the next reading, which the operator types in.
        /// </summary>
        private void tmrReadings_Tick(object sender, EventArgs e)
        {
            Stopwatch.Stop();
            Reading reading = new Reading();
            reading.ReadingTime = Stopwatch.EndTime.ToLongTimeString();
            AddReadingRow(reading, false, Stopwatch.GetTime().TotalSeconds);
            ReadingsChanged();
        }

        /// <summary>
        /// Columns: 0 time, 1 reading, 2 elapsed, 3 water used, 4 flow rate, 5 change, 6 total
        /// used, 7 ignore, 8 elapsed seconds, 9 used in the result.
        /// </summary>
        private void AddReadingRow(Reading reading, bool hasValue, double seconds)
        {
            isCalculating = true;
            int r = dgvReport.Rows.Add(reading.ReadingTime, hasValue ? reading.ReadingValue.ToString() : null, null, null, null, null, null, reading.IsIgnore, seconds, 0);
            isCalculating = false;
            if (dgvReport.Visible)
                dgvReport.CurrentCell = dgvReport[1, r];
        }

        /// <summary>
        /// The Ignore box commits at once, so the results are recomputed as soon as it is ticked.
        /// </summary>
        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7)
                dgvReport.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvReport_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isCalculating || e.RowIndex < 0)
                return;
            DataGridViewRow row = dgvReport.Rows[e.RowIndex];
            if (row.IsNewRow)
            {
                // Mono reports a value typed into the new row before it has added the row, so the
                // value is handled again once the grid is done.
                if (sender != null)
                    BeginInvoke(new DataGridViewCellEventHandler(dgvReport_CellValueChanged), null, e);
                return;
            }
            if (row.Cells[0].Value == null)
            {
                // A value typed into the grid's new row is a reading taken at that moment.
                if (Stopwatch.StartTime == DateTime.MinValue)
                    Stopwatch.Start();
                Stopwatch.Stop();
                isCalculating = true;
                row.Cells[0].Value = Stopwatch.EndTime.ToLongTimeString();
                row.Cells[7].Value = row.Cells[7].Value is bool && (bool)row.Cells[7].Value;
                row.Cells[8].Value = Stopwatch.GetTime().TotalSeconds;
                isCalculating = false;
            }
            ReadingsChanged();
        }

        private void Results_Changed(object sender, EventArgs e)
        {
            if (!isCalculating)
                Recalculate();
        }

        private void ReadingsChanged()
        {
            Recalculate();
            SaveReadings();
        }

        /// <summary>
        /// Reads one grid row back as a Reading. A row whose value is missing or not a number
        /// has no value.
        /// </summary>
        private static Reading ReadingFromRow(DataGridViewRow row, out bool hasValue)
        {
            Reading reading = new Reading();
            reading.ReadingTime = row.Cells[0].Value == null ? "" : row.Cells[0].Value.ToString();
            double value = 0;
            hasValue = row.Cells[1].Value != null && double.TryParse(row.Cells[1].Value.ToString(), out value);
            reading.ReadingValue = value;
            reading.IsIgnore = row.Cells[7].Value is bool && (bool)row.Cells[7].Value;
            return reading;
        }

        private static double RowSeconds(DataGridViewRow row)
        {
            return row.Cells[8].Value == null ? 0 : Convert.ToDouble(row.Cells[8].Value);
        }

        /// <summary>
        /// Fills the computed columns and the results. A counted reading has a value and is not
        /// ignored. The results come from the last N counted readings that have a flow rate, and
        /// steady state is reached when each of them changed by no more than the percentage.
        /// </summary>
        private void Recalculate()
        {
            isCalculating = true;
            List<DataGridViewRow> flowRows = new List<DataGridViewRow>();
            List<double> flows = new List<double>();
            List<double> changes = new List<double>();
            PointPairList readingPoints = new PointPairList();
            PointPairList flowPoints = new PointPairList();
            bool isFirst = true;
            double firstValue = 0, previousValue = 0, previousSeconds = 0, previousFlow = double.NaN;

            foreach (DataGridViewRow row in dgvReport.Rows)
            {
                if (row.IsNewRow)
                    continue;
                double seconds = RowSeconds(row);
                row.Cells[2].Value = (seconds / 60.0).ToString("0.0") + " min";
                for (int c = 3; c <= 6; c++)
                    row.Cells[c].Value = null;
                row.Cells[9].Value = 0;

                bool hasValue;
                Reading reading = ReadingFromRow(row, out hasValue);
                if (!hasValue || reading.IsIgnore)
                    continue;
                readingPoints.Add(seconds / 60.0, reading.ReadingValue);

                if (isFirst)
                {
                    firstValue = reading.ReadingValue;
                    isFirst = false;
                }
                else if (seconds > previousSeconds)
                {
                    double used = Math.Abs(previousValue - reading.ReadingValue);
                    double flow = used / ((seconds - previousSeconds) / 60.0);
                    row.Cells[3].Value = used.ToString("0.0");
                    row.Cells[4].Value = flow.ToString("0.00");
                    double change = double.NaN;
                    if (!double.IsNaN(previousFlow) && previousFlow != 0)
                    {
                        change = (flow - previousFlow) / previousFlow * 100.0;
                        row.Cells[5].Value = change.ToString("0.0");
                    }
                    previousFlow = flow;
                    flowRows.Add(row);
                    flows.Add(flow);
                    changes.Add(change);
                    flowPoints.Add(seconds / 60.0, flow);
                }
                row.Cells[6].Value = Math.Abs(firstValue - reading.ReadingValue).ToString("0.0");
                previousValue = reading.ReadingValue;
                previousSeconds = seconds;
            }

            int intervals = AppSettings.StringToInt(tbFlowRateIntervals.Text);
            int percent = AppSettings.StringToInt(tbFlowRatePercent.Text);
            int count = Math.Max(0, Math.Min(intervals, flowRows.Count));
            bool isSteady = intervals >= 1 && flowRows.Count >= intervals;
            double total = 0;
            for (int i = flowRows.Count - count; i < flowRows.Count; i++)
            {
                flowRows[i].Cells[9].Value = 1;
                total += flows[i];
                // An unknown change (NaN) fails the comparison, so it is never steady.
                isSteady = isSteady && Math.Abs(changes[i]) <= percent;
            }
            isCalculating = false;

            ShowResults(count > 0 ? total / count / 60.0 : double.NaN, isSteady);
            DrawGraph(zgcReadings, "Reservoir Reading", "Reading (ml)", readingPoints);
            DrawGraph(zgcFlowRate, "Flow Rate", "Flow Rate (ml/min)", flowPoints);
        }

        /// <summary>
        /// The mean flow is in ml/sec. K is calculated in cm/sec and shown in the chosen units.
        /// </summary>
        private void ShowResults(double meanFlow, bool isSteady)
        {
            if (site == null || double.IsNaN(meanFlow))
            {
                lblFlowRate.Text = lblAdjustedFlowRate.Text = lblPercolationRate.Text = lblK.Text = "";
                lblSteadyState.Text = "";
                return;
            }
            site.FlowRate = meanFlow;
            AppSettings.KsatMethod = cbKfsMethod.SelectedIndex;
            site.CalculateK();
            lblFlowRate.Text = site.FlowRate.ToString("0.0000");
            lblAdjustedFlowRate.Text = site.AdjFlowRate.ToString("0.0000");
            lblPercolationRate.Text = site.PercolationRate.ToString("0.00");
            lblK.Text = (site.KSat * lengthPerCm[Math.Max(cbUnitsLength.SelectedIndex, 0)] * secondsPerTime[Math.Max(cbUnitsTime.SelectedIndex, 0)]).ToString("0.000E+00");
            lblSteadyState.Text = isSteady ? "Steady state reached" : "Steady state not reached";
            if (isSteady && cbAutoStop.Checked && tmrReadings.Enabled)
                StopTest();
        }

        private static void DrawGraph(ZedGraphControl graph, string title, string yTitle, PointPairList points)
        {
            GraphPane pane = graph.GraphPane;
            pane.CurveList.Clear();
            pane.Title.Text = title;
            pane.XAxis.Title.Text = "Elapsed (min)";
            pane.YAxis.Title.Text = yTitle;
            pane.Legend.IsVisible = false;
            pane.AddCurve(yTitle, points, Color.Blue, SymbolType.Circle);
            graph.AxisChange();
            graph.Invalidate();
        }

        /// <summary>
        /// The site's readings file keeps each reading's time text, value, Ignore flag and elapsed
        /// seconds.
        /// </summary>
        private void SaveReadings()
        {
            if (site == null || dgvReport.Rows.Count < 2)
                return;
            DataTable dt = new DataTable("Reading");
            dt.Columns.Add("ReadingTime", typeof(string));
            dt.Columns.Add("ReadingValue", typeof(double));
            dt.Columns.Add("IsIgnore", typeof(bool));
            dt.Columns.Add("Seconds", typeof(double));
            foreach (DataGridViewRow row in dgvReport.Rows)
            {
                if (row.IsNewRow)
                    continue;
                bool hasValue;
                Reading reading = ReadingFromRow(row, out hasValue);
                dt.Rows.Add(reading.ReadingTime, hasValue ? (object)reading.ReadingValue : DBNull.Value, reading.IsIgnore, RowSeconds(row));
            }
            dt.WriteXml(AppSettings.AutoReadingFilename("Perm", cbLocation.Text, site.SiteName), XmlWriteMode.WriteSchema);
            site.ReadingsSaved = true;
        }

        private void LoadReadings()
        {
            isCalculating = true;
            dgvReport.Rows.Clear();
            isCalculating = false;
            string filename = site == null ? "" : AppSettings.AutoReadingFilename("Perm", cbLocation.Text, site.SiteName);
            if (File.Exists(filename))
            {
                DataTable dt = new DataTable();
                dt.ReadXml(filename);
                foreach (DataRow dr in dt.Rows)
                {
                    Reading reading = new Reading();
                    reading.ReadingTime = dr[0].ToString();
                    reading.ReadingValue = dr[1] == DBNull.Value ? 0 : (double)dr[1];
                    reading.IsIgnore = (bool)dr[2];
                    AddReadingRow(reading, dr[1] != DBNull.Value, (double)dr[3]);
                }
                site.ReadingsSaved = true;
            }
            Recalculate();
        }

        /// <summary>
        /// The checked graphs are saved for ExcelExport, which skips a missing file, so an
        /// unchecked graph's file is deleted.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveGraph(zgcReadings, cbGraph1.Checked, 1);
            SaveGraph(zgcFlowRate, cbGraph2.Checked, 2);
            ExcelExport export = new ExcelExport();
            export.DgvReport = dgvReport;
            export.ExportToExcel(this);
        }

        private static void SaveGraph(ZedGraphControl graph, bool isChecked, int graphNumber)
        {
            string filename = AppSettings.GraphFilename(graphNumber);
            if (!isChecked)
            {
                File.Delete(filename);
                return;
            }
            // Written through a stream, so that Mono maps the backslash path as it does for files.
            using (Image image = graph.GraphPane.GetImage())
            using (FileStream fs = File.Create(filename))
                image.Save(fs, ImageFormat.Jpeg);
        }

    #endregion test
    }
}
