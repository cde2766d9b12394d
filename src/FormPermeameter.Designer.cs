namespace Aardvark
{
    partial class FormPermeameter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbLocation = new System.Windows.Forms.GroupBox();
            this.lblLocationCaption = new System.Windows.Forms.Label();
            this.cbLocation = new System.Windows.Forms.ComboBox();
            this.lblSiteCaption = new System.Windows.Forms.Label();
            this.cbSite = new System.Windows.Forms.ComboBox();
            this.btnAddLocation = new System.Windows.Forms.Button();
            this.btnEditLocation = new System.Windows.Forms.Button();
            this.gbSite = new System.Windows.Forms.GroupBox();
            this.lblDiameterCaption = new System.Windows.Forms.Label();
            this.lblDiameter = new System.Windows.Forms.Label();
            this.lblDepthCaption = new System.Windows.Forms.Label();
            this.lblDepth = new System.Windows.Forms.Label();
            this.lblHeightCaption = new System.Windows.Forms.Label();
            this.lblHeight = new System.Windows.Forms.Label();
            this.lblAboveGroundwaterCaption = new System.Windows.Forms.Label();
            this.lblAboveGroundwater = new System.Windows.Forms.Label();
            this.lblTemperatureCaption = new System.Windows.Forms.Label();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.lblLatitudeCaption = new System.Windows.Forms.Label();
            this.lblLatitudeValue = new System.Windows.Forms.Label();
            this.lblLatDegrees = new System.Windows.Forms.Label();
            this.lblLatMinutes = new System.Windows.Forms.Label();
            this.lblLatSeconds = new System.Windows.Forms.Label();
            this.lblLatNS = new System.Windows.Forms.Label();
            this.lblLongitudeCaption = new System.Windows.Forms.Label();
            this.lblLongitudeValue = new System.Windows.Forms.Label();
            this.lblLongDegrees = new System.Windows.Forms.Label();
            this.lblLongMinutes = new System.Windows.Forms.Label();
            this.lblLongSeconds = new System.Windows.Forms.Label();
            this.lblLongEW = new System.Windows.Forms.Label();
            this.lblSoilCategoryCaption = new System.Windows.Forms.Label();
            this.lblSoilCategory = new System.Windows.Forms.Label();
            this.lblSiteDetailsCaption = new System.Windows.Forms.Label();
            this.lblSiteDetails = new System.Windows.Forms.Label();
            this.gbUnits = new System.Windows.Forms.GroupBox();
            this.rbMetric = new System.Windows.Forms.RadioButton();
            this.rbImperial = new System.Windows.Forms.RadioButton();
            this.lblNotesCaption = new System.Windows.Forms.Label();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.gbTest = new System.Windows.Forms.GroupBox();
            this.lblIntervalCaption = new System.Windows.Forms.Label();
            this.tbInterval = new System.Windows.Forms.TextBox();
            this.lblSteadyStateCaption = new System.Windows.Forms.Label();
            this.tbFlowRatePercent = new System.Windows.Forms.TextBox();
            this.lblPercentFor = new System.Windows.Forms.Label();
            this.tbFlowRateIntervals = new System.Windows.Forms.TextBox();
            this.lblConsecutive = new System.Windows.Forms.Label();
            this.cbAutoStop = new System.Windows.Forms.CheckBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.lblSteadyState = new System.Windows.Forms.Label();
            this.gbResults = new System.Windows.Forms.GroupBox();
            this.lblKfsMethodCaption = new System.Windows.Forms.Label();
            this.cbKfsMethod = new System.Windows.Forms.ComboBox();
            this.lblFlowRateCaption = new System.Windows.Forms.Label();
            this.lblFlowRate = new System.Windows.Forms.Label();
            this.lblAdjustedFlowRateCaption = new System.Windows.Forms.Label();
            this.lblAdjustedFlowRate = new System.Windows.Forms.Label();
            this.lblPercolationRateCaption = new System.Windows.Forms.Label();
            this.lblPercolationRate = new System.Windows.Forms.Label();
            this.lblKCaption = new System.Windows.Forms.Label();
            this.lblK = new System.Windows.Forms.Label();
            this.lblKUnitsCaption = new System.Windows.Forms.Label();
            this.cbUnitsLength = new System.Windows.Forms.ComboBox();
            this.cbUnitsTime = new System.Windows.Forms.ComboBox();
            this.gbExport = new System.Windows.Forms.GroupBox();
            this.cbGraph1 = new System.Windows.Forms.CheckBox();
            this.cbGraph2 = new System.Windows.Forms.CheckBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.zgcReadings = new ZedGraph.ZedGraphControl();
            this.zgcFlowRate = new ZedGraph.ZedGraphControl();
            this.colTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colElapsed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWaterUsed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFlowRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalUsed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIgnore = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSeconds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIncluded = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmrReadings = new System.Windows.Forms.Timer(this.components);
            this.gbLocation.SuspendLayout();
            this.gbSite.SuspendLayout();
            this.gbUnits.SuspendLayout();
            this.gbTest.SuspendLayout();
            this.gbResults.SuspendLayout();
            this.gbExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            // 
            // gbLocation
            // 
            this.gbLocation.Controls.Add(this.btnEditLocation);
            this.gbLocation.Controls.Add(this.btnAddLocation);
            this.gbLocation.Controls.Add(this.cbSite);
            this.gbLocation.Controls.Add(this.lblSiteCaption);
            this.gbLocation.Controls.Add(this.cbLocation);
            this.gbLocation.Controls.Add(this.lblLocationCaption);
            this.gbLocation.Location = new System.Drawing.Point(10, 5);
            this.gbLocation.Name = "gbLocation";
            this.gbLocation.Size = new System.Drawing.Size(320, 105);
            this.gbLocation.TabIndex = 0;
            this.gbLocation.Text = "Location";
            // 
            // lblLocationCaption
            // 
            this.lblLocationCaption.Location = new System.Drawing.Point(10, 23);
            this.lblLocationCaption.Name = "lblLocationCaption";
            this.lblLocationCaption.Size = new System.Drawing.Size(60, 13);
            this.lblLocationCaption.TabIndex = 1;
            this.lblLocationCaption.Text = "Location:";
            // 
            // cbLocation
            // 
            this.cbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocation.Location = new System.Drawing.Point(75, 20);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.Size = new System.Drawing.Size(235, 21);
            this.cbLocation.TabIndex = 2;
            this.cbLocation.SelectedIndexChanged += new System.EventHandler(this.cbLocation_SelectedIndexChanged);
            // 
            // lblSiteCaption
            // 
            this.lblSiteCaption.Location = new System.Drawing.Point(10, 50);
            this.lblSiteCaption.Name = "lblSiteCaption";
            this.lblSiteCaption.Size = new System.Drawing.Size(60, 13);
            this.lblSiteCaption.TabIndex = 3;
            this.lblSiteCaption.Text = "Site:";
            // 
            // cbSite
            // 
            this.cbSite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSite.Location = new System.Drawing.Point(75, 47);
            this.cbSite.Name = "cbSite";
            this.cbSite.Size = new System.Drawing.Size(235, 21);
            this.cbSite.TabIndex = 4;
            this.cbSite.SelectedIndexChanged += new System.EventHandler(this.cbSite_SelectedIndexChanged);
            // 
            // btnAddLocation
            // 
            this.btnAddLocation.Location = new System.Drawing.Point(75, 73);
            this.btnAddLocation.Name = "btnAddLocation";
            this.btnAddLocation.Size = new System.Drawing.Size(115, 25);
            this.btnAddLocation.TabIndex = 5;
            this.btnAddLocation.Text = "Add a Location";
            this.btnAddLocation.UseVisualStyleBackColor = true;
            this.btnAddLocation.Click += new System.EventHandler(this.btnAddLocation_Click);
            // 
            // btnEditLocation
            // 
            this.btnEditLocation.Location = new System.Drawing.Point(195, 73);
            this.btnEditLocation.Name = "btnEditLocation";
            this.btnEditLocation.Size = new System.Drawing.Size(115, 25);
            this.btnEditLocation.TabIndex = 6;
            this.btnEditLocation.Text = "Edit Location";
            this.btnEditLocation.UseVisualStyleBackColor = true;
            this.btnEditLocation.Click += new System.EventHandler(this.btnEditLocation_Click);
            // 
            // gbSite
            // 
            this.gbSite.Controls.Add(this.lblSiteDetails);
            this.gbSite.Controls.Add(this.lblSiteDetailsCaption);
            this.gbSite.Controls.Add(this.lblSoilCategory);
            this.gbSite.Controls.Add(this.lblSoilCategoryCaption);
            this.gbSite.Controls.Add(this.lblLongEW);
            this.gbSite.Controls.Add(this.lblLongSeconds);
            this.gbSite.Controls.Add(this.lblLongMinutes);
            this.gbSite.Controls.Add(this.lblLongDegrees);
            this.gbSite.Controls.Add(this.lblLongitudeValue);
            this.gbSite.Controls.Add(this.lblLongitudeCaption);
            this.gbSite.Controls.Add(this.lblLatNS);
            this.gbSite.Controls.Add(this.lblLatSeconds);
            this.gbSite.Controls.Add(this.lblLatMinutes);
            this.gbSite.Controls.Add(this.lblLatDegrees);
            this.gbSite.Controls.Add(this.lblLatitudeValue);
            this.gbSite.Controls.Add(this.lblLatitudeCaption);
            this.gbSite.Controls.Add(this.lblTemperature);
            this.gbSite.Controls.Add(this.lblTemperatureCaption);
            this.gbSite.Controls.Add(this.lblAboveGroundwater);
            this.gbSite.Controls.Add(this.lblAboveGroundwaterCaption);
            this.gbSite.Controls.Add(this.lblHeight);
            this.gbSite.Controls.Add(this.lblHeightCaption);
            this.gbSite.Controls.Add(this.lblDepth);
            this.gbSite.Controls.Add(this.lblDepthCaption);
            this.gbSite.Controls.Add(this.lblDiameter);
            this.gbSite.Controls.Add(this.lblDiameterCaption);
            this.gbSite.Location = new System.Drawing.Point(10, 115);
            this.gbSite.Name = "gbSite";
            this.gbSite.Size = new System.Drawing.Size(320, 305);
            this.gbSite.TabIndex = 7;
            this.gbSite.Text = "Site Details";
            // 
            // lblDiameterCaption
            // 
            this.lblDiameterCaption.Location = new System.Drawing.Point(10, 20);
            this.lblDiameterCaption.Name = "lblDiameterCaption";
            this.lblDiameterCaption.Size = new System.Drawing.Size(130, 13);
            this.lblDiameterCaption.TabIndex = 8;
            this.lblDiameterCaption.Text = "Hole Diameter:";
            // 
            // lblDiameter
            // 
            this.lblDiameter.Location = new System.Drawing.Point(145, 20);
            this.lblDiameter.Name = "lblDiameter";
            this.lblDiameter.Size = new System.Drawing.Size(165, 13);
            this.lblDiameter.TabIndex = 9;
            this.lblDiameter.Text = "";
            // 
            // lblDepthCaption
            // 
            this.lblDepthCaption.Location = new System.Drawing.Point(10, 40);
            this.lblDepthCaption.Name = "lblDepthCaption";
            this.lblDepthCaption.Size = new System.Drawing.Size(130, 13);
            this.lblDepthCaption.TabIndex = 10;
            this.lblDepthCaption.Text = "Hole Depth:";
            // 
            // lblDepth
            // 
            this.lblDepth.Location = new System.Drawing.Point(145, 40);
            this.lblDepth.Name = "lblDepth";
            this.lblDepth.Size = new System.Drawing.Size(165, 13);
            this.lblDepth.TabIndex = 11;
            this.lblDepth.Text = "";
            // 
            // lblHeightCaption
            // 
            this.lblHeightCaption.Location = new System.Drawing.Point(10, 60);
            this.lblHeightCaption.Name = "lblHeightCaption";
            this.lblHeightCaption.Size = new System.Drawing.Size(130, 13);
            this.lblHeightCaption.TabIndex = 12;
            this.lblHeightCaption.Text = "Water Height in Hole:";
            // 
            // lblHeight
            // 
            this.lblHeight.Location = new System.Drawing.Point(145, 60);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(165, 13);
            this.lblHeight.TabIndex = 13;
            this.lblHeight.Text = "";
            // 
            // lblAboveGroundwaterCaption
            // 
            this.lblAboveGroundwaterCaption.Location = new System.Drawing.Point(10, 80);
            this.lblAboveGroundwaterCaption.Name = "lblAboveGroundwaterCaption";
            this.lblAboveGroundwaterCaption.Size = new System.Drawing.Size(130, 13);
            this.lblAboveGroundwaterCaption.TabIndex = 14;
            this.lblAboveGroundwaterCaption.Text = "Above Groundwater:";
            // 
            // lblAboveGroundwater
            // 
            this.lblAboveGroundwater.Location = new System.Drawing.Point(145, 80);
            this.lblAboveGroundwater.Name = "lblAboveGroundwater";
            this.lblAboveGroundwater.Size = new System.Drawing.Size(165, 13);
            this.lblAboveGroundwater.TabIndex = 15;
            this.lblAboveGroundwater.Text = "";
            // 
            // lblTemperatureCaption
            // 
            this.lblTemperatureCaption.Location = new System.Drawing.Point(10, 100);
            this.lblTemperatureCaption.Name = "lblTemperatureCaption";
            this.lblTemperatureCaption.Size = new System.Drawing.Size(130, 13);
            this.lblTemperatureCaption.TabIndex = 16;
            this.lblTemperatureCaption.Text = "Water Temperature:";
            // 
            // lblTemperature
            // 
            this.lblTemperature.Location = new System.Drawing.Point(145, 100);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(165, 13);
            this.lblTemperature.TabIndex = 17;
            this.lblTemperature.Text = "";
            // 
            // lblLatitudeCaption
            // 
            this.lblLatitudeCaption.Location = new System.Drawing.Point(10, 120);
            this.lblLatitudeCaption.Name = "lblLatitudeCaption";
            this.lblLatitudeCaption.Size = new System.Drawing.Size(130, 13);
            this.lblLatitudeCaption.TabIndex = 18;
            this.lblLatitudeCaption.Text = "Latitude:";
            // 
            // lblLatitudeValue
            // 
            this.lblLatitudeValue.Location = new System.Drawing.Point(145, 120);
            this.lblLatitudeValue.Name = "lblLatitudeValue";
            this.lblLatitudeValue.Size = new System.Drawing.Size(80, 13);
            this.lblLatitudeValue.TabIndex = 19;
            this.lblLatitudeValue.Text = "";
            this.lblLatitudeValue.Visible = false;
            // 
            // lblLatDegrees
            // 
            this.lblLatDegrees.Location = new System.Drawing.Point(145, 120);
            this.lblLatDegrees.Name = "lblLatDegrees";
            this.lblLatDegrees.Size = new System.Drawing.Size(30, 13);
            this.lblLatDegrees.TabIndex = 20;
            this.lblLatDegrees.Text = "";
            // 
            // lblLatMinutes
            // 
            this.lblLatMinutes.Location = new System.Drawing.Point(180, 120);
            this.lblLatMinutes.Name = "lblLatMinutes";
            this.lblLatMinutes.Size = new System.Drawing.Size(25, 13);
            this.lblLatMinutes.TabIndex = 21;
            this.lblLatMinutes.Text = "";
            // 
            // lblLatSeconds
            // 
            this.lblLatSeconds.Location = new System.Drawing.Point(210, 120);
            this.lblLatSeconds.Name = "lblLatSeconds";
            this.lblLatSeconds.Size = new System.Drawing.Size(25, 13);
            this.lblLatSeconds.TabIndex = 22;
            this.lblLatSeconds.Text = "";
            // 
            // lblLatNS
            // 
            this.lblLatNS.Location = new System.Drawing.Point(240, 120);
            this.lblLatNS.Name = "lblLatNS";
            this.lblLatNS.Size = new System.Drawing.Size(70, 13);
            this.lblLatNS.TabIndex = 23;
            this.lblLatNS.Text = "";
            // 
            // lblLongitudeCaption
            // 
            this.lblLongitudeCaption.Location = new System.Drawing.Point(10, 140);
            this.lblLongitudeCaption.Name = "lblLongitudeCaption";
            this.lblLongitudeCaption.Size = new System.Drawing.Size(130, 13);
            this.lblLongitudeCaption.TabIndex = 24;
            this.lblLongitudeCaption.Text = "Longitude:";
            // 
            // lblLongitudeValue
            // 
            this.lblLongitudeValue.Location = new System.Drawing.Point(145, 140);
            this.lblLongitudeValue.Name = "lblLongitudeValue";
            this.lblLongitudeValue.Size = new System.Drawing.Size(80, 13);
            this.lblLongitudeValue.TabIndex = 25;
            this.lblLongitudeValue.Text = "";
            this.lblLongitudeValue.Visible = false;
            // 
            // lblLongDegrees
            // 
            this.lblLongDegrees.Location = new System.Drawing.Point(145, 140);
            this.lblLongDegrees.Name = "lblLongDegrees";
            this.lblLongDegrees.Size = new System.Drawing.Size(30, 13);
            this.lblLongDegrees.TabIndex = 26;
            this.lblLongDegrees.Text = "";
            // 
            // lblLongMinutes
            // 
            this.lblLongMinutes.Location = new System.Drawing.Point(180, 140);
            this.lblLongMinutes.Name = "lblLongMinutes";
            this.lblLongMinutes.Size = new System.Drawing.Size(25, 13);
            this.lblLongMinutes.TabIndex = 27;
            this.lblLongMinutes.Text = "";
            // 
            // lblLongSeconds
            // 
            this.lblLongSeconds.Location = new System.Drawing.Point(210, 140);
            this.lblLongSeconds.Name = "lblLongSeconds";
            this.lblLongSeconds.Size = new System.Drawing.Size(25, 13);
            this.lblLongSeconds.TabIndex = 28;
            this.lblLongSeconds.Text = "";
            // 
            // lblLongEW
            // 
            this.lblLongEW.Location = new System.Drawing.Point(240, 140);
            this.lblLongEW.Name = "lblLongEW";
            this.lblLongEW.Size = new System.Drawing.Size(70, 13);
            this.lblLongEW.TabIndex = 29;
            this.lblLongEW.Text = "";
            // 
            // lblSoilCategoryCaption
            // 
            this.lblSoilCategoryCaption.Location = new System.Drawing.Point(10, 162);
            this.lblSoilCategoryCaption.Name = "lblSoilCategoryCaption";
            this.lblSoilCategoryCaption.Size = new System.Drawing.Size(130, 13);
            this.lblSoilCategoryCaption.TabIndex = 30;
            this.lblSoilCategoryCaption.Text = "Soil Category:";
            // 
            // lblSoilCategory
            // 
            this.lblSoilCategory.Location = new System.Drawing.Point(10, 178);
            this.lblSoilCategory.Name = "lblSoilCategory";
            this.lblSoilCategory.Size = new System.Drawing.Size(300, 55);
            this.lblSoilCategory.TabIndex = 31;
            this.lblSoilCategory.Text = "";
            // 
            // lblSiteDetailsCaption
            // 
            this.lblSiteDetailsCaption.Location = new System.Drawing.Point(10, 237);
            this.lblSiteDetailsCaption.Name = "lblSiteDetailsCaption";
            this.lblSiteDetailsCaption.Size = new System.Drawing.Size(130, 13);
            this.lblSiteDetailsCaption.TabIndex = 32;
            this.lblSiteDetailsCaption.Text = "Site Details:";
            // 
            // lblSiteDetails
            // 
            this.lblSiteDetails.Location = new System.Drawing.Point(10, 253);
            this.lblSiteDetails.Name = "lblSiteDetails";
            this.lblSiteDetails.Size = new System.Drawing.Size(300, 50);
            this.lblSiteDetails.TabIndex = 33;
            this.lblSiteDetails.Text = "";
            // 
            // gbUnits
            // 
            this.gbUnits.Controls.Add(this.rbImperial);
            this.gbUnits.Controls.Add(this.rbMetric);
            this.gbUnits.Location = new System.Drawing.Point(10, 425);
            this.gbUnits.Name = "gbUnits";
            this.gbUnits.Size = new System.Drawing.Size(320, 45);
            this.gbUnits.TabIndex = 34;
            this.gbUnits.Text = "Units";
            // 
            // rbMetric
            // 
            this.rbMetric.Checked = true;
            this.rbMetric.Location = new System.Drawing.Point(10, 18);
            this.rbMetric.Name = "rbMetric";
            this.rbMetric.Size = new System.Drawing.Size(130, 17);
            this.rbMetric.TabIndex = 35;
            this.rbMetric.Text = "Metric (cm, º C)";
            this.rbMetric.UseVisualStyleBackColor = true;
            this.rbMetric.CheckedChanged += new System.EventHandler(this.rbMetric_CheckedChanged);
            // 
            // rbImperial
            // 
            this.rbImperial.Location = new System.Drawing.Point(150, 18);
            this.rbImperial.Name = "rbImperial";
            this.rbImperial.Size = new System.Drawing.Size(160, 17);
            this.rbImperial.TabIndex = 36;
            this.rbImperial.Text = "Imperial (inches, º F)";
            this.rbImperial.UseVisualStyleBackColor = true;
            // 
            // lblNotesCaption
            // 
            this.lblNotesCaption.Location = new System.Drawing.Point(10, 478);
            this.lblNotesCaption.Name = "lblNotesCaption";
            this.lblNotesCaption.Size = new System.Drawing.Size(100, 13);
            this.lblNotesCaption.TabIndex = 37;
            this.lblNotesCaption.Text = "Notes:";
            // 
            // tbNotes
            // 
            this.tbNotes.Location = new System.Drawing.Point(10, 495);
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbNotes.Size = new System.Drawing.Size(320, 195);
            this.tbNotes.TabIndex = 38;
            // 
            // gbTest
            // 
            this.gbTest.Controls.Add(this.lblSteadyState);
            this.gbTest.Controls.Add(this.btnStop);
            this.gbTest.Controls.Add(this.btnStart);
            this.gbTest.Controls.Add(this.cbAutoStop);
            this.gbTest.Controls.Add(this.lblConsecutive);
            this.gbTest.Controls.Add(this.tbFlowRateIntervals);
            this.gbTest.Controls.Add(this.lblPercentFor);
            this.gbTest.Controls.Add(this.tbFlowRatePercent);
            this.gbTest.Controls.Add(this.lblSteadyStateCaption);
            this.gbTest.Controls.Add(this.tbInterval);
            this.gbTest.Controls.Add(this.lblIntervalCaption);
            this.gbTest.Location = new System.Drawing.Point(340, 5);
            this.gbTest.Name = "gbTest";
            this.gbTest.Size = new System.Drawing.Size(310, 175);
            this.gbTest.TabIndex = 39;
            this.gbTest.Text = "Test";
            // 
            // lblIntervalCaption
            // 
            this.lblIntervalCaption.Location = new System.Drawing.Point(10, 23);
            this.lblIntervalCaption.Name = "lblIntervalCaption";
            this.lblIntervalCaption.Size = new System.Drawing.Size(140, 13);
            this.lblIntervalCaption.TabIndex = 40;
            this.lblIntervalCaption.Text = "Reading interval (sec):";
            // 
            // tbInterval
            // 
            this.tbInterval.Location = new System.Drawing.Point(155, 20);
            this.tbInterval.Name = "tbInterval";
            this.tbInterval.Size = new System.Drawing.Size(50, 20);
            this.tbInterval.TabIndex = 41;
            this.tbInterval.Text = "60";
            // 
            // lblSteadyStateCaption
            // 
            this.lblSteadyStateCaption.Location = new System.Drawing.Point(10, 50);
            this.lblSteadyStateCaption.Name = "lblSteadyStateCaption";
            this.lblSteadyStateCaption.Size = new System.Drawing.Size(140, 13);
            this.lblSteadyStateCaption.TabIndex = 42;
            this.lblSteadyStateCaption.Text = "Steady state within  +/-";
            // 
            // tbFlowRatePercent
            // 
            this.tbFlowRatePercent.Location = new System.Drawing.Point(155, 47);
            this.tbFlowRatePercent.Name = "tbFlowRatePercent";
            this.tbFlowRatePercent.Size = new System.Drawing.Size(35, 20);
            this.tbFlowRatePercent.TabIndex = 43;
            this.tbFlowRatePercent.Text = "5";
            this.tbFlowRatePercent.TextChanged += new System.EventHandler(this.Results_Changed);
            // 
            // lblPercentFor
            // 
            this.lblPercentFor.Location = new System.Drawing.Point(193, 50);
            this.lblPercentFor.Name = "lblPercentFor";
            this.lblPercentFor.Size = new System.Drawing.Size(30, 13);
            this.lblPercentFor.TabIndex = 44;
            this.lblPercentFor.Text = "% for";
            // 
            // tbFlowRateIntervals
            // 
            this.tbFlowRateIntervals.Location = new System.Drawing.Point(225, 47);
            this.tbFlowRateIntervals.Name = "tbFlowRateIntervals";
            this.tbFlowRateIntervals.Size = new System.Drawing.Size(35, 20);
            this.tbFlowRateIntervals.TabIndex = 45;
            this.tbFlowRateIntervals.Text = "3";
            this.tbFlowRateIntervals.TextChanged += new System.EventHandler(this.Results_Changed);
            // 
            // lblConsecutive
            // 
            this.lblConsecutive.Location = new System.Drawing.Point(155, 70);
            this.lblConsecutive.Name = "lblConsecutive";
            this.lblConsecutive.Size = new System.Drawing.Size(150, 13);
            this.lblConsecutive.TabIndex = 46;
            this.lblConsecutive.Text = "consecutive readings";
            // 
            // cbAutoStop
            // 
            this.cbAutoStop.Location = new System.Drawing.Point(10, 90);
            this.cbAutoStop.Name = "cbAutoStop";
            this.cbAutoStop.Size = new System.Drawing.Size(290, 17);
            this.cbAutoStop.TabIndex = 47;
            this.cbAutoStop.Text = "Stop the test when steady state is reached";
            this.cbAutoStop.UseVisualStyleBackColor = true;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(10, 113);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(90, 28);
            this.btnStart.TabIndex = 48;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(105, 113);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(90, 28);
            this.btnStop.TabIndex = 49;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // lblSteadyState
            // 
            this.lblSteadyState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSteadyState.Location = new System.Drawing.Point(10, 150);
            this.lblSteadyState.Name = "lblSteadyState";
            this.lblSteadyState.Size = new System.Drawing.Size(290, 13);
            this.lblSteadyState.TabIndex = 50;
            this.lblSteadyState.Text = "";
            // 
            // gbResults
            // 
            this.gbResults.Controls.Add(this.cbUnitsTime);
            this.gbResults.Controls.Add(this.cbUnitsLength);
            this.gbResults.Controls.Add(this.lblKUnitsCaption);
            this.gbResults.Controls.Add(this.lblK);
            this.gbResults.Controls.Add(this.lblKCaption);
            this.gbResults.Controls.Add(this.lblPercolationRate);
            this.gbResults.Controls.Add(this.lblPercolationRateCaption);
            this.gbResults.Controls.Add(this.lblAdjustedFlowRate);
            this.gbResults.Controls.Add(this.lblAdjustedFlowRateCaption);
            this.gbResults.Controls.Add(this.lblFlowRate);
            this.gbResults.Controls.Add(this.lblFlowRateCaption);
            this.gbResults.Controls.Add(this.cbKfsMethod);
            this.gbResults.Controls.Add(this.lblKfsMethodCaption);
            this.gbResults.Location = new System.Drawing.Point(340, 185);
            this.gbResults.Name = "gbResults";
            this.gbResults.Size = new System.Drawing.Size(310, 175);
            this.gbResults.TabIndex = 51;
            this.gbResults.Text = "Results";
            // 
            // lblKfsMethodCaption
            // 
            this.lblKfsMethodCaption.Location = new System.Drawing.Point(10, 23);
            this.lblKfsMethodCaption.Name = "lblKfsMethodCaption";
            this.lblKfsMethodCaption.Size = new System.Drawing.Size(110, 13);
            this.lblKfsMethodCaption.TabIndex = 52;
            this.lblKfsMethodCaption.Text = "Kfs Method:";
            // 
            // cbKfsMethod
            // 
            this.cbKfsMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKfsMethod.Items.AddRange(new object[] {
            "Earth Manual",
            "Glover",
            "Reynolds and Elrick"});
            this.cbKfsMethod.Location = new System.Drawing.Point(125, 20);
            this.cbKfsMethod.Name = "cbKfsMethod";
            this.cbKfsMethod.Size = new System.Drawing.Size(175, 21);
            this.cbKfsMethod.TabIndex = 53;
            this.cbKfsMethod.SelectedIndexChanged += new System.EventHandler(this.Results_Changed);
            // 
            // lblFlowRateCaption
            // 
            this.lblFlowRateCaption.Location = new System.Drawing.Point(10, 50);
            this.lblFlowRateCaption.Name = "lblFlowRateCaption";
            this.lblFlowRateCaption.Size = new System.Drawing.Size(130, 13);
            this.lblFlowRateCaption.TabIndex = 54;
            this.lblFlowRateCaption.Text = "Flow Rate (ml/sec):";
            // 
            // lblFlowRate
            // 
            this.lblFlowRate.Location = new System.Drawing.Point(145, 50);
            this.lblFlowRate.Name = "lblFlowRate";
            this.lblFlowRate.Size = new System.Drawing.Size(155, 13);
            this.lblFlowRate.TabIndex = 55;
            this.lblFlowRate.Text = "";
            // 
            // lblAdjustedFlowRateCaption
            // 
            this.lblAdjustedFlowRateCaption.Location = new System.Drawing.Point(10, 72);
            this.lblAdjustedFlowRateCaption.Name = "lblAdjustedFlowRateCaption";
            this.lblAdjustedFlowRateCaption.Size = new System.Drawing.Size(130, 13);
            this.lblAdjustedFlowRateCaption.TabIndex = 56;
            this.lblAdjustedFlowRateCaption.Text = "Adjusted Flow (ml/sec):";
            // 
            // lblAdjustedFlowRate
            // 
            this.lblAdjustedFlowRate.Location = new System.Drawing.Point(145, 72);
            this.lblAdjustedFlowRate.Name = "lblAdjustedFlowRate";
            this.lblAdjustedFlowRate.Size = new System.Drawing.Size(155, 13);
            this.lblAdjustedFlowRate.TabIndex = 57;
            this.lblAdjustedFlowRate.Text = "";
            // 
            // lblPercolationRateCaption
            // 
            this.lblPercolationRateCaption.Location = new System.Drawing.Point(10, 94);
            this.lblPercolationRateCaption.Name = "lblPercolationRateCaption";
            this.lblPercolationRateCaption.Size = new System.Drawing.Size(130, 13);
            this.lblPercolationRateCaption.TabIndex = 58;
            this.lblPercolationRateCaption.Text = "Percolation Rate:";
            // 
            // lblPercolationRate
            // 
            this.lblPercolationRate.Location = new System.Drawing.Point(145, 94);
            this.lblPercolationRate.Name = "lblPercolationRate";
            this.lblPercolationRate.Size = new System.Drawing.Size(155, 13);
            this.lblPercolationRate.TabIndex = 59;
            this.lblPercolationRate.Text = "";
            // 
            // lblKCaption
            // 
            this.lblKCaption.Location = new System.Drawing.Point(10, 116);
            this.lblKCaption.Name = "lblKCaption";
            this.lblKCaption.Size = new System.Drawing.Size(130, 13);
            this.lblKCaption.TabIndex = 60;
            this.lblKCaption.Text = "Kfs:";
            // 
            // lblK
            // 
            this.lblK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblK.Location = new System.Drawing.Point(145, 116);
            this.lblK.Name = "lblK";
            this.lblK.Size = new System.Drawing.Size(155, 13);
            this.lblK.TabIndex = 61;
            this.lblK.Text = "";
            // 
            // lblKUnitsCaption
            // 
            this.lblKUnitsCaption.Location = new System.Drawing.Point(10, 144);
            this.lblKUnitsCaption.Name = "lblKUnitsCaption";
            this.lblKUnitsCaption.Size = new System.Drawing.Size(130, 13);
            this.lblKUnitsCaption.TabIndex = 62;
            this.lblKUnitsCaption.Text = "Kfs Units:";
            // 
            // cbUnitsLength
            // 
            this.cbUnitsLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnitsLength.Items.AddRange(new object[] {
            "cm",
            "m",
            "in",
            "ft"});
            this.cbUnitsLength.Location = new System.Drawing.Point(145, 141);
            this.cbUnitsLength.Name = "cbUnitsLength";
            this.cbUnitsLength.Size = new System.Drawing.Size(70, 21);
            this.cbUnitsLength.TabIndex = 63;
            this.cbUnitsLength.SelectedIndexChanged += new System.EventHandler(this.Results_Changed);
            // 
            // cbUnitsTime
            // 
            this.cbUnitsTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnitsTime.Items.AddRange(new object[] {
            "sec",
            "min",
            "hr",
            "day"});
            this.cbUnitsTime.Location = new System.Drawing.Point(225, 141);
            this.cbUnitsTime.Name = "cbUnitsTime";
            this.cbUnitsTime.Size = new System.Drawing.Size(70, 21);
            this.cbUnitsTime.TabIndex = 64;
            this.cbUnitsTime.SelectedIndexChanged += new System.EventHandler(this.Results_Changed);
            // 
            // gbExport
            // 
            this.gbExport.Controls.Add(this.btnExport);
            this.gbExport.Controls.Add(this.cbGraph2);
            this.gbExport.Controls.Add(this.cbGraph1);
            this.gbExport.Location = new System.Drawing.Point(340, 365);
            this.gbExport.Name = "gbExport";
            this.gbExport.Size = new System.Drawing.Size(310, 55);
            this.gbExport.TabIndex = 65;
            this.gbExport.Text = "Export";
            // 
            // cbGraph1
            // 
            this.cbGraph1.Checked = true;
            this.cbGraph1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGraph1.Location = new System.Drawing.Point(10, 22);
            this.cbGraph1.Name = "cbGraph1";
            this.cbGraph1.Size = new System.Drawing.Size(90, 17);
            this.cbGraph1.TabIndex = 66;
            this.cbGraph1.Text = "Graph 1";
            this.cbGraph1.UseVisualStyleBackColor = true;
            // 
            // cbGraph2
            // 
            this.cbGraph2.Checked = true;
            this.cbGraph2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGraph2.Location = new System.Drawing.Point(100, 22);
            this.cbGraph2.Name = "cbGraph2";
            this.cbGraph2.Size = new System.Drawing.Size(90, 17);
            this.cbGraph2.TabIndex = 67;
            this.cbGraph2.Text = "Graph 2";
            this.cbGraph2.UseVisualStyleBackColor = true;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(195, 16);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(105, 28);
            this.btnExport.TabIndex = 68;
            this.btnExport.Text = "Export to Excel";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTime,
            this.colReading,
            this.colElapsed,
            this.colWaterUsed,
            this.colFlowRate,
            this.colChange,
            this.colTotalUsed,
            this.colIgnore,
            this.colSeconds,
            this.colIncluded});
            this.dgvReport.Location = new System.Drawing.Point(660, 10);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.Size = new System.Drawing.Size(430, 410);
            this.dgvReport.TabIndex = 69;
            this.dgvReport.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellValueChanged);
            this.dgvReport.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellContentClick);
            // 
            // zgcReadings
            // 
            this.zgcReadings.Location = new System.Drawing.Point(340, 430);
            this.zgcReadings.Name = "zgcReadings";
            this.zgcReadings.Size = new System.Drawing.Size(370, 260);
            this.zgcReadings.TabIndex = 70;
            // 
            // zgcFlowRate
            // 
            this.zgcFlowRate.Location = new System.Drawing.Point(720, 430);
            this.zgcFlowRate.Name = "zgcFlowRate";
            this.zgcFlowRate.Size = new System.Drawing.Size(370, 260);
            this.zgcFlowRate.TabIndex = 71;
            // 
            // colTime
            // 
            this.colTime.HeaderText = "Time";
            this.colTime.Name = "colTime";
            this.colTime.ReadOnly = true;
            this.colTime.Width = 65;
            // 
            // colReading
            // 
            this.colReading.HeaderText = "Reading (ml)";
            this.colReading.Name = "colReading";
            this.colReading.Width = 60;
            // 
            // colElapsed
            // 
            this.colElapsed.HeaderText = "Elapsed";
            this.colElapsed.Name = "colElapsed";
            this.colElapsed.ReadOnly = true;
            this.colElapsed.Width = 60;
            // 
            // colWaterUsed
            // 
            this.colWaterUsed.HeaderText = "Used (ml)";
            this.colWaterUsed.Name = "colWaterUsed";
            this.colWaterUsed.ReadOnly = true;
            this.colWaterUsed.Width = 55;
            // 
            // colFlowRate
            // 
            this.colFlowRate.HeaderText = "Flow (ml/min)";
            this.colFlowRate.Name = "colFlowRate";
            this.colFlowRate.ReadOnly = true;
            this.colFlowRate.Width = 60;
            // 
            // colChange
            // 
            this.colChange.HeaderText = "Change (%)";
            this.colChange.Name = "colChange";
            this.colChange.ReadOnly = true;
            this.colChange.Width = 55;
            // 
            // colTotalUsed
            // 
            this.colTotalUsed.HeaderText = "Total (ml)";
            this.colTotalUsed.Name = "colTotalUsed";
            this.colTotalUsed.ReadOnly = true;
            this.colTotalUsed.Width = 55;
            // 
            // colIgnore
            // 
            this.colIgnore.HeaderText = "Ignore";
            this.colIgnore.Name = "colIgnore";
            this.colIgnore.Width = 45;
            // 
            // colSeconds
            // 
            this.colSeconds.HeaderText = "Seconds";
            this.colSeconds.Name = "colSeconds";
            this.colSeconds.ReadOnly = true;
            this.colSeconds.Visible = false;
            this.colSeconds.Width = 50;
            // 
            // colIncluded
            // 
            this.colIncluded.HeaderText = "Included";
            this.colIncluded.Name = "colIncluded";
            this.colIncluded.ReadOnly = true;
            this.colIncluded.Visible = false;
            this.colIncluded.Width = 50;
            // 
            // tmrReadings
            // 
            this.tmrReadings.Tick += new System.EventHandler(this.tmrReadings_Tick);
            // 
            // FormPermeameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.zgcFlowRate);
            this.Controls.Add(this.zgcReadings);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.gbExport);
            this.Controls.Add(this.gbResults);
            this.Controls.Add(this.gbTest);
            this.Controls.Add(this.tbNotes);
            this.Controls.Add(this.lblNotesCaption);
            this.Controls.Add(this.gbUnits);
            this.Controls.Add(this.gbSite);
            this.Controls.Add(this.gbLocation);
            this.Name = "FormPermeameter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aardvark Permeameter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPermeameter_FormClosing);
            this.Load += new System.EventHandler(this.FormPermeameter_Load);
            this.gbLocation.ResumeLayout(false);
            this.gbLocation.PerformLayout();
            this.gbSite.ResumeLayout(false);
            this.gbSite.PerformLayout();
            this.gbUnits.ResumeLayout(false);
            this.gbUnits.PerformLayout();
            this.gbTest.ResumeLayout(false);
            this.gbTest.PerformLayout();
            this.gbResults.ResumeLayout(false);
            this.gbResults.PerformLayout();
            this.gbExport.ResumeLayout(false);
            this.gbExport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.GroupBox gbLocation;
        internal System.Windows.Forms.Label lblLocationCaption;
        internal System.Windows.Forms.ComboBox cbLocation;
        internal System.Windows.Forms.Label lblSiteCaption;
        internal System.Windows.Forms.ComboBox cbSite;
        internal System.Windows.Forms.Button btnAddLocation;
        internal System.Windows.Forms.Button btnEditLocation;
        internal System.Windows.Forms.GroupBox gbSite;
        internal System.Windows.Forms.Label lblDiameterCaption;
        internal System.Windows.Forms.Label lblDiameter;
        internal System.Windows.Forms.Label lblDepthCaption;
        internal System.Windows.Forms.Label lblDepth;
        internal System.Windows.Forms.Label lblHeightCaption;
        internal System.Windows.Forms.Label lblHeight;
        internal System.Windows.Forms.Label lblAboveGroundwaterCaption;
        internal System.Windows.Forms.Label lblAboveGroundwater;
        internal System.Windows.Forms.Label lblTemperatureCaption;
        internal System.Windows.Forms.Label lblTemperature;
        internal System.Windows.Forms.Label lblLatitudeCaption;
        internal System.Windows.Forms.Label lblLatitudeValue;
        internal System.Windows.Forms.Label lblLatDegrees;
        internal System.Windows.Forms.Label lblLatMinutes;
        internal System.Windows.Forms.Label lblLatSeconds;
        internal System.Windows.Forms.Label lblLatNS;
        internal System.Windows.Forms.Label lblLongitudeCaption;
        internal System.Windows.Forms.Label lblLongitudeValue;
        internal System.Windows.Forms.Label lblLongDegrees;
        internal System.Windows.Forms.Label lblLongMinutes;
        internal System.Windows.Forms.Label lblLongSeconds;
        internal System.Windows.Forms.Label lblLongEW;
        internal System.Windows.Forms.Label lblSoilCategoryCaption;
        internal System.Windows.Forms.Label lblSoilCategory;
        internal System.Windows.Forms.Label lblSiteDetailsCaption;
        internal System.Windows.Forms.Label lblSiteDetails;
        internal System.Windows.Forms.GroupBox gbUnits;
        internal System.Windows.Forms.RadioButton rbMetric;
        internal System.Windows.Forms.RadioButton rbImperial;
        internal System.Windows.Forms.Label lblNotesCaption;
        internal System.Windows.Forms.TextBox tbNotes;
        internal System.Windows.Forms.GroupBox gbTest;
        internal System.Windows.Forms.Label lblIntervalCaption;
        internal System.Windows.Forms.TextBox tbInterval;
        internal System.Windows.Forms.Label lblSteadyStateCaption;
        internal System.Windows.Forms.TextBox tbFlowRatePercent;
        internal System.Windows.Forms.Label lblPercentFor;
        internal System.Windows.Forms.TextBox tbFlowRateIntervals;
        internal System.Windows.Forms.Label lblConsecutive;
        internal System.Windows.Forms.CheckBox cbAutoStop;
        internal System.Windows.Forms.Button btnStart;
        internal System.Windows.Forms.Button btnStop;
        internal System.Windows.Forms.Label lblSteadyState;
        internal System.Windows.Forms.GroupBox gbResults;
        internal System.Windows.Forms.Label lblKfsMethodCaption;
        internal System.Windows.Forms.ComboBox cbKfsMethod;
        internal System.Windows.Forms.Label lblFlowRateCaption;
        internal System.Windows.Forms.Label lblFlowRate;
        internal System.Windows.Forms.Label lblAdjustedFlowRateCaption;
        internal System.Windows.Forms.Label lblAdjustedFlowRate;
        internal System.Windows.Forms.Label lblPercolationRateCaption;
        internal System.Windows.Forms.Label lblPercolationRate;
        internal System.Windows.Forms.Label lblKCaption;
        internal System.Windows.Forms.Label lblK;
        internal System.Windows.Forms.Label lblKUnitsCaption;
        internal System.Windows.Forms.ComboBox cbUnitsLength;
        internal System.Windows.Forms.ComboBox cbUnitsTime;
        internal System.Windows.Forms.GroupBox gbExport;
        internal System.Windows.Forms.CheckBox cbGraph1;
        internal System.Windows.Forms.CheckBox cbGraph2;
        internal System.Windows.Forms.Button btnExport;
        internal System.Windows.Forms.DataGridView dgvReport;
        internal ZedGraph.ZedGraphControl zgcReadings;
        internal ZedGraph.ZedGraphControl zgcFlowRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReading;
        private System.Windows.Forms.DataGridViewTextBoxColumn colElapsed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWaterUsed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFlowRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChange;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalUsed;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIgnore;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeconds;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIncluded;
        private System.Windows.Forms.Timer tmrReadings;
    }
}
