namespace Aardvark
{
    partial class FormGuelphLocation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblReadingsSaved = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbxSoilTextureType = new System.Windows.Forms.GroupBox();
            this.rbSoilType1 = new System.Windows.Forms.RadioButton();
            this.rbSoilType4 = new System.Windows.Forms.RadioButton();
            this.rbSoilType2 = new System.Windows.Forms.RadioButton();
            this.rbSoilType3 = new System.Windows.Forms.RadioButton();
            this.cboNS = new System.Windows.Forms.ComboBox();
            this.btnDeleteSite = new System.Windows.Forms.Button();
            this.cboEW = new System.Windows.Forms.ComboBox();
            this.gbLatLongFormat = new System.Windows.Forms.GroupBox();
            this.rbMinSec = new System.Windows.Forms.RadioButton();
            this.rbDecimalDegrees = new System.Windows.Forms.RadioButton();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.lblMinutes = new System.Windows.Forms.Label();
            this.lblDegrees = new System.Windows.Forms.Label();
            this.tbLatSeconds = new System.Windows.Forms.TextBox();
            this.tbLongSeconds = new System.Windows.Forms.TextBox();
            this.tbLatMinutes = new System.Windows.Forms.TextBox();
            this.tbLongMinutes = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.lblLatitude = new System.Windows.Forms.Label();
            this.tbLatDegrees = new System.Windows.Forms.TextBox();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.tbLongDegrees = new System.Windows.Forms.TextBox();
            this.lblLongitude = new System.Windows.Forms.Label();
            this.tbLongitude = new System.Windows.Forms.TextBox();
            this.tbLatitude = new System.Windows.Forms.TextBox();
            this.lblSiteName = new System.Windows.Forms.Label();
            this.tbSiteName = new System.Windows.Forms.TextBox();
            this.lblTempUnitType = new System.Windows.Forms.Label();
            this.lblTemp = new System.Windows.Forms.Label();
            this.tbTemp = new System.Windows.Forms.TextBox();
            this.lblGroundwaterUnitType = new System.Windows.Forms.Label();
            this.lblDepthUnitType = new System.Windows.Forms.Label();
            this.lblHeightUnitType = new System.Windows.Forms.Label();
            this.lblDiameterUnitType = new System.Windows.Forms.Label();
            this.tbDepth = new System.Windows.Forms.TextBox();
            this.lblDepth = new System.Windows.Forms.Label();
            this.tbGroundwater = new System.Windows.Forms.TextBox();
            this.lblGroundwater = new System.Windows.Forms.Label();
            this.tbHeight = new System.Windows.Forms.TextBox();
            this.lblHeight = new System.Windows.Forms.Label();
            this.tbDiameter = new System.Windows.Forms.TextBox();
            this.lblDiameter = new System.Windows.Forms.Label();
            this.pnlHoleDiagram = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnAddSite = new System.Windows.Forms.Button();
            this.tbLocation = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSite7 = new System.Windows.Forms.Label();
            this.lblSite6 = new System.Windows.Forms.Label();
            this.lblSite5 = new System.Windows.Forms.Label();
            this.lblSite4 = new System.Windows.Forms.Label();
            this.lblSite3 = new System.Windows.Forms.Label();
            this.lblSite2 = new System.Windows.Forms.Label();
            this.lblSite1 = new System.Windows.Forms.Label();
            this.lblSite8 = new System.Windows.Forms.Label();
            this.gbxSoilTextureType.SuspendLayout();
            this.gbLatLongFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReadingsSaved
            // 
            this.lblReadingsSaved.ForeColor = System.Drawing.Color.DarkRed;
            this.lblReadingsSaved.Location = new System.Drawing.Point(496, 95);
            this.lblReadingsSaved.Name = "lblReadingsSaved";
            this.lblReadingsSaved.Size = new System.Drawing.Size(203, 12);
            this.lblReadingsSaved.TabIndex = 707;
            this.lblReadingsSaved.Text = "Readings have been saved for this site";
            this.lblReadingsSaved.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReadingsSaved.Visible = false;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(313, 417);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 12);
            this.label3.TabIndex = 706;
            this.label3.Text = "(only affects Earth Manual method)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(313, 259);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 12);
            this.label1.TabIndex = 705;
            this.label1.Text = "(only affects Earth Manual method)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbxSoilTextureType
            // 
            this.gbxSoilTextureType.Controls.Add(this.rbSoilType1);
            this.gbxSoilTextureType.Controls.Add(this.rbSoilType4);
            this.gbxSoilTextureType.Controls.Add(this.rbSoilType2);
            this.gbxSoilTextureType.Controls.Add(this.rbSoilType3);
            this.gbxSoilTextureType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxSoilTextureType.ForeColor = System.Drawing.Color.MediumBlue;
            this.gbxSoilTextureType.Location = new System.Drawing.Point(34, 437);
            this.gbxSoilTextureType.Name = "gbxSoilTextureType";
            this.gbxSoilTextureType.Size = new System.Drawing.Size(795, 110);
            this.gbxSoilTextureType.TabIndex = 704;
            this.gbxSoilTextureType.TabStop = false;
            this.gbxSoilTextureType.Text = "Soil Texture-Structure Category   (only affects the Reynolds and Elrick method)";
            // 
            // rbSoilType1
            // 
            this.rbSoilType1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.rbSoilType4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.rbSoilType2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.rbSoilType3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rbSoilType3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSoilType3.ForeColor = System.Drawing.Color.Black;
            this.rbSoilType3.Location = new System.Drawing.Point(20, 64);
            this.rbSoilType3.Name = "rbSoilType3";
            this.rbSoilType3.Size = new System.Drawing.Size(772, 20);
            this.rbSoilType3.TabIndex = 83;
            this.rbSoilType3.TabStop = true;
            this.rbSoilType3.UseVisualStyleBackColor = true;
            // 
            // cboNS
            // 
            this.cboNS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNS.FormattingEnabled = true;
            this.cboNS.Items.AddRange(new object[] {
            "North",
            "South"});
            this.cboNS.Location = new System.Drawing.Point(731, 241);
            this.cboNS.Name = "cboNS";
            this.cboNS.Size = new System.Drawing.Size(59, 24);
            this.cboNS.TabIndex = 682;
            // 
            // btnDeleteSite
            // 
            this.btnDeleteSite.Location = new System.Drawing.Point(731, 87);
            this.btnDeleteSite.Name = "btnDeleteSite";
            this.btnDeleteSite.Size = new System.Drawing.Size(95, 28);
            this.btnDeleteSite.TabIndex = 684;
            this.btnDeleteSite.Text = "Delete this Site";
            this.btnDeleteSite.UseVisualStyleBackColor = true;
            // 
            // cboEW
            // 
            this.cboEW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEW.FormattingEnabled = true;
            this.cboEW.Items.AddRange(new object[] {
            "East",
            "West"});
            this.cboEW.Location = new System.Drawing.Point(731, 215);
            this.cboEW.Name = "cboEW";
            this.cboEW.Size = new System.Drawing.Size(59, 24);
            this.cboEW.TabIndex = 677;
            // 
            // gbLatLongFormat
            // 
            this.gbLatLongFormat.Controls.Add(this.rbMinSec);
            this.gbLatLongFormat.Controls.Add(this.rbDecimalDegrees);
            this.gbLatLongFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbLatLongFormat.ForeColor = System.Drawing.Color.MediumBlue;
            this.gbLatLongFormat.Location = new System.Drawing.Point(566, 128);
            this.gbLatLongFormat.Name = "gbLatLongFormat";
            this.gbLatLongFormat.Size = new System.Drawing.Size(143, 62);
            this.gbLatLongFormat.TabIndex = 697;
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
            // 
            // lblSeconds
            // 
            this.lblSeconds.Location = new System.Drawing.Point(672, 199);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(50, 13);
            this.lblSeconds.TabIndex = 703;
            this.lblSeconds.Text = "Seconds";
            this.lblSeconds.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMinutes
            // 
            this.lblMinutes.Location = new System.Drawing.Point(619, 199);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(50, 13);
            this.lblMinutes.TabIndex = 702;
            this.lblMinutes.Text = "Minutes";
            this.lblMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDegrees
            // 
            this.lblDegrees.Location = new System.Drawing.Point(563, 199);
            this.lblDegrees.Name = "lblDegrees";
            this.lblDegrees.Size = new System.Drawing.Size(50, 13);
            this.lblDegrees.TabIndex = 701;
            this.lblDegrees.Text = "Degrees";
            this.lblDegrees.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbLatSeconds
            // 
            this.tbLatSeconds.BackColor = System.Drawing.Color.White;
            this.tbLatSeconds.Location = new System.Drawing.Point(675, 243);
            this.tbLatSeconds.MaxLength = 2;
            this.tbLatSeconds.Name = "tbLatSeconds";
            this.tbLatSeconds.Size = new System.Drawing.Size(50, 20);
            this.tbLatSeconds.TabIndex = 680;
            this.tbLatSeconds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbLongSeconds
            // 
            this.tbLongSeconds.BackColor = System.Drawing.Color.White;
            this.tbLongSeconds.Location = new System.Drawing.Point(675, 217);
            this.tbLongSeconds.MaxLength = 2;
            this.tbLongSeconds.Name = "tbLongSeconds";
            this.tbLongSeconds.Size = new System.Drawing.Size(50, 20);
            this.tbLongSeconds.TabIndex = 675;
            this.tbLongSeconds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbLatMinutes
            // 
            this.tbLatMinutes.BackColor = System.Drawing.Color.White;
            this.tbLatMinutes.Location = new System.Drawing.Point(619, 243);
            this.tbLatMinutes.MaxLength = 2;
            this.tbLatMinutes.Name = "tbLatMinutes";
            this.tbLatMinutes.Size = new System.Drawing.Size(50, 20);
            this.tbLatMinutes.TabIndex = 679;
            this.tbLatMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbLongMinutes
            // 
            this.tbLongMinutes.BackColor = System.Drawing.Color.White;
            this.tbLongMinutes.Location = new System.Drawing.Point(619, 217);
            this.tbLongMinutes.MaxLength = 2;
            this.tbLongMinutes.Name = "tbLongMinutes";
            this.tbLongMinutes.Size = new System.Drawing.Size(50, 20);
            this.tbLongMinutes.TabIndex = 674;
            this.tbLongMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Location = new System.Drawing.Point(448, 283);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(63, 13);
            this.lblNotes.TabIndex = 700;
            this.lblNotes.Text = "Site Details:";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLatitude
            // 
            this.lblLatitude.Location = new System.Drawing.Point(501, 246);
            this.lblLatitude.Name = "lblLatitude";
            this.lblLatitude.Size = new System.Drawing.Size(60, 12);
            this.lblLatitude.TabIndex = 699;
            this.lblLatitude.Text = "Latitude:";
            this.lblLatitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLatDegrees
            // 
            this.tbLatDegrees.BackColor = System.Drawing.Color.White;
            this.tbLatDegrees.Location = new System.Drawing.Point(563, 243);
            this.tbLatDegrees.MaxLength = 2;
            this.tbLatDegrees.Name = "tbLatDegrees";
            this.tbLatDegrees.Size = new System.Drawing.Size(50, 20);
            this.tbLatDegrees.TabIndex = 678;
            this.tbLatDegrees.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbNotes
            // 
            this.tbNotes.BackColor = System.Drawing.Color.White;
            this.tbNotes.Location = new System.Drawing.Point(451, 299);
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new System.Drawing.Size(375, 111);
            this.tbNotes.TabIndex = 683;
            // 
            // tbLongDegrees
            // 
            this.tbLongDegrees.BackColor = System.Drawing.Color.White;
            this.tbLongDegrees.Location = new System.Drawing.Point(563, 217);
            this.tbLongDegrees.MaxLength = 3;
            this.tbLongDegrees.Name = "tbLongDegrees";
            this.tbLongDegrees.Size = new System.Drawing.Size(50, 20);
            this.tbLongDegrees.TabIndex = 673;
            this.tbLongDegrees.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblLongitude
            // 
            this.lblLongitude.Location = new System.Drawing.Point(501, 220);
            this.lblLongitude.Name = "lblLongitude";
            this.lblLongitude.Size = new System.Drawing.Size(60, 13);
            this.lblLongitude.TabIndex = 698;
            this.lblLongitude.Text = "Longitude:";
            this.lblLongitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLongitude
            // 
            this.tbLongitude.BackColor = System.Drawing.Color.White;
            this.tbLongitude.Location = new System.Drawing.Point(566, 217);
            this.tbLongitude.MaxLength = 8;
            this.tbLongitude.Name = "tbLongitude";
            this.tbLongitude.Size = new System.Drawing.Size(159, 20);
            this.tbLongitude.TabIndex = 676;
            this.tbLongitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLongitude.Visible = false;
            // 
            // tbLatitude
            // 
            this.tbLatitude.BackColor = System.Drawing.Color.White;
            this.tbLatitude.Location = new System.Drawing.Point(566, 243);
            this.tbLatitude.MaxLength = 8;
            this.tbLatitude.Name = "tbLatitude";
            this.tbLatitude.Size = new System.Drawing.Size(159, 20);
            this.tbLatitude.TabIndex = 681;
            this.tbLatitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLatitude.Visible = false;
            // 
            // lblSiteName
            // 
            this.lblSiteName.AutoSize = true;
            this.lblSiteName.Location = new System.Drawing.Point(229, 110);
            this.lblSiteName.Name = "lblSiteName";
            this.lblSiteName.Size = new System.Drawing.Size(59, 13);
            this.lblSiteName.TabIndex = 696;
            this.lblSiteName.Text = "Site Name:";
            this.lblSiteName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSiteName
            // 
            this.tbSiteName.BackColor = System.Drawing.Color.White;
            this.tbSiteName.Location = new System.Drawing.Point(287, 107);
            this.tbSiteName.MaxLength = 50;
            this.tbSiteName.Name = "tbSiteName";
            this.tbSiteName.Size = new System.Drawing.Size(146, 20);
            this.tbSiteName.TabIndex = 667;
            // 
            // lblTempUnitType
            // 
            this.lblTempUnitType.AutoSize = true;
            this.lblTempUnitType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempUnitType.Location = new System.Drawing.Point(273, 243);
            this.lblTempUnitType.Name = "lblTempUnitType";
            this.lblTempUnitType.Size = new System.Drawing.Size(22, 14);
            this.lblTempUnitType.TabIndex = 687;
            this.lblTempUnitType.Text = "º C";
            this.lblTempUnitType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTemp
            // 
            this.lblTemp.Location = new System.Drawing.Point(313, 243);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(110, 12);
            this.lblTemp.TabIndex = 692;
            this.lblTemp.Text = "Water Temperature";
            this.lblTemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTemp
            // 
            this.tbTemp.BackColor = System.Drawing.Color.White;
            this.tbTemp.Location = new System.Drawing.Point(214, 240);
            this.tbTemp.Name = "tbTemp";
            this.tbTemp.Size = new System.Drawing.Size(54, 20);
            this.tbTemp.TabIndex = 669;
            this.tbTemp.Text = "20";
            this.tbTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblGroundwaterUnitType
            // 
            this.lblGroundwaterUnitType.AutoSize = true;
            this.lblGroundwaterUnitType.Location = new System.Drawing.Point(273, 398);
            this.lblGroundwaterUnitType.Name = "lblGroundwaterUnitType";
            this.lblGroundwaterUnitType.Size = new System.Drawing.Size(21, 13);
            this.lblGroundwaterUnitType.TabIndex = 690;
            this.lblGroundwaterUnitType.Text = "cm";
            this.lblGroundwaterUnitType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDepthUnitType
            // 
            this.lblDepthUnitType.AutoSize = true;
            this.lblDepthUnitType.Location = new System.Drawing.Point(273, 297);
            this.lblDepthUnitType.Name = "lblDepthUnitType";
            this.lblDepthUnitType.Size = new System.Drawing.Size(21, 13);
            this.lblDepthUnitType.TabIndex = 688;
            this.lblDepthUnitType.Text = "cm";
            this.lblDepthUnitType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHeightUnitType
            // 
            this.lblHeightUnitType.AutoSize = true;
            this.lblHeightUnitType.Location = new System.Drawing.Point(273, 339);
            this.lblHeightUnitType.Name = "lblHeightUnitType";
            this.lblHeightUnitType.Size = new System.Drawing.Size(21, 13);
            this.lblHeightUnitType.TabIndex = 689;
            this.lblHeightUnitType.Text = "cm";
            this.lblHeightUnitType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDiameterUnitType
            // 
            this.lblDiameterUnitType.AutoSize = true;
            this.lblDiameterUnitType.Location = new System.Drawing.Point(273, 193);
            this.lblDiameterUnitType.Name = "lblDiameterUnitType";
            this.lblDiameterUnitType.Size = new System.Drawing.Size(21, 13);
            this.lblDiameterUnitType.TabIndex = 686;
            this.lblDiameterUnitType.Text = "cm";
            this.lblDiameterUnitType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDepth
            // 
            this.tbDepth.BackColor = System.Drawing.Color.White;
            this.tbDepth.Location = new System.Drawing.Point(214, 294);
            this.tbDepth.Name = "tbDepth";
            this.tbDepth.Size = new System.Drawing.Size(54, 20);
            this.tbDepth.TabIndex = 670;
            this.tbDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDepth
            // 
            this.lblDepth.Location = new System.Drawing.Point(313, 297);
            this.lblDepth.Name = "lblDepth";
            this.lblDepth.Size = new System.Drawing.Size(110, 12);
            this.lblDepth.TabIndex = 693;
            this.lblDepth.Text = "Hole Depth";
            this.lblDepth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbGroundwater
            // 
            this.tbGroundwater.BackColor = System.Drawing.Color.White;
            this.tbGroundwater.Location = new System.Drawing.Point(214, 395);
            this.tbGroundwater.Name = "tbGroundwater";
            this.tbGroundwater.Size = new System.Drawing.Size(54, 20);
            this.tbGroundwater.TabIndex = 672;
            this.tbGroundwater.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblGroundwater
            // 
            this.lblGroundwater.Location = new System.Drawing.Point(313, 398);
            this.lblGroundwater.Name = "lblGroundwater";
            this.lblGroundwater.Size = new System.Drawing.Size(110, 12);
            this.lblGroundwater.TabIndex = 695;
            this.lblGroundwater.Text = "Water Table Depth";
            this.lblGroundwater.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbHeight
            // 
            this.tbHeight.BackColor = System.Drawing.Color.White;
            this.tbHeight.Location = new System.Drawing.Point(214, 336);
            this.tbHeight.Name = "tbHeight";
            this.tbHeight.Size = new System.Drawing.Size(54, 20);
            this.tbHeight.TabIndex = 671;
            this.tbHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblHeight
            // 
            this.lblHeight.Location = new System.Drawing.Point(313, 339);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(110, 12);
            this.lblHeight.TabIndex = 694;
            this.lblHeight.Text = "Water Height in Hole";
            this.lblHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDiameter
            // 
            this.tbDiameter.BackColor = System.Drawing.Color.White;
            this.tbDiameter.Location = new System.Drawing.Point(214, 190);
            this.tbDiameter.Name = "tbDiameter";
            this.tbDiameter.Size = new System.Drawing.Size(54, 20);
            this.tbDiameter.TabIndex = 668;
            this.tbDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDiameter
            // 
            this.lblDiameter.Location = new System.Drawing.Point(313, 193);
            this.lblDiameter.Name = "lblDiameter";
            this.lblDiameter.Size = new System.Drawing.Size(110, 12);
            this.lblDiameter.TabIndex = 691;
            this.lblDiameter.Text = "Hole Diameter";
            this.lblDiameter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlHoleDiagram
            // 
            this.pnlHoleDiagram.BackgroundImage = global::Aardvark.Properties.Resources.AardvarkDiagram;
            this.pnlHoleDiagram.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlHoleDiagram.Location = new System.Drawing.Point(34, 81);
            this.pnlHoleDiagram.Name = "pnlHoleDiagram";
            this.pnlHoleDiagram.Size = new System.Drawing.Size(174, 341);
            this.pnlHoleDiagram.TabIndex = 685;
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(644, 565);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 30);
            this.btnSave.TabIndex = 708;
            this.btnSave.Text = "Save Location";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(740, 565);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 709;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(396, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(187, 13);
            this.label4.TabIndex = 721;
            this.label4.Text = "(maximum length of 14 characters)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAddSite
            // 
            this.btnAddSite.Location = new System.Drawing.Point(740, 15);
            this.btnAddSite.Name = "btnAddSite";
            this.btnAddSite.Size = new System.Drawing.Size(90, 30);
            this.btnAddSite.TabIndex = 711;
            this.btnAddSite.Text = "Add a Site";
            this.btnAddSite.UseVisualStyleBackColor = true;
            // 
            // tbLocation
            // 
            this.tbLocation.Location = new System.Drawing.Point(98, 15);
            this.tbLocation.MaxLength = 14;
            this.tbLocation.Name = "tbLocation";
            this.tbLocation.Size = new System.Drawing.Size(283, 20);
            this.tbLocation.TabIndex = 710;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 720;
            this.label2.Text = "Location Name:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSite7
            // 
            this.lblSite7.BackColor = System.Drawing.SystemColors.Control;
            this.lblSite7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSite7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSite7.Location = new System.Drawing.Point(376, 44);
            this.lblSite7.Name = "lblSite7";
            this.lblSite7.Size = new System.Drawing.Size(60, 20);
            this.lblSite7.TabIndex = 718;
            this.lblSite7.Text = "Site #7";
            this.lblSite7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSite7.Visible = false;
            // 
            // lblSite6
            // 
            this.lblSite6.BackColor = System.Drawing.SystemColors.Control;
            this.lblSite6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSite6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSite6.Location = new System.Drawing.Point(316, 44);
            this.lblSite6.Name = "lblSite6";
            this.lblSite6.Size = new System.Drawing.Size(60, 20);
            this.lblSite6.TabIndex = 717;
            this.lblSite6.Text = "Site #6";
            this.lblSite6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSite6.Visible = false;
            // 
            // lblSite5
            // 
            this.lblSite5.BackColor = System.Drawing.SystemColors.Control;
            this.lblSite5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSite5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSite5.Location = new System.Drawing.Point(256, 44);
            this.lblSite5.Name = "lblSite5";
            this.lblSite5.Size = new System.Drawing.Size(60, 20);
            this.lblSite5.TabIndex = 716;
            this.lblSite5.Text = "Site #5";
            this.lblSite5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSite5.Visible = false;
            // 
            // lblSite4
            // 
            this.lblSite4.BackColor = System.Drawing.SystemColors.Control;
            this.lblSite4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSite4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSite4.Location = new System.Drawing.Point(196, 44);
            this.lblSite4.Name = "lblSite4";
            this.lblSite4.Size = new System.Drawing.Size(60, 20);
            this.lblSite4.TabIndex = 715;
            this.lblSite4.Text = "Site #4";
            this.lblSite4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSite4.Visible = false;
            // 
            // lblSite3
            // 
            this.lblSite3.BackColor = System.Drawing.SystemColors.Control;
            this.lblSite3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSite3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSite3.Location = new System.Drawing.Point(136, 44);
            this.lblSite3.Name = "lblSite3";
            this.lblSite3.Size = new System.Drawing.Size(60, 20);
            this.lblSite3.TabIndex = 714;
            this.lblSite3.Text = "Site #3";
            this.lblSite3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSite3.Visible = false;
            // 
            // lblSite2
            // 
            this.lblSite2.BackColor = System.Drawing.SystemColors.Control;
            this.lblSite2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSite2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSite2.Location = new System.Drawing.Point(76, 44);
            this.lblSite2.Name = "lblSite2";
            this.lblSite2.Size = new System.Drawing.Size(60, 20);
            this.lblSite2.TabIndex = 713;
            this.lblSite2.Text = "Site #2";
            this.lblSite2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSite2.Visible = false;
            // 
            // lblSite1
            // 
            this.lblSite1.BackColor = System.Drawing.Color.White;
            this.lblSite1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSite1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSite1.Location = new System.Drawing.Point(16, 44);
            this.lblSite1.Name = "lblSite1";
            this.lblSite1.Size = new System.Drawing.Size(60, 20);
            this.lblSite1.TabIndex = 712;
            this.lblSite1.Text = "Site #1";
            this.lblSite1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSite8
            // 
            this.lblSite8.BackColor = System.Drawing.SystemColors.Control;
            this.lblSite8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSite8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSite8.Location = new System.Drawing.Point(436, 44);
            this.lblSite8.Name = "lblSite8";
            this.lblSite8.Size = new System.Drawing.Size(60, 20);
            this.lblSite8.TabIndex = 719;
            this.lblSite8.Text = "Site #8";
            this.lblSite8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSite8.Visible = false;
            // 
            // FormGuelphLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 603);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnAddSite);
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
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblReadingsSaved);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gbxSoilTextureType);
            this.Controls.Add(this.cboNS);
            this.Controls.Add(this.btnDeleteSite);
            this.Controls.Add(this.cboEW);
            this.Controls.Add(this.gbLatLongFormat);
            this.Controls.Add(this.lblSeconds);
            this.Controls.Add(this.lblMinutes);
            this.Controls.Add(this.lblDegrees);
            this.Controls.Add(this.tbLatSeconds);
            this.Controls.Add(this.tbLongSeconds);
            this.Controls.Add(this.tbLatMinutes);
            this.Controls.Add(this.tbLongMinutes);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.lblLatitude);
            this.Controls.Add(this.tbLatDegrees);
            this.Controls.Add(this.tbNotes);
            this.Controls.Add(this.tbLongDegrees);
            this.Controls.Add(this.lblLongitude);
            this.Controls.Add(this.tbLongitude);
            this.Controls.Add(this.tbLatitude);
            this.Controls.Add(this.lblSiteName);
            this.Controls.Add(this.tbSiteName);
            this.Controls.Add(this.lblTempUnitType);
            this.Controls.Add(this.lblTemp);
            this.Controls.Add(this.tbTemp);
            this.Controls.Add(this.lblGroundwaterUnitType);
            this.Controls.Add(this.lblDepthUnitType);
            this.Controls.Add(this.lblHeightUnitType);
            this.Controls.Add(this.lblDiameterUnitType);
            this.Controls.Add(this.tbDepth);
            this.Controls.Add(this.lblDepth);
            this.Controls.Add(this.pnlHoleDiagram);
            this.Controls.Add(this.tbGroundwater);
            this.Controls.Add(this.lblGroundwater);
            this.Controls.Add(this.tbHeight);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.tbDiameter);
            this.Controls.Add(this.lblDiameter);
            this.Name = "FormGuelphLocation";
            this.Text = "FormGuelphLocation";
            this.gbxSoilTextureType.ResumeLayout(false);
            this.gbLatLongFormat.ResumeLayout(false);
            this.gbLatLongFormat.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblReadingsSaved;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbxSoilTextureType;
        private System.Windows.Forms.RadioButton rbSoilType1;
        private System.Windows.Forms.RadioButton rbSoilType4;
        private System.Windows.Forms.RadioButton rbSoilType2;
        private System.Windows.Forms.RadioButton rbSoilType3;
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
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnAddSite;
        private System.Windows.Forms.TextBox tbLocation;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSite7;
        private System.Windows.Forms.Label lblSite6;
        private System.Windows.Forms.Label lblSite5;
        private System.Windows.Forms.Label lblSite4;
        private System.Windows.Forms.Label lblSite3;
        private System.Windows.Forms.Label lblSite2;
        private System.Windows.Forms.Label lblSite1;
        private System.Windows.Forms.Label lblSite8;
    }
}
