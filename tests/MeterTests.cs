/*
 * Replays meter reports from the device folder and checks what MainForm shows, charts and saves
 * from them. ReadLoop plays one report about every 500 ms and starts over after the last, so the
 * waits are sized in those steps. Further tests check that starting the meter behind existing
 * chart data is refused and that the CSV export puts supply and meter columns side by side.
 * Readings are compared through a TextChanged handler that snapshots the lights and axis title at
 * each label change.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using USBHIDDRIVER;
using Xunit;

namespace ValdeZa.Tests
{
    /// <summary>
    /// Against a device folder of the USB stand-in that replays these reports every 500 ms.
    /// </summary>
    public class MeterTests
    {
        /// <summary>
        /// The readings these reports should give are asserted in the first test below.
        /// </summary>
        const string AmpsAC = "00 6C 00 00 B0 00 00 A0 00 6B 20 F0 00 00";
        const string KiloOhms = "00 64 00 00 90 00 C0 80 00 6D 40 70 00 6D";
        const string Celsius = "00 64 00 00 B0 00 A0 20 00 A9 E0 70 00 00";
        const string OutOfRange = "00 64 00 00 B0 00 C0 A0 00 6A B0 F0 00 00";

        [Fact]
        public void MeterReadingsAreShownChartedAndSaved()
        {
            MainForm form = Bench.Open(null, ParserTests.Volts1234DC, AmpsAC, KiloOhms, Celsius, OutOfRange);
            // The device list shows the file name, since getDeviceList returns matching file
            // names.
            Assert.Equal("hid#vid_1244&pid_d237#1", Bench.Get<ToolStripComboBox>(form, "tsdmmList").Text);
            TextBox dmmLbl = Bench.Get<TextBox>(form, "dmmLbl");
            Chart chart = Bench.Get<Chart>(form, "dmmChart");
            List<string> seen = new List<string>();
            // Each label change shows that report's AC/DC lights and the title of the report before.
            dmmLbl.TextChanged += delegate
            {
                string light = Bench.Get<Label>(form, "dcLbl").ForeColor == Color.Red ? "DC" : Bench.Get<Label>(form, "acLbl").ForeColor == Color.Red ? "AC" : "";
                seen.Add(dmmLbl.Text + "|" + light + "|" + chart.ChartAreas[0].AxisY.Title);
            };
            // The lights change on the UI thread only.
            int ui = Thread.CurrentThread.ManagedThreadId;
            bool offThread = false;
            Bench.Get<Label>(form, "dcLbl").ForeColorChanged += delegate { offThread |= Thread.CurrentThread.ManagedThreadId != ui; };
            Bench.Click(form, "tsstartmultimBtn");
            // Five label changes cover one pass over the five reports, about 2.5 s at one report
            // per 500 ms.
            Bench.Until(() => seen.Count >= 5);
            Assert.False(offThread);
            Assert.Equal(new[] { "12.34 V|DC|Volts", "1.234 A|AC|Volts DC", "4.70 kΩ|AC|Amperes AC", "21.5 °C|AC|Ohm", "Out of range!|DC|Celsius Degrees" }, seen.Take(5));
            // The kilo-ohm reading is charted as 4700, its value scaled to ohms.
            Assert.Equal(new[] { 12.34, 1.234, 4700, 21.5 }, chart.Series[0].Points.Take(4).Select(p => p.YValues[0]));
            // Clearing while logging starts the time again from zero, and it keeps running.
            Bench.Click(form, "clearDMMChartToolStripMenuItem");
            Bench.Until(() => chart.Series[0].Points.Count >= 2);
            Assert.True(chart.Series[0].Points[1].XValue > chart.Series[0].Points[0].XValue);
            // A first X below one second shows the time restarted at clearing.
            Assert.True(chart.Series[0].Points[0].XValue < 1);
            Bench.Click(form, "tsstopmultimBtn");
            // A buffer that holds only empty reports adds nothing.
            lock (USBInterface.usbBuffer.SyncRoot) USBInterface.usbBuffer.Add(null);
            form.LogDMM(null, System.EventArgs.Empty);
            int count = chart.Series[0].Points.Count;
            // 1200 ms spans more than two read intervals, so a read thread still running would
            // have added points.
            Bench.Pump(1200);
            Assert.Equal(count, chart.Series[0].Points.Count);

            string csv = Path.Combine(Bench.Folder(), "dmm.csv");
            Bench.Answer(csv);
            Bench.Click(form, "tssavelogBtn");
            string[] rows = File.ReadAllLines(csv);
            // The CSV header is semicolon-separated and ends with the chart's axis title; one row
            // follows per chart point.
            Assert.Equal("Time(s);Time;" + chart.ChartAreas[0].AxisY.Title, rows[0]);
            Assert.Equal(count + 1, rows.Length);
            Bench.Close(form);
        }

        [Fact]
        public void StartBehindTheChartIsRefused()
        {
            MainForm form = Bench.Open(null, ParserTests.Volts1234DC);
            // A point at 100 s lies ahead of a fresh start, so starting must be refused with one
            // message box.
            Bench.Get<Chart>(form, "dmmChart").Series[0].Points.AddXY(100.0, 1.0, 0.0);
            List<string> seen = Bench.Answer("OK");
            Bench.Click(form, "tsstartmultimBtn");
            Assert.Contains("Can't overwrite old chart data!", seen.Single());
            Assert.True(Bench.Get<ToolStripButton>(form, "tsstartmultimBtn").Enabled);
            Bench.Close(form);
        }

        [Fact]
        public void CsvPutsSupplyAndMeterSideBySide()
        {
            MainForm form = Bench.Open();
            Chart log = Bench.Get<Chart>(form, "logChart"), dmm = Bench.Get<Chart>(form, "dmmChart");
            // The supply has one point and the meter two, so the rows follow the longer series and
            // the second row has empty supply columns.
            log.Series["Voltage"].Points.AddXY(1.0, 12.0, 45000.5);
            log.Series["Current"].Points.AddXY(1.0, 1.2, 45000.5);
            dmm.Series[0].Points.AddXY(1.5, 21.5, 45000.5);
            dmm.Series[0].Points.AddXY(2.5, 21.7, 45000.5);
            string csv = Path.Combine(Bench.Folder(), "both.csv");
            Bench.Answer(csv);
            Bench.Click(form, "tssavelogBtn");
            string[] rows = File.ReadAllLines(csv);
            Assert.Equal("Time(s);Time;Voltage;Current;;Time(s);Time;" + dmm.ChartAreas[0].AxisY.Title, rows[0]);
            Assert.Equal(3, rows.Length);
            string[] first = rows[1].Split(';'), second = rows[2].Split(';');
            // Whole seconds are written as "1", supply values with one decimal, and an empty
            // column separates the two groups.
            Assert.Equal(new[] { "1", "12.0", "1.2", "", "1.5", "21.5" }, new[] { first[0], first[2], first[3], first[4], first[5], first[7] });
            // Column 6, the meter's Time, is skipped.
            Assert.Equal(new[] { "", "", "", "", "", "2.5", "21.7" }, second.Take(6).Concat(second.Skip(7)));
            Bench.Close(form);
        }
    }
}
