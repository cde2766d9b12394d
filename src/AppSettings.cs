/*
 * Keeps the application's user preferences, constants and path helpers in static fields shared by
 * the whole process. LoadFromRegistry fills most of those fields from the current user's
 * Software\RIIAF registry key and SaveToRegistry writes them back; both swallow every failure, so
 * callers never see an error. Booleans are stored as "T" or "F" text and counts as integers.
 * Fields keep their defaults until LoadFromRegistry runs, so it needs to run before the form reads
 * sizes or preferences. The class also reads the location list from Locations.xml in the Data
 * folder under the startup path, and it builds file names for readings and graph images.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Aardvark
{
    static class AppSettings
    {
        // ******************************************************************************************
        // ************************ Application Constant **********************************
        // ******************************************************************************************

        public const string appName = "Aardvark Permeameter";
        public const string appFName = "Aardvark Permeameter";
        public const string appAbrv = "SAU";
        public const string webUpdateURL = "http://updates.example/specialdownloads/sau";

        // ******************************************************************************************
        // ************************ Form Size Preferences **********************************
        // ******************************************************************************************

        static int formHeight = 0;
        /// <summary>
        /// Stays 0 until LoadFromRegistry raises it to at least 480; it is persisted under the
        /// registry name "Height".
        /// </summary>
        public static int FormHeight
        {
            get { return AppSettings.formHeight; }
            set { AppSettings.formHeight = value; }
        }

        static int formWidth = 0;
        /// <summary>
        /// Stays 0 until LoadFromRegistry raises it to at least 800; it is persisted under the
        /// registry name "Width".
        /// </summary>
        public static int FormWidth
        {
            get { return AppSettings.formWidth; }
            set { AppSettings.formWidth = value; }
        }

        // ******************************************************************************************
        // ************************ Window State Preferences **********************************
        // ******************************************************************************************

        static string windowState = "";
        /// <summary>
        /// Stored and restored as plain text under "WindowState"; nothing here checks that the text
        /// names a real window state.
        /// </summary>
        public static string WindowState
        {
            get { return AppSettings.windowState; }
            set { AppSettings.windowState = value; }
        }

        // ******************************************************************************************
        // ************************ Measurement Unit Preferences **********************************
        // ******************************************************************************************

        static bool useMetric = true;
        /// <summary>
        /// Persisted under "UnitType". Loading sets it true only when the stored text is exactly
        /// "T"; any other text gives false.
        /// </summary>
        public static bool UseMetric
        {
            get { return AppSettings.useMetric; }
            set { AppSettings.useMetric = value; }
        }

        // ******************************************************************************************
        // ************************ Degree Minute Second Preferences **********************************
        // ******************************************************************************************

        static bool useDegMinSec = true;
        /// <summary>
        /// Persisted under "LLFormat" with the same "T"-only rule as UseMetric.
        /// </summary>
        public static bool UseDegMinSec
        {
            get { return AppSettings.useDegMinSec; }
            set { AppSettings.useDegMinSec = value; }
        }

        // ******************************************************************************************
        // ************************ Permeability Default Preferences **********************************
        // ******************************************************************************************

        static string permFilename = "";
        public static string PermFilename
        {
            get { return AppSettings.permFilename; }
            set { AppSettings.permFilename = value; }
        }

        static string permLocation = "";
        public static string PermLocation
        {
            get { return AppSettings.permLocation; }
            set { AppSettings.permLocation = value; }
        }

        /// <summary>
        /// The default is eight '0' characters. Loading and saving copy the string as it is,
        /// without checking its length or its characters.
        /// </summary>
        static string permSitesChecked = "00000000";
        public static string PermSitesChecked
        {
            get { return AppSettings.permSitesChecked; }
            set { AppSettings.permSitesChecked = value; }
        }

        static int permInterval = 0;
        public static int PermInterval
        {
            get { return AppSettings.permInterval; }
            set { AppSettings.permInterval = value; }
        }

        static int permSteadyStatePercent = 0;
        /// <summary>
        /// Saved and loaded under the registry name "PermFlowRate", not under a name matching this
        /// property.
        /// </summary>
        public static int PermSteadyStatePercent
        {
            get { return AppSettings.permSteadyStatePercent; }
            set { AppSettings.permSteadyStatePercent = value; }
        }

        static int permSteadyStateIntervals = 0;
        /// <summary>
        /// Saved and loaded under the registry name "PermIntervals".
        /// </summary>
        public static int PermSteadyStateIntervals
        {
            get { return AppSettings.permSteadyStateIntervals; }
            set { AppSettings.permSteadyStateIntervals = value; }
        }

        static bool permAutoStop = false;
        public static bool PermAutoStop
        {
            get { return AppSettings.permAutoStop; }
            set { AppSettings.permAutoStop = value; }
        }

        static string permNotes = "";
        public static string PermNotes
        {
            get { return AppSettings.permNotes; }
            set { AppSettings.permNotes = value; }
        }


        // ******************************************************************************************
        // ************************ Soil Default Preferences **********************************
        // ******************************************************************************************

        static string soilFilename = "";
        /// <summary>
        /// None of the soil settings are read or written by LoadFromRegistry or SaveToRegistry, so
        /// they keep their values only for the life of the process.
        /// </summary>
        public static string SoilFilename
        {
            get { return AppSettings.soilFilename; }
            set { AppSettings.soilFilename = value; }
        }

        static string soilLocation = "";
        public static string SoilLocation
        {
            get { return AppSettings.soilLocation; }
            set { AppSettings.soilLocation = value; }
        }

        static string soilSitesChecked = "00000000";
        public static string SoilSitesChecked
        {
            get { return AppSettings.soilSitesChecked; }
            set { AppSettings.soilSitesChecked = value; }
        }

        static string soilNotes = "";
        public static string SoilNotes
        {
            get { return AppSettings.soilNotes; }
            set { AppSettings.soilNotes = value; }
        }

        // ******************************************************************************************
        // ********************** Converts String To Integer ****************************************
        // ******************************************************************************************
        public static int StringToInt(string strValue)
        {
            // Returns 0 for any input int.Parse rejects. For example, "12" gives 12, while "abc",
            // null, "" and the overflowing "3000000000" each give 0.
            int returnValue = 0;
            try
            {
                returnValue = int.Parse(strValue);
            }
            catch { }
            return returnValue;
        }

        // ******************************************************************************************
        // ************************ Ksat Calculation Method Preferences **********************************
        // ******************************************************************************************

        public const int Ksat_Calc_EarthManual = 0;
        /// <summary>
        /// Values for KsatMethod; nothing in this class checks that a stored method lies in this 0
        /// to 2 range.
        /// </summary>
        public const int Ksat_Calc_Glover = 1;
        public const int Ksat_Calc_Elrick = 2;

        static int ksatMethod = 0;
        public static int KsatMethod
        {
            get { return AppSettings.ksatMethod; }
            set { AppSettings.ksatMethod = value; }
        }

        // ******************************************************************************************
        // ************************** Device Serial Number  *********************************
        // ******************************************************************************************
        public static string SerialNumber
        {
            // Serial and part numbers live only in memory; neither registry method reads or writes
            // them.
            get { return serialNumber; }
            set { serialNumber = value; }
        }
        static string serialNumber = "";

        public static string PartNumber
        {
            get { return partNumber; }
            set { partNumber = value; }
        }
        static string partNumber = "";

        // ******************************************************************************************
        // ************************** Usb Drive Letter  *********************************
        // ******************************************************************************************
        static string usbDrive = "";
        public static string USBDrive
        {
            get { return usbDrive; }
            // Appends a colon and a backslash, so assign a bare drive letter: "E" reads back as
            // E:\. Assigning the value read back would append the suffix a second time.
            set
            {
                usbDrive = value + ":\\";
            }
        }

        // ******************************************************************************************
        // ************************* Data Directory *********************************
        // ******************************************************************************************
        public static string DataDirectory
        {
            get
            {
                // Rebuilt from the startup path on every read and ends without a separator, so
                // callers add "\\" before file names.
                return Application.StartupPath + "\\Data";
            }

        }

        // ******************************************************************************************
        // ******************** Load All User Settings From Registry ********************************
        // ******************************************************************************************

        public static void LoadFromRegistry()
        {
            try
            {
                string userID = Environment.UserDomainName + "\\" + Environment.UserName;
                RegistrySecurity rs = new RegistrySecurity();
                // The key is opened or created under the current user. This access rule grants
                // that user create, delete, enumerate, notify, query, read-permission and set
                // rights. CreateSubKey applies the rule only when it creates the key; an existing
                // key keeps its own security. Where the account can't be mapped (Mono maps only
                // well-known accounts), the key is opened without the rule.
                try
                {
                    rs.AddAccessRule(new RegistryAccessRule(userID, RegistryRights.CreateSubKey | RegistryRights.Delete | RegistryRights.EnumerateSubKeys | RegistryRights.Notify | RegistryRights.QueryValues | RegistryRights.ReadPermissions | RegistryRights.SetValue, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow));
                }
                catch (IdentityNotMappedException) { }
                // CreateSubKey opens the key, or creates it on first run. A value name missing
                // from the key makes GetValue return null, and the ToString call on it throws.
                // That throw jumps to the catch, so fields assigned earlier in this sequence keep
                // their loaded values and later ones keep their previous values.
                RegistryKey rkCurrentUserSoftware = Registry.CurrentUser.CreateSubKey(@"Software\RIIAF", RegistryKeyPermissionCheck.Default, rs);

                // The comparison is exact and case-sensitive, so only "T" loads as true.
                useMetric = rkCurrentUserSoftware.GetValue("UnitType").ToString() == "T";
                useDegMinSec = rkCurrentUserSoftware.GetValue("LLFormat").ToString() == "T";
                permFilename = rkCurrentUserSoftware.GetValue("PermFilename").ToString();
                permLocation = rkCurrentUserSoftware.GetValue("PermLocation").ToString();
                permSitesChecked = rkCurrentUserSoftware.GetValue("PermSitesChecked").ToString();
                permInterval = StringToInt(rkCurrentUserSoftware.GetValue("PermInterval").ToString());
                // Integer fields pass through StringToInt, so unreadable stored text becomes 0
                // rather than ending the load.
                permSteadyStatePercent = StringToInt(rkCurrentUserSoftware.GetValue("PermFlowRate").ToString());
                permSteadyStateIntervals = StringToInt(rkCurrentUserSoftware.GetValue("PermIntervals").ToString());
                permAutoStop = rkCurrentUserSoftware.GetValue("PermAutoStop").ToString() == "T";
                permNotes = rkCurrentUserSoftware.GetValue("PermNotes").ToString();
                // Unlike the neighbouring integer fields, this one uses int.Parse directly.
                // Non-numeric stored text throws here and skips WindowState, Height and Width.
                ksatMethod = int.Parse(rkCurrentUserSoftware.GetValue("KsatMethod").ToString());
                windowState = rkCurrentUserSoftware.GetValue("WindowState").ToString();
                formHeight = StringToInt(rkCurrentUserSoftware.GetValue("Height").ToString());
                formWidth = StringToInt(rkCurrentUserSoftware.GetValue("Width").ToString());
                rkCurrentUserSoftware.Close();
            }
            catch
            {
                //this will not work if the user profile is read only or roaming ... so fail quietly
            }

            // Runs whatever the load did, so a first run or a failed load still gets the minimum
            // sizes.
            if (formHeight < 480) formHeight = 480; //keep the unit from majorly truncating stored settings
            if (formWidth < 800) formWidth = 800; //keep the unit from majorly truncating stored settings

        }

        // ******************************************************************************************
        // ******************** Save All User Settings to Registry ********************************
        // ******************************************************************************************

        public static void SaveToRegistry()
        {
            try
            {
                // Builds the same access rule as LoadFromRegistry; the rule takes effect only if
                // CreateSubKey creates the key here.
                string userID = Environment.UserDomainName + "\\" + Environment.UserName;
                RegistrySecurity rs = new RegistrySecurity();
                try
                {
                    rs.AddAccessRule(new RegistryAccessRule(userID, RegistryRights.CreateSubKey | RegistryRights.Delete | RegistryRights.EnumerateSubKeys | RegistryRights.Notify | RegistryRights.QueryValues | RegistryRights.ReadPermissions | RegistryRights.SetValue, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow));
                }
                catch (IdentityNotMappedException) { }
                RegistryKey rkCurrentUserSoftware = Registry.CurrentUser.CreateSubKey(@"Software\RIIAF", RegistryKeyPermissionCheck.Default, rs);
                rkCurrentUserSoftware.SetValue("UnitType", useMetric ? "T" : "F");
                rkCurrentUserSoftware.SetValue("LLFormat", useDegMinSec ? "T" : "F");
                rkCurrentUserSoftware.SetValue("PermFilename", permFilename);
                rkCurrentUserSoftware.SetValue("PermLocation", permLocation);
                rkCurrentUserSoftware.SetValue("PermSitesChecked", permSitesChecked);
                // Integers are written through SetValue as DWORD values; loading reads them back
                // through ToString, so the decimal text round-trips.
                rkCurrentUserSoftware.SetValue("PermInterval", permInterval);
                rkCurrentUserSoftware.SetValue("PermFlowRate", permSteadyStatePercent);
                rkCurrentUserSoftware.SetValue("PermIntervals", permSteadyStateIntervals);
                rkCurrentUserSoftware.SetValue("PermAutoStop", permAutoStop ? "T" : "F");
                rkCurrentUserSoftware.SetValue("PermNotes", permNotes);
                // Loading parses this value with int.Parse, which accepts the decimal text of the
                // integer written here.
                rkCurrentUserSoftware.SetValue("KsatMethod", ksatMethod);
                rkCurrentUserSoftware.SetValue("WindowState", windowState);
                rkCurrentUserSoftware.SetValue("Height", formHeight);
                rkCurrentUserSoftware.SetValue("Width", formWidth);

                // Flush pushes the written values to the registry store before the key is closed.
                rkCurrentUserSoftware.Flush();
                rkCurrentUserSoftware.Close();
            }
            catch
            {
                //this will not work if the user profile is read only or roaming ... so fail quietly
            }
        }

        // ******************************************************************************************
        // ************* Description To Display When Category Index Value Changes *******************
        // ******************************************************************************************
        public static string SoilCategoryDescription(int categoryIndex)
        {
            // Only indexes 1 to 4 have descriptions; any other index, including 0 and negatives,
            // returns an empty string.
            if (categoryIndex == 1)
            {
                return "Compacted, structure-less, clayey or silty materials such as landfill caps and liner, lacustrine or marine sediments, etc.";
            }
            else
                if (categoryIndex == 2)
                {
                    return "Soils which are both fine textured (clayey or silty) and unstructured; may also include some fine sands.";
                }
                else
                    if (categoryIndex == 3)
                    {
                        return "Most structured soils from clays through loams; also includes unstructured medium and fine sands. The category most frequently applicable for agricultural soils.";
                    }
                    else
                        if (categoryIndex == 4)
                        {
                            return "Coarse and gravely sands; may also include some highly structured soils with large and/or numerous cracks, macropores, etc.";
                        }
                        else
                        {
                            return "";
                        }
        }

        // ******************************************************************************************
        // ************* Loads Location DropDownList from Xml File *******************
        // ******************************************************************************************
        public static void LoadLocationsDropDownList(object combo)
        {
            // This cast and the Clear call sit outside the try, so a null argument or one that
            // isn't a ComboBox throws to the caller.
            ComboBox cmbControl = (ComboBox)combo;
            cmbControl.Items.Clear();
            try
            {
                // The placeholder takes index 0, so location entries begin at index 1.
                cmbControl.Items.Add("<Select a Location>");
                DataSet xmlData = LoadLocationsFromXml();
                // Reads the second table of the data set and shows the first column of each row.
                // When the XML is missing or unreadable, the data set is empty, Tables[1] throws,
                // and the catch empties and disables the combo.
                foreach (DataRow row in xmlData.Tables[1].Rows)
                {
                    cmbControl.Items.Add(row[0]);
                }
            }
            catch
            {
                cmbControl.Items.Clear();
                cmbControl.Enabled = false;
            }
        }

        // ******************************************************************************************
        // ************* Load Locations From Xml File**********************************
        // ******************************************************************************************

        public static DataSet LoadLocationsFromXml()
        {
            // Returns an empty DataSet whenever the file can't be opened or read, because the
            // catch swallows every exception.
            DataSet returnValue = new DataSet();
            FileStream fs = null;

            try
            {
                // Opens the file read-only; closing this stream in the finally also releases it
                // for the StreamReader built on it.
                fs = new FileStream(DataDirectory + "\\Locations.xml", FileMode.Open, FileAccess.Read);
                StreamReader st = new StreamReader(fs);
                returnValue.ReadXml(st);
            }
            catch
            {
            }
            finally
            {
 
                // Close the File
                if (fs != null) fs.Close();
            }
            return returnValue;
        }

        // ******************************************************************************************
        // ************* Auto Readings Filename **********************************
        // ******************************************************************************************

        public static String AutoReadingFilename(string AppName, string LocName, string SiteName)
        {
            // For example, AppName "Perm", LocName " North " and SiteName "A" give
            // DataDirectory\PermReadings_NorthA.xml. Trim removes only leading and trailing
            // spaces, and a null LocName or SiteName throws.
            return DataDirectory + @"\" + AppName + "Readings_" + LocName.Trim() + SiteName.Trim() + @".xml";
        }


        // ******************************************************************************************
        // ************* Generate Graph Filename By Number  **********************************
        // ******************************************************************************************
        public static string GraphFilename(int graphNumber)
        {
            // For example, 3 gives DataDirectory\Excel\ExportImage3.jpg, and -3 gives
            // ExportImage-3.jpg.
            return AppSettings.DataDirectory + "\\Excel\\ExportImage" + graphNumber.ToString().Trim() + ".jpg";
        }

    }
}
