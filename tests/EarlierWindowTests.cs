using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using USBHIDDRIVER;
using Xunit;

namespace ValdeZa.Tests
{
    /// <summary>
    /// Form1, the earlier main window that nothing opens now, on the same stand-ins.
    /// </summary>
    public class EarlierWindowTests
    {
        [Fact]
        public void ClearingKeepsTimeRunningAndReopeningPollsOnce()
        {
            string devices = Bench.Folder();
            File.WriteAllLines(Path.Combine(devices, "hid#vid_1244&pid_d237#1"), new[] { ParserTests.Volts1234DC, "00 6C 00 00 B0 00 00 A0 00 6B 20 F0 00 00" });
            Environment.SetEnvironmentVariable("USBHID_DEVICES", devices);
            Form1 form = new Form1();
            form.Show();
            Bench.Pump(200);
            Chart log = Bench.Get<Chart>(form, "logChart"), dmm = Bench.Get<Chart>(form, "dmmChart");

            // Opening again ends the polling of the earlier open, which may be sleeping out its rate.
            Bench.Get<ComboBox>(form, "comList").SelectedItem = Environment.GetEnvironmentVariable("PSU_PORT");
            Bench.Get<NumericUpDown>(form, "rateBox").Value = 3000;
            Bench.Click(form, "selectBtn");
            Thread poller = Bench.Get<Thread>(form, "updthread");
            Bench.Click(form, "closeBtn");
            Bench.Get<NumericUpDown>(form, "rateBox").Value = 300;
            Bench.Click(form, "selectBtn");
            Bench.Until(() => !poller.IsAlive, 6000);

            // Clearing a chart while its instrument logs starts its time again from zero.
            Bench.Click(form, "clearVolcraftChartToolStripMenuItem");
            Bench.Until(() => log.Series[0].Points.Count >= 2);
            Assert.True(log.Series[0].Points[1].XValue > log.Series[0].Points[0].XValue);
            int ui = Thread.CurrentThread.ManagedThreadId;
            bool offThread = false;
            Bench.Get<Label>(form, "dcLbl").ForeColorChanged += delegate { offThread |= Thread.CurrentThread.ManagedThreadId != ui; };
            Bench.Click(form, "startmultimBtn");
            Bench.Until(() => dmm.Series[0].Points.Count >= 2);
            Bench.Click(form, "clearDMMChartToolStripMenuItem");
            Bench.Until(() => dmm.Series[0].Points.Count >= 2);
            Assert.True(dmm.Series[0].Points[1].XValue > dmm.Series[0].Points[0].XValue);
            Assert.False(offThread);

            Bench.Click(form, "stopmultimBtn");
            // A buffer that holds only empty reports adds nothing.
            lock (USBInterface.usbBuffer.SyncRoot) USBInterface.usbBuffer.Add(null);
            form.LogDMM(null, EventArgs.Empty);
            Bench.Click(form, "closeBtn");
            form.Dispose();
        }
    }
}
