/*
 * Holds one analysis's location and a site number, and converts temperatures and lengths between
 * imperial and metric units, rounding each result to one decimal place. The two methods that take
 * strings parse them first and return 0.0 on any parse failure rather than throwing.
 */
using System;

namespace Aardvark
{
    class Analysis
    {
        // ******************************************************************************************
        // *************** Location of Traverse Membership **********************
        // ******************************************************************************************

        Location location;
        /// <summary>
        /// Exposes the location this analysis belongs to; it is null until something assigns it.
        /// </summary>
        internal Location Location
        {
            get { return location; }
            set { location = value; }
        }

        int siteNumber;
        /// <summary>
        /// Write-only: with no getter, the stored site number can be read only inside this class.
        /// </summary>
        public int SiteNumber
        {
            set { siteNumber = value; }
        }

        public Analysis()
        {

        }

        // ******************************************************************************************
        // ************* Convert Temperature from Farenheit to Celsius **********************
        // ******************************************************************************************
        public double Convert_F_to_C(string tempF)
        {
            try
            {
                // For example, "98.6" gives (98.6 - 32) * 5 / 9 = 37.0. A null, empty or
                // non-numeric string returns 0.0, the same result as the real input "32".
                return Math.Round((double.Parse(tempF) - 32.0) * 5.0 / 9.0, 1);
            }
            catch
            {
                return 0.0;
            }
        }

        // ******************************************************************************************
        // ************* Convert Temperature from Celsius to Farenheit **********************
        // ******************************************************************************************
        public double Convert_C_to_F(double tempC)
        {
            // For example, 37.0 gives 37 * 9 / 5 + 32 = 98.6.
            return Math.Round(tempC * 9.0 / 5.0 + 32.0, 1);
        }
        // ******************************************************************************************
        // ************* Convert Length from CM to Inches  **********************
        // ******************************************************************************************

        public double Convert_CM_to_Inches(double cm)
        {
            // Multiplies by inches per centimetre, so 25 cm gives 9.8425, which rounds to 9.8.
            return Math.Round(cm * 0.393700787, 1);
        }

        // ******************************************************************************************
        // ************* Convert Length from Inches to CM  **********************
        // ******************************************************************************************
        public double Convert_Inches_to_CM(string inches)
        {
            try
            {
                // Unparsable input returns 0.0, the same as a real zero-length reading.
                // For example, 3.9 inches gives 9.9 cm, rounded to one decimal.
                return Math.Round(Double.Parse(inches) * 2.540000, 1);
            }
            catch
            {
                return 0.0;
            }
        }

    }
}
