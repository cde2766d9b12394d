/*
 * Lets the user create or edit a location with up to eight sites, each holding hole measurements,
 * coordinates, soil category and notes, and writes the result into the shared locations DataSet
 * and to Locations.xml. The constructor copies the location's site rows from table 2 into the
 * locationSites slots. The site tab labels choose which slot the single set of controls shows:
 * SetSiteTab first stores the visible slot with SaveSiteTab, then fills the controls from the new
 * slot with LoadSiteTab. Lengths and temperature are kept in cm and °C, and are converted only for
 * display and on save when imperial units are set. btnSave_Click checks every slot, deletes or
 * renames readings files, replaces the location's site rows and rewrites the file after moving the
 * old copy to Locations.bak.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Aardvark
{
    public partial class FormLocation : Form
    {
        /// <summary>
        /// True when the form adds a location; false when it edits the one named in the
        /// constructor. This changes how the constructor loads data and how Save writes rows.
        /// </summary>
        private bool isNewMode = true;
        /// <summary>
        /// Starts as the name passed in. btnSave_Click sets it to the trimmed text of the Location
        /// box before any check runs.
        /// </summary>
        public string newLocationName = "";
        /// <summary>
        /// The caller's DataSet. Table 1 holds one row per location, as name and id. Table 2 holds
        /// one row per site, with the location id in its last column (index 16).
        /// </summary>
        private DataSet dsLocations;
        /// <summary>
        /// The name the location had when the form opened. It is used to find the location's row,
        /// the readings files on disk and whether a rename is needed.
        /// </summary>
        private string originalLocationName;
        private Analysis analysis = new Analysis();
        /// <summary>
        /// Count of slots in use, from 1 to 8. Slots 1..numberOfSites hold real sites, and
        /// AddSitesToDS writes exactly that many rows.
        /// </summary>
        private int numberOfSites = 1; //only add a site when saving a location.
        // selectedSite is used to track which site the user is currently viewing on the form
        private int selectedSite = 1;
        /// <summary>
        /// Indexed 1..8 to match the site numbers; element 0 is never set.
        /// </summary>
        private Label[] siteTabs;
        /// <summary>
        /// Set while controls are filled from code, so the latitude and longitude TextChanged
        /// handlers do not write half-loaded text back into the selected site.
        /// </summary>
        private bool isLoading = false;
        /// <summary>
        /// Each flag is set when the user edits its box. In imperial mode SaveSiteTab converts only
        /// the flagged values back to metric, so a value the user did not touch keeps its stored
        /// precision.
        /// </summary>
        private bool isDiameterChanged = false;
        private bool isTempChanged = false;
        private bool isDepthChanged = false;
        private bool isHeightChanged = false;
        private bool isGrndWtrChanged = false;
        /// <summary>
        /// Nine slots with index 0 unused, so a slot number equals its tab number. Every slot 1..8
        /// always holds a Site object.
        /// </summary>
        private Site[] locationSites;

        private List<string> readingsFilesToDelete = new List<string>();  //files that the user saved readings to, but then deleted the site

        public FormLocation(bool newMode, string locationName, DataSet locations)
        {
            InitializeComponent(); 
             
            // Size 9 so tabs can be addressed by site number 1..8 directly.
            siteTabs = new Label[9];
            siteTabs[1] = lblSite1;
            siteTabs[2] = lblSite2;
            siteTabs[3] = lblSite3;
            siteTabs[4] = lblSite4;
            siteTabs[5] = lblSite5;
            siteTabs[6] = lblSite6;
            siteTabs[7] = lblSite7;
            siteTabs[8] = lblSite8;

            // All eight slots are created and blanked up front. Adding a site then only needs to
            // blank and show an existing slot.
            locationSites = new Site[9];
            for (int i = 1; i < 9; i++)
            {
                locationSites[i] = new Site();
                BlankSite(i);
            }

            // Soil radio button captions come from AppSettings, so the four categories read the
            // same wherever they are shown.
            rbSoilType1.Text = AppSettings.SoilCategoryDescription(1);
            rbSoilType2.Text = AppSettings.SoilCategoryDescription(2);
            rbSoilType3.Text = AppSettings.SoilCategoryDescription(3);
            rbSoilType4.Text = AppSettings.SoilCategoryDescription(4);


            isNewMode = newMode;
            originalLocationName = locationName;
            newLocationName = locationName;
            dsLocations = locations;
            tbLatitude.Text = "";
            tbLongitude.Text = "";

            // Only the unit captions change here. The values themselves are converted in
            // LoadSiteTab through DisplayMetricValue.
            if (AppSettings.UseMetric)
            {
                lblDiameterUnitType.Text = lblDepthUnitType.Text = lblHeightUnitType.Text = lblGroundwaterUnitType.Text = "cm";
                lblTempUnitType.Text = "º C";
            }
            else
            {
                lblDiameterUnitType.Text = lblDepthUnitType.Text = lblHeightUnitType.Text = lblGroundwaterUnitType.Text = "inches";
                lblTempUnitType.Text = "º F";
            }

            // Checking a radio button raises its CheckedChanged handler, which shows the matching
            // coordinate boxes.
            if (AppSettings.UseDegMinSec)
                rbMinSec.Checked = true;
            else
                rbDecimalDegrees.Checked = true;  

            // Edit mode: the location's site rows are read from table 2 in table order and fill
            // slots 1, 2, 3 and so on.
            if (!isNewMode)
            {

                // Counting starts at 0 so that the first matching site row lands in slot 1.
                numberOfSites = 0;  //set back to 1 later in this procedure
                                            
                this.Text = "Edit Location " + locationName;

                //find the specified location, load the sites into the form.
                foreach (DataRow dr in locations.Tables[1].Rows)
                {
                    // Location rows are matched by exact name. Only the first match is loaded,
                    // because of the break below.
                    if (dr[0].ToString() == locationName)
                    {
                        tbLocation.Text = locationName;
                        //set the locationID variable to the id to this location
                        int locationID = (int)dr[1];

                        // Stops the coordinate handlers from reacting while slots and tabs are
                        // filled.
                        isLoading = true;

                        foreach (DataRow dr2 in locations.Tables[2].Rows)
                        {
                            // The location id is read from the last column of each site row.
                            // AddSitesToDS writes it to index 16.
                            if ((int)dr2[dr2.ItemArray.Length - 1] == locationID)
                            {
                                numberOfSites++;
                                string siteName = dr2[0].ToString();
                                // OrginalName keeps the name as loaded. On save, it locates the
                                // readings file that needs renaming or deleting.
                                locationSites[numberOfSites].SiteName = siteName;
                                locationSites[numberOfSites].OrginalName = siteName;

                                // A latitude or longitude that does not parse becomes 0. The
                                // measurement columns below are parsed without a catch.
                                try
                                {
                                    locationSites[numberOfSites].Latitude = double.Parse(dr2[1].ToString());
                                }
                                catch
                                {
                                    locationSites[numberOfSites].Latitude = 0;
                                }

                                try
                                {
                                    locationSites[numberOfSites].Longitude = double.Parse(dr2[2].ToString());
                                }
                                catch
                                {
                                    locationSites[numberOfSites].Longitude = 0;
                                }

                                // Fills the degree, minute and second strings, so both display
                                // formats are ready before the tab is shown.
                                locationSites[numberOfSites].DecimalDegreesToMinSec();  //converts Long and Lat to min/sec format

                                locationSites[numberOfSites].DiameterOfHole = double.Parse(dr2[3].ToString()); 
                                locationSites[numberOfSites].DepthOfHole = double.Parse(dr2[4].ToString());
                                locationSites[numberOfSites].HeightOfWater = double.Parse(dr2[5].ToString());
                                locationSites[numberOfSites].DepthOfWaterTable = double.Parse(dr2[6].ToString());
                                locationSites[numberOfSites].Temperature = double.Parse(dr2[7].ToString());

                                locationSites[numberOfSites].UserNotes = dr2[8].ToString();
                                locationSites[numberOfSites].Address = dr2[9].ToString();
                                locationSites[numberOfSites].Address2 = dr2[10].ToString();
                                locationSites[numberOfSites].City = dr2[11].ToString();
                                locationSites[numberOfSites].State = dr2[12].ToString();
                                locationSites[numberOfSites].Zip = dr2[13].ToString();
                                locationSites[numberOfSites].Country = dr2[14].ToString();
                                locationSites[numberOfSites].SoilCategory = int.Parse(dr2[15].ToString());
                                
                                //check to see if readings file exists for this site
                                locationSites[numberOfSites].ReadingsSaved = File.Exists(AppSettings.AutoReadingFilename("Perm", locationName, siteName));
                                siteTabs[numberOfSites].Visible = true;
                            }
                        }

                        // A location with no site rows still opens with one blank slot.
                        if (numberOfSites < 1) numberOfSites = 1;

                        // Add is disabled once all eight slots are used. Delete needs at least two
                        // sites, so one always remains.
                        btnAddSite.Enabled = numberOfSites < 8;

                        btnDeleteSite.Enabled = numberOfSites > 1;

                        // saveFirst is false because the controls hold no site data yet. Saving
                        // first would overwrite slot 1 with empty boxes.
                        SetSiteTab(1, false);

                        isLoading = false;

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Parses a box and checks it against an inclusive range. If DialogResult is already None,
        /// an earlier check has failed, so it does nothing and returns 0. On a parse error it
        /// returns 0. On a range error it returns the parsed value. Either error shows a warning,
        /// focuses the box and sets DialogResult to None. Example: with range 0 to 100, the text
        /// "150" gives a warning and returns 150.
        /// </summary>
        private double GetDoubleFromTextbox(TextBox tb, string msg, double minValue, double maxValue)
        {
            double newVal = 0;

            if (DialogResult != DialogResult.None)  //if there is an error, we don't want this message to hide the first error
            {
                try
                {
                    newVal = double.Parse(tb.Text);

                    if (newVal < minValue || newVal > maxValue)
                    {
                        MessageBox.Show("Please enter a value between " + minValue.ToString() + " and " + maxValue.ToString() + ".", "Invalid " + msg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tb.Focus();
                        this.DialogResult = DialogResult.None;
                    }
                }
                catch
                {
                    MessageBox.Show("The value you entered for the " + msg + " is not valid.", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tb.Focus();
                    this.DialogResult = DialogResult.None;
                }
            }

            return newVal;
        }

        /// <summary>
        /// Reveals the next tab, blanks its slot, then switches to it. The switch saves the slot
        /// being left, so its edits are not lost.
        /// </summary>
        private void btnAddSite_Click(object sender, EventArgs e)
        {
            if (numberOfSites < 8)
            {
                // The pre-increment makes numberOfSites the new slot's number before that tab is
                // shown and blanked.
                siteTabs[++numberOfSites].Visible = true;
                BlankSite(numberOfSites);
                SetSiteTab(numberOfSites, true);
                btnDeleteSite.Enabled = true;
            }

            if (numberOfSites > 7)
                btnAddSite.Enabled = false;

            tbSiteName.Focus();
        }

        /// <summary>
        /// Removes the selected site and shifts the higher-numbered sites down one slot. Tabs are
        /// positional, so the last visible tab is the one hidden.
        /// </summary>
        private void btnDeleteSite_Click(object sender, EventArgs e)
        {
            if (locationSites[selectedSite].ReadingsSaved)
            {
                // The default button is No, so pressing Enter keeps the site.
                if (MessageBox.Show("Readings have been saved for this site. If you delete the site, its readings will be permanently lost." + Environment.NewLine + "Are you sure you want to continue with the deletion?", "Delete Site", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                //if the user deletes the site, we add the saved readings filename to a list of files to delete in case the user cancels
                readingsFilesToDelete.Add(AppSettings.AutoReadingFilename("Perm", originalLocationName, locationSites[selectedSite].OrginalName));
            }

            btnAddSite.Enabled = true;
            siteTabs[numberOfSites].Visible = false;

            //move others sites down 1 number
            if (selectedSite < numberOfSites)
            {
                // Example: with 4 sites, deleting site 2 copies slot 3 into 2 and slot 4 into 3.
                // The count then drops to 3 and tab 2 shows what was site 3.
                for (int i = selectedSite; i < numberOfSites; i++)
                {
                    locationSites[i] = locationSites[i + 1];
                }
            }
            else  //if we are deleting the last site, select the site before it
                selectedSite = numberOfSites - 1;

            // After the shift, the last two slots refer to the same Site object. Giving the last
            // slot a new object breaks that link, so later edits to the shifted site do not appear
            // in both slots.
            locationSites[numberOfSites] = new Site();  //this site is no longer in use; blank it so that it won't get added when the location is saved

            numberOfSites--;

            if (numberOfSites < 2)
                btnDeleteSite.Enabled = false;

            // No save first: the data of the deleted site is gone, and the selected slot now holds
            // a different site.
            SetSiteTab(selectedSite, false);
        }

        /// <summary>
        /// The Save button's DialogResult is OK, so the form closes after this handler unless a
        /// check sets DialogResult to None. Every failing check therefore sets None and returns
        /// before anything is written.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            newLocationName = tbLocation.Text.Trim();
            if (newLocationName.Length < 1)
            {
                MessageBox.Show("Please enter a name for this location");
                tbLocation.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }

            //if we are in new mode, make sure that this is a unique name.
            //we don't need to check this if we are editing and the name hasn't changed
            if (isNewMode || newLocationName != originalLocationName)
            {
                // A missing table or rows throws here and is swallowed, so the uniqueness check is
                // skipped rather than blocking the save.
                try
                {
                    foreach (DataRow dr in dsLocations.Tables[1].Rows)
                    {
                        if (dr[0].ToString() == newLocationName)
                        {
                            MessageBox.Show("The location name you entered has already been used. Please enter a unique location name.");
                            tbLocation.Focus();
                            this.DialogResult = DialogResult.None;
                            return;
                        }
                    }
                }
                catch { }
            }

            // before we check our data for valid entries save the last visible tab
            SaveSiteTab(selectedSite);

            // Each slot is checked in turn. The first problem found switches to that site's tab
            // and stops the save.
            for (int i = 1; i <= numberOfSites; i++)
            {
                // Only slots 1..numberOfSites are checked, because the higher slots are blank and
                // not saved.
                if (locationSites[i].SiteName.Trim().Length < 1)
                {
                    MessageBox.Show("Please enter a name for site #" + i.ToString());
                    SetSiteTab(i, false);
                    tbSiteName.Focus();
                    this.DialogResult = DialogResult.None;
                    return;
                }

                // Compares site i with each earlier site, ignoring case and surrounding spaces.
                // Example: "Pit A" and "pit a " count as the same. The tab shown is the earlier
                // site, j.
                for (int j = 1; j <= i; j++)
                {
                    if (i != j && locationSites[i].SiteName.Trim().ToUpper() == locationSites[j].SiteName.Trim().ToUpper())
                    {
                        MessageBox.Show("You have given the same name to more than one site at this location.  Please make sure that each site's name is unique.");

                        // Change to the site tab 
                        SetSiteTab(j, false);

                        this.DialogResult = DialogResult.None;
                        return;
                    }
                }

                // Verify that longitude is between 0 and 180 and latitude between 0 and 90.
                bool isValidCoordinates = true;
                // In decimal mode the stored double must lie in 0..180. Hemisphere comes from the
                // combo box, so negative values never need to be typed.
                if (rbDecimalDegrees.Checked)
                {
                    if (locationSites[i].Longitude > 180 || locationSites[i].Longitude < 0)
                        isValidCoordinates = false;
                }
                else
                {
                    double LonD = 0.0;
                    double LonMin = 0.0;
                    double LonSec = 0.0;
                    try
                    {
                        // In degree mode an empty box counts as 0, and a non-numeric box fails the
                        // check through the catch. Example: 180 degrees 0 minutes 0 seconds
                        // passes, but 180 degrees 0 minutes 1 second fails. Minutes and seconds
                        // must be within 0..59.
                        if (locationSites[i].StrLongitudeDegrees == "")
                            LonD = 0.0;
                        else
                            LonD = double.Parse(locationSites[i].StrLongitudeDegrees);

                        if (locationSites[i].StrLongitudeMinutes == "")
                            LonMin = 0.0;
                        else
                            LonMin = double.Parse(locationSites[i].StrLongitudeMinutes);

                        if (locationSites[i].StrLongitudeSeconds == "")
                            LonSec = 0.0;
                        else
                            LonSec = double.Parse(locationSites[i].StrLongitudeSeconds);

                        if ((LonD < 0 || LonD > 180) || (LonD == 180 && (LonMin > 0 || LonSec > 0)) || (LonMin < 0 || LonMin > 59) || (LonSec < 0 || LonSec > 59))
                            isValidCoordinates = false;
                    }
                    catch { isValidCoordinates = false; }
                }

                // Latitude follows the same rules, with 90 as the upper limit for degrees.
                if (rbDecimalDegrees.Checked)
                {
                    if (locationSites[i].Latitude > 90 || locationSites[i].Latitude < 0)
                        isValidCoordinates = false;
                }
                else
                {
                    double LatD = 0.0;
                    double LatMin = 0.0;
                    double LatSec = 0.0;
                    try
                    {
                        if (locationSites[i].StrLatitudeDegrees == "")
                            LatD = 0.0;
                        else
                            LatD = double.Parse(locationSites[i].StrLatitudeDegrees);

                        if (locationSites[i].StrLatitudeMinutes == "")
                            LatMin = 0.0;
                        else
                            LatMin = double.Parse(locationSites[i].StrLatitudeMinutes);

                        if (locationSites[i].StrLatitudeSeconds == "")
                            LatSec = 0.0;
                        else
                            LatSec = double.Parse(locationSites[i].StrLatitudeSeconds);

                        if ((LatD < 0 || LatD > 90) || (LatD == 90 && (LatMin > 0 || LatSec > 0)) || (LatMin < 0 || LatMin > 59) || (LatSec < 0 || LatSec > 59))
                            isValidCoordinates = false;
                    }
                    catch { isValidCoordinates = false; }
                }
                if (!isValidCoordinates)
                {
                    MessageBox.Show("The longitude or latitude for site #" + i.ToString() + " is not valid.");
                    SetSiteTab(i, false);
                    this.DialogResult = DialogResult.None;
                    return;
                }

            }



            if (isNewMode)
            {
                //add to datatable
                try
                {
                    // The new id is one more than the current row count. Example: with 3 location
                    // rows the new location gets id 4.
                    int locationId = dsLocations.Tables[1].Rows.Count + 1;
                    DataRow drLocation = dsLocations.Tables[1].NewRow();
                    drLocation[0] = newLocationName;
                    drLocation[1] = locationId;
                    dsLocations.Tables[1].Rows.Add(drLocation);
                    AddSitesToDS(locationId);
                }
                catch (Exception err)
                {
                    // The error is reported, but DialogResult stays OK, so execution continues to
                    // the file write below.
                    MessageBox.Show("An error occured while trying to add this location:" + Environment.NewLine + Environment.NewLine + err.Message, "Unable to Add Location", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else  //editing an existing location
            {
                //delete any readings files on the list
                foreach (string file in readingsFilesToDelete)
                {
                    // Each queued file is deleted on its own, so one failure does not stop the
                    // others.
                    try
                    {
                        System.IO.File.Delete(file);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show("Error deleting file" + file + Environment.NewLine + err.Message);
                    }
                }

                //rename readings files, if location or site name changed
                int siteNum = 1;
                // Renames each site's readings file from the original location and site names to
                // the new ones. This keeps readings linked to the site after a rename. A missing
                // file is skipped and move errors are ignored.
                while (siteNum <= numberOfSites)
                {
                    //if some part of the orig location name has changed, any readings files have to be renamed to use the new name
                    if (newLocationName != originalLocationName || locationSites[siteNum].SiteName != locationSites[siteNum].OrginalName)
                    {
                        try
                        {
                            //locationSites[siteNum].OrginalName is the orginal name of this site as it existed when the user clicked the Edit link
                            if (System.IO.File.Exists(AppSettings.AutoReadingFilename("Perm", originalLocationName, locationSites[siteNum].OrginalName)))
                                System.IO.File.Move(AppSettings.AutoReadingFilename("Perm", originalLocationName, locationSites[siteNum].OrginalName), AppSettings.AutoReadingFilename("Perm", newLocationName, locationSites[siteNum].SiteName));
                        }
                        catch
                        { }
                    }

                    siteNum++;
                }

                //Find the name of the location that we are saving
                //Delete any datarows for that location
                //Add rows for all the sites
                foreach (DataRow dr in dsLocations.Tables[1].Rows)
                {
                    // Renames the location row in place and keeps its id, so the site rows can be
                    // rebuilt under the same id.
                    if (dr[0].ToString() == originalLocationName)
                    {
                        dr[0] = newLocationName;
                        //find all the sites that belong to this location
                        int locationId = int.Parse(dr[1].ToString());
                        // Rows are visited from last to first, so removing a row never shifts an
                        // index that has not been checked yet.
                        for (int j = dsLocations.Tables[2].Rows.Count - 1; j >= 0; j--)
                        {
                            if (int.Parse(dsLocations.Tables[2].Rows[j][16].ToString()) == locationId)
                                dsLocations.Tables[2].Rows[j].Delete();
                        }
                        // Site rows are rebuilt from the slots instead of updated one by one. This
                        // covers added, deleted and reordered sites the same way.
                        AddSitesToDS(locationId);
                        break;
                    }
                }
            }

            try
            {
                // Clearing the old backup first lets the move below succeed. Failures of both
                // steps are ignored, for example when no file exists yet.
                System.IO.File.Delete(AppSettings.DataDirectory + "\\Locations.bak");
            }
            catch { }

            try
            {
                System.IO.File.Move(AppSettings.DataDirectory + "\\Locations.xml", AppSettings.DataDirectory + "\\Locations.bak");
            }
            catch { }

            // An exception from this write is not caught here. The schema is written too, so the
            // empty first table and the int columns survive the next read.
            dsLocations.WriteXml(AppSettings.DataDirectory + "\\Locations.xml", XmlWriteMode.WriteSchema);
        }

    #region object event handlers

        /// <summary>
        /// Runs whenever this radio button changes state. It swaps the visible coordinate boxes and
        /// stores the choice in AppSettings.UseDegMinSec, which the constructor reads the next time
        /// the form opens.
        /// </summary>
        private void rbDecimalDegrees_CheckedChanged(object sender, EventArgs e)
        {
            latLongFormat(false);
            AppSettings.UseDegMinSec = false;
        }

        private void rbMinSec_CheckedChanged(object sender, EventArgs e)
        {
            latLongFormat(true);
            AppSettings.UseDegMinSec = true;
        }

        /// <summary>
        /// Each tab label switches to its site and saves the one being left.
        /// </summary>
        private void lblSite1_Click(object sender, EventArgs e)
        {
            SetSiteTab(1, true);
        }

        private void lblSite2_Click(object sender, EventArgs e)
        {
            SetSiteTab(2, true);
        }

        private void lblSite3_Click(object sender, EventArgs e)
        {
            SetSiteTab(3, true);
        }

        private void lblSite4_Click(object sender, EventArgs e)
        {
            SetSiteTab(4, true);
        }

        private void lblSite5_Click(object sender, EventArgs e)
        {
            SetSiteTab(5, true);
        }

        private void lblSite6_Click(object sender, EventArgs e)
        {
            SetSiteTab(6, true);
        }

        private void lblSite7_Click(object sender, EventArgs e)
        {
            SetSiteTab(7, true);
        }

        private void lblSite8_Click(object sender, EventArgs e)
        {
            SetSiteTab(8, true);
        }

        /// <summary>
        /// Location and site names become part of the readings file name, so only letters, digits,
        /// spaces and backspace can be typed.
        /// </summary>
        private void tbSiteName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = IsInvalidFilenameChar(e.KeyChar);
        }

        private void tbLocation_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = IsInvalidFilenameChar(e.KeyChar);
        }

        /// <summary>
        /// The measurement boxes accept digits, backspace and a single decimal point. There is no
        /// minus sign.
        /// </summary>
        private void tbDiameter_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = IsInvalidNumberChar(tbDiameter.Text, e.KeyChar);
        }

        private void tbTemp_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = IsInvalidNumberChar(tbTemp.Text, e.KeyChar);
        }

        private void tbDepth_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = IsInvalidNumberChar(tbDepth.Text, e.KeyChar);
        }

        private void tbHeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = IsInvalidNumberChar(tbHeight.Text, e.KeyChar);
        }

        private void tbGroundwater_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = IsInvalidNumberChar(tbGroundwater.Text, e.KeyChar);
        }

        /// <summary>
        /// Used by the degree and minute boxes for both latitude and longitude. Only digits and
        /// backspace (char 8) are let through.
        /// </summary>
        private void tbLongDegrees_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(8))
                e.Handled = true;
        }

        /// <summary>
        /// Used by the seconds boxes and the two decimal-degree boxes. It also allows '.' but does
        /// not limit how many are typed.
        /// </summary>
        private void tbLongSeconds_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar.ToString() != "." && e.KeyChar != Convert.ToChar(8))
                e.Handled = true;
        }

        /// <summary>
        /// These flags only record that the text changed. LoadSiteTab clears them after filling the
        /// boxes.
        /// </summary>
        private void tbDiameter_TextChanged(object sender, EventArgs e)
        {
            isDiameterChanged = true;
        }

        private void tbTemp_TextChanged(object sender, EventArgs e)
        {
            isTempChanged = true;
        }

        private void tbDepth_TextChanged(object sender, EventArgs e)
        {
            isDepthChanged = true;
        }

        private void tbHeight_TextChanged(object sender, EventArgs e)
        {
            isHeightChanged = true;
        }

        private void tbGroundwater_TextChanged(object sender, EventArgs e)
        {
            isGrndWtrChanged = true;
        }

        /// <summary>
        /// Handles typing in any longitude box and keeps the decimal and degree-minute-second forms
        /// of the selected site in step. Which form is the source depends on the selected format.
        /// </summary>
        private void Longitude_TextChanged(object sender, EventArgs e)
        {
            if (this.isLoading)
                return;

            // Decimal mode: parse the decimal box and tint it MistyRose outside 0..180. Text that
            // does not parse stores 0. Then the degree, minute and second boxes are regenerated
            // from the stored value.
            if (rbDecimalDegrees.Checked)
            {
                try
                {
                    double newDeg = double.Parse(tbLongitude.Text);
                    tbLongitude.BackColor = (newDeg > 180 || newDeg < 0) ?
                        System.Drawing.Color.MistyRose : System.Drawing.Color.White;

                    locationSites[selectedSite].Longitude = newDeg;
                }
                catch
                {
                    locationSites[selectedSite].Longitude = 0.0;
                }

                locationSites[selectedSite].DecimalDegreesToMinSec();  //converts Long and Lat to min/sec format

                tbLongDegrees.Text = locationSites[selectedSite].StrLongitudeDegrees;
                tbLongMinutes.Text = locationSites[selectedSite].StrLongitudeMinutes;
                tbLongSeconds.Text = locationSites[selectedSite].StrLongitudeSeconds;
            }
            else
            {
                // Degree mode: copy the three boxes into the site, derive the decimal value, and
                // mirror it into the hidden decimal box. The format "###.0###" shows 12 as "12.0"
                // and 0.25 as ".25".
                locationSites[selectedSite].StrLongitudeDegrees = tbLongDegrees.Text;
                locationSites[selectedSite].StrLongitudeMinutes = tbLongMinutes.Text;
                locationSites[selectedSite].StrLongitudeSeconds = tbLongSeconds.Text;

                locationSites[selectedSite].MinSecToDecimalDegrees();
                tbLongitude.Text = locationSites[selectedSite].Longitude.ToString("###.0###");

                double d, m, s;
                // Tints each box MistyRose when out of range. If any box is empty or invalid,
                // Parse throws and all the tints keep their previous colour.
                try
                {
                    d = double.Parse(tbLongDegrees.Text);
                    m = double.Parse(tbLongMinutes.Text);
                    s = double.Parse(tbLongSeconds.Text);
                    tbLongDegrees.BackColor = (d < 0 || d > 180 || (d == 180 && (m > 0 || s > 0)))
                        ? System.Drawing.Color.MistyRose : System.Drawing.Color.White; 
                    tbLongMinutes.BackColor = (m < 0 || m > 59) ? System.Drawing.Color.MistyRose : System.Drawing.Color.White;
                    tbLongSeconds.BackColor = (s < 0 || s > 59) ? System.Drawing.Color.MistyRose : System.Drawing.Color.White;
                }
                catch { }
            }
        }

        /// <summary>
        /// Latitude counterpart of Longitude_TextChanged, using 90 as the upper limit for degrees.
        /// </summary>
        private void Latitude_TextChanged(object sender, EventArgs e)
        {
            if (this.isLoading)
                return;

            if (rbDecimalDegrees.Checked)
            {
                try
                {
                    double newDeg = double.Parse(tbLatitude.Text);
                    tbLatitude.BackColor = (newDeg > 90 || newDeg < 0) ? System.Drawing.Color.MistyRose : System.Drawing.Color.White;
                    locationSites[selectedSite].Latitude = newDeg;
                }
                catch
                {
                    locationSites[selectedSite].Latitude = 0.0;
                }

                locationSites[selectedSite].DecimalDegreesToMinSec();  //converts Long and Lat to min/sec format

                tbLatDegrees.Text = locationSites[selectedSite].StrLatitudeDegrees;
                tbLatMinutes.Text = locationSites[selectedSite].StrLatitudeMinutes;
                tbLatSeconds.Text = locationSites[selectedSite].StrLatitudeSeconds;
            }
            else
            {

                locationSites[selectedSite].StrLatitudeDegrees = tbLatDegrees.Text;
                locationSites[selectedSite].StrLatitudeMinutes = tbLatMinutes.Text;
                locationSites[selectedSite].StrLatitudeSeconds = tbLatSeconds.Text;

                locationSites[selectedSite].MinSecToDecimalDegrees();
                tbLatitude.Text = locationSites[selectedSite].Latitude.ToString("###.0###");

                double d, m, s;
                try
                {
                    d = double.Parse(tbLatDegrees.Text);
                    m = double.Parse(tbLatMinutes.Text);
                    s = double.Parse(tbLatSeconds.Text);
                    tbLatDegrees.BackColor = (d < 0 || d > 90 || (d == 90 && (m > 0 || s > 0))) ? System.Drawing.Color.MistyRose : System.Drawing.Color.White; 
                    tbLatMinutes.BackColor = (m < 0 || m > 59) ? System.Drawing.Color.MistyRose : System.Drawing.Color.White;
                    tbLatSeconds.BackColor = (s < 0 || s > 59) ? System.Drawing.Color.MistyRose : System.Drawing.Color.White;
                }
                catch { }
            }
        }


    #endregion object events


    #region private procedures

        /// <summary>
        /// Writes one table 2 row per used slot. Columns are in the order the constructor reads
        /// them, with the location id in column 16.
        /// </summary>
        private void AddSitesToDS(int locationID)
        {
            for (int i = 1; i <= numberOfSites; i++)
            {
                // Add a corresponding site row to the locations dataset

                DataRow drLocationSite = dsLocations.Tables[2].NewRow();
                drLocationSite[0] = locationSites[i].SiteName;
                // Coordinates are stored signed: combo index 1 (South or West) negates the value.
                // Example: latitude 45.5 with South selected is written as -45.5.
                drLocationSite[1] = locationSites[i].Latitude * (locationSites[i].LatitudeNS == 1 ? -1 : 1);
                drLocationSite[2] = locationSites[i].Longitude * (locationSites[i].LongitudeEW == 1 ? -1 : 1);
                drLocationSite[3] = locationSites[i].DiameterOfHole;
                drLocationSite[4] = locationSites[i].DepthOfHole;
                drLocationSite[5] = locationSites[i].HeightOfWater;
                drLocationSite[6] = locationSites[i].DepthOfWaterTable;
                drLocationSite[7] = locationSites[i].Temperature;
                drLocationSite[8] = locationSites[i].UserNotes;
                drLocationSite[9] = locationSites[i].Address;
                drLocationSite[10] = locationSites[i].Address2;
                drLocationSite[11] = locationSites[i].City;
                drLocationSite[12] = locationSites[i].State;
                drLocationSite[13] = locationSites[i].Zip;
                drLocationSite[14] = locationSites[i].Country;
                drLocationSite[15] = locationSites[i].SoilCategory;
                drLocationSite[16] = locationID;
                dsLocations.Tables[2].Rows.Add(drLocationSite);
            }
        }

        /// <summary>
        /// Resets a slot's name, notes, hemisphere, coordinate text and measurements. Hemisphere
        /// index 0 means North and East.
        /// </summary>
        private void BlankSite(int siteNumber)
        {
            locationSites[siteNumber].SiteName = "";
            locationSites[siteNumber].UserNotes = "";
            locationSites[siteNumber].LatitudeNS = 0;
            locationSites[siteNumber].LongitudeEW = 0;

            locationSites[siteNumber].StrLatitude = "";
            locationSites[siteNumber].StrLongitude = "";

            locationSites[siteNumber].StrLatitudeDegrees = "";
            locationSites[siteNumber].StrLatitudeMinutes = "";
            locationSites[siteNumber].StrLatitudeSeconds = "";
            locationSites[siteNumber].StrLongitudeDegrees = "";
            locationSites[siteNumber].StrLongitudeMinutes = "";
            locationSites[siteNumber].StrLongitudeSeconds = "";

            locationSites[siteNumber].Latitude = 0;
            locationSites[siteNumber].Longitude = 0;
            locationSites[siteNumber].DiameterOfHole = 0;
            locationSites[siteNumber].DepthOfHole = 0;
            locationSites[siteNumber].HeightOfWater = 0;
            locationSites[siteNumber].DepthOfWaterTable = 0;
            locationSites[siteNumber].Temperature = 0;


            lblReadingsSaved.Visible = false;
        }

        /// <summary>
        /// Stored values are cm and °C. In imperial mode they are converted for display. All values
        /// are rounded to one decimal place, so 12.34 shows as "12.3".
        /// </summary>
        private string DisplayMetricValue(double metricValue, bool isTemperature)
        {
            if (AppSettings.UseMetric)
                return metricValue.ToString("0.#");
            else
                return isTemperature ? analysis.Convert_C_to_F(metricValue).ToString("0.#") : analysis.Convert_CM_to_Inches(metricValue).ToString("0.#");
        }

        private bool IsInvalidFilenameChar(char newChar)
        {
            // only letters, digits, spaces and backspace are accepted
            return !Char.IsLetterOrDigit(newChar) && newChar != Convert.ToChar(8) && newChar.ToString() != " ";
        }

        /// <summary>
        /// Returns true to reject the key. Example: with "12.5" in the box, a second '.' is
        /// rejected because the text already contains one.
        /// </summary>
        private bool IsInvalidNumberChar(string currString, char newChar)
        {
            //Valid characters are 0,1,2,3,4,5,6,7,8,9,.

            return (!Char.IsDigit(newChar) && newChar != Convert.ToChar(8) && newChar.ToString() != "." || (newChar.ToString() == "." && currString.IndexOf(".") > -1));
        }

        /// <summary>
        /// The decimal boxes sit over the degree, minute and second boxes at the same position, so
        /// exactly one set is shown at a time.
        /// </summary>
        private void latLongFormat(bool showDegMinSec)
        {
            tbLatitude.Visible = !showDegMinSec;
            tbLongitude.Visible = !showDegMinSec;

            tbLatDegrees.Visible = showDegMinSec;
            tbLatMinutes.Visible = showDegMinSec;
            tbLatSeconds.Visible = showDegMinSec;
            tbLongDegrees.Visible = showDegMinSec;
            tbLongMinutes.Visible = showDegMinSec;
            tbLongSeconds.Visible = showDegMinSec;

            lblDegrees.Visible = showDegMinSec;
            lblMinutes.Visible = showDegMinSec;
            lblSeconds.Visible = showDegMinSec;
        }

        /// <summary>
        /// Copies one slot into the controls. Hemisphere indexes select the combo items directly: 0
        /// is North or East, 1 is South or West.
        /// </summary>
        private void LoadSiteTab(int tabNumber)
        {
            tbSiteName.Text = locationSites[tabNumber].SiteName;
            tbNotes.Text = locationSites[tabNumber].UserNotes;

            //location coordinates
            cboNS.SelectedIndex = locationSites[tabNumber].LatitudeNS;
            cboEW.SelectedIndex = locationSites[tabNumber].LongitudeEW;

            tbLatitude.Text = locationSites[tabNumber].StrLatitude;
            tbLongitude.Text = locationSites[tabNumber].StrLongitude;

            tbLatDegrees.Text = locationSites[tabNumber].StrLatitudeDegrees;
            tbLatMinutes.Text = locationSites[tabNumber].StrLatitudeMinutes;
            tbLatSeconds.Text = locationSites[tabNumber].StrLatitudeSeconds;
            tbLongDegrees.Text = locationSites[tabNumber].StrLongitudeDegrees;
            tbLongMinutes.Text = locationSites[tabNumber].StrLongitudeMinutes;
            tbLongSeconds.Text = locationSites[tabNumber].StrLongitudeSeconds;

            tbDiameter.Text = DisplayMetricValue(locationSites[tabNumber].DiameterOfHole, false);
            tbDepth.Text = DisplayMetricValue(locationSites[tabNumber].DepthOfHole, false);
            tbHeight.Text = DisplayMetricValue(locationSites[tabNumber].HeightOfWater, false);
            tbGroundwater.Text = DisplayMetricValue(locationSites[tabNumber].DepthOfWaterTable, false);
            tbTemp.Text = DisplayMetricValue(locationSites[tabNumber].Temperature, true);

            int soilCategory = locationSites[tabNumber].SoilCategory;
            // A category outside 1..4 leaves all four soil buttons unchecked.
            rbSoilType1.Checked = soilCategory == 1;
            rbSoilType2.Checked = soilCategory == 2;
            rbSoilType3.Checked = soilCategory == 3;
            rbSoilType4.Checked = soilCategory == 4;

            lblReadingsSaved.Visible = locationSites[tabNumber].ReadingsSaved;

            // Filling the boxes above raised their TextChanged handlers, so the flags start again
            // here and mark only what the user edits on this tab.
            isDiameterChanged = isTempChanged = isDepthChanged = isHeightChanged = isGrndWtrChanged = false;
        }

        /// <summary>
        /// Copies the controls back into a slot. It must run before the controls are refilled for
        /// another site, or the edits are lost.
        /// </summary>
        private void SaveSiteTab(int tabNumber)
        {
            locationSites[tabNumber].SiteName = tbSiteName.Text;
            locationSites[tabNumber].UserNotes = tbNotes.Text;

            //location coordinates
            locationSites[tabNumber].LatitudeNS = cboNS.SelectedIndex;
            locationSites[tabNumber].LongitudeEW = cboEW.SelectedIndex;

            locationSites[tabNumber].StrLatitude = tbLatitude.Text;
            locationSites[tabNumber].StrLongitude = tbLongitude.Text;

            locationSites[tabNumber].StrLatitudeDegrees = tbLatDegrees.Text;
            locationSites[tabNumber].StrLatitudeMinutes = tbLatMinutes.Text;
            locationSites[tabNumber].StrLatitudeSeconds = tbLatSeconds.Text;
            locationSites[tabNumber].StrLongitudeDegrees = tbLongDegrees.Text;
            locationSites[tabNumber].StrLongitudeMinutes = tbLongMinutes.Text;
            locationSites[tabNumber].StrLongitudeSeconds = tbLongSeconds.Text;

            // In metric mode the text is stored as typed. In imperial mode only the boxes flagged
            // as changed are converted to cm or °C, so an untouched value keeps its stored
            // precision.
            if (AppSettings.UseMetric)
            {
                locationSites[tabNumber].StrDiameterOfHole = tbDiameter.Text;
                locationSites[tabNumber].StrDepthOfHole = tbDepth.Text;
                locationSites[tabNumber].StrHeightOfWater = tbHeight.Text;
                locationSites[tabNumber].StrDepthOfWaterTable = tbGroundwater.Text;
                locationSites[tabNumber].StrTemperature = tbTemp.Text;
            }
            else
            {
                if (isDiameterChanged)
                    locationSites[tabNumber].StrDiameterOfHole = analysis.Convert_Inches_to_CM(tbDiameter.Text).ToString();
                if (isDepthChanged)
                    locationSites[tabNumber].StrDepthOfHole = analysis.Convert_Inches_to_CM(tbDepth.Text).ToString();
                if (isHeightChanged)
                    locationSites[tabNumber].StrHeightOfWater = analysis.Convert_Inches_to_CM(tbHeight.Text).ToString();
                if (isGrndWtrChanged)
                    locationSites[tabNumber].StrDepthOfWaterTable = analysis.Convert_Inches_to_CM(tbGroundwater.Text).ToString();
                if (isTempChanged)
                    locationSites[tabNumber].StrTemperature = analysis.Convert_F_to_C(tbTemp.Text).ToString();
            }

            // 0 is stored when no soil button is checked.
            locationSites[tabNumber].SoilCategory = rbSoilType1.Checked ? 1 : rbSoilType2.Checked ? 2 : rbSoilType3.Checked ? 3 : rbSoilType4.Checked ? 4 : 0;
        }

        /// <summary>
        /// Switches the visible site. The old tab is drawn flat and the new one raised and white,
        /// and the white bar joins the raised tab to the panel. Then the old site is optionally
        /// saved, the new one loaded, and selectedSite updated last. saveFirst is false when the
        /// visible data must not be written back.
        /// </summary>
        private void SetSiteTab(int siteNumber, bool saveFirst)
        {
            // Keeps the coordinate handlers from acting on the boxes while LoadSiteTab fills them.
            isLoading = true;

            siteTabs[selectedSite].BackColor = SystemColors.Control;
            siteTabs[selectedSite].Font = new Font(siteTabs[selectedSite].Font, FontStyle.Regular);
            siteTabs[selectedSite].Top = 39;

            siteTabs[siteNumber].BackColor = Color.White;
            siteTabs[siteNumber].Font = new Font(siteTabs[selectedSite].Font, FontStyle.Bold);
            siteTabs[siteNumber].Top = 37;

            lblWhiteBar.Left = siteTabs[siteNumber].Left + 1;

            // selectedSite still names the site being left here, so the save goes to the right
            // slot.
            if (saveFirst)
                SaveSiteTab(selectedSite);

            LoadSiteTab(siteNumber);

            selectedSite = siteNumber;

            isLoading = false;
        }

    #endregion private procedures

    }
}
