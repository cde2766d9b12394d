/*
 * Holds one test site's measurements, location and analysis settings, and derives hydraulic values
 * from them. Each numeric measurement has a text twin: numeric setters rewrite the text, and text
 * setters parse it back, falling to 0 when parsing fails. Setting Temperature recomputes
 * viscosity, adjusted flow rate and percolation rate, and setting FlowRate recomputes the last
 * two, so the hole diameter has to be in place first for the percolation rate to use it.
 * CalculateK is called separately and reads the viscosity and adjusted flow rate those setters
 * left behind. Coordinates move between decimal degrees and degree/minute/second parts through the
 * two conversion methods.
 */
using System;

namespace Aardvark
{
    class Site
    {
        string siteName; //Name of the Site
        string orginalName; //The original name of the site if the site is being edited and the name was changed
        string userNotes; //User notes about the site
        double heightOfWater; //Net height of the water (cm)
        double diameterOfHole; //Diameter of the sampled hole (cm)
        double depthOfHole; //Total depth of the sampled hole (cm)
        double depthOfWaterTable; //Total depth of the water table (cm)
        double temperature; //Temperature of the water that passes through the system (Celcius)
        double flowRate; //flow rate of the water through the system in (ml/sec)
        double adjFlowRate; //flow rate of the water through the system in (ml/sec) adjusted with a temperature sensitive cosine function
        double percolationRate; //volume over which fluid has been inilitrated during the test
        double kSat; //saturated hydraulic conductivity
        double viscosity; //Dynamic viscosity

        //latitude and longitude (GPS)
        double latitude;//use the lat function
        double longitude;

        /// <summary>
        /// Text forms of the measurements. The numeric setters keep them in step; latitude and
        /// longitude text may instead hold exactly what was typed.
        /// </summary>
        string strHeightOfWater;
        string strDiameterOfHole;
        string strDepthOfHole;
        string strDepthOfWaterTable;
        string strTemperature;
        string strLatitude;
        string strLongitude;

        /// <summary>
        /// Typed degree, minute and second text. It is kept as entered even when it fails to parse
        /// into the int fields below.
        /// </summary>
        string strLatitudeDegrees;
        string strLatitudeMinutes;
        string strLatitudeSeconds;
        string strLongitudeDegrees;
        string strLongitudeMinutes;
        string strLongitudeSeconds;

        /// <summary>
        /// DecimalDegreesToMinSec sets this to 1 for a negative latitude and otherwise leaves it
        /// unchanged.
        /// </summary>
        int latitudeNS; //1 if latitude is North
        int longitudeEW; //1 if longitude is East

        /// <summary>
        /// Whole-number parts, filled by the text setters or by DecimalDegreesToMinSec and read by
        /// MinSecToDecimalDegrees.
        /// </summary>
        int latDegrees;
        int latMinutes;
        int latSeconds;

        int lonDegrees;
        int lonMinutes;
        int lonSeconds;

        //Site Details
        string address;
        string address2;
        string city;
        string state;
        string zip;
        string country;

        DateTime dateReadingsTaken;
        string readingsNotes;

        /// <summary>
        /// CalculateK's third method uses only values 1 to 4; any other value leaves kSat at 0.
        /// </summary>
        int soilCategory;

        int siteIndex; //Index of the site in the database.

        //Analysis fields
        int analysisType;
        double totSampleSize;
        double hydrmSampleSize;
        int hydrmType;
        double soilDensity;
        double meniscusCorrection;
        double zeroCorrection;
        string startTime;

        /// <summary>
        /// Only its own setter changes this flag; nothing in this class reads it.
        /// </summary>
        bool readingsSaved = false;

        public string SiteName
        {
            get
            {
                return siteName;
            }
            set
            {
                siteName = value;
            }
        }
        public string OrginalName
        {
            get
            {
                return orginalName;
            }
            set
            {
                orginalName = value;
            }
        }
        public string UserNotes
        {
            get
            {
                return userNotes;
            }
            set
            {
                userNotes = value;
            }
        }
        public double HeightOfWater
        {
            get
            {
                return heightOfWater;
            }
            set
            {
                heightOfWater = value;
                // Rewrites the text from the parsed number, so text entered as "2.50" is stored
                // back as "2.5".
                strHeightOfWater = value.ToString();
            }
        }
        public double DiameterOfHole
        {
            get
            {
                return diameterOfHole;
            }
            set
            {
                diameterOfHole = value;
                strDiameterOfHole = value.ToString();
            }
        }
        public double DepthOfHole
        {
            get
            {
                return depthOfHole;
            }
            set
            {
                depthOfHole = value;
                strDepthOfHole = value.ToString();
            }
        }

        public double DepthOfWaterTable
        {
            get
            {
                return depthOfWaterTable;
            }
            set
            {
                depthOfWaterTable = value;
                strDepthOfWaterTable = value.ToString();
            }
        }

        public double Temperature
        {
            get
            {
                return temperature;
            }
            set
            {
                temperature = value;
                strTemperature = value.ToString();
                // Viscosity and adjusted flow rate are computed independently of each other;
                // CalculateK later needs both to be current.
                CalcViscosity();
                CalculateAdjFlowRate();
            }
        }

        public double FlowRate
        {
            get
            {
                return flowRate;
            }
            set
            {
                flowRate = value;
                // Uses whatever temperature is stored, 0 if none has been set yet, which gives a
                // specific gravity of 0.99991003252.
                CalculateAdjFlowRate();
            }
        }

        /// <summary>
        /// Read-only; only CalculateAdjFlowRate writes it.
        /// </summary>
        public double AdjFlowRate
        {
            get
            {
                return adjFlowRate;
            }
        }

        public double PercolationRate
        {
            get
            {
                return percolationRate;
            }
            // A value set here is overwritten the next time Temperature or FlowRate is set.
            set
            {
                percolationRate = value;
            }
        }

        public double KSat
        {
            get
            {
                return kSat;
            }
            // CalculateK overwrites this value, and resets it to 0 before choosing a formula.
            set
            {
                kSat = value;
            }
        }

        public double Viscosity
        {
            get
            {
                return viscosity;
            }
        }

        public double HeightOfWaterAboveTable
        {
            get
            {
                // With a water table at 200, a hole 100 deep and 20 of water in it, this gives 200
                // - 100 + 20 = 120.
                return depthOfWaterTable - depthOfHole + heightOfWater;
            }
        }

        public double Latitude
        {
            get
            {
                return latitude;
            }
            set
            {
                latitude = value;
                strLatitude = value.ToString();
            }
        }
            public double Longitude
        {
            get
            {
                return longitude;
            }
            set
            {
                longitude = value;
                strLongitude = value.ToString();
            }
        }
        /// <summary>
        /// Parsing uses double.Parse with the current culture. On success the numeric setter
        /// rewrites the text; on failure the value becomes 0 and the text becomes "0".
        /// </summary>
        public string StrHeightOfWater
        {
            get
            {
                return strHeightOfWater;
            }
            set
            {
                strHeightOfWater = value;
                try
                {
                    HeightOfWater = double.Parse(strHeightOfWater);
                }
                catch
                {
                    // Goes through the property rather than the field, so the text is reset to "0"
                    // along with the number.
                    HeightOfWater = 0;
                }
            }
        }

        public string StrDiameterOfHole
        {
            get
            {
                return strDiameterOfHole;
            }
            set
            {
                strDiameterOfHole = value;
                try
                {
                    DiameterOfHole = double.Parse(strDiameterOfHole);
                }
                catch
                {
                    DiameterOfHole = 0;
                }
            }
        }


        public string StrDepthOfHole
        {
            get
            {
                return strDepthOfHole;
            }
            set
            {
                strDepthOfHole = value;
                try
                {
                    DepthOfHole = double.Parse(strDepthOfHole);
                }
                catch
                {
                    DepthOfHole = 0;
                }
            }
        }

        public string StrDepthOfWaterTable
        {
            get
            {
                return strDepthOfWaterTable;
            }
            set
            {
                strDepthOfWaterTable = value;
                try
                {
                    DepthOfWaterTable = double.Parse(strDepthOfWaterTable);
                }
                catch
                {
                    DepthOfWaterTable = 0;
                }
            }
        }

        /// <summary>
        /// Both paths go through Temperature, so viscosity, adjusted flow rate and percolation rate
        /// are recomputed either way. A failed parse gives 0 degrees and a viscosity of 1.676.
        /// </summary>
        public string StrTemperature
        {
            get
            {
                return strTemperature;
            }
            set
            {
                strTemperature = value;
                try
                {
                    Temperature = double.Parse(strTemperature);
                }
                catch
                {
                    Temperature = 0;
                }
            }
        }

        /// <summary>
        /// Writes the field directly, so the text keeps exactly what was typed. After a failed
        /// parse the text still holds the bad input while latitude is 0.
        /// </summary>
        public string StrLatitude
        {
            get
            {
                return strLatitude;
            }
            set
            {
                strLatitude = value;
                try
                {
                    latitude = double.Parse(strLatitude);
                }
                catch
                {
                    latitude = 0;
                }
            }
        }
        /// <summary>
        /// Same as StrLatitude: the field is written directly, and the typed text is not
        /// normalised.
        /// </summary>
        public string StrLongitude
        {
            get
            {
                return strLongitude;
            }
            set
            {
                strLongitude = value;
                try
                {
                    longitude = double.Parse(strLongitude);
                }
                catch
                {
                    longitude = 0;
                }
            }
        }

        /// <summary>
        /// int.Parse rejects fractional text such as "12.5", which gives 0 degrees while the text
        /// stays "12.5".
        /// </summary>
        public string StrLatitudeDegrees
        {
            get
            {
                return strLatitudeDegrees;
            }
            set
            {
                strLatitudeDegrees = value;
                try
                {
                    latDegrees = int.Parse(strLatitudeDegrees);
                }
                catch
                {
                    latDegrees = 0;
                }
            }
        }
        public string StrLatitudeMinutes
        {
            get
            {
                return strLatitudeMinutes;
            }
            set
            {
                strLatitudeMinutes = value;
                try
                {
                    latMinutes = int.Parse(strLatitudeMinutes);
                }
                catch
                {
                    latMinutes = 0;
                }
            }
        }
        public string StrLatitudeSeconds
        {
            get
            {
                return strLatitudeSeconds;
            }
            set
            {
                strLatitudeSeconds = value;
                try
                {
                    latSeconds = int.Parse(strLatitudeSeconds);
                }
                catch
                {
                    latSeconds = 0;
                }
            }
        }
        public string StrLongitudeDegrees
        {
            get
            {
                return strLongitudeDegrees;
            }
            set
            {
                strLongitudeDegrees = value;
                try
                {
                    lonDegrees = int.Parse(strLongitudeDegrees);
                }
                catch
                {
                    lonDegrees = 0;
                }
            }
        }
        public string StrLongitudeMinutes
        {
            get
            {
                return strLongitudeMinutes;
            }
            set
            {
                strLongitudeMinutes = value;
                try
                {
                    lonMinutes = int.Parse(strLongitudeMinutes);
                }
                catch
                {
                    lonMinutes = 0;
                }
            }
        }
        public string StrLongitudeSeconds
        {
            get
            {
                return strLongitudeSeconds;
            }
            set
            {
                strLongitudeSeconds = value;
                try
                {
                    lonSeconds = int.Parse(strLongitudeSeconds);
                }
                catch
                {
                    lonSeconds = 0;
                }
            }
        }
        /// <summary>
        /// CalculateK does not read this; only the coordinate conversion touches it.
        /// </summary>
        public int LatitudeNS
        {
            get
            {
                return latitudeNS;
            }
            set
            {
                latitudeNS = value;
            }
        }
        public int LongitudeEW
        {
            get
            {
                return longitudeEW;
            }
            set
            {
                longitudeEW = value;
            }
        }


        public string Address
        {
            get
            {
                return address;
            }
            set
            {
                address = value;
            }
        }
        public string Address2
        {
            get
            {
                return address2;
            }
            set
            {
                address2 = value;
            }
        }
        public string City
        {
            get
            {
                return city;
            }
            set
            {
                city = value;
            }
        }

        public string State
        {
            get
            {
                return state;
            }
            set
            {
                state = value;
            }
        }

        public string Zip
        {
            get
            {
                return zip;
            }
            set
            {
                zip = value;
            }
        }
        public string Country
        {
            get
            {
                return country;
            }
            set
            {
                country = value;
            }
        }

        public DateTime DateReadingsTaken
        {
            get
            {
                return dateReadingsTaken;
            }
            set
            {
                dateReadingsTaken = value;
            }
        }

        public string ReadingsNotes
        {
            get
            {
                return readingsNotes;
            }
            set
            {
                readingsNotes = value;
            }
        }
        /// <summary>
        /// Indexes both the coefficient table and the formula switch in CalculateK, starting at 1.
        /// </summary>
        public int SoilCategory
        {
            get
            {
                return soilCategory;
            }
            set
            {
                soilCategory = value;
            }
        }
        public int SiteIndex
        {
            get
            {
                return siteIndex;
            }
            set
            {
                siteIndex = value;
            }
        }
        public int AnalysisType
        {
            get
            {
                return analysisType;
            }
            set
            {
                analysisType = value;
            }
        }
        public double TotSampleSize
        {
            get
            {
                return totSampleSize;
            }
            set
            {
                totSampleSize = value;
            }
        }
        public double HydrmSampleSize
        {
            get
            {
                return hydrmSampleSize;
            }
            set
            {
                hydrmSampleSize = value;
            }
        }
        public int HydrmType
        {
            get
            {
                return hydrmType;
            }
            set
            {
                hydrmType = value;
            }
        }
        public double SoilDensity
        {
            get
            {
                return soilDensity;
            }
            set
            {
                soilDensity = value;
            }
        }
        public double MeniscusCorrection
        {
            get
            {
                return meniscusCorrection;
            }
            set
            {
                meniscusCorrection = value;
            }
        }
        public double ZeroCorrection
        {
            get
            {
                return zeroCorrection;
            }
            set
            {
                zeroCorrection = value;
            }
        }
        public string StartTime
        {
            get
            {
                return startTime;
            }
            set
            {
                startTime = value;
            }
        }
        public bool ReadingsSaved
        {
            get
            {
                return readingsSaved;
            }
            set
            {
                readingsSaved = value;
            }
        }


        //http://mesonet.agron.iastate.edu/sites/my_calc.phtml
        private void CalcViscosity()//Calculate the viscosity of water
        {
            // Quadratic in temperature: at 20 it gives 400*0.00046 - 0.86 + 1.676 = 1.0, and at 0
            // it gives 1.676.
            viscosity = temperature * temperature * 0.00046 - temperature * 0.043 + 1.676;
        }

        public void MinSecToDecimalDegrees()
        {
            // For 40° 30' 36" this gives 40 + 0.5 + 0.01 = 40.51. Only the numeric fields change;
            // the text fields keep whatever they held before.
            latitude = latDegrees + (latMinutes/60.0) + (latSeconds/3600.0);
            longitude = lonDegrees + (lonMinutes/60.0) + (lonSeconds/3600.0);

            // The results are magnitudes. The sign lives only in the flags, and AddSitesToDS applies
            // it when the site is stored.
        }

        public void DecimalDegreesToMinSec()
        {
            // A negative coordinate sets its flag to 1. A non-negative one keeps the flag's
            // earlier value, so the flag is never cleared here.
            latitudeNS = (latitude < 0)?1:latitudeNS;
            longitudeEW = (longitude < 0) ? 1 : longitudeEW;

            // From here on the coordinate fields and their text hold magnitudes and the sign lives
            // only in the flags.
            latitude = Math.Abs(latitude);
            longitude = Math.Abs(longitude);
            strLatitude = latitude.ToString();
            strLongitude = longitude.ToString();

            // Floor works on the magnitude set above, so for 40.51 this gives 40.
            latDegrees = (int)Math.Floor(latitude);
            // The fraction is turned into whole seconds before being split, so 0.51 becomes 1836
            // seconds, which the next lines split into 30 minutes and 36 seconds.
            int latSec =  (int)Math.Round((latitude - latDegrees) * 3600.0);

            latMinutes = latSec / 60;
            latSeconds = latSec - (latMinutes * 60);

            lonDegrees = (int)Math.Floor(longitude);
            int lonSec = (int)Math.Round((longitude - lonDegrees) * 3600.0);

            lonMinutes = lonSec / 60;
            lonSeconds = lonSec - (lonMinutes * 60);

            // The text fields are written directly, bypassing the parsing setters.
            strLatitudeDegrees = latDegrees.ToString();
            strLatitudeMinutes = latMinutes.ToString();
            strLatitudeSeconds = latSeconds.ToString();

            strLongitudeDegrees = lonDegrees.ToString();
            strLongitudeMinutes = lonMinutes.ToString();
            strLongitudeSeconds = lonSeconds.ToString();

        }

        public double CalcSpecificGravityWater(double temp)
        {
            // A cubic in Horner form. At 0 it returns 0.99991003252, and at 20 it returns about
            // 0.99823.
            return 0.99991003252 +
                        temp * (5.201921E-05 +
                        temp * (-7.51229E-06 +
                        temp * 3.605183E-08));
        }

        private void CalculateAdjFlowRate()
        {
        	// Dividing by the specific gravity scales the rate for temperature: a flow of 5 at 20
        	// degrees gives 5 / 0.99823 ≈ 5.009.
        	adjFlowRate = flowRate / (CalcSpecificGravityWater(Temperature));  //Adj flowrate takes into account the temperature of the water in calculating the flow rate.
            // Hole cross-section area over adjusted flow: a diameter of 10 and an adjusted flow of
            // 5 give π*25/5 ≈ 15.71. A zero flow gives infinity under double division, or NaN if
            // the diameter is also 0.
            percolationRate = Math.PI * Math.Pow(diameterOfHole/2,2) / adjFlowRate; //Percolation rate represents vol/time
        }

        public void CalculateK()
        {
            // With 20 of water in a hole 10 across, S = 20/5 = 4 and S2 = 16.
            double S = heightOfWater / (diameterOfHole/2); //dimensionless height
            double S2 = S*S;

            // Inverse hyperbolic sine of S. For S = 4 this is ln(4 + √17) ≈ 2.095; it equals the
            // Math.Log(G + S) term used in the first branch.
            double F = Math.Log(S + Math.Sqrt(S2+1));

            // For a water height of 20, E = 400 * 2π ≈ 2513.3. E is a divisor in all three
            // formulas.
            double E = (heightOfWater * heightOfWater) * 2 * Math.PI;

            // Reset first so that an unmatched method or an early return leaves 0 rather than a
            // stale result.
            kSat = 0.0;

            //http://en.wikipedia.org/wiki/Hydraulic_conductivity
            if (AppSettings.KsatMethod == AppSettings.Ksat_Calc_EarthManual) //Glover Equation
            {
                // Compared below against multiples of the water height. With table 200, hole 100
                // and water 20 it is 120; since 120 > 60, the first regime applies.
                double heightOfWaterAboveTable = HeightOfWaterAboveTable;
                double S_P = heightOfWaterAboveTable / heightOfWater;

                double G = Math.Sqrt(S2+1);
                // The only formula here that scales by viscosity. The other two use the adjusted
                // flow rate and E alone.
                double i = (this.Viscosity * AdjFlowRate) / E;

                // Three regimes by how far the water stands above the table: more than three water
                // heights, between one and three, or less than one. S_P is that distance as a
                // multiple of the water height.
                if (heightOfWaterAboveTable > (3.0 * heightOfWater))
                    kSat = i * ((Math.Log(G + S)) - (G/S) + ( 1/S));
                else if (heightOfWaterAboveTable >= heightOfWater)
                    kSat = i * Math.Log(S) / (0.1666667 + (S_P / 3.0));
                else
                    kSat = i * (Math.Log(S) / (S_P + ((S_P*S_P)/2.0)));
            }
            else if (AppSettings.KsatMethod == AppSettings.Ksat_Calc_Glover) //Glover-Dumm Equation
            {
                // Math.Pow(1 + 1/S2, 0.5) equals G/S, so this matches the first regime's bracket
                // without viscosity. For S = 4 the bracket is 2.095 - 1.031 + 0.25 ≈ 1.314.
                kSat = (AdjFlowRate* (F - Math.Pow(1+(1/S2), 0.5) + (1/S))/
                            E);
            }

            else if (AppSettings.KsatMethod == AppSettings.Ksat_Calc_Elrick) //Richard Method
            {
                double RVal = 0.0;
                // Indexed by SoilCategory - 1, so category 1 uses 0.01 and category 4 uses 0.36.
                double[] Al = { 0.01, 0.04, 0.12, 0.36 };
                double A = 0.0;

                try
                {
                    // A category outside 1 to 4 throws IndexOutOfRangeException. The catch then
                    // returns with kSat still 0.
                    A = Al[SoilCategory - 1];
                }
                catch
                {
                    return; //Site Category is 0 (Needs to be set in the site preferences window)
                }
                try
                {
                    // Only categories 1 to 4 get here, and categories 3 and 4 share one set of
                    // coefficients.
                    switch (SoilCategory)
                    {
                        case 1:
                            // For category 2 and S = 4, the next case gives (4 / 2.356)^0.683 ≈
                            // 1.44.
                            RVal = Math.Pow((S / (2.102 + (0.118 * S))), 0.655);
                            break;
                        case 2:
                            RVal = Math.Pow((S / (1.992 + (0.091 * S))), 0.683);
                            break;
                        case 3:
                        case 4:
                            RVal = Math.Pow((S / (2.074 + (0.093 * S))), 0.754);
                            break;
                    }
                }
                catch
                {
                    return;
                }
                // The denominator adds the E term, the hole area π*d²/4 scaled by RVal, and 2πh/A,
                // so a smaller soil coefficient A gives a larger third term and a smaller result.
                kSat = ((AdjFlowRate) * RVal) / (E + ((Math.PI) * (diameterOfHole * diameterOfHole) / 4.0)*RVal +
                    (2 * Math.PI * heightOfWater / A));

            }
        }

    }
}
