/*
 * Runs a whole timed test through the main window and checks the report grid, the flow and
 * steady-state labels, and the conductivity results against values worked by hand. RunTest avoids
 * waiting by moving Stopwatch.StartTime back 5 s and then firing the timer tick directly. It types
 * each reservoir value into column 1 and ticks the ignore box in column 7 for the misread row.
 * HandFlow repeats the flow calculation from the grid's own time column 8, so the checks hold even
 * if real time adds a little to each step. Each test uses RunTest's form, and the restart test
 * reads the saved readings back in a new window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Aardvark.Tests
{
    public class ReadingTests
    {
        // The reservoir at 0, 5, 10 ... 35 s. The reading at 20 s is a misread and is ignored.
        static readonly string[] values = { "1000", "950", "901", "853", "600", "757", "709", "661" };
        /// <summary>
        /// This row is the index of 600 in values. That reading breaks the steady drop of about 48
        /// ml every 5 s.
        /// </summary>
        const int ignoredRow = 4;

        static bool IsRunning(FormPermeameter main)
        {
            // An enabled reading timer is what the tests take as a running test.
            return Ui.Get<Timer>(main, "tmrReadings").Enabled;
        }

        /// <summary>
        /// Starts a test at Pit A of North Field and takes the readings, each tick 5 s after the
        /// last: the stopwatch's start is moved back 5 s before each tick.
        /// </summary>
        internal static FormPermeameter RunTest(Action<FormPermeameter, int> afterEach = null)
        {
            FormPermeameter main = Field.AddNorthField();
            // Readings come every 5 s, and steady state needs the last 3 flows to change by no
            // more than 1 %. With auto stop on, the timer should switch itself off once that
            // happens.
            main.tbInterval.Text = "5";
            main.tbFlowRatePercent.Text = "1";
            main.tbFlowRateIntervals.Text = "3";
            Ui.Get<CheckBox>(main, "cbAutoStop").Checked = true;
            Ui.Invoke(main, "btnStart_Click", main, EventArgs.Empty);
            Assert.True(IsRunning(main));
            for (int r = 0; r < values.Length; r++)
            {
                // Starting the test gives row 0. Each later tick adds the row for the next
                // reading.
                if (r > 0)
                {
                    // Moving the start time back, rather than waiting, puts row r at about 5 × r
                    // seconds elapsed.
                    Stopwatch.StartTime = Stopwatch.StartTime.AddSeconds(-5);
                    Ui.Invoke(main, "tmrReadings_Tick", main, EventArgs.Empty);
                }
                main.dgvReport[1, r].Value = values[r];
                if (r == ignoredRow)
                    main.dgvReport[7, r].Value = true;
                // The callback sees the form just after each value is entered, when the
                // steady-state label and the timer have already reacted to it.
                if (afterEach != null)
                    afterEach(main, r);
            }
            return main;
        }

        internal static string Cell(FormPermeameter main, int column, int row)
        {
            object v = main.dgvReport[column, row].Value;
            // Empty cells read as null and all others as their string, so a ticked box reads
            // "True".
            return v == null ? null : v.ToString();
        }

        /// <summary>The mean flow of the last three counted readings, in ml/sec, worked from the grid's own times.</summary>
        static double HandFlow(FormPermeameter main)
        {
            // With row 4 ignored, the counted rows are 0, 1, 2, 3, 5, 6 and 7. Each flow pairs a
            // row with the counted row before it, so row 5 is compared with row 3.
            int[] counted = Enumerable.Range(0, values.Length).Where(r => r != ignoredRow).ToArray();
            List<double> flows = new List<double>();
            for (int i = 1; i < counted.Length; i++)
            {
                // Each flow is millilitres used divided by minutes. For example, 853 - 757 = 96 ml
                // over 10 s gives 576 ml/min, the same rate as 48 ml every 5 s.
                double used = double.Parse(values[counted[i - 1]]) - double.Parse(values[counted[i]]);
                double minutes = (double.Parse(Cell(main, 8, counted[i])) - double.Parse(Cell(main, 8, counted[i - 1]))) / 60.0;
                flows.Add(used / minutes);
            }
            // The last three flows, about 576 ml/min each, average to 576 / 60 = 9.6 ml/sec.
            return flows.Skip(flows.Count - 3).Average() / 60.0;
        }

        [Fact]
        public void TimedTestReachesSteadyStateStopsByItselfAndComesBackAfterARestart()
        {
            string flowRate;
            using (FormPermeameter main = RunTest((m, r) =>
                {
                    // Steady state comes only with the last reading.
                    Assert.Equal(r == values.Length - 1, m.lblSteadyState.Text == "Steady state reached");
                    Assert.Equal(r < values.Length - 1, IsRunning(m));
                }))
            {
                // The grid holds the eight readings plus one further row.
                Assert.Equal(values.Length + 1, main.dgvReport.Rows.Count);
                Assert.Equal("0.0 min", Cell(main, 2, 0));
                // Row 7 is 35 s in, and 35 / 60 = 0.58 is shown as 0.6 min.
                Assert.Equal("0.6 min", Cell(main, 2, 7));
                // The first row has no earlier reading and the ignored row is skipped, so neither
                // shows a difference in columns 3 to 5.
                foreach (int r in new[] { 0, ignoredRow })
                    Assert.Equal(new string[] { null, null, null }, new[] { Cell(main, 3, r), Cell(main, 4, r), Cell(main, 5, r) });
                // Row 5 is compared with row 3 because row 4 is ignored: 853 - 757 = 96.0.
                Assert.Equal("96.0", Cell(main, 3, 5));
                // Column 6 is the total used since the start: 1000 - 661 = 339.
                Assert.Equal("339.0", Cell(main, 6, 7));
                // Column 9 marks the three rows whose flows decided steady state.
                Assert.Equal(new[] { "0", "0", "0", "0", "0", "1", "1", "1" }, Enumerable.Range(0, values.Length).Select(r => Cell(main, 9, r)));
                Assert.Equal(HandFlow(main).ToString("0.0000"), main.lblFlowRate.Text);
                flowRate = main.lblFlowRate.Text;
            }

            // A new window reads back what the first one saved. Index 1 selects North Field, and
            // the readings, the ignore box, the times, the flow rate and steady state must all
            // return unchanged.
            using (FormPermeameter restarted = new FormPermeameter())
            {
                restarted.LoadForm();
                restarted.cbLocation.SelectedIndex = 1;
                Assert.Equal(values, Enumerable.Range(0, values.Length).Select(r => Cell(restarted, 1, r)));
                Assert.Equal("True", Cell(restarted, 7, ignoredRow));
                Assert.Equal("0.6 min", Cell(restarted, 2, 7));
                Assert.Equal(flowRate, restarted.lblFlowRate.Text);
                Assert.Equal("Steady state reached", restarted.lblSteadyState.Text);
            }
        }

        [Fact]
        public void ResultsAgreeWithTheFormulasForEachMethodAndUnit()
        {
            using (FormPermeameter main = RunTest())
            {
                // Pit A: diameter 10, depth 50, water height 20, water table 300 cm, 20 º C, soil 3.
                double q = HandFlow(main);
                double t = 20;
                // The flow is corrected by the temperature polynomial at 20 º C, and the viscosity
                // factor is a quadratic in the same temperature.
                double adjusted = q / (0.99991003252 + t * (5.201921E-05 + t * (-7.51229E-06 + t * 3.605183E-08)));
                double viscosity = t * t * 0.00046 - t * 0.043 + 1.676;
                // s is the water height over the radius, 20 / 5 = 4, e is 2π × 20², and g is √17.
                double s = 20 / 5.0, e = 20 * 20 * 2 * Math.PI, g = Math.Sqrt(s * s + 1);
                double r = Math.Pow(s / (2.074 + 0.093 * s), 0.754);
                // The three entries follow the order of the method box, and each one uses the
                // adjusted flow.
                double[] k =
                {
                    viscosity * adjusted / e * (Math.Log(g + s) - g / s + 1 / s),   // 270 cm above the table: more than 3 heights
                    adjusted * (Math.Log(s + g) - Math.Sqrt(1 + 1 / (s * s)) + 1 / s) / e,
                    adjusted * r / (e + Math.PI * 100 / 4.0 * r + 2 * Math.PI * 20 / 0.12),
                };
                Assert.Equal(adjusted.ToString("0.0000"), main.lblAdjustedFlowRate.Text);
                // π × 25 is π × 5² for the 10 cm hole, divided by the adjusted flow.
                Assert.Equal((Math.PI * 25 / adjusted).ToString("0.00"), main.lblPercolationRate.Text);
                for (int method = 0; method < 3; method++)
                {
                    main.cbKfsMethod.SelectedIndex = method;
                    // Index 0 of both unit boxes gives the results as they are computed.
                    main.cbUnitsLength.SelectedIndex = 0;
                    main.cbUnitsTime.SelectedIndex = 0;
                    Assert.Equal(k[method].ToString("0.000E+00"), main.lblK.Text);
                    // Index 3 of each box divides the length by 30.48 and multiplies the time by
                    // 86400.
                    main.cbUnitsLength.SelectedIndex = 3;
                    main.cbUnitsTime.SelectedIndex = 3;
                    Assert.Equal((k[method] / 30.48 * 86400).ToString("0.000E+00"), main.lblK.Text);
                }
            }
        }

        [Fact]
        public void SteadyStateFollowsTheCountThePercentAndTheIgnoreBoxes()
        {
            using (FormPermeameter main = RunTest())
            {
                // The fourth flow from the end changed by about -2 %.
                main.tbFlowRateIntervals.Text = "4";
                Assert.Equal("Steady state not reached", main.lblSteadyState.Text);
                main.tbFlowRatePercent.Text = "3";
                Assert.Equal("Steady state reached", main.lblSteadyState.Text);
                // More readings than have a flow rate: all are used, and it can't be steady.
                main.tbFlowRateIntervals.Text = "7";
                // Only six readings have a flow, so all six are marked and steady state is not
                // reached.
                Assert.Equal("Steady state not reached", main.lblSteadyState.Text);
                Assert.Equal(6, Enumerable.Range(0, values.Length).Count(r => Cell(main, 9, r) == "1"));

                main.tbFlowRateIntervals.Text = "3";
                // Counting row 4 again makes 853 - 600 = 253 a step of its own, which breaks the
                // steady flows.
                main.dgvReport[7, ignoredRow].Value = false;
                Assert.Equal("Steady state not reached", main.lblSteadyState.Text);
                Assert.Equal("253.0", Cell(main, 3, ignoredRow));
            }
        }

        [Fact]
        public void StartRefusesAMissingSiteAndBadIntervalsAndAsksBeforeReplacingReadings()
        {
            // With fresh settings there is no site, so Start refuses with a message.
            Field.Reset();
            using (FormPermeameter main = new FormPermeameter())
            {
                main.LoadForm();
                var texts = Ui.Answer(() => Ui.Invoke(main, "btnStart_Click", main, EventArgs.Empty), DialogResult.OK);
                Assert.Equal(new[] { "Please select the site of the test." }, texts);
            }
            using (FormPermeameter main = Field.AddNorthField())
            {
                // Each pair has an empty value or a value below 1. Start must show one message,
                // leave the timer off and keep the grid at its single row.
                foreach (string[] bad in new[] { new[] { "0", "3" }, new[] { "", "3" }, new[] { "5", "0" } })
                {
                    main.tbInterval.Text = bad[0];
                    main.tbFlowRateIntervals.Text = bad[1];
                    var texts = Ui.Answer(() => Ui.Invoke(main, "btnStart_Click", main, EventArgs.Empty), DialogResult.OK);
                    Assert.Single(texts);
                    Assert.Contains("at least 1", texts[0]);
                    Assert.False(IsRunning(main));
                    Assert.Single(main.dgvReport.Rows);
                }

                main.tbInterval.Text = "5";
                main.tbFlowRateIntervals.Text = "3";
                Ui.Invoke(main, "btnStart_Click", main, EventArgs.Empty);
                // Moving to Pit B stops the running test. Coming back to Pit A shows its reading
                // still there.
                main.dgvReport[1, 0].Value = "1000";
                main.cbSite.SelectedIndex = 1;
                Assert.False(IsRunning(main));
                main.cbSite.SelectedIndex = 0;
                Assert.Equal("1000", Cell(main, 1, 0));

                // Starting again asks before the readings are replaced.
                var asked = Ui.Answer(() => Ui.Invoke(main, "btnStart_Click", main, EventArgs.Empty), DialogResult.No);
                Assert.Single(asked);
                Assert.False(IsRunning(main));
                Assert.Equal("1000", Cell(main, 1, 0));
                // Answering Yes clears the old readings and starts again.
                Ui.Answer(() => Ui.Invoke(main, "btnStart_Click", main, EventArgs.Empty), DialogResult.Yes);
                Assert.True(IsRunning(main));
                Assert.Null(Cell(main, 1, 0));
                Ui.Invoke(main, "btnStop_Click", main, EventArgs.Empty);
                Assert.False(IsRunning(main));
            }
        }
    }
}
