/*
 * Drives the permeameter form's export button with standard output captured, so the lines the
 * Excel stub prints when it becomes visible can be searched. One test checks those lines against
 * the form: results, site details, coordinates, readings, highlighted cells and pictures. It then
 * re-exports with graph 2 unchecked and checks that only graph 1 is placed. Finally it hides the
 * template, so the export fails; it checks that Excel still quits and that exactly one error
 * message is shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Aardvark.Tests
{
    public class ExportTests
    {
        /// <summary>Exports, and returns what the Excel stand-in printed and the messages shown.</summary>
        static string[] Export(FormPermeameter main, out List<string> messages)
        {
            TextWriter console = Console.Out;
            StringWriter printed = new StringWriter();
            // Console.Out is restored in the finally block, so a throwing export cannot leave
            // later test output captured.
            Console.SetOut(printed);
            try
            {
                messages = Ui.Answer(() => Ui.Invoke(main, "btnExport_Click", main, EventArgs.Empty), DialogResult.OK);
            }
            finally
            {
                Console.SetOut(console);
            }
            // Dropping empty entries leaves one record per line, such as "sheet\tName" or
            // "G12\t0.5".
            return printed.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        static string Value(string[] printed, string cell)
        {
            // The trailing tab keeps "I3" from matching "I35". SingleOrDefault throws if two
            // sheets printed the same cell name, and gives null for a cell never written.
            string line = printed.SingleOrDefault(l => l.StartsWith(cell + "\t"));
            // For "G12\t0.5" this skips four characters and returns "0.5".
            return line == null ? null : line.Substring(cell.Length + 1);
        }

        [Fact]
        public void ExportFillsTheTemplateWithTheResultsTheSiteTheReadingsAndTheCheckedGraphs()
        {
            using (FormPermeameter main = ReadingTests.RunTest())
            {
                List<string> messages;
                string[] printed = Export(main, out messages);
                Assert.Empty(messages);
                // The template is opened read-only, so a plain save in Excel can't overwrite it.
                Assert.EndsWith("PermeameterTemplate.xlsx\tread-only", printed.Single(l => l.StartsWith("workbook\t")));
                Assert.Equal(main.lblFlowRate.Text, Value(printed, "G12"));
                Assert.Equal(main.lblAdjustedFlowRate.Text, Value(printed, "G13"));
                Assert.Equal(main.lblPercolationRate.Text, Value(printed, "G14"));
                Assert.Equal(main.lblK.Text, Value(printed, "G15"));
                Assert.Equal("cm / sec", Value(printed, "F16"));
                Assert.Equal("North Field", Value(printed, "C5"));
                Assert.Equal("Pit A", Value(printed, "C6"));
                Assert.Equal("5", Value(printed, "C8"));
                Assert.Equal("Earth Manual", Value(printed, "C10"));
                Assert.Equal("+/- 1 % for 3 consecutive readings", Value(printed, "B14"));
                // The window is not on screen, so the degrees, minutes and seconds are written.
                Assert.Equal("75 degrees 15 minutes 0 seconds  West", Value(printed, "E34"));
                Assert.Equal("45 degrees 30 minutes 0 seconds  South", Value(printed, "E35"));
                Assert.Equal("Near the fence", Value(printed, "B18"));
                Assert.Equal(new[] { "10 cm", "20 º C", "50 cm", "20 cm", "270 cm" }, new[] { "D38", "D41", "D46", "D49", "D53" }.Select(c => Value(printed, c)));
                Assert.Equal(AppSettings.SoilCategoryDescription(3), Value(printed, "B57"));

                // The readings are expected to start at I35. An empty string, as at L35, means the
                // cell was written blank. Null, as at J43 and Q35, means nothing was written
                // there.
                Assert.Equal(ReadingTests.Cell(main, 0, 0), Value(printed, "I35"));
                Assert.Equal("1000", Value(printed, "J35"));
                Assert.Equal("0.6", Value(printed, "K42"));
                Assert.Equal("96", Value(printed, "L40"));
                Assert.Equal("Yes", Value(printed, "P39"));
                Assert.Equal("", Value(printed, "L35"));
                Assert.Null(Value(printed, "J43"));
                Assert.Null(Value(printed, "Q35"));
                // Split('\t')[1] takes the cell name from a "colour\tI40\t..." line, so only I40
                // to I42 may be coloured in column I.
                Assert.Equal(new[] { "I40", "I41", "I42" }, printed.Where(l => l.StartsWith("colour\tI")).Select(l => l.Split('\t')[1]));
                Assert.Equal(2, printed.Count(l => l.StartsWith("picture\t")));

                main.cbGraph2.Checked = false;
                printed = Export(main, out messages);
                // Only graph 1's file may be placed, and graph 2's file must not be left on disk.
                Assert.Equal(new[] { AppSettings.GraphFilename(1) }, printed.Where(l => l.StartsWith("picture\t")).Select(l => l.Split('\t')[1]));
                Assert.False(File.Exists(AppSettings.GraphFilename(2)));

                string template = Path.Combine(AppSettings.DataDirectory, "Excel", "PermeameterTemplate.xlsx");
                // Moving the template away makes Workbooks.Open throw. The finally block moves it
                // back even if the export throws, so later runs still find it.
                File.Move(template, template + ".away");
                try
                {
                    printed = Export(main, out messages);
                }
                finally
                {
                    File.Move(template + ".away", template);
                }
                // The hidden Excel is quit, not left running.
                Assert.Equal(new[] { "quit" }, printed);
                Assert.Single(messages);
                Assert.StartsWith("An error occurred while attempting to export to Excel", messages[0]);
            }
        }
    }
}
