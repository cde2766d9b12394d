namespace Aardvark
{
    partial class FormLocation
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
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tbLocation = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAddSite = new System.Windows.Forms.Button();
            this.lblSite1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.lblSiteName = new System.Windows.Forms.Label();
            this.tbSiteName = new System.Windows.Forms.TextBox();
            this.lblGroundwaterUnitType = new System.Windows.Forms.Label();
            this.lblDepthUnitType = new System.Windows.Forms.Label();
            this.lblHeightUnitType = new System.Windows.Forms.Label();
            this.lblDiameterUnitType = new System.Windows.Forms.Label();
            this.tbDepth = new System.Windows.Forms.TextBox();
            this.lblDepth = new System.Windows.Forms.Label();
            this.pnlHoleDiagram = new System.Windows.Forms.Panel();
            this.tbGroundwater = new System.Windows.Forms.TextBox();
            this.lblGroundwater = new System.Windows.Forms.Label();
            this.tbHeight = new System.Windows.Forms.TextBox();
            this.lblHeight = new System.Windows.Forms.Label();
            this.tbDiameter = new System.Windows.Forms.TextBox();
            this.lblDiameter = new System.Windows.Forms.Label();
            this.lblTempUnitType = new System.Windows.Forms.Label();
            this.lblTemp = new System.Windows.Forms.Label();
            this.tbTemp = new System.Windows.Forms.TextBox();
            this.tbLatSeconds = new System.Windows.Forms.TextBox();
            this.tbLongSeconds = new System.Windows.Forms.TextBox();
            this.tbLatMinutes = new System.Windows.Forms.TextBox();
            this.tbLongMinutes = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.lblLatitude = new System.Windows.Forms.Label();
            this.tbLatDegrees = new System.Windows.Forms.TextBox();
            this.tbLongDegrees = new System.Windows.Forms.TextBox();
            this.lblLongitude = new System.Windows.Forms.Label();
            this.tbLongitude = new System.Windows.Forms.TextBox();
            this.tbLatitude = new System.Windows.Forms.TextBox();
            this.gbLatLongFormat = new System.Windows.Forms.GroupBox();
            this.rbMinSec = new System.Windows.Forms.RadioButton();
            this.rbDecimalDegrees = new System.Windows.Forms.RadioButton();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.lblMinutes = new System.Windows.Forms.Label();
            this.lblDegrees = new System.Windows.Forms.Label();
            this.btnDeleteSite = new System.Windows.Forms.Button();
            this.cboEW = new System.Windows.Forms.ComboBox();
            this.cboNS = new System.Windows.Forms.ComboBox();
            this.lblSite2 = new System.Windows.Forms.Label();
            this.lblSite3 = new System.Windows.Forms.Label();
            this.lblSite4 = new System.Windows.Forms.Label();
            this.lblSite5 = new System.Windows.Forms.Label();
            this.lblSite6 = new System.Windows.Forms.Label();
            this.lblSite7 = new System.Windows.Forms.Label();
            this.lblSite8 = new System.Windows.Forms.Label();
            this.lblWhiteBar = new System.Windows.Forms.Label();
            this.gbxSoilTextureType = new System.Windows.Forms.GroupBox();
            this.rbSoilType1 = new System.Windows.Forms.RadioButton();
            this.rbSoilType4 = new System.Windows.Forms.RadioButton();
            this.rbSoilType2 = new System.Windows.Forms.RadioButton();
            this.rbSoilType3 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblReadingsSaved = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.gbLatLongFormat.SuspendLayout();
            this.gbxSoilTextureType.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(647, 542);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 30);
            this.btnSave.TabIndex = 91;
            this.btnSave.Text = "Save Location";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(743, 542);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 93;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tbLocation
            // 
            this.tbLocation.Location = new System.Drawing.Point(102, 10);
            this.tbLocation.MaxLength = 14;
            this.tbLocation.Name = "tbLocation";
            this.tbLocation.Size = new System.Drawing.Size(283, 20);
            this.tbLocation.TabIndex = 2;
            this.tbLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLocation_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 111;
            this.label2.Text = "Location Name:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAddSite
            // 
            this.btnAddSite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddSite.Location = new System.Drawing.Point(743, 10);
            this.btnAddSite.Name = "btnAddSite";
            this.btnAddSite.Size = new System.Drawing.Size(90, 30);
            this.btnAddSite.TabIndex = 5;
            this.btnAddSite.Text = "Add a Site";
            this.btnAddSite.UseVisualStyleBackColor = true;
            this.btnAddSite.Click += new System.EventHandler(this.btnAddSite_Click);
            // 
            // lblSite1
            // 
            this.lblSite1.BackColor = System.Drawing.Color.White;
            this.lblSite1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSite1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSite1.Location = new System.Drawing.Point(20, 39);
            this.lblSite1.Name = "lblSite1";
            this.lblSite1.Size = new System.Drawing.Size(60, 20);
            this.lblSite1.TabIndex = 11;
            this.lblSite1.Text = "Site #1";
            this.lblSite1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSite1.Click += new System.EventHandler(this.lblSite1_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblReadingsSaved);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.gbxSoilTextureType);
            this.panel1.Controls.Add(this.cboNS);
            this.panel1.Controls.Add(this.btnDeleteSite);
            this.panel1.Controls.Add(this.cboEW);
            this.panel1.Controls.Add(this.gbLatLongFormat);
            this.panel1.Controls.Add(this.lblSeconds);
            this.panel1.Controls.Add(this.lblMinutes);
            this.panel1.Controls.Add(this.lblDegrees);
            this.panel1.Controls.Add(this.tbLatSeconds);
            this.panel1.Controls.Add(this.tbLongSeconds);
            this.panel1.Controls.Add(this.tbLatMinutes);
            this.panel1.Controls.Add(this.tbLongMinutes);
            this.panel1.Controls.Add(this.lblNotes);
            this.panel1.Controls.Add(this.lblLatitude);
            this.panel1.Controls.Add(this.tbLatDegrees);
            this.panel1.Controls.Add(this.tbNotes);
            this.panel1.Controls.Add(this.tbLongDegrees);
            this.panel1.Controls.Add(this.lblLongitude);
            this.panel1.Controls.Add(this.tbLongitude);
            this.panel1.Controls.Add(this.tbLatitude);
            this.panel1.Controls.Add(this.lblSiteName);
            this.panel1.Controls.Add(this.tbSiteName);
            this.panel1.Controls.Add(this.lblTempUnitType);
            this.panel1.Controls.Add(this.lblTemp);
            this.panel1.Controls.Add(this.tbTemp);
            this.panel1.Controls.Add(this.lblGroundwaterUnitType);
            this.panel1.Controls.Add(this.lblDepthUnitType);
            this.panel1.Controls.Add(this.lblHeightUnitType);
            this.panel1.Controls.Add(this.lblDiameterUnitType);
            this.panel1.Controls.Add(this.tbDepth);
            this.panel1.Controls.Add(this.lblDepth);
            this.panel1.Controls.Add(this.pnlHoleDiagram);
            this.panel1.Controls.Add(this.tbGroundwater);
            this.panel1.Controls.Add(this.lblGroundwater);
            this.panel1.Controls.Add(this.tbHeight);
            this.panel1.Controls.Add(this.lblHeight);
            this.panel1.Controls.Add(this.tbDiameter);
            this.panel1.Controls.Add(this.lblDiameter);
            this.panel1.Location = new System.Drawing.Point(12, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(816, 480);
            this.panel1.TabIndex = 9;
            // 
            // tbNotes
            // 
            this.tbNotes.BackColor = System.Drawing.Color.White;
            this.tbNotes.Location = new System.Drawing.Point(427, 222);
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new System.Drawing.Size(375, 111);
            this.tbNotes.TabIndex = 71;
            // 
            // lblSiteName
            // 
            this.lblSiteName.AutoSize = true;
            this.lblSiteName.Location = new System.Drawing.Point(205, 33);
            this.lblSiteName.Name = "lblSiteName";
            this.lblSiteName.Size = new System.Drawing.Size(59, 13);
            this.lblSiteName.TabIndex = 193;
            this.lblSiteName.Text = "Site Name:";
            this.lblSiteName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSiteName
            // 
            this.tbSiteName.BackColor = System.Drawing.Color.White;
            this.tbSiteName.Location = new System.Drawing.Point(263, 30);
            this.tbSiteName.MaxLength = 50;
            this.tbSiteName.Name = "tbSiteName";
            this.tbSiteName.Size = new System.Drawing.Size(146, 20);
            this.tbSiteName.TabIndex = 21;
            this.tbSiteName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSiteName_KeyPress);
            // 
            // lblGroundwaterUnitType
            // 
            this.lblGroundwaterUnitType.AutoSize = true;
            this.lblGroundwaterUnitType.Location = new System.Drawing.Point(249, 321);
            this.lblGroundwaterUnitType.Name = "lblGroundwaterUnitType";
            this.lblGroundwaterUnitType.Size = new System.Drawing.Size(21, 13);
            this.lblGroundwaterUnitType.TabIndex = 186;
            this.lblGroundwaterUnitType.Text = "cm";
            this.lblGroundwaterUnitType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDepthUnitType
            // 
            this.lblDepthUnitType.AutoSize = true;
            this.lblDepthUnitType.Location = new System.Drawing.Point(249, 220);
            this.lblDepthUnitType.Name = "lblDepthUnitType";
            this.lblDepthUnitType.Size = new System.Drawing.Size(21, 13);
            this.lblDepthUnitType.TabIndex = 184;
            this.lblDepthUnitType.Text = "cm";
            this.lblDepthUnitType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHeightUnitType
            // 
            this.lblHeightUnitType.AutoSize = true;
            this.lblHeightUnitType.Location = new System.Drawing.Point(249, 262);
            this.lblHeightUnitType.Name = "lblHeightUnitType";
            this.lblHeightUnitType.Size = new System.Drawing.Size(21, 13);
            this.lblHeightUnitType.TabIndex = 185;
            this.lblHeightUnitType.Text = "cm";
            this.lblHeightUnitType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDiameterUnitType
            // 
            this.lblDiameterUnitType.AutoSize = true;
            this.lblDiameterUnitType.Location = new System.Drawing.Point(249, 116);
            this.lblDiameterUnitType.Name = "lblDiameterUnitType";
            this.lblDiameterUnitType.Size = new System.Drawing.Size(21, 13);
            this.lblDiameterUnitType.TabIndex = 182;
            this.lblDiameterUnitType.Text = "cm";
            this.lblDiameterUnitType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDepth
            // 
            this.tbDepth.BackColor = System.Drawing.Color.White;
            this.tbDepth.Location = new System.Drawing.Point(190, 217);
            this.tbDepth.Name = "tbDepth";
            this.tbDepth.Size = new System.Drawing.Size(54, 20);
            this.tbDepth.TabIndex = 33;
            this.tbDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbDepth.TextChanged += new System.EventHandler(this.tbDepth_TextChanged);
            this.tbDepth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDepth_KeyPress);
            // 
            // lblDepth
            // 
            this.lblDepth.Location = new System.Drawing.Point(289, 220);
            this.lblDepth.Name = "lblDepth";
            this.lblDepth.Size = new System.Drawing.Size(110, 12);
            this.lblDepth.TabIndex = 189;
            this.lblDepth.Text = "Hole Depth";
            this.lblDepth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlHoleDiagram
            // 
            this.pnlHoleDiagram.BackgroundImage = global::Aardvark.Properties.Resources.AardvarkDiagram;
            this.pnlHoleDiagram.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlHoleDiagram.Location = new System.Drawing.Point(10, 4);
            this.pnlHoleDiagram.Name = "pnlHoleDiagram";
            this.pnlHoleDiagram.Size = new System.Drawing.Size(174, 341);
            this.pnlHoleDiagram.TabIndex = 181;
            // 
            // tbGroundwater
            // 
            this.tbGroundwater.BackColor = System.Drawing.Color.White;
            this.tbGroundwater.Location = new System.Drawing.Point(190, 318);
            this.tbGroundwater.Name = "tbGroundwater";
            this.tbGroundwater.Size = new System.Drawing.Size(54, 20);
            this.tbGroundwater.TabIndex = 35;
            this.tbGroundwater.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbGroundwater.TextChanged += new System.EventHandler(this.tbGroundwater_TextChanged);
            this.tbGroundwater.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbGroundwater_KeyPress);
            // 
            // lblGroundwater
            // 
            this.lblGroundwater.Location = new System.Drawing.Point(289, 321);
            this.lblGroundwater.Name = "lblGroundwater";
            this.lblGroundwater.Size = new System.Drawing.Size(110, 12);
            this.lblGroundwater.TabIndex = 191;
            this.lblGroundwater.Text = "Water Table Depth";
            this.lblGroundwater.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbHeight
            // 
            this.tbHeight.BackColor = System.Drawing.Color.White;
            this.tbHeight.Location = new System.Drawing.Point(190, 259);
            this.tbHeight.Name = "tbHeight";
            this.tbHeight.Size = new System.Drawing.Size(54, 20);
            this.tbHeight.TabIndex = 34;
            this.tbHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbHeight.TextChanged += new System.EventHandler(this.tbHeight_TextChanged);
            this.tbHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbHeight_KeyPress);
            // 
            // lblHeight
            // 
            this.lblHeight.Location = new System.Drawing.Point(289, 262);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(110, 12);
            this.lblHeight.TabIndex = 190;
            this.lblHeight.Text = "Water Height in Hole";
            this.lblHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDiameter
            // 
            this.tbDiameter.BackColor = System.Drawing.Color.White;
            this.tbDiameter.Location = new System.Drawing.Point(190, 113);
            this.tbDiameter.Name = "tbDiameter";
            this.tbDiameter.Size = new System.Drawing.Size(54, 20);
            this.tbDiameter.TabIndex = 31;
            this.tbDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbDiameter.TextChanged += new System.EventHandler(this.tbDiameter_TextChanged);
            this.tbDiameter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDiameter_KeyPress);
            // 
            // lblDiameter
            // 
            this.lblDiameter.Location = new System.Drawing.Point(289, 116);
            this.lblDiameter.Name = "lblDiameter";
            this.lblDiameter.Size = new System.Drawing.Size(110, 12);
            this.lblDiameter.TabIndex = 187;
            this.lblDiameter.Text = "Hole Diameter";
            this.lblDiameter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTempUnitType
            // 
            this.lblTempUnitType.AutoSize = true;
            this.lblTempUnitType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempUnitType.Location = new System.Drawing.Point(249, 166);
            this.lblTempUnitType.Name = "lblTempUnitType";
            this.lblTempUnitType.Size = new System.Drawing.Size(22, 14);
            this.lblTempUnitType.TabIndex = 183;
            this.lblTempUnitType.Text = "º C";
            this.lblTempUnitType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTemp
            // 
            this.lblTemp.Location = new System.Drawing.Point(289, 166);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(110, 12);
            this.lblTemp.TabIndex = 188;
            this.lblTemp.Text = "Water Temperature";
            this.lblTemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTemp
            // 
            this.tbTemp.BackColor = System.Drawing.Color.White;
            this.tbTemp.Location = new System.Drawing.Point(190, 163);
            this.tbTemp.Name = "tbTemp";
            this.tbTemp.Size = new System.Drawing.Size(54, 20);
            this.tbTemp.TabIndex = 32;
            this.tbTemp.Text = "20";
            this.tbTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbTemp.TextChanged += new System.EventHandler(this.tbTemp_TextChanged);
            this.tbTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbTemp_KeyPress);
            // 
            // tbLatSeconds
            // 
            this.tbLatSeconds.BackColor = System.Drawing.Color.White;
            this.tbLatSeconds.Location = new System.Drawing.Point(651, 166);
            this.tbLatSeconds.MaxLength = 2;
            this.tbLatSeconds.Name = "tbLatSeconds";
            this.tbLatSeconds.Size = new System.Drawing.Size(50, 20);
            this.tbLatSeconds.TabIndex = 53;
            this.tbLatSeconds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLatSeconds.TextChanged += new System.EventHandler(this.Latitude_TextChanged);
            this.tbLatSeconds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLongSeconds_KeyPress);
            // 
            // tbLongSeconds
            // 
            this.tbLongSeconds.BackColor = System.Drawing.Color.White;
            this.tbLongSeconds.Location = new System.Drawing.Point(651, 140);
            this.tbLongSeconds.MaxLength = 2;
            this.tbLongSeconds.Name = "tbLongSeconds";
            this.tbLongSeconds.Size = new System.Drawing.Size(50, 20);
            this.tbLongSeconds.TabIndex = 43;
            this.tbLongSeconds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLongSeconds.TextChanged += new System.EventHandler(this.Longitude_TextChanged);
            this.tbLongSeconds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLongSeconds_KeyPress);
            // 
            // tbLatMinutes
            // 
            this.tbLatMinutes.BackColor = System.Drawing.Color.White;
            this.tbLatMinutes.Location = new System.Drawing.Point(595, 166);
            this.tbLatMinutes.MaxLength = 2;
            this.tbLatMinutes.Name = "tbLatMinutes";
            this.tbLatMinutes.Size = new System.Drawing.Size(50, 20);
            this.tbLatMinutes.TabIndex = 52;
            this.tbLatMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLatMinutes.TextChanged += new System.EventHandler(this.Latitude_TextChanged);
            this.tbLatMinutes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLongDegrees_KeyPress);
            // 
            // tbLongMinutes
            // 
            this.tbLongMinutes.BackColor = System.Drawing.Color.White;
            this.tbLongMinutes.Location = new System.Drawing.Point(595, 140);
            this.tbLongMinutes.MaxLength = 2;
            this.tbLongMinutes.Name = "tbLongMinutes";
            this.tbLongMinutes.Size = new System.Drawing.Size(50, 20);
            this.tbLongMinutes.TabIndex = 42;
            this.tbLongMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLongMinutes.TextChanged += new System.EventHandler(this.Longitude_TextChanged);
            this.tbLongMinutes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLongDegrees_KeyPress);
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Location = new System.Drawing.Point(424, 206);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(63, 13);
            this.lblNotes.TabIndex = 209;
            this.lblNotes.Text = "Site Details:";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLatitude
            // 
            this.lblLatitude.Location = new System.Drawing.Point(477, 169);
            this.lblLatitude.Name = "lblLatitude";
            this.lblLatitude.Size = new System.Drawing.Size(60, 12);
            this.lblLatitude.TabIndex = 208;
            this.lblLatitude.Text = "Latitude:";
            this.lblLatitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLatDegrees
            // 
            this.tbLatDegrees.BackColor = System.Drawing.Color.White;
            this.tbLatDegrees.Location = new System.Drawing.Point(539, 166);
            this.tbLatDegrees.MaxLength = 2;
            this.tbLatDegrees.Name = "tbLatDegrees";
            this.tbLatDegrees.Size = new System.Drawing.Size(50, 20);
            this.tbLatDegrees.TabIndex = 51;
            this.tbLatDegrees.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLatDegrees.TextChanged += new System.EventHandler(this.Latitude_TextChanged);
            this.tbLatDegrees.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLongDegrees_KeyPress);
            // 
            // tbLongDegrees
            // 
            this.tbLongDegrees.BackColor = System.Drawing.Color.White;
            this.tbLongDegrees.Location = new System.Drawing.Point(539, 140);
            this.tbLongDegrees.MaxLength = 3;
            this.tbLongDegrees.Name = "tbLongDegrees";
            this.tbLongDegrees.Size = new System.Drawing.Size(50, 20);
            this.tbLongDegrees.TabIndex = 41;
            this.tbLongDegrees.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLongDegrees.TextChanged += new System.EventHandler(this.Longitude_TextChanged);
            this.tbLongDegrees.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLongDegrees_KeyPress);
            // 
            // lblLongitude
            // 
            this.lblLongitude.Location = new System.Drawing.Point(477, 143);
            this.lblLongitude.Name = "lblLongitude";
            this.lblLongitude.Size = new System.Drawing.Size(60, 13);
            this.lblLongitude.TabIndex = 207;
            this.lblLongitude.Text = "Longitude:";
            this.lblLongitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLongitude
            // 
            this.tbLongitude.BackColor = System.Drawing.Color.White;
            this.tbLongitude.Location = new System.Drawing.Point(542, 140);
            this.tbLongitude.MaxLength = 8;
            this.tbLongitude.Name = "tbLongitude";
            this.tbLongitude.Size = new System.Drawing.Size(159, 20);
            this.tbLongitude.TabIndex = 45;
            this.tbLongitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLongitude.Visible = false;
            this.tbLongitude.TextChanged += new System.EventHandler(this.Longitude_TextChanged);
            this.tbLongitude.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLongSeconds_KeyPress);
            // 
            // tbLatitude
            // 
            this.tbLatitude.BackColor = System.Drawing.Color.White;
            this.tbLatitude.Location = new System.Drawing.Point(542, 166);
            this.tbLatitude.MaxLength = 8;
            this.tbLatitude.Name = "tbLatitude";
            this.tbLatitude.Size = new System.Drawing.Size(159, 20);
            this.tbLatitude.TabIndex = 56;
            this.tbLatitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLatitude.Visible = false;
            this.tbLatitude.TextChanged += new System.EventHandler(this.Latitude_TextChanged);
            this.tbLatitude.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLongSeconds_KeyPress);
            // 
            // gbLatLongFormat
            // 
            this.gbLatLongFormat.Controls.Add(this.rbMinSec);
            this.gbLatLongFormat.Controls.Add(this.rbDecimalDegrees);
            this.gbLatLongFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbLatLongFormat.ForeColor = System.Drawing.Color.MediumBlue;
            this.gbLatLongFormat.Location = new System.Drawing.Point(542, 51);
            this.gbLatLongFormat.Name = "gbLatLongFormat";
            this.gbLatLongFormat.Size = new System.Drawing.Size(143, 62);
            this.gbLatLongFormat.TabIndex = 194;
            this.gbLatLongFormat.TabStop = false;
            this.gbLatLongFormat.Text = "Lat/Long Format";
            // 
            // rbMinSec
            // 
            this.rbMinSec.AutoSize = true;
            this.rbMinSec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMinSec.ForeColor = System.Drawing.Color.Black;
            this.rbMinSec.Location = new System.Drawing.Point(20, 40);
            this.rbMinSec.Name = "rbMinSec";
            this.rbMinSec.Size = new System.Drawing.Size(113, 17);
            this.rbMinSec.TabIndex = 82;
            this.rbMinSec.Text = "Degrees, Min, Sec";
            this.rbMinSec.UseVisualStyleBackColor = true;
            this.rbMinSec.CheckedChanged += new System.EventHandler(this.rbMinSec_CheckedChanged);
            // 
            // rbDecimalDegrees
            // 
            this.rbDecimalDegrees.AutoSize = true;
            this.rbDecimalDegrees.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDecimalDegrees.ForeColor = System.Drawing.Color.Black;
            this.rbDecimalDegrees.Location = new System.Drawing.Point(20, 20);
            this.rbDecimalDegrees.Name = "rbDecimalDegrees";
            this.rbDecimalDegrees.Size = new System.Drawing.Size(104, 17);
            this.rbDecimalDegrees.TabIndex = 81;
            this.rbDecimalDegrees.Text = "Decimal degrees";
            this.rbDecimalDegrees.UseVisualStyleBackColor = true;
            this.rbDecimalDegrees.CheckedChanged += new System.EventHandler(this.rbDecimalDegrees_CheckedChanged);
            // 
            // lblSeconds
            // 
            this.lblSeconds.Location = new System.Drawing.Point(648, 122);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(50, 13);
            this.lblSeconds.TabIndex = 212;
            this.lblSeconds.Text = "Seconds";
            this.lblSeconds.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMinutes
            // 
            this.lblMinutes.Location = new System.Drawing.Point(595, 122);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(50, 13);
            this.lblMinutes.TabIndex = 211;
            this.lblMinutes.Text = "Minutes";
            this.lblMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDegrees
            // 
            this.lblDegrees.Location = new System.Drawing.Point(539, 122);
            this.lblDegrees.Name = "lblDegrees";
            this.lblDegrees.Size = new System.Drawing.Size(50, 13);
            this.lblDegrees.TabIndex = 210;
            this.lblDegrees.Text = "Degrees";
            this.lblDegrees.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDeleteSite
            // 
            this.btnDeleteSite.Location = new System.Drawing.Point(707, 10);
            this.btnDeleteSite.Name = "btnDeleteSite";
            this.btnDeleteSite.Size = new System.Drawing.Size(95, 28);
            this.btnDeleteSite.TabIndex = 88;
            this.btnDeleteSite.Text = "Delete this Site";
            this.btnDeleteSite.UseVisualStyleBackColor = true;
            this.btnDeleteSite.Click += new System.EventHandler(this.btnDeleteSite_Click);
            // 
            // cboEW
            // 
            this.cboEW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEW.FormattingEnabled = true;
            this.cboEW.Items.AddRange(new object[] {
            "East",
            "West"});
            this.cboEW.Location = new System.Drawing.Point(707, 138);
            this.cboEW.Name = "cboEW";
            this.cboEW.Size = new System.Drawing.Size(59, 24);
            this.cboEW.TabIndex = 49;
            // 
            // cboNS
            // 
            this.cboNS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNS.FormattingEnabled = true;
            this.cboNS.Items.AddRange(new object[] {
            "North",
            "South"});
            this.cboNS.Location = new System.Drawing.Point(707, 164);
            this.cboNS.Name = "cboNS";
            this.cboNS.Size = new System.Drawing.Size(59, 24);
            this.cboNS.TabIndex = 59;
            // 
            // lblSite2
            // 
            this.lblSite2.BackColor = System.Drawing.SystemColors.Control;
            this.lblSite2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSite2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSite2.Location = new System.Drawing.Point(80, 39);
            this.lblSite2.Name = "lblSite2";
            this.lblSite2.Size = new System.Drawing.Size(60, 20);
            this.lblSite2.TabIndex = 12;
            this.lblSite2.Text = "Site #2";
            this.lblSite2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSite2.Visible = false;
            this.lblSite2.Click += new System.EventHandler(this.lblSite2_Click);
            // 
            // lblSite3
            // 
            this.lblSite3.BackColor = System.Drawing.SystemColors.Control;
            this.lblSite3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSite3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSite3.Location = new System.Drawing.Point(140, 39);
            this.lblSite3.Name = "lblSite3";
            this.lblSite3.Size = new System.Drawing.Size(60, 20);
            this.lblSite3.TabIndex = 13;
            this.lblSite3.Text = "Site #3";
            this.lblSite3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSite3.Visible = false;
            this.lblSite3.Click += new System.EventHandler(this.lblSite3_Click);
            // 
            // lblSite4
            // 
            this.lblSite4.BackColor = System.Drawing.SystemColors.Control;
            this.lblSite4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSite4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSite4.Location = new System.Drawing.Point(200, 39);
            this.lblSite4.Name = "lblSite4";
            this.lblSite4.Size = new System.Drawing.Size(60, 20);
            this.lblSite4.TabIndex = 14;
            this.lblSite4.Text = "Site #4";
            this.lblSite4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSite4.Visible = false;
            this.lblSite4.Click += new System.EventHandler(this.lblSite4_Click);
            // 
            // lblSite5
            // 
            this.lblSite5.BackColor = System.Drawing.SystemColors.Control;
            this.lblSite5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSite5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSite5.Location = new System.Drawing.Point(260, 39);
            this.lblSite5.Name = "lblSite5";
            this.lblSite5.Size = new System.Drawing.Size(60, 20);
            this.lblSite5.TabIndex = 15;
            this.lblSite5.Text = "Site #5";
            this.lblSite5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSite5.Visible = false;
            this.lblSite5.Click += new System.EventHandler(this.lblSite5_Click);
            // 
            // lblSite6
            // 
            this.lblSite6.BackColor = System.Drawing.SystemColors.Control;
            this.lblSite6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSite6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSite6.Location = new System.Drawing.Point(320, 39);
            this.lblSite6.Name = "lblSite6";
            this.lblSite6.Size = new System.Drawing.Size(60, 20);
            this.lblSite6.TabIndex = 16;
            this.lblSite6.Text = "Site #6";
            this.lblSite6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSite6.Visible = false;
            this.lblSite6.Click += new System.EventHandler(this.lblSite6_Click);
            // 
            // lblSite7
            // 
            this.lblSite7.BackColor = System.Drawing.SystemColors.Control;
            this.lblSite7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSite7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSite7.Location = new System.Drawing.Point(380, 39);
            this.lblSite7.Name = "lblSite7";
            this.lblSite7.Size = new System.Drawing.Size(60, 20);
            this.lblSite7.TabIndex = 17;
            this.lblSite7.Text = "Site #7";
            this.lblSite7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSite7.Visible = false;
            this.lblSite7.Click += new System.EventHandler(this.lblSite7_Click);
            // 
            // lblSite8
            // 
            this.lblSite8.BackColor = System.Drawing.SystemColors.Control;
            this.lblSite8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSite8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSite8.Location = new System.Drawing.Point(440, 39);
            this.lblSite8.Name = "lblSite8";
            this.lblSite8.Size = new System.Drawing.Size(60, 20);
            this.lblSite8.TabIndex = 18;
            this.lblSite8.Text = "Site #8";
            this.lblSite8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSite8.Visible = false;
            this.lblSite8.Click += new System.EventHandler(this.lblSite8_Click);
            // 
            // lblWhiteBar
            // 
            this.lblWhiteBar.BackColor = System.Drawing.Color.White;
            this.lblWhiteBar.Location = new System.Drawing.Point(21, 56);
            this.lblWhiteBar.Name = "lblWhiteBar";
            this.lblWhiteBar.Size = new System.Drawing.Size(58, 2);
            this.lblWhiteBar.TabIndex = 183;
            // 
            // gbxSoilTextureType
            // 
            this.gbxSoilTextureType.Controls.Add(this.rbSoilType1);
            this.gbxSoilTextureType.Controls.Add(this.rbSoilType4);
            this.gbxSoilTextureType.Controls.Add(this.rbSoilType2);
            this.gbxSoilTextureType.Controls.Add(this.rbSoilType3);
            this.gbxSoilTextureType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxSoilTextureType.ForeColor = System.Drawing.Color.MediumBlue;
            this.gbxSoilTextureType.Location = new System.Drawing.Point(10, 360);
            this.gbxSoilTextureType.Name = "gbxSoilTextureType";
            this.gbxSoilTextureType.Size = new System.Drawing.Size(795, 110);
            this.gbxSoilTextureType.TabIndex = 663;
            this.gbxSoilTextureType.TabStop = false;
            this.gbxSoilTextureType.Text = "Soil Texture-Structure Category   (only affects the Reynolds and Elrick method)";
            // 
            // rbSoilType1
            // 
            this.rbSoilType1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rbSoilType1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSoilType1.ForeColor = System.Drawing.Color.Black;
            this.rbSoilType1.Location = new System.Drawing.Point(20, 20);
            this.rbSoilType1.Name = "rbSoilType1";
            this.rbSoilType1.Size = new System.Drawing.Size(772, 20);
            this.rbSoilType1.TabIndex = 81;
            this.rbSoilType1.TabStop = true;
            this.rbSoilType1.UseVisualStyleBackColor = true;
            // 
            // rbSoilType4
            // 
            this.rbSoilType4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rbSoilType4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSoilType4.ForeColor = System.Drawing.Color.Black;
            this.rbSoilType4.Location = new System.Drawing.Point(20, 86);
            this.rbSoilType4.Name = "rbSoilType4";
            this.rbSoilType4.Size = new System.Drawing.Size(772, 20);
            this.rbSoilType4.TabIndex = 84;
            this.rbSoilType4.TabStop = true;
            this.rbSoilType4.UseVisualStyleBackColor = true;
            // 
            // rbSoilType2
            // 
            this.rbSoilType2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rbSoilType2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSoilType2.ForeColor = System.Drawing.Color.Black;
            this.rbSoilType2.Location = new System.Drawing.Point(20, 42);
            this.rbSoilType2.Name = "rbSoilType2";
            this.rbSoilType2.Size = new System.Drawing.Size(772, 20);
            this.rbSoilType2.TabIndex = 82;
            this.rbSoilType2.TabStop = true;
            this.rbSoilType2.UseVisualStyleBackColor = true;
            // 
            // rbSoilType3
            // 
            this.rbSoilType3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rbSoilType3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSoilType3.ForeColor = System.Drawing.Color.Black;
            this.rbSoilType3.Location = new System.Drawing.Point(20, 64);
            this.rbSoilType3.Name = "rbSoilType3";
            this.rbSoilType3.Size = new System.Drawing.Size(772, 20);
            this.rbSoilType3.TabIndex = 83;
            this.rbSoilType3.TabStop = true;
            this.rbSoilType3.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(289, 182);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 12);
            this.label1.TabIndex = 664;
            this.label1.Text = "(only affects Earth Manual method)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(289, 340);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 12);
            this.label3.TabIndex = 665;
            this.label3.Text = "(only affects Earth Manual method)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(400, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(187, 13);
            this.label4.TabIndex = 184;
            this.label4.Text = "(maximum length of 14 characters)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReadingsSaved
            // 
            this.lblReadingsSaved.ForeColor = System.Drawing.Color.DarkRed;
            this.lblReadingsSaved.Location = new System.Drawing.Point(472, 18);
            this.lblReadingsSaved.Name = "lblReadingsSaved";
            this.lblReadingsSaved.Size = new System.Drawing.Size(203, 12);
            this.lblReadingsSaved.TabIndex = 666;
            this.lblReadingsSaved.Text = "Readings have been saved for this site";
            this.lblReadingsSaved.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReadingsSaved.Visible = false;
            // 
            // FormLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 574);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblWhiteBar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnAddSite);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tbLocation);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblSite7);
            this.Controls.Add(this.lblSite6);
            this.Controls.Add(this.lblSite5);
            this.Controls.Add(this.lblSite4);
            this.Controls.Add(this.lblSite3);
            this.Controls.Add(this.lblSite2);
            this.Controls.Add(this.lblSite1);
            this.Controls.Add(this.lblSite8);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLocation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add a new Location";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbLatLongFormat.ResumeLayout(false);
            this.gbLatLongFormat.PerformLayout();
            this.gbxSoilTextureType.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox tbLocation;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAddSite;
        private System.Windows.Forms.Label lblSite1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cboNS;
        private System.Windows.Forms.Button btnDeleteSite;
        private System.Windows.Forms.ComboBox cboEW;
        private System.Windows.Forms.GroupBox gbLatLongFormat;
        private System.Windows.Forms.RadioButton rbMinSec;
        private System.Windows.Forms.RadioButton rbDecimalDegrees;
        private System.Windows.Forms.Label lblSeconds;
        private System.Windows.Forms.Label lblMinutes;
        private System.Windows.Forms.Label lblDegrees;
        private System.Windows.Forms.TextBox tbLatSeconds;
        private System.Windows.Forms.TextBox tbLongSeconds;
        private System.Windows.Forms.TextBox tbLatMinutes;
        private System.Windows.Forms.TextBox tbLongMinutes;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.Label lblLatitude;
        private System.Windows.Forms.TextBox tbLatDegrees;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.TextBox tbLongDegrees;
        private System.Windows.Forms.Label lblLongitude;
        private System.Windows.Forms.TextBox tbLongitude;
        private System.Windows.Forms.TextBox tbLatitude;
        private System.Windows.Forms.Label lblSiteName;
        private System.Windows.Forms.TextBox tbSiteName;
        private System.Windows.Forms.Label lblTempUnitType;
        private System.Windows.Forms.Label lblTemp;
        private System.Windows.Forms.TextBox tbTemp;
        private System.Windows.Forms.Label lblGroundwaterUnitType;
        private System.Windows.Forms.Label lblDepthUnitType;
        private System.Windows.Forms.Label lblHeightUnitType;
        private System.Windows.Forms.Label lblDiameterUnitType;
        private System.Windows.Forms.TextBox tbDepth;
        private System.Windows.Forms.Label lblDepth;
        private System.Windows.Forms.Panel pnlHoleDiagram;
        private System.Windows.Forms.TextBox tbGroundwater;
        private System.Windows.Forms.Label lblGroundwater;
        private System.Windows.Forms.TextBox tbHeight;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.TextBox tbDiameter;
        private System.Windows.Forms.Label lblDiameter;
        private System.Windows.Forms.Label lblSite2;
        private System.Windows.Forms.Label lblSite3;
        private System.Windows.Forms.Label lblSite4;
        private System.Windows.Forms.Label lblSite5;
        private System.Windows.Forms.Label lblSite6;
        private System.Windows.Forms.Label lblSite7;
        private System.Windows.Forms.Label lblSite8;
        private System.Windows.Forms.Label lblWhiteBar;
        private System.Windows.Forms.GroupBox gbxSoilTextureType;
        private System.Windows.Forms.RadioButton rbSoilType1;
        private System.Windows.Forms.RadioButton rbSoilType4;
        private System.Windows.Forms.RadioButton rbSoilType2;
        private System.Windows.Forms.RadioButton rbSoilType3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblReadingsSaved;
    }
}
