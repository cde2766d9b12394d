/*
 * Fills a copy of an Excel template through COM interop with the rows of a DataGridView and label
 * values from a FormPermeameter. ExportToExcel starts a hidden Excel, OpenTemplate opens the
 * template read-only and selects Sheet1, and PermeameterExportData writes the grid from cell I35
 * down, shades rows, places two saved graph images and fills metadata cells. Excel is then shown
 * and handed to the user. DgvReport has to be set and the calling form has to be a FormPermeameter
 * before ExportToExcel runs. The xlApp, wb and ws fields carry the open Excel objects between
 * these methods.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using System.Runtime.InteropServices;

namespace Aardvark
{
    class ExcelExport
    {
        bool isExcelOpen = false;
        /// <summary>
        /// Missing.Value is passed for optional COM arguments so Excel uses their defaults.
        /// </summary>
        object misValue = System.Reflection.Missing.Value;

        private Excel.Application xlApp;
        private Excel.Workbook wb;
        private Excel.Worksheet ws;
        private Excel.Range rng;

        private Form appForm; //used to determine context and access data

        private DataGridView dgvReport;
        public DataGridView DgvReport
        {
            get { return dgvReport; }
            set { dgvReport = value; }
        }

        /// <summary>
        /// Single-column buffers, rebuilt for each visible grid column and assigned to that
        /// column's range in one Value2 write; Excel takes range values as two-dimensional arrays.
        /// </summary>
        string[,] stringData;
        double[,] doubleData;

        /// <summary>
        /// The method takes the results in the Data Grid View and publishes them to the Template Excel sheet
        /// Additionally it extracts the checked graphs and pastes them into the Sheet
        /// </summary>
        /// <param name="callingForm">The Form from which the call was initiated</param>
        public void ExportToExcel(Form callingForm)
        {
            try
            {
                appForm = callingForm;

                //open excel
                cleanupExcel();
                xlApp = new Excel.ApplicationClass();

                if (xlApp == null)
                {
                    MessageBox.Show("Unable to open Excel.  Make sure that Microsoft Office or Excel have been correctly installed on this computer.", "Export Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Kept hidden while the sheet is filled.
                xlApp.Visible = false;

                if (this.OpenTemplate("Permeameter", "Permeameter"))
                    PermeameterExportData();

                xlApp.Visible = true;
                // UserControl set to true lets the workbook stay open for the user after this
                // object stops referencing Excel.
                xlApp.UserControl = true;
            }
            catch (Exception e)
            {
                // Any failure during the export ends up here, including one raised partway through
                // filling the sheet. The hidden Excel is quit, with the part-filled workbook closed
                // unsaved, so that it is not left running out of sight.
                if (xlApp != null)
                {
                    if (wb != null)
                        wb.Close(false, misValue, misValue);
                    xlApp.Quit();
                    xlApp = null;
                }
                MessageBox.Show("An error occurred while attempting to export to Excel" + Environment.NewLine + e.Message, "Export Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// This method opens the relevant excel template
        /// </summary>
        private bool OpenTemplate(string appDescr, string appName)
        {
            // The template is expected at DataDirectory\Excel\<appName>Template.xlsx, so
            // "Permeameter" gives PermeameterTemplate.xlsx. The template is opened read-only, so the
            // result can't be saved over it under the same name.
            wb = xlApp.Workbooks.Open(AppSettings.DataDirectory + @"\Excel\" + appName + "Template.xlsx",
                0, true, 5, "", "", false, Excel.XlPlatform.xlWindows, "", true, false, 0, true, false, false);
            if (wb != null)
            {
                ws = (Excel.Worksheet)wb.Worksheets["Sheet1"]; //The name Sheet 1 is fixed
            }

            // On failure Excel is quit and xlApp cleared, and false tells ExportToExcel to skip
            // the data export.
            if ((wb == null) || (ws == null))
            {
                MessageBox.Show("The simplyDATA " + appDescr + " Excel template file could not be opened.", "Excel Export Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.xlApp.Quit();
                this.xlApp = null;
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Exports data to the Permeameter Excel Template
        /// </summary>
        private void PermeameterExportData()
        {
            // The grid's last row is left out of the export.
            int rows = dgvReport.RowCount - 1;
            int columns = dgvReport.Columns.Count;
            for (int c = 0; c < dgvReport.Columns.Count; c++)
            {
                if (!dgvReport.Columns[c].Visible)
                    columns--;
            }
            // 72 is 'H', so counting visible columns from 1 ends on the last sheet column of a
            // table starting at I; 7 visible columns give 72 + 7 = 79, which is 'O'.
            string colLetter = Convert.ToChar(72 + columns).ToString();

            // Data starts on row 35, so the last row is rows + 34; with 10 rows and 7 visible
            // columns endCell is "O44".
            string endCell = colLetter + (rows + 34).ToString().Trim();

            // Only the inner lines and the left edge of the table are drawn here.
            ws.get_Range("I35", endCell).Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = 1;
            ws.get_Range("I35", endCell).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = 1;
            ws.get_Range("I35", endCell).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = 1;
            int c1 = 1; //Counts only visible columns that are transferred to the sheet.
            for (int c = 0; c < dgvReport.Columns.Count; c++)
            {
                if (dgvReport.Columns[c].Visible)
                {
                    stringData = new string[rows + 1, 1];
                    doubleData = new double[rows + 1, 1];
                    string col = Convert.ToChar(72 + c1++).ToString(); //The columns in the Template start at I

                    bool isTextColumn = false;
                    bool isMinutesColumn = false;
                    bool containsDouble = false;
                    // Roles are chosen by grid column index, not by visible position: column 0 is
                    // copied as text, 7 becomes "Yes" or blank, 2 is parsed as minutes, and every
                    // other column as a number.
                    bool isYesColumn = c == 7;
                    isTextColumn = (c == 0);
                    isMinutesColumn = (c == 2);

                    containsDouble = (c != 0) && (c != 7);

                    for (int r = 0; r < rows; r++)
                    {
                        try
                        {

                            if (isTextColumn)
                            {
                                try
                                {
                                    // A null cell makes ToString throw, and the catch stores an
                                    // empty string.
                                    stringData[r, 0] = dgvReport[c, r].Value.ToString();
                                }
                                catch
                                {
                                    stringData[r, 0] = "";
                                }
                            }
                            else if (isYesColumn)
                            {
                                try
                                {
                                    // A bool cell prints as "True", so upper-casing and comparing
                                    // with "TRUE" turns true into "Yes"; false, other text or null
                                    // gives an empty cell.
                                    stringData[r, 0] = dgvReport[c, r].Value.ToString().ToUpper() == "TRUE" ? "Yes" : "";
                                }
                                catch
                                {
                                    stringData[r, 0] = "";
                                }
                            }
                            else if (isMinutesColumn)
                            {
                                // Only text before the first " min" is parsed; with no match, or a
                                // match at position 0, the whole string is parsed, and a parse
                                // failure stores 0. A null cell throws before the inner try and is
                                // caught by the outer catch, leaving the array's default 0.
                                string st = dgvReport[c, r].Value.ToString(); //Export without the parenthetical elapsed time
                                int pos = st.IndexOf(" min");
                                if (pos > 0)
                                    st = st.Remove(pos);
                                try
                                {
                                    doubleData[r, 0] = double.Parse(st);
                                }
                                catch
                                {
                                    doubleData[r, 0] = 0;
                                }

                            }
                            else if (containsDouble)
                            {
                                string st = dgvReport[c, r].Value.ToString(); //Strip non-numeric
                                // Same as the minutes case with " ml": "12.5 ml" is cut to "12.5"
                                // and parsed with the current culture's number format.
                                int pos = st.IndexOf(" ml");
                                if (pos > 0)
                                    st = st.Remove(pos);
                                try
                                {
                                    doubleData[r, 0] = double.Parse(st);
                                }
                                catch
                                {
                                    doubleData[r, 0] = 0;
                                }
                            }
                            else
                            {
                                try
                                {
                                    stringData[r, 0] = dgvReport[c, r].Value.ToString();
                                }
                                catch
                                {
                                    stringData[r, 0] = "";
                                }
                            }
                        }
                        catch { }

                        // This write sits inside the row loop, so the full buffer goes to the
                        // column range once per row; the pass after the last row carries every
                        // value. With no rows nothing is written.
                        if (containsDouble)
                            ws.get_Range(col + "35", col + (34 + rows).ToString()).Value2 = doubleData;
                        else
                            ws.get_Range(col + "35", col + (34 + rows).ToString()).Value2 = stringData;
                    }
                }
            }

            //Clear out data in the included column clear rows
            bool included = false;

            for (int rws = 0; rws < rows; rws++)
            {

                // An exception from a null column 7 cell skips the rest of that row, including its
                // shading.
                try
                {
                    if (dgvReport[7, rws].Value.ToString().ToUpper() == "TRUE" || rws == 0)
                    {
                        ws.Cells[35 + rws, 12] = "";
                        ws.Cells[35 + rws, 13] = "";
                        ws.Cells[35 + rws, 14] = "";
                    }

                    try
                    {
                        // Column 9 must parse as the integer 1 to count; anything else, including
                        // null, leaves the row unshaded.
                        included = int.Parse(dgvReport[9, rws].Value.ToString()) == 1;
                    }
                    catch
                    {
                        included = false;
                    }

                    if (included)
                        ws.get_Range("I" + (35 + rws).ToString(), "O" + (35 + rws).ToString()).Interior.Color = ColorTranslator.ToOle(Color.AntiqueWhite);
                }
                catch { }
            }

            // Two graph images go side by side, each 500 by 400 points, with the second starting
            // 520 points right of the first.
            DisplayGraph(1, 550, 90, 500, 400);
            DisplayGraph(2, 1070, 90, 500, 400);

            // The cast throws if the calling form is another type, and ExportToExcel's catch
            // reports it.
            FormPermeameter fp = (FormPermeameter)appForm;

            //Metadata for exporting for basic stuff
            ws.get_Range("G12", "G12").Value2 = fp.lblFlowRate.Text;
            ws.get_Range("G13", "G13").Value2 = fp.lblAdjustedFlowRate.Text;
            ws.get_Range("G14", "G14").Value2 = fp.lblPercolationRate.Text;
            ws.get_Range("G15", "G15").Value2 = fp.lblK.Text;

            ws.get_Range("F16", "F16").Value2 = fp.cbUnitsLength.Text + " / " + fp.cbUnitsTime.Text;

            ws.get_Range("C5", "C5").Value2 = fp.cbLocation.Text;
            ws.get_Range("C6", "C6").Value2 = fp.cbSite.Text;
            ws.get_Range("C8", "C8").Value2 = fp.tbInterval.Text;
            ws.get_Range("C10", "C10").Value2 = fp.cbKfsMethod.Text;

            // With 5 and 3 in the boxes this reads "+/- 5 % for 3 consecutive readings".
            ws.get_Range("B14", "B14").Value2 = "+/- " + fp.tbFlowRatePercent.Text + " % for " + fp.tbFlowRateIntervals.Text + " consecutive readings";

            string longitude = " " + fp.lblLongEW.Text;
            string latitude = " " + fp.lblLatNS.Text;

            // A visible decimal latitude label means decimal degrees are used; otherwise degrees,
            // minutes and seconds are joined. Decimal 45.2 with "N" gives "45.2 degrees  N", with
            // two spaces because of the leading space added above.
            if (fp.lblLatitudeValue.Visible)
            {
                longitude = fp.lblLongitudeValue.Text + " degrees " + longitude;
                latitude = fp.lblLatitudeValue.Text + " degrees " + latitude;
            }
            else
            {
                longitude = fp.lblLongDegrees.Text + " degrees " + fp.lblLongMinutes.Text + " minutes " + fp.lblLongSeconds.Text + " seconds " + longitude;
                latitude = fp.lblLatDegrees.Text + " degrees " + fp.lblLatMinutes.Text + " minutes " + fp.lblLatSeconds.Text + " seconds " + latitude;
            }

            ws.get_Range("E34", "E34").Value2 = longitude;
            ws.get_Range("E35", "E35").Value2 = latitude;
            ws.get_Range("B18", "B18").Value2 = fp.lblSiteDetails.Text;

            ws.get_Range("D38", "D38").Value2 = fp.lblDiameter.Text;
            ws.get_Range("D41", "D41").Value2 = fp.lblTemperature.Text;
            ws.get_Range("D46", "D46").Value2 = fp.lblDepth.Text;
            ws.get_Range("D49", "D49").Value2 = fp.lblHeight.Text;
            ws.get_Range("D53", "D53").Value2 = fp.lblAboveGroundwater.Text;
            ws.get_Range("B57", "B57").Value2 = fp.lblSoilCategory.Text;
        }

        /// <summary>
        /// This method draws a box around a specified group of cells
        /// </summary>
        /// <param name="colStart">The starting column to wrap (eg 2 for B)</param>
        /// <param name="rowStart">the starting row to wrap</param>
        private void DrawGridBorder(int colStart, int rowStart)
        {
            // Unlike the export, this counts every grid row.
            int rows = dgvReport.RowCount;
            int columns = dgvReport.Columns.Count;
            for (int c = 0; c < dgvReport.Columns.Count; c++)
            {
                if (!dgvReport.Columns[c].Visible)
                    columns--;
            }
            // Letters come from ASCII: 64 + 2 is 'B'. With colStart 2, 5 visible columns, 10 rows
            // and rowStart 3, the box runs from B3 to F12 (63 + 2 + 5 = 70, 'F'; 10 + 3 - 1 = 12).
            string startCell = Convert.ToChar(64 + colStart).ToString() + rowStart;
            string endCell = Convert.ToChar(63 + colStart + columns).ToString() + (rows + rowStart - 1).ToString();

            ws.get_Range(startCell, endCell).Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = 1;
            ws.get_Range(startCell, endCell).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = 1;
            ws.get_Range(startCell, endCell).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = 1;
        }

        /// <summary>
        /// This method displays a saved graph on the sheet
        /// </summary>
        /// <param name="graphNumber">The number of the saved graph file to read</param>
        /// <param name="left">The horizontal coordinates of the Excel Sheet to locate the Graphic</param>
        /// <param name="top">The vertical coordinate of the Excel Sheet to locate the Graphic</param>
        /// <param name="width">The width of the Excel Graphic</param>
        /// <param name="height">The height of the Excel Graphic</param>
        private void DisplayGraph(int graphNumber, int left, int top, int width, int height)
        {
            string gFile = AppSettings.GraphFilename(graphNumber);
            // A missing or empty graph file, or a failing AddPicture, just leaves the graph out.
            if (File.Exists(gFile))
            {
                try
                {
                    FileInfo fi = new FileInfo(gFile);
                    if (fi.Length > 0)
                    {
                        try
                        {
                            // LinkToFile false and SaveWithDocument true embed the picture in the
                            // workbook instead of linking to the file.
                            ws.Shapes.AddPicture(AppSettings.GraphFilename(graphNumber),
                                Microsoft.Office.Core.MsoTriState.msoFalse,
                                Microsoft.Office.Core.MsoTriState.msoTrue,
                                left, top,
                                width, height);
                        }
                        catch { }
                    }
                    fi = null;

                }
                catch { }

            }
        }

        public void cleanupExcel()
        {
            // Order matters: the workbook is closed and the range, sheet and workbook wrappers
            // released before Excel is quit, then the application wrapper is released last.
            if (isExcelOpen)
            {
                wb.Close(misValue, misValue, misValue);

                // ReleaseComObject returns the remaining count, so looping until it reaches 0
                // drops every reference this process holds on the object.
                while (Marshal.ReleaseComObject(rng) > 0) { }
                rng = null;

                while (Marshal.ReleaseComObject(ws) > 0) { }
                ws = null;

                while (Marshal.ReleaseComObject(wb) > 0) { }
                wb = null;

                GC();

                xlApp.Quit();

                while (Marshal.ReleaseComObject(xlApp) > 0) { }

                xlApp = null;

                GC();

                isExcelOpen = false;
            }
        }

        /// <summary>
        /// The first collection queues finalizers of unreachable COM wrappers; waiting lets them
        /// run, and the second pass collects what they freed.
        /// </summary>
        public static void GC()
        {
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }
    }
}
