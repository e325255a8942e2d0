using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace ValdeZa.Tests
{
    /// <summary>
    /// Against the supply stand-in of stubs/psu (a 10 ohm load, 12.0 V and 4.5 A set, output
    /// off at start; PSU_LOG lists the commands it got).
    /// </summary>
    public class SupplyTests
    {
        static readonly string Port = Environment.GetEnvironmentVariable("PSU_PORT");

        static string Label(MainForm form, string name)
        {
            return Bench.Get<Label>(form, name).Text;
        }

        static string LastCommands(int count)
        {
            // GETD lines are dropped, so only set commands count. Skip(Length - count) keeps the
            // last count lines, joined with spaces; with count 3 and a log ending in SOUT0,
            // VOLT053, CURR025, the result is "SOUT0 VOLT053 CURR025".
            string[] lines = File.ReadAllLines(Environment.GetEnvironmentVariable("PSU_LOG")).Where(l => l != "GETD").ToArray();
            return string.Join(" ", lines.Skip(lines.Length - count));
        }

        /// <summary>
        /// Sets the stand-in back to 12.0 V, 4.5 A, output off, whatever ran before.
        /// </summary>
        static void Reset()
        {
            // Opens at 9600 baud with no parity, 8 data bits and one stop bit.
            using (SerialPort port = new SerialPort(Port, 9600, Parity.None, 8, StopBits.One))
            {
                port.Open();
                // Values are sent as ten times the value in three digits, so VOLT120 is 12.0 V and
                // CURR045 is 4.5 A. SOUT1 leaves the output off, while the on button later sends
                // SOUT0.
                foreach (string command in new[] { "VOLT120\r", "CURR045\r", "SOUT1\r" }) Form1.WriteAndRead(port, command);
            }
        }

        /// <summary>
        /// Opens the supply from the toolbar as a user does.
        /// </summary>
        internal static MainForm OpenSupply()
        {
            Reset();
            MainForm form = Bench.Open();
            Bench.Click(form, "addTsBtn");
            Assert.Contains(Port, Bench.Get<ToolStripComboBox>(form, "tscomList").Items.Cast<string>());
            Bench.Get<ToolStripComboBox>(form, "tscomList").Text = Port;
            Bench.Click(form, "tsselectBtn");
            return form;
        }

        [Fact]
        public void SupplyIsSetPolledLoggedAndSaved()
        {
            MainForm form = OpenSupply();
            Assert.Equal(12.0m, Bench.Get<NumericUpDown>(form, "voltBox").Value);
            Assert.Equal(4.5m, Bench.Get<NumericUpDown>(form, "currBox").Value);

            Bench.Click(form, "onBtn");
            // At 12.0 V on the 10 ohm load the reading is 1.2 A. Until waits for the poller to
            // show both values.
            Bench.Until(() => Label(form, "voltLbl") == "12.0 V" && Label(form, "currLbl") == "1.2 A");
            Assert.Equal("12.0 V", Bench.Get<ToolStripLabel>(form, "volttsLbl").Text);
            Bench.Get<NumericUpDown>(form, "voltBox").Value = 5.3m;
            Bench.Click(form, "setvoltBtn");
            Bench.Get<NumericUpDown>(form, "currBox").Value = 2.5m;
            Bench.Click(form, "setcurrBtn");
            // The on click logs SOUT0, then each set button sends its value times ten: 5.3 gives
            // VOLT053 and 2.5 gives CURR025.
            Assert.Equal("SOUT0 VOLT053 CURR025", LastCommands(3));
            // 5.3 V over 10 ohm is 0.53 A, which is shown as 0.5 A.
            Bench.Until(() => Label(form, "voltLbl") == "5.3 V" && Label(form, "currLbl") == "0.5 A");
            Bench.Click(form, "offBtn");
            Bench.Until(() => Label(form, "voltLbl") == "0.0 V");
            Bench.Click(form, "tscloseBtn");
            Assert.True(Bench.Get<ToolStripButton>(form, "tsselectBtn").Enabled);
            // An exception from this open fails the test, so the port must be openable once the
            // form has closed it.
            using (SerialPort free = new SerialPort(Port)) free.Open();

            Chart chart = Bench.Get<Chart>(form, "logChart");
            DataPointCollection volts = chart.Series["Voltage"].Points, amps = chart.Series["Current"].Points;
            // Voltage and current points share the same time values, one pair per poll.
            Assert.Equal(volts.Select(p => p.XValue), amps.Select(p => p.XValue));
            Assert.Contains(volts, p => p.YValues[0] == 5.3);
            string csv = Path.Combine(Bench.Folder(), "log.csv");
            Bench.Answer(csv);
            Bench.Click(form, "tssavelogBtn");
            string[] rows = File.ReadAllLines(csv);
            Assert.Equal("Time(s);Time;Voltage;Current", rows[0]);
            // The CSV holds the header row plus one semicolon-separated row per voltage point.
            Assert.Equal(volts.Count + 1, rows.Length);

            // Opening again ends the polling of the earlier open, which may be sleeping out its rate.
            Bench.Get<ToolStripNumberControl>(form, "tsrateBox").Value = 3000;
            Bench.Click(form, "tsselectBtn");
            // This open's polling thread is captured before closing, so its end can be awaited
            // after the next open.
            Thread poller = Bench.Get<Thread>(form, "updthread");
            Bench.Click(form, "tscloseBtn");
            Bench.Click(form, "tsselectBtn");
            // Waits up to 6000 for the earlier poller to end, even though the rate of 3000 may
            // have it sleeping.
            Bench.Until(() => !poller.IsAlive, 6000);
            Bench.Click(form, "tscloseBtn");
            Bench.Close(form);
        }

        [Fact]
        public void SyncedStartAndStopDriveEveryInstrument()
        {
            Reset();
            // The second argument to Open is ParserTests.Volts1234DC, and the port name is set
            // without a select click.
            MainForm form = Bench.Open(null, ParserTests.Volts1234DC);
            Bench.Get<ToolStripComboBox>(form, "tscomList").Text = Port;
            List<string> seen = Bench.Answer("OK");
            // Synced start shows exactly one message, asking for a material. The supply,
            // multimeter and power controls still all switch to their running state.
            Bench.Click(form, "syncstartBtn");
            Assert.Contains("Choose a material", seen.Single());
            Assert.True(Bench.Get<ToolStripButton>(form, "tscloseBtn").Enabled && Bench.Get<ToolStripButton>(form, "tsstopmultimBtn").Enabled && Bench.Get<ToolStripButton>(form, "stopPowBtn").Enabled);
            // Synced stop re-enables the start buttons of all three instruments.
            Bench.Click(form, "syncstopBtn");
            Assert.True(Bench.Get<ToolStripButton>(form, "tsselectBtn").Enabled && Bench.Get<ToolStripButton>(form, "tsstartmultimBtn").Enabled && Bench.Get<ToolStripButton>(form, "startPowBtn").Enabled);
            Bench.Close(form);
        }

        [Fact]
        public void PortThatCannotOpenLeavesControlsClosed()
        {
            MainForm form = Bench.Open();
            // A port that was listed and has gone since, as when the supply is unplugged.
            ToolStripComboBox ports = Bench.Get<ToolStripComboBox>(form, "tscomList");
            // Adds a port name that does not exist and selects it.
            ports.SelectedIndex = ports.Items.Add("/dev/ttyUSB-missing");
            var seen = Bench.Answer("OK");
            Bench.Click(form, "tsselectBtn");
            // The failed open shows exactly one error. The select button stays enabled, while the
            // close button and the controls panel stay disabled.
            Assert.Contains("Error while opening COM port!", seen.Single());
            Assert.True(Bench.Get<ToolStripButton>(form, "tsselectBtn").Enabled);
            Assert.False(Bench.Get<ToolStripButton>(form, "tscloseBtn").Enabled);
            Assert.False(Bench.Get<Panel>(form, "controlsPnl").Enabled);
            Bench.Close(form);
        }

        [Fact]
        public void LooperStepsUpAndDownThenFreesThePort()
        {
            MainForm form = Bench.Open();
            Bench.Click(form, "openSToolStripMenuItem");
            // The looper window opened from the menu is read from the CVL field.
            VoltageLooper looper = Bench.Get<VoltageLooper>(form, "CVL");
            Bench.Get<ComboBox>(looper, "portList").SelectedItem = Port;
            Bench.Get<NumericUpDown>(looper, "startBox").Value = 5;
            Bench.Get<NumericUpDown>(looper, "endBox").Value = 6;
            Bench.Get<NumericUpDown>(looper, "stepBox").Value = 0.5m;
            Bench.Get<NumericUpDown>(looper, "timeBox").Value = 100;
            Bench.Get<NumericUpDown>(looper, "cyclesBox").Value = 1;
            // With start 5, end 6, step 0.5 and one cycle, the looper goes up through 5.0, 5.5 and
            // 6.0, then back down through 5.5 and 5.0.
            Bench.Click(looper, "startBtn");
            // The main form is disabled while the loop runs and enabled again when it ends.
            Assert.False(form.Enabled);
            Bench.Until(() => form.Enabled);
            // The last five commands are the up-and-down voltage steps, each sent as ten times the
            // value.
            Assert.Equal("VOLT050 VOLT055 VOLT060 VOLT055 VOLT050", LastCommands(5));
            // The port must be openable once the loop has ended.
            using (SerialPort free = new SerialPort(Port)) free.Open();
            looper.Close();
            Bench.Close(form);
        }
    }
}
