/*
 * Runs the main window of a bench-logging tool that records a serial-port power supply and USB
 * multimeters on charts, groups chart data into named logs in a tree, and exports them to CSV.
 * Both instruments timestamp points from one shared stopwatch, `logger`. Before logging onto a
 * chart, `CanLogOnto` checks that stopwatch against the chart's last point, and the clear handlers
 * reset it. Multimeter reports arrive on a USB read callback. `LogDMM` moves itself onto the UI
 * thread, takes reports from the shared `usbBuffer`, plots them and updates the indicator labels.
 * Closing either hides the window to the tray or shuts the instruments and threads down, then
 * writes the materials and preferences files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;
using USBHIDDRIVER;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
namespace ValdeZa
{
    public partial class MainForm : Form
    {

        #region Form management and termination

        /// <summary>
        /// Cancelling the close only hides the window, so the instruments keep running. The
        /// `mandatory` flag forces a real close. The balloon tip is shown once per session.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (Settings.MinimizeOnClose && e.CloseReason == CloseReason.UserClosing && !mandatory)
            {
                e.Cancel = true;
                notifyicon.Visible = true;
                if (!notifytipshown)
                {
                    notifyicon.ShowBalloonTip(1000, "", "InstruMan has been minimized to windows tray", ToolTipIcon.Info);
                    notifytipshown = true;
                }
                this.Hide();
            }
            else
            {
                // Shutdown order: the serial port is released, then the update thread stops, then
                // USB reading stops before the disconnect. The autosave thread is woken so it can
                // see its stop flag, and is given up to five seconds to finish.
                UnsetCobination();
                if (VoltPort != null)
                {
                    VoltPort.Close();
                    VoltPort.Dispose();
                }
                StopUpdating();
                System.Threading.Thread.Sleep(10);
                if (updthread != null && updthread.IsAlive) updthread.Abort();
                if (usb != null)
                {
                    usb.stopRead();
                    usb.Disconnect();
                }
                if (autosavethread != null && autosavethread.IsAlive&&!shouldstopautosave)
                {
                    shouldstopautosave = true;
                    autosavesleep.Set();
                    autosavethread.Join(5000);
                }
                // Both files live in an application folder under the roaming AppData directory and
                // are rewritten from scratch on every real close.
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"InstruMan\");
                // XML Material Settings file writing
                if (File.Exists(Path.Combine(path, "settings.xml"))) File.Delete(Path.Combine(path, "settings.xml"));
                XmlDocument xml = new XmlDocument();
                XmlDeclaration dec = xml.CreateXmlDeclaration("1.0", "UTF-8", null);
                XmlElement root = xml.DocumentElement;
                xml.InsertBefore(dec, root);
                XmlElement materials = xml.CreateElement(string.Empty, "Materials", string.Empty);
                xml.AppendChild(materials);
                // Each row of the materials table becomes one <Entry name="..." expression="..."/>
                // element under a single <Materials> root. An empty table still writes the root
                // element.
                DataRow[] rows = listofmediums.Select();
                XmlElement[] entries = new XmlElement[rows.Length];

                int z = 0;
                foreach (DataRow row in rows)
                {
                    entries[z] = xml.CreateElement(string.Empty, "Entry", string.Empty);
                    entries[z].SetAttribute("name", row["Name"].ToString());
                    entries[z].SetAttribute("expression", row["Expression"].ToString());
                    materials.AppendChild(entries[z]);
                    z++;
                }
                xml.Save(Path.Combine(path, "settings.xml"));

                // The window size is copied into Settings before serialization so the next start
                // can restore it.
                Settings.LastFormSize = this.Size;
                // Write app settings to file
                if (File.Exists(Path.Combine(path, "preferences.ims"))) File.Delete(Path.Combine(path, "preferences.ims"));
                XmlSerializer mySerializer = new XmlSerializer(typeof(AppSettings));
                Stream writer = new FileStream(Path.Combine(path, "preferences.ims"), FileMode.Create, FileAccess.Write, FileShare.None);
                mySerializer.Serialize(writer, Settings);
                writer.Close();
                
                // Autosave runs last, after the autosave thread has been asked to stop.
                if (Settings.AutoSave) AutoSave();
            }
              
        }
        #endregion

        #region Logging fetursss
        private void chart1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exports the supply chart, the multimeter chart or both as semicolon-separated rows.
        /// Which layout is used depends on which charts hold points. With both charts empty, the
        /// file is created but stays empty.
        /// </summary>
        private void savelogBtn_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "CSV Spreadsheet|*.csv";
            save.Title = "Save Logged Data";
            save.ShowDialog();

            // If the file name is not an empty string open it for saving.
            if (save.FileName != "")
            {
                // The writer opens in append mode, so the old file is deleted first to avoid
                // adding to its contents.
                if (File.Exists(save.FileName)) File.Delete(save.FileName);

                using (StreamWriter sw = new StreamWriter(save.FileName, true))
                {
                    string topHeading = "";
                    bool isVoltage = false, isDMM = false;
                    if (logChart.Series[0].Points.Count > 0) isVoltage = true;
                    if (dmmChart.Series[0].Points.Count > 0) isDMM = true;
                    // The second Y value of each point is its wall-clock time stored as an OLE
                    // Automation date. It is printed as a long time string plus three-digit
                    // milliseconds. Voltage and Current rows are paired by index, so both series
                    // are assumed to have equal length.
                    if (isVoltage && !isDMM)
                    {
                        topHeading = "Time(s);Time;Voltage;Current";
                        sw.WriteLine(topHeading);
                        for (int i = 0; i < logChart.Series["Voltage"].Points.Count; i++)
                            sw.WriteLine(logChart.Series["Voltage"].Points[i].XValue + ";" + DateTime.FromOADate(logChart.Series["Voltage"].Points[i].YValues[1]).ToLongTimeString() + "." + DateTime.FromOADate(logChart.Series["Voltage"].Points[i].YValues[1]).Millisecond.ToString("000") + ";" + logChart.Series["Voltage"].Points[i].YValues[0].ToString("F1") + ";" + logChart.Series["Current"].Points[i].YValues[0].ToString("F1"));
                        
                    }
                    if (!isVoltage && isDMM)
                    {
                        // The column heading is taken from the multimeter chart's Y-axis title,
                        // which `LogDMM` keeps set to the current unit.
                        topHeading = "Time(s);Time;" + dmmChart.ChartAreas[0].AxisY.Title;
                        sw.WriteLine(topHeading);
                        for (int i = 0; i < dmmChart.Series[0].Points.Count; i++)
                            sw.WriteLine(dmmChart.Series[0].Points[i].XValue + ";" + DateTime.FromOADate(dmmChart.Series[0].Points[i].YValues[1]).ToLongTimeString() + "." + DateTime.FromOADate(dmmChart.Series[0].Points[i].YValues[1]).Millisecond.ToString("000") + ";" + dmmChart.Series[0].Points[i].YValues[0].ToString());

                    }
                    // Rows run to the longer of the two charts. For example, with 3 supply points
                    // and 5 meter points, rows 4 and 5 begin with ";;;" as four empty supply
                    // columns, followed by ";;" and the meter columns. When the meter side is
                    // shorter, its part of the row is left off.
                    if (isVoltage && isDMM)
                    {
                        topHeading = "Time(s);Time;Voltage;Current;;Time(s);Time;" + dmmChart.ChartAreas[0].AxisY.Title;
                        sw.WriteLine(topHeading);
                        int max;
                        if (logChart.Series["Voltage"].Points.Count > dmmChart.Series[0].Points.Count) max = logChart.Series["Voltage"].Points.Count;
                        else max = dmmChart.Series[0].Points.Count;
                        for (int i = 0; i < max; i++)
                        {
                            if (i < logChart.Series["Voltage"].Points.Count)
                                sw.Write(logChart.Series["Voltage"].Points[i].XValue + ";" + DateTime.FromOADate(logChart.Series["Voltage"].Points[i].YValues[1]).ToLongTimeString() + "." + DateTime.FromOADate(logChart.Series["Voltage"].Points[i].YValues[1]).Millisecond.ToString("000") + ";" + logChart.Series["Voltage"].Points[i].YValues[0].ToString("F1") + ";" + logChart.Series["Current"].Points[i].YValues[0].ToString("F1"));
                            else sw.Write(";;;");
                            if (i < dmmChart.Series[0].Points.Count)
                                sw.Write(";;" + dmmChart.Series[0].Points[i].XValue + ";" + DateTime.FromOADate(dmmChart.Series[0].Points[i].YValues[1]).ToLongTimeString() + "." + DateTime.FromOADate(dmmChart.Series[0].Points[i].YValues[1]).Millisecond.ToString("000") + ";" + dmmChart.Series[0].Points[i].YValues[0].ToString());
                            sw.Write(Environment.NewLine);
                        }
                    }
                    sw.Close();
                }
            }
        }

        #endregion

        #region non implemented stuff
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        #endregion
        
        #region you know
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Hands the serial port over to the loop window. Updating is stopped and the port closed
        /// first, and the toolbar returns to its port-selection state.
        /// </summary>
        private void openSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StopUpdating();
            System.Threading.Thread.Sleep(100);
            if (VoltPort != null && VoltPort.IsOpen) VoltPort.Close();



            tscloseBtn.Enabled = false;
            tsselectBtn.Enabled = true;
            tscomList.Enabled = true;
            controlsPnl.Enabled = false;
            tsrateBox.Enabled = true;

            CVL = new VoltageLooper(this);
            CVL.Show();

        }
        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            

        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (AboutBox1 frm = new AboutBox1())
            {
                frm.ShowDialog(this);
            }
        }
        #endregion

        #region Logging DMM data
        /// <summary>
        /// Runs on the USB read callback, not the UI thread, so it first moves itself onto the UI
        /// thread, where the labels and the charts are read and written.
        /// </summary>
        public void LogDMM(object sender, EventArgs e)
        {
            // Re-invoking with the same arguments makes the rest of the method run only on the UI
            // thread.
            if (InvokeRequired) { Invoke(new EventHandler(LogDMM), sender, e); return; }
            if (USBInterface.usbBuffer.Count > 0)
            {
                byte[] inputBytes = null;
                int i = 0; 
                // Null entries at the front of the shared buffer are dropped under its lock before
                // the first real report is taken; a buffer of nulls alone leaves nothing to take.
                while (USBInterface.usbBuffer.Count > i && USBInterface.usbBuffer[i]==null)
                    lock(USBInterface.usbBuffer.SyncRoot)
                    USBInterface.usbBuffer.RemoveAt(i); 
                // After leading nulls are dropped, only the first real report is taken per call.
                if (USBInterface.usbBuffer.Count == 0) return;
                inputBytes = (byte[])USBInterface.usbBuffer[0];
                lock (USBInterface.usbBuffer.SyncRoot) USBInterface.usbBuffer.RemoveAt(0);
                // Both timestamps are taken once so the chart point and any derived values share
                // the same instant.
                double chronometer = logger.Elapsed.TotalSeconds;
                double now = DateTime.Now.ToOADate();
                // A report whose bytes 1 to 3 are all zero is not parsed or plotted, and the
                // labels keep their last state.
                if (inputBytes[1] != 0 || inputBytes[2] != 0 || inputBytes[3] != 0)
                {
                    prs.inputBytes = inputBytes;
                    prs.UpdateResult();

                    if (!prs.IsOutOfRange)  SetDmmChart(prs.RectifiedValue,chronometer,now);

                    // The AC and DC indicators are updated only for amps or volts, so in other
                    // modes they keep their last colours.
                    if (prs.UnitOfMeasure == "A" || prs.UnitOfMeasure == "V")
                    {
                        acLbl.ForeColor = prs.IsAC ? Color.Red : Color.Gray;
                        dcLbl.ForeColor = prs.IsDC ? Color.Red : Color.Gray;
                    }
                    
                    autoLbl.ForeColor = prs.IsAutoSub ? Color.Red : Color.Gray;
                    holdLbl.ForeColor = prs.IsHold ? Color.Red : Color.Gray;
                    if (prs.IsOutOfRange) SetLabel("Out of range!");
                    else SetLabel(prs.Value);
                    // The title is first reset to the plain unit, so appending AC or DC below
                    // cannot stack suffixes from earlier reports.
                    SetTitle(prs.LongUnitOfMeasure);
                    maxLbl.ForeColor = prs.IsMax ? Color.Red : Color.Gray;
                    minLbl.ForeColor = prs.IsMin ? Color.Red : Color.Gray;
                    relLbl.ForeColor = prs.IsRel ? Color.Red : Color.Gray;
                    if (prs.IsAC) SetTitle(dmmChart.ChartAreas[0].AxisY.Title + " AC");
                    else if (prs.IsDC) SetTitle(dmmChart.ChartAreas[0].AxisY.Title + " DC");


                }
                // This runs even when the report was skipped, using the unit from the last parsed
                // report. The last two plotted readings are converted from °C to kelvin, for
                // example 25.0 becomes 298.15, and passed with their stopwatch times to
                // `SetValues`.
                if (prs.UnitOfMeasure=="°C"&&dmmChart.Series[0].Points.Count>1)
                {
                    double t_new = dmmChart.Series[0].Points[dmmChart.Series[0].Points.Count - 1].YValues[0]+273.15;
                    double t_old = dmmChart.Series[0].Points[dmmChart.Series[0].Points.Count - 2].YValues[0]+273.15;
                    double chrono_new = dmmChart.Series[0].Points[dmmChart.Series[0].Points.Count - 1].XValue;
                    double chrono_old = dmmChart.Series[0].Points[dmmChart.Series[0].Points.Count - 2].XValue;
                    SetValues(t_new, t_old, chrono_new, chrono_old, chronometer, now);
                }
            }
        }

        /// <summary>
        /// Writes the reading label, re-invoking itself on the UI thread when called from another
        /// thread.
        /// </summary>
        public void SetLabel(string value)
        {
            if (dmmLbl.InvokeRequired)
            {
                SetLbl d = new SetLbl(SetLabel);
                this.Invoke(d, new object[] { value });

            }
            else
            {
                dmmLbl.Text = value;
            }
        }

        /// <summary>
        /// Adds one point with X set to the stopwatch seconds, Y[0] to the reading and Y[1] to the
        /// wall-clock OLE Automation date. The CSV export reads Y[1] back.
        /// </summary>
        public void SetDmmChart(double value,double elapsed, double now)
        {
            if (dmmChart.InvokeRequired)
            {
                SetChart d = new SetChart(SetDmmChart);
                this.Invoke(d, new object[] { value, elapsed, now });

            }
            else
            {
                dmmChart.Series[0].Points.AddXY(elapsed, value,now);
            }
        }

        public void SetTitle(string value)
        {
            if (dmmChart.InvokeRequired)
            {
                SetChartTitle d = new SetChartTitle(SetTitle);
                this.Invoke(d, new object[] { value });

            }
            else
            {
                dmmChart.ChartAreas[0].AxisY.Title = value;
            }
        }
        #endregion

        /// <summary>
        /// Shared by the supply and the meter before they log onto their chart.
        /// </summary>
        private bool CanLogOnto(Chart chart)
        {
            // Without a project the warning is only shown, and logging is still allowed.
            if (!DoesProjectExist())
            {
                err.Hide(this);
                err.ToolTipTitle = "Pay attention!!!";
                err.ToolTipIcon = ToolTipIcon.Warning;
                err.IsBalloon = true;
                err.Show("You are logging data without creating a log! By doing so you can only export data, but you won't be able to save it." + Environment.NewLine + "If you want to associate this data to a Log please stop recording and create a Log first!", this, new Point(20, 5), 10000);
            }
            // An empty chart leaves lastXVal at 0, so the time check below always passes.
            double lastXVal = 0;
            if (chart.Series[0].Points.Count > 0) lastXVal = chart.Series[0].Points.Last().XValue;
            // The shared stopwatch must be at or past the chart's last X value, with one second of
            // slack. Otherwise new points would land behind old ones on the time axis.
            if (logger.Elapsed.TotalSeconds + 1 < lastXVal)
            {
                // For example, with the last point at X = 30 s, a stopwatch at 28.5 s fails, since
                // 29.5 < 30. A stopwatch at 29.2 s passes, since 30.2 is not below 30.
                MessageBox.Show("Can't overwrite old chart data! First clear the chart or create a new experiment using the left toolbox", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        private void startmultimBtn_Click(object sender, EventArgs e)
        {
            if (CanLogOnto(dmmChart))
            {
                // The device path is cut at its first '#', the '&' and the next '#'. For
                // "x#aaa&bbb#y", the VID part is "aaa" and the PID part is "bbb". A path missing
                // any of these separators makes Substring throw.
                string selectedDevice = tsdmmList.SelectedItem.ToString();
                string idxvidpid = "#"; string idxpid1 = "&"; string idxpid2 = "#";
                int firsthash = selectedDevice.IndexOf(idxvidpid); int ampersand = selectedDevice.IndexOf(idxpid1); int secondhash = selectedDevice.IndexOf(idxpid2, firsthash + 1);
                // The stopwatch is started only if the supply has not already started it, so both
                // charts share one time origin.
                if (!logger.IsRunning) logger.Start();
                log2running = true;

                string cropvid = selectedDevice.Substring(firsthash + 1, ampersand - (firsthash + 1));
                string croppid = selectedDevice.Substring(ampersand + 1, secondhash - (ampersand + 1));
                usb = new USBInterface(cropvid, croppid);
                usb.Connect();

                // The buffer handler is registered before reading starts, so no report arrives
                // without a handler.
                usb.enableUsbBufferEvent(new EventHandler(this.LogDMM));
                Thread.Sleep(5);
                usb.startRead();
                tsstopmultimBtn.Enabled = true;
                tsdmmList.Enabled = false;
                tsstartmultimBtn.Enabled = false;
                dmmPnl.Enabled = true;
                // Project loading, saving and the log tree are locked while the meter logs, so
                // chart data cannot be swapped in mid-recording.
                loadprjBtn.Enabled = false; saveprjBtn.Enabled = false; prjlistTree.Enabled = false; toolStrip2.Enabled = false;
            }
            
        }
        private void stopmultimBtn_Click(object sender, EventArgs e)
        {
            usb.stopRead();
            usb.Disconnect();
            tsdmmList.Enabled = true;
            tsstartmultimBtn.Enabled = true;
            tsstopmultimBtn.Enabled = false;
            // The stopwatch stops, and the project controls come back, only when the supply is not
            // logging too.
            if (!log1running) { logger.Stop(); prjlistTree.Enabled = true; toolStrip2.Enabled = true; loadprjBtn.Enabled = true; saveprjBtn.Enabled = true; }
            log2running = false; 
            dmmPnl.Enabled = false;

        }
        private void clearVolcraftChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logChart.Series[0].Points.Clear();
            logChart.Series[1].Points.Clear();
            // Every clear resets the shared stopwatch, which also moves the time origin for the
            // chart that was not cleared; a running one goes on from zero.
            if (logger.IsRunning) logger.Restart(); else logger.Reset();
        }

        private void clearDMMChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dmmChart.Series[0].Points.Clear();
            if (logger.IsRunning) logger.Restart(); else logger.Reset();
        }

        private void clearBothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logChart.Series[0].Points.Clear();
            logChart.Series[1].Points.Clear();
            dmmChart.Series[0].Points.Clear();
            if (logger.IsRunning) logger.Restart(); else logger.Reset();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        /// <summary>
        /// The three clear items act as a radio group: choosing one unchecks the other two, then
        /// runs the matching clear.
        /// </summary>
        private void clearBothToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            clearBramenexChartToolStripMenuItem.Checked = false;
            clearVictorChartToolStripMenuItem.Checked = false;
            clearBothToolStripMenuItem_Click(sender, e);
        }
        private void clearVictorChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearBramenexChartToolStripMenuItem.Checked = false;
            clearBothToolStripMenuItem1.Checked = false;
            clearDMMChartToolStripMenuItem_Click(sender, e);
        }
        private void clearBramenexChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearVictorChartToolStripMenuItem.Checked = false;
            clearBothToolStripMenuItem1.Checked = false;
            clearVolcraftChartToolStripMenuItem_Click(sender, e);
        }

        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {

        }

        private void toolStripNumberControl1_Click(object sender, EventArgs e)
        {}

        private void Form1_Shown(object sender, EventArgs e)
        {
            tscomList.Focus();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Port and device lists are refreshed only for instruments that are not logging, so an
            // active selection is never replaced.
            if (!log1running)
            {
                tscomList.Items.Clear();
                string[] ports = null;
                int i = -1;
                string defaultport = null;

                ports = SerialPort.GetPortNames();
                if (ports.Length != 0)
                {
                    // Since defaultport starts as null and no port name is null, the loop adds
                    // every port and stops at the last index. The box then shows the first port.
                    do
                    {
                        i++;
                        tscomList.Items.Add(ports[i]);
                        if (i == ports.GetUpperBound(0)) break;
                    }
                    while (ports[i] != defaultport);

                    if (i == ports.GetUpperBound(0))
                    {
                        defaultport = ports[0];
                    }
                    
                        tscomList.Text = ports[0];
                    
                    tscomList.Enabled = true;
                    tsselectBtn.Enabled = true;
                }
                else
                {
                    tscomList.Enabled = false;
                    tsselectBtn.Enabled = false;
                }
            }
            if (!log2running)
            {
                tsdmmList.Items.Clear();
                // A throwaway interface is used only to list matching USB devices. The first one
                // found is preselected.
                USBInterface tmp = new USBInterface("vid_1244");
                string[] devlist = tmp.getDeviceList();
                if (devlist.Length == 0)
                {
                    tsdmmList.Enabled = false;
                    tsstartmultimBtn.Enabled = false;
                }
                else
                {
                    for (int i = 0; i < devlist.Length; i++) tsdmmList.Items.Add(devlist[i]);
                    tsdmmList.SelectedIndex = 0;
                    
                    tsdmmList.Enabled = true;
                    tsstartmultimBtn.Enabled = true;
                }
            }
           
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            label2.Font = groupBox1.Font = groupBox3.Font = dmmPnl.Font = maxLbl.Font = minLbl.Font = relLbl.Font = DIGIfontBold1425;
            acLbl.Font = dcLbl.Font = autoLbl.Font = holdLbl.Font = DIGIfontBold24;
            label3.Font = label4.Font = DIGIfont975;
            currBox.Font = voltBox.Font = label5.Font = label6.Font = DIGIfont12;
            voltLbl.Font = currLbl.Font = DIGIfont36;
            heatbalanceBox.Font = powerBox.Font = enerLbl.Font = powLbl.Font = DIGIfontBold36;
            
            // These dictionaries hold per-log chart data keyed by log name. They are created
            // before any file named on the command line is loaded.
            logchartStreams = new Dictionary<string, MemoryStream>();
            dmmchartStreams = new Dictionary<string, MemoryStream>();
            heatchartStreams = new Dictionary<string, MemoryStream>();
            powchartStreams = new Dictionary<string, MemoryStream>();
            mediumselected = new Dictionary<string, string>();
            string fileinput = Environment.GetCommandLineArgs().Length>1?Environment.GetCommandLineArgs()[1]:"";
            if (File.Exists(fileinput))
            {
                try
                {
                    LoadFile(fileinput);
                    this.Text = "SelneNor Instruman - [" + fileinput + "] open";
                    fileopened = fileinput;
                }
                catch
                {
                    // A file that fails to load ends the application instead of opening it
                    // half-loaded.
                    MessageBox.Show("Error! Invalid file opened! Probably it has been saved from a previous version of InstruMan", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }
               

            }
            editmode = ""; // Edit mode is disabled on start
            // The input panel starts pushed off the left edge, with edit mode off.
            inputPnl.Location = new System.Drawing.Point(-156, inputPnl.Location.Y);

            //Checking updates
            if (Settings.CheckForUpdates)
            {
                // The file holds the OLE Automation date of the last successful update check. A
                // new check runs only on a later calendar day, and the date is rewritten only when
                // `CheckUpdates` returns true, so a failed check is retried on the next start.
                string testpath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"InstruMan\"), "latestupdcheck.log");
                if (File.Exists(testpath))
                {
                    DateTime day;
                    using (StreamReader sr = new StreamReader(testpath))
                    {
                        day = DateTime.FromOADate(Convert.ToDouble(sr.ReadLine()));
                    }
                    if (DateTime.Now.Date > day.Date)
                        if (CheckUpdates())
                            using (StreamWriter sw = new StreamWriter(testpath, false))
                            {
                                sw.WriteLine(DateTime.Now.ToOADate().ToString());
                            }
                }
                else
                {
                    if (CheckUpdates())
                        using (StreamWriter sw = new StreamWriter(testpath, false))
                        {
                            sw.WriteLine(DateTime.Now.ToOADate().ToString());
                        }
                }
            }
            this.Size = Settings.LastFormSize;
            // On first run, the saved size is replaced by a fixed size and an overlay shows the
            // tutorial image. The cleared flag is persisted with the other settings when the
            // window closes.
            if (Settings.FirstRun)
            {
                this.Size = new Size(1186, 604);
                Plexiglass pl = new Plexiglass(this);
                pl.BackgroundImage = Properties.Resources.tutorialimg;
                pl.BackgroundImageLayout = ImageLayout.Stretch;
                Settings.FirstRun = false;
            }
        }

        /// <summary>
        /// Only top-level nodes are compared, by exact text.
        /// </summary>
        private bool NodeExists(string name)
        {
            bool r = false;
            foreach (TreeNode node in prjlistTree.Nodes)
                if (node.Text == name) r = true;
            return r;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The new log is named from the current date and time to the second. Names that
            // already exist get "(1)" and then "(2)". If all three exist, no node is added, the
            // text stays empty and nothing is selected.
            string result = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ":" + DateTime.Now.Second;
            TreeNode nuovo = new TreeNode("");
            if (NodeExists(result))
            {
                if (NodeExists(result + "(1)"))
                {
                    if (!NodeExists(result + "(2)"))
                        nuovo = prjlistTree.Nodes.Add(result + "(2)");
                }
                else
                    nuovo = prjlistTree.Nodes.Add(result + "(1)");
            }
            else
                nuovo = prjlistTree.Nodes.Add(result);
            if (nuovo.Text != "") prjlistTree.SelectedNode = nuovo;

        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (prjlistTree.SelectedNode != null)
            {
                // The chart data streams are keyed by the node text. Removing the node selects
                // another one, which stores the charts under the old name, so the node goes first.
                string name = prjlistTree.SelectedNode.Text;
                prjlistTree.SelectedNode.Remove();
                // Every chart dictionary is cleaned for the name, whether or not it holds an
                // entry.
                logchartStreams.Remove(name); dmmchartStreams.Remove(name);
                heatchartStreams.Remove(name); powchartStreams.Remove(name);
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // After confirmation, every log, its stored chart data and all series of all four
            // charts are cleared together.
            if (MessageBox.Show("Are you sure you want to delete all logs?", "Erasing logs", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                prjlistTree.Nodes.Clear();
                logchartStreams.Clear(); dmmchartStreams.Clear(); heatchartStreams.Clear(); powchartStreams.Clear();
                logChart.Series[0].Points.Clear();
                logChart.Series[1].Points.Clear();
                dmmChart.Series[0].Points.Clear();
                heatChart.Series[0].Points.Clear();
                heatChart.Series[1].Points.Clear();
                powChart.Series[0].Points.Clear();
                powChart.Series[1].Points.Clear();
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Starts in-place renaming of the selected log's label.
            if (prjlistTree.SelectedNode != null)
                prjlistTree.SelectedNode.BeginEdit();
        }






    }
}
