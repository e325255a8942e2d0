/*
 * Runs heat and power logging of MainForm end to end and recomputes the expected values from the
 * charted points. Heat logging replays four temperature reports and adds a material whose heat
 * capacity is a polynomial in kelvin; each heat point must be the running sum of the integral
 * between consecutive meter readings, with the second series holding that step's heat over its
 * time step. Power logging uses the supply from SupplyTests and sums voltage times current over
 * each step. A third test checks that material entry and starting heat logging are refused with
 * message boxes when input is missing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace ValdeZa.Tests
{
    public class HeatAndPowerTests
    {
        /// <summary>
        /// 21.5, 21.7, 21.9 and 22.0 degrees Celsius.
        /// </summary>
        static readonly string[] Temperatures =
        {
            "00 64 00 00 B0 00 A0 20 00 A9 E0 70 00 00",
            "00 64 00 00 B0 00 A0 60 00 A9 E0 70 00 00",
            "00 64 00 00 B0 00 A0 10 00 A9 E0 70 00 00",
            "00 64 00 00 B0 00 A0 80 00 A9 A0 70 00 00",
        };

        /// <summary>
        /// Answers are queued first so message boxes raised by okBtn are handled; nameBox and
        /// expressionBox are fields of the main form itself.
        /// </summary>
        internal static List<string> AddMaterial(MainForm form, string name, string expression, params object[] answers)
        {
            List<string> seen = Bench.Answer(answers);
            Bench.Click(form, "addMaterialToolStripMenuItem");
            Bench.Get<TextBox>(form, "nameBox").Text = name;
            Bench.Get<TextBox>(form, "expressionBox").Text = expression;
            Bench.Click(form, "okBtn");
            return seen;
        }

        [Fact]
        public void HeatLoggingSumsTheMaterialsHeat()
        {
            // A null config makes Open write a fresh preferences folder.
            MainForm form = Bench.Open(null, Temperatures);
            Bench.Click(form, "addTsBtn");
            AddMaterial(form, "Water", "0.001x^1+4");
            Bench.Get<ListBox>(form, "mediumList").SelectedIndex = 0;
            Bench.Click(form, "tsbutton1");
            Bench.Click(form, "tsstartmultimBtn");
            Chart heat = Bench.Get<Chart>(form, "heatChart"), dmm = Bench.Get<Chart>(form, "dmmChart");
            Bench.Until(() => heat.Series[0].Points.Count >= 3);
            Bench.Click(form, "tsstopmultimBtn");
            Bench.Click(form, "tsbutton2");

            // The integral of 0.001T + 4 over the last two temperatures in kelvin.
            double balance = 0;
            for (int k = 0; k < heat.Series[0].Points.Count; k++)
            {
                DataPoint point = heat.Series[0].Points[k];
                // Each heat point is matched to the meter point with the same X value, and the
                // meter point before it gives the starting temperature.
                int j = dmm.Series[0].Points.ToList().FindIndex(p => p.XValue == point.XValue);
                double T2 = dmm.Series[0].Points[j].YValues[0] + 273.15, T1 = dmm.Series[0].Points[j - 1].YValues[0] + 273.15;
                // The antiderivative of 0.001T + 4 is 0.0005T² + 4T; from 294.65 K to 294.85 K
                // that gives 0.0005·117.9 + 4·0.2 ≈ 0.859.
                double dq = 0.0005 * (T2 * T2 - T1 * T1) + 4 * (T2 - T1);
                balance += dq;
                Assert.Equal(balance, point.YValues[0], 6);
                // The second series is this step's heat divided by the seconds since the previous
                // meter point.
                Assert.Equal(dq / (point.XValue - dmm.Series[0].Points[j - 1].XValue), heat.Series[1].Points[k].YValues[0], 6);
            }
            // A zero sum would let the loop pass without any temperature change having been
            // checked.
            Assert.NotEqual(0, balance);
            // The balance box and the toolbar label both show the total to three decimals.
            Assert.Equal(balance.ToString("F3"), Bench.Get<Control>(form, "heatbalanceBox").Text);
            Assert.Equal(balance.ToString("F3"), Bench.Get<ToolStripLabel>(form, "heattsLbl").Text);
            Bench.Close(form);
        }

        [Fact]
        public void MaterialsAndHeatStartAreRefusedWithoutWhatTheyNeed()
        {
            MainForm form = Bench.Open();
            Bench.Click(form, "addTsBtn");
            // An empty name and an expression ending in "^" each raise exactly one "Invalid
            // material!" box and add nothing to the list.
            Assert.Contains("Invalid material!", AddMaterial(form, "", "4.18", "OK").Single());
            Assert.Contains("Invalid material!", AddMaterial(form, "Oil", "2x^", "OK").Single());
            Assert.Empty(Bench.Get<ListBox>(form, "mediumList").Items);
            Bench.Click(form, "cancelBtn");
            // Starting heat logging with no material chosen shows one message box and leaves
            // tsbutton1 enabled.
            List<string> seen = Bench.Answer("OK");
            Bench.Click(form, "tsbutton1");
            Assert.Contains("Choose a material", seen.Single());
            Assert.True(Bench.Get<ToolStripButton>(form, "tsbutton1").Enabled);
            Bench.Close(form);
        }

        [Fact]
        public void PowerLoggingIntegratesVoltsTimesAmps()
        {
            MainForm form = SupplyTests.OpenSupply();
            Bench.Click(form, "onBtn");
            Bench.Click(form, "startPowBtn");
            Chart pow = Bench.Get<Chart>(form, "powChart"), log = Bench.Get<Chart>(form, "logChart");
            // Four power points give at least three time steps to integrate.
            Bench.Until(() => pow.Series[0].Points.Count >= 4);
            Bench.Click(form, "stopPowBtn");
            Bench.Click(form, "tscloseBtn");

            double energy = 0;
            for (int k = 0; k < pow.Series[0].Points.Count; k++)
            {
                double x = pow.Series[0].Points[k].XValue;
                int j = log.Series["Voltage"].Points.ToList().FindIndex(p => p.XValue == x);
                double power = log.Series["Voltage"].Points[j].YValues[0] * log.Series["Current"].Points[j].YValues[0];
                // Each point adds its power times the time since the previous point, so the first
                // adds nothing; 14.4 W over a 0.5 s step adds 7.2 J.
                if (k > 0) energy += power * (x - pow.Series[0].Points[k - 1].XValue);
                Assert.Equal(power, pow.Series[1].Points[k].YValues[0], 9);
                Assert.Equal(energy, pow.Series[0].Points[k].YValues[0], 9);
            }
            Assert.Equal(14.4, pow.Series[1].Points.Last().YValues[0], 9);
            // The energy label shows the sum to two decimals.
            Assert.Equal(energy.ToString("F2"), Bench.Get<Label>(form, "enerLbl").Text);
            Bench.Close(form);
        }
    }
}
