/*
 * Drives a serial power supply inside the main form, with heat-exchange and power logging,
 * materials, project files, Excel chart helpers, chart images and an emergency key. button1_Click
 * opens the port and starts StartUpdating on its own thread, which sends GETD through WriteAndRead
 * and hands each reading to SetText; SetText moves to the UI thread and appends points to logChart
 * and, while power logging, to powChart. Commands from the buttons go through SendCommand, which
 * raises istimeout so the poller stands aside, while WriteAndRead's lock lets only one exchange
 * use the port at a time. Each node of prjlistTree is a log whose four charts are saved to
 * MemoryStreams when it is left and reloaded when it is entered. SaveFile and LoadFile write and
 * read those dictionaries, the materials table and each log's material with BinaryFormatter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;
using System.Xml.Serialization;
using USBHIDDRIVER;
using Excel = Microsoft.Office.Interop.Excel;

namespace ValdeZa
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Read from preferences.ims in StartUp, or built there with defaults; its AutoSave and
        /// EmergencyStop flags decide which start-up steps run.
        /// </summary>
        AppSettings Settings;
        VoltageLooper CVL;
        Font DIGIfont975 = new Font("DS-Digital", 9.75F, FontStyle.Regular);
        Font DIGIfont12 = new Font("DS-Digital", 12F, FontStyle.Regular);
        Font DIGIfont36 = new Font("DS-Digital", 36F, FontStyle.Regular);
        Font DIGIfontBold1425 = new Font("DS-Digital", 14.25F, FontStyle.Bold);
        Font DIGIfontBold24 = new Font("DS-Digital", 24F, FontStyle.Bold);
        Font DIGIfontBold36 = new Font("DS-Digital", 36F, FontStyle.Bold);
        /// <summary>
        /// A new object is made by each open in button1_Click; it is also the lock object of
        /// WriteAndRead, so it must be set before any exchange.
        /// </summary>
        SerialPort VoltPort;
        /// <summary>
        /// StartUpdating compares the running thread to this field, so storing a newer thread here
        /// ends the loop of an older one.
        /// </summary>
        Thread updthread;
        USBInterface usb;
        Parser prs;
        /// <summary>
        /// One time base for the supply and the meter, started by whichever starts first.
        /// </summary>
        Stopwatch logger;
        /// <summary>
        /// log1running marks the supply's polling; StopUpdating stops the shared stopwatch only
        /// while log2running is false.
        /// </summary>
        bool log1running, log2running;
        /// <summary>
        /// Chart snapshots keyed by the log's node text, one dictionary per chart; StoreCharts
        /// fills them, LoadChart reads them and LoadFile replaces them.
        /// </summary>
        Dictionary<string, MemoryStream> logchartStreams, dmmchartStreams, heatchartStreams, powchartStreams;
        /// <summary>
        /// Maps a log's name to a material name, which startheatlogging_Click looks up in the Name
        /// column of listofmediums.
        /// </summary>
        Dictionary<string, string> mediumselected;
        /// <summary>
        /// Rows stay in the same order as mediumList.Items: adds, edits and deletes change both at
        /// the same index, and LoadFile rebuilds the list from the rows.
        /// </summary>
        DataTable listofmediums;
        /// <summary>
        /// editmode is "add" or "edit" while inputPnl is open and empty after cancelBtn_Click;
        /// fileopened holds the path last saved and starts empty.
        /// </summary>
        string editmode, fileopened;
        bool mandatory, notifytipshown, exclicked;
        Thread closethread, autosavethread;
        AutoResetEvent autosavesleep;
        volatile bool shouldstopautosave;
        private delegate void SetLbl(string value);
        private delegate void SetChart(double value, double elapsed, double now);
        private delegate void SetChartTitle(string value);

        /// <summary>
        /// Set by StopUpdating and read by the polling thread on each pass.
        /// </summary>
        volatile bool shouldStop;
        /// <summary>
        /// While true, the polling thread skips GETD so a command has the port to itself.
        /// </summary>
        volatile bool istimeout;
        /// <summary>
        /// Polling period in ms, copied from tsrateBox when the port opens; it cannot change while
        /// the port is open because the box is disabled.
        /// </summary>
        int lograte;
        /// <summary>
        /// Switched by the start and stop buttons; SetValues and SetText add heat and power points
        /// only while they are set.
        /// </summary>
        bool heatlogging, powlogging;
        /// <summary>
        /// Taken from the chosen material when heat logging starts and passed unchanged to
        /// PolynomialIntegrator for each new temperature pair.
        /// </summary>
        string heatexpression;
        /// <summary>
        /// Time of the last supply sample counted into the energy; below zero before the first.
        /// </summary>
        double lastpowtime;

        /// <summary>
        /// The constructor's start-up: the preferences and the materials that
        /// Form1_FormClosing writes, the instrument lists, the measurement bar, autosave and
        /// the emergency key.
        /// </summary>
        void StartUp()
        {
            // Preferences and materials live under the roaming application-data folder;
            // CreateDirectory does nothing when the folder already exists.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"InstruMan\");
            Directory.CreateDirectory(path);
            // A missing preferences file is not an error: defaults are built instead, including
            // the current form size.
            if (File.Exists(Path.Combine(path, "preferences.ims")))
                using (Stream reader = new FileStream(Path.Combine(path, "preferences.ims"), FileMode.Open, FileAccess.Read))
                    Settings = (AppSettings)new XmlSerializer(typeof(AppSettings)).Deserialize(reader);
            else
            {
                Settings = new AppSettings();
                Settings.FirstRun = Settings.CheckForUpdates = Settings.MeasurementsBarVisible = true;
                Settings.AutoSaveTimeout = 300000;
                Settings.LastFormSize = this.Size;
            }
            // The two string columns match the name and expression attributes of each Entry
            // element in settings.xml.
            listofmediums = new DataTable("Materials");
            listofmediums.Columns.Add("Name");
            listofmediums.Columns.Add("Expression");
            if (File.Exists(Path.Combine(path, "settings.xml")))
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(Path.Combine(path, "settings.xml"));
                foreach (XmlElement entry in xml.GetElementsByTagName("Entry"))
                {
                    listofmediums.Rows.Add(entry.GetAttribute("name"), entry.GetAttribute("expression"));
                    mediumList.Items.Add(entry.GetAttribute("name"));
                }
            }
            prs = new Parser();
            logger = new Stopwatch();
            autosavesleep = new AutoResetEvent(false);
            fileopened = "";
            toolStripButton2_Click(this, EventArgs.Empty);
            measToolBar.Visible = Settings.MeasurementsBarVisible;
            showmbarBtn.Image = Settings.MeasurementsBarVisible ? Properties.Resources.Navigation_Toolbar_Bottom_32_1_ : Properties.Resources.Navigation_Toolbar_Bottom_32;
            // Autosave runs on its own thread and only when the setting is on.
            if (Settings.AutoSave)
            {
                autosavethread = new Thread(new ThreadStart(AutoSaveThread));
                autosavethread.Start();
            }
            // The emergency key is hooked at start-up only when the setting asks for it.
            if (Settings.EmergencyStop) SetSafetyCombination();
        }

        #region Power supply
        /// <summary>
        /// One exchange at a time: a command waits for a running GETD of the polling thread.
        /// </summary>
        public String WriteAndRead(string towrite)
        {
            // Locking the port object itself means every exchange, from the UI or the polling
            // thread, has to go through this method for the exclusion to hold.
            lock (VoltPort) return Form1.WriteAndRead(VoltPort, towrite);
        }

        /// <summary>
        /// Opens the supply's port as Form1 does and starts polling it, once CanLogOnto allows,
        /// as the meter does.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // When CanLogOnto refuses logChart, nothing is opened and the controls stay as they
            // were.
            if (!CanLogOnto(logChart)) return;
            tscomList.Enabled = false;
            tsselectBtn.Enabled = false;
            // A new SerialPort replaces any earlier one; its name is the text chosen in tscomList.
            VoltPort = Form1.SupplyPort(tscomList.Text);
            try
            {
                VoltPort.Open();
                // GETS replies with the set voltage and current in tenths, e.g. "123045".
                string vstring = WriteAndRead("GETS\r");
                // A reply shorter than six characters makes Substring throw, and the outer catch
                // then reports it as a port error and closes the port.
                string voltstring = vstring.Substring(0, 3);
                string currstring = vstring.Substring(3, 3);
                decimal volt = 0;
                decimal curr = 0;
                // A reply with non-digits leaves both values at zero rather than failing the open,
                // so the boxes then show 0.
                try
                {
                    volt = decimal.Parse(voltstring);
                    curr = decimal.Parse(currstring);
                }
                catch
                {
                    //ignore
                }
                // Worked example: "123045" gives 123 / 10 = 12.3 V and 045 -> 45 / 10 = 4.5 A.
                voltBox.Value = volt / 10;
                currBox.Value = curr / 10;
                lograte = (int)(tsrateBox.Value);
                // The stopwatch is started only if the meter has not started it already, so both
                // logs keep one x axis.
                if (!logger.IsRunning) logger.Start();
                log1running = true;
                // updthread is assigned before Start, so the new thread's identity check in
                // StartUpdating passes from its first test.
                updthread = new Thread(StartUpdating);
                updthread.Start();
                while (updthread.IsAlive == false) { };
                tscloseBtn.Enabled = true;
                controlsPnl.Enabled = true;
                tsrateBox.Enabled = false;
                // Project loading and saving and the log tree stay locked while the supply logs;
                // StopUpdating unlocks them when the meter is not running.
                loadprjBtn.Enabled = false; saveprjBtn.Enabled = false; prjlistTree.Enabled = false; toolStrip2.Enabled = false;
            }
            catch (Exception ex)
            {
                // On failure the port is closed, StopUpdating clears log1running and the toolbar
                // returns to its closed state.
                MessageBox.Show("Error while opening COM port! " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                VoltPort.Close();
                StopUpdating();
                tscomList.Enabled = true;
                tsselectBtn.Enabled = true;
                tscloseBtn.Enabled = false;
                controlsPnl.Enabled = false;
                tsrateBox.Enabled = true;
            }
        }

        /// <summary>
        /// Unlocking the project controls is left to StopUpdating; this handler only resets the
        /// port controls.
        /// </summary>
        private void closeBtn_Click(object sender, EventArgs e)
        {
            // The pause gives the polling thread a chance to leave its loop before the port is
            // closed under it.
            StopUpdating();
            Thread.Sleep(100);
            VoltPort.Close();
            tscloseBtn.Enabled = false;
            tsselectBtn.Enabled = true;
            tscomList.Enabled = true;
            controlsPnl.Enabled = false;
            tsrateBox.Enabled = true;
        }

        /// <summary>
        /// The codes are inverted: SOUT0 switches the output on and SOUT1 (offBtn_Click) switches
        /// it off.
        /// </summary>
        private void onBtn_Click(object sender, EventArgs e)
        {
            SendCommand("SOUT0\r", "Error while turning ON instrument!");
        }

        private void offBtn_Click(object sender, EventArgs e)
        {
            SendCommand("SOUT1\r", "Error while turning OFF instrument!");
        }

        /// <summary>
        /// The supply takes tenths as three digits: 5.3 V -> "VOLT053", 12.5 V -> "VOLT125".
        /// </summary>
        private void setvoltBtn_Click(object sender, EventArgs e)
        {
            SendCommand("VOLT" + (voltBox.Value * 10).ToString("000") + "\r", "Error setting voltage!");
        }

        private void setcurrBtn_Click(object sender, EventArgs e)
        {
            // Current uses the same tenths encoding: 2.5 A -> 25 -> "CURR025".
            SendCommand("CURR" + (currBox.Value * 10).ToString("000") + "\r", "Error setting current!");
        }

        /// <summary>
        /// Pauses polling, waits so the polling thread sees the flag, then sends the command.
        /// </summary>
        private void SendCommand(string command, string error)
        {
            try
            {
                // Raising the flag and sleeping 50 ms lets a polling pass between exchanges see
                // it; a GETD already under way is still covered by the lock in WriteAndRead.
                istimeout = true;
                Thread.Sleep(50);
                WriteAndRead(command);
                Thread.Sleep(50);
                istimeout = false;
            }
            catch
            {
                MessageBox.Show(error, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The polling thread: GETD every lograte ms (tsrateBox's minimum is 50). A thread of an
        /// earlier open that wakes after the next open has started ends too.
        /// </summary>
        public void StartUpdating()
        {
            // Both flags are reset as the thread starts, so a stop or pause left over from an
            // earlier session does not end this one.
            shouldStop = false;
            istimeout = false;
            // Once button1_Click stores a newer thread in updthread, an older loop leaves at its
            // next test instead of polling the new port as well.
            while (!shouldStop && updthread == Thread.CurrentThread)
            {
                if (!istimeout)
                {
                    string toret2 = "";
                    try
                    {
                        toret2 = WriteAndRead("GETD\r");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error! " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The message box is shown from this thread; toret2 stays empty, so the
                        // check below records nothing for this pass.
                        shouldStop = true;
                    }
                    // GETD places voltage at chars 0-2 and current at 4-6, in tenths.
                    decimal voltage, current;
                    // For a reply whose chars 0-2 are 123 and 4-6 are 045, SetText gets 12.3 and
                    // 4.5; a short or non-numeric reply is skipped without stopping the loop.
                    if (toret2.Length >= 7 && decimal.TryParse(toret2.Substring(0, 3), out voltage) && decimal.TryParse(toret2.Substring(4, 3), out current))
                        SetText(voltage / 10, current / 10);
                    // Sleeps the period less 50 ms: lograte 200 -> 150 ms, lograte 50 -> 0 ms.
                    Thread.Sleep(lograte - 50);
                }
                else
                {
                    // While a command holds the port, the loop checks its flags again every 100
                    // ms.
                    Thread.Sleep(100);
                }
            }
        }

        delegate void SetTextCallback(decimal voltage, decimal current);
        /// <summary>
        /// Shows a supply sample and logs it; YValues[1] holds the clock time that the exports
        /// read. While power logging runs, it adds P = V x I and the energy P x dt.
        /// </summary>
        private void SetText(decimal voltage, decimal current)
        {
            // Called on the polling thread; Invoke blocks it until the UI thread has run this same
            // method with the same values.
            if (voltLbl.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                this.Invoke(d, new object[] { voltage, current });
            }
            else
            {
                voltLbl.Text = voltage.ToString("F1") + " V";
                currLbl.Text = current.ToString("F1") + " A";
                // X is seconds on the shared stopwatch, so supply and meter points line up; now is
                // the sample's OLE date.
                double secs = logger.Elapsed.TotalSeconds;
                double now = DateTime.Now.ToOADate();
                logChart.Series["Voltage"].Points.AddXY(secs, voltage, now);
                logChart.Series["Current"].Points.AddXY(secs, current, now);
                if (powlogging)
                {
                    double power = (double)(voltage * current);
                    // Energy continues from the last point of series 0: at 12.0 V and 2.0 A (24
                    // W), with 0.5 s since the last sample, 12 J are added. Restarting power
                    // logging resets only lastpowtime, so the energy carries on from the chart's
                    // last value.
                    double energy = powChart.Series[0].Points.Count > 0 ? powChart.Series[0].Points.Last().YValues[0] : 0;
                    // The first sample after startPowBtn_Click finds lastpowtime at -1, so it only
                    // sets the time base and adds no energy.
                    if (lastpowtime >= 0) energy += power * (secs - lastpowtime);
                    lastpowtime = secs;
                    powChart.Series[0].Points.AddXY(secs, energy, now);
                    powChart.Series[1].Points.AddXY(secs, power, now);
                    enerLbl.Text = energy.ToString("F2");
                    powLbl.Text = power.ToString("F2");
                }
            }
        }

        /// <summary>
        /// Ends polling; the stopwatch stops and the log controls unlock unless the meter runs.
        /// </summary>
        public void StopUpdating()
        {
            // Only the flag is set; the thread finishes its current pass, sleep included, before
            // it leaves the loop.
            shouldStop = true;
            // If the meter still runs, the stopwatch keeps going for it and the project controls
            // stay locked.
            if (log1running && !log2running) { logger.Stop(); prjlistTree.Enabled = true; toolStrip2.Enabled = true; loadprjBtn.Enabled = true; saveprjBtn.Enabled = true; }
            log1running = false;
        }
        #endregion

        #region Heat exchange and power consumption
        private void startheatlogging_Click(object sender, EventArgs e)
        {
            string material;
            heatexpression = null;
            // Two lookups: the selected log's name gives a material name through mediumselected,
            // and that name's row gives the expression; with duplicate names the last matching row
            // wins.
            if (prjlistTree.SelectedNode != null && mediumselected.TryGetValue(prjlistTree.SelectedNode.Text, out material))
                foreach (DataRow row in listofmediums.Rows)
                    if (row["Name"].ToString() == material) heatexpression = row["Expression"].ToString();
            // No selected log, no material chosen for it, or a material name no longer in the
            // table all end here.
            if (heatexpression == null)
            {
                MessageBox.Show("Choose a material for the selected log first!", "Heat exchange", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The expression is captured now, so editing the material later does not change a
            // running heat log.
            heatlogging = true;
            tsbutton1.Enabled = false;
            tsbutton2.Enabled = true;
        }

        private void stopheatlogging_Click(object sender, EventArgs e)
        {
            heatlogging = false;
            tsbutton1.Enabled = true;
            tsbutton2.Enabled = false;
        }

        /// <summary>
        /// Called from LogDMM, on the UI thread, with the last two temperatures (K) and their
        /// times. The heat balance is the running sum of DeltaQ, the exchange rate is Pow.
        /// </summary>
        public void SetValues(double t_new, double t_old, double chrono_new, double chrono_old, double chronometer, double now)
        {
            if (heatlogging)
            {
                // A new integrator is made for every sample and gets only this pair of
                // temperatures and times.
                PolynomialIntegrator integrator = new PolynomialIntegrator();
                integrator.IntegrateAndCalculate(heatexpression, t_new, t_old, chrono_new, chrono_old);
                // Example: a last balance of 10.0 and a DeltaQ of 2.5 give 12.5; an empty chart
                // starts from 0.
                double balance = (heatChart.Series[0].Points.Count > 0 ? heatChart.Series[0].Points.Last().YValues[0] : 0) + integrator.DeltaQ;
                heatChart.Series[0].Points.AddXY(chronometer, balance, now);
                heatChart.Series[1].Points.AddXY(chronometer, integrator.Pow, now);
                heatbalanceBox.Text = balance.ToString("F3");
                powerBox.Text = integrator.Pow.ToString("F3");
            }
        }

        private void startPowBtn_Click(object sender, EventArgs e)
        {
            // -1 marks that no sample has been counted yet; SetText tests lastpowtime >= 0.
            lastpowtime = -1;
            powlogging = true;
            startPowBtn.Enabled = false;
            stopPowBtn.Enabled = true;
        }

        private void stopPowBtn_Click(object sender, EventArgs e)
        {
            powlogging = false;
            startPowBtn.Enabled = true;
            stopPowBtn.Enabled = false;
        }
        #endregion

        #region Materials
        private void addMaterialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editmode = "add";
            nameBox.Text = expressionBox.Text = "";
            // The input fields are cleared first so an add never shows the previous entry.
            new Pnl().openPnl(ref inputPnl);
        }

        private void editMaterialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mediumList.SelectedIndex < 0) return;
            editmode = "edit";
            // The list index serves as the row index, which holds only while mediumList and
            // listofmediums share their order.
            nameBox.Text = listofmediums.Rows[mediumList.SelectedIndex]["Name"].ToString();
            expressionBox.Text = listofmediums.Rows[mediumList.SelectedIndex]["Expression"].ToString();
            new Pnl().openPnl(ref inputPnl);
        }

        private void deleteMaterialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mediumList.SelectedIndex < 0) return;
            // The row is removed first; the list item's index is read before its own removal
            // changes the selection.
            listofmediums.Rows.RemoveAt(mediumList.SelectedIndex);
            mediumList.Items.RemoveAt(mediumList.SelectedIndex);
        }

        /// <summary>
        /// A material needs a name and an expression that PolynomialIntegrator accepts.
        /// </summary>
        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (nameBox.Text == "") throw new ArgumentException("No name entered!");
                // An expression is accepted only if a trial integration from 0 to 1 K over 0 to 1
                // s raises no exception.
                new PolynomialIntegrator().IntegrateAndCalculate(expressionBox.Text, 1, 0, 1, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Invalid material! " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Any editmode other than "add" edits the row at the current list selection.
            if (editmode == "add")
            {
                listofmediums.Rows.Add(nameBox.Text, expressionBox.Text);
                mediumList.Items.Add(nameBox.Text);
            }
            else
            {
                listofmediums.Rows[mediumList.SelectedIndex]["Name"] = nameBox.Text;
                listofmediums.Rows[mediumList.SelectedIndex]["Expression"] = expressionBox.Text;
                mediumList.Items[mediumList.SelectedIndex] = nameBox.Text;
            }
            // Closing goes through cancelBtn_Click so the panel closes and editmode resets the
            // same way after a save.
            cancelBtn_Click(sender, e);
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            new Pnl().closePnl(ref inputPnl);
            editmode = "";
        }

        private void mediumList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The choice is tied to the selected log by its name; with no log selected it is not
            // recorded.
            if (prjlistTree.SelectedNode != null && mediumList.SelectedIndex >= 0)
                mediumselected[prjlistTree.SelectedNode.Text] = mediumList.SelectedItem.ToString();
        }
        #endregion

        #region Logs and projects
        /// <summary>
        /// The four charts of the log that is left are kept under its name.
        /// </summary>
        private void prjlistTree_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // BeforeSelect fires while SelectedNode is still the old node, so its name keys the
            // snapshot.
            if (prjlistTree.SelectedNode != null)
                StoreCharts(prjlistTree.SelectedNode.Text);
        }

        private void prjlistTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A log with no stored snapshot gets empty charts instead of keeping the previous
            // log's points.
            LoadChart(logChart, logchartStreams, e.Node.Text);
            LoadChart(dmmChart, dmmchartStreams, e.Node.Text);
            LoadChart(heatChart, heatchartStreams, e.Node.Text);
            LoadChart(powChart, powchartStreams, e.Node.Text);
            string material;
            // Setting SelectedItem raises mediumList_SelectedIndexChanged, which writes the same
            // material back for this node; ClearSelected leaves the index at -1, so nothing is
            // written.
            if (mediumselected.TryGetValue(e.Node.Text, out material)) mediumList.SelectedItem = material;
            else mediumList.ClearSelected();
        }

        private void prjlistTree_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Label is null when the edit was cancelled, and an unchanged name needs no work.
            if (e.Label == null || e.Label == e.Node.Text) return;
            // Names are the dictionary keys, so an empty or taken name is refused to keep the keys
            // unique.
            if (e.Label.Trim() == "" || NodeExists(e.Label))
            {
                e.CancelEdit = true;
                MessageBox.Show("A log needs a name that no other log has!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Every per-log dictionary is re-keyed so the snapshots and the material follow the
            // node to its new name.
            RenameKey(logchartStreams, e.Node.Text, e.Label);
            RenameKey(dmmchartStreams, e.Node.Text, e.Label);
            RenameKey(heatchartStreams, e.Node.Text, e.Label);
            RenameKey(powchartStreams, e.Node.Text, e.Label);
            RenameKey(mediumselected, e.Node.Text, e.Label);
        }

        /// <summary>
        /// A missing old key leaves the dictionary unchanged; an existing new key would be
        /// overwritten, which AfterLabelEdit rules out by checking the name first.
        /// </summary>
        static void RenameKey<T>(Dictionary<string, T> dictionary, string oldname, string newname)
        {
            T value;
            if (dictionary.TryGetValue(oldname, out value))
            {
                dictionary.Remove(oldname);
                dictionary[newname] = value;
            }
        }

        /// <summary>
        /// Each call makes fresh streams, replacing any earlier snapshot of the same log.
        /// </summary>
        private void StoreCharts(string log)
        {
            logchartStreams[log] = new MemoryStream();
            logChart.Serializer.Save(logchartStreams[log]);
            dmmchartStreams[log] = new MemoryStream();
            dmmChart.Serializer.Save(dmmchartStreams[log]);
            heatchartStreams[log] = new MemoryStream();
            heatChart.Serializer.Save(heatchartStreams[log]);
            powchartStreams[log] = new MemoryStream();
            powChart.Serializer.Save(powchartStreams[log]);
        }

        /// <summary>
        /// Clearing only the points keeps the series, so lookups such as Series["Voltage"] in
        /// SetText still find them.
        /// </summary>
        static void LoadChart(Chart chart, Dictionary<string, MemoryStream> streams, string log)
        {
            if (streams.ContainsKey(log))
                chart.Serializer.Load(streams[log]);
            else
                foreach (Series series in chart.Series) series.Points.Clear();
        }

        private void saveprjBtn_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "InstruMan project|*.imp";
            save.Title = "Save project";
            save.ShowDialog();
            // Cancelling the dialog leaves FileName empty, so nothing is written.
            if (save.FileName != "")
            {
                SaveFile(save.FileName);
                fileopened = save.FileName;
                this.Text = "SelneNor InstruMan - [" + save.FileName + "] open";
            }
        }

        private void loadprjBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "InstruMan project|*.imp";
            open.Title = "Open project";
            open.ShowDialog();
            // The chosen path is handed to LoadFileExt rather than to LoadFile.
            if (open.FileName != "") LoadFileExt(open.FileName);
        }

        /// <summary>
        /// Stores the selected log's charts, then writes every log, the materials and each
        /// log's choice of material.
        /// </summary>
        public void SaveFile(string path)
        {
            // The live charts of the selected log are snapshotted first; without this the file
            // would hold that log as it was when it was last left.
            if (prjlistTree.SelectedNode != null) StoreCharts(prjlistTree.SelectedNode.Text);
            SerializerClass project = new SerializerClass();
            project.logserialize = logchartStreams;
            project.dmmserialize = dmmchartStreams;
            project.heatserialize = heatchartStreams;
            project.powserialize = powchartStreams;
            project.mediumselected = mediumselected;
            project.listofmediums = listofmediums;
            // FileMode.Create replaces an existing file of the same name.
            using (FileStream stream = new FileStream(path, FileMode.Create))
                new BinaryFormatter().Serialize(stream, project);
        }

        /// <summary>
        /// Reads a project back and shows its first log; a file that is not a project throws
        /// before anything changes. An empty path (LoadFileExt going back to no project) reads
        /// nothing.
        /// </summary>
        public void LoadFile(string path)
        {
            if (path == "") return;
            SerializerClass project;
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                project = (SerializerClass)new BinaryFormatter().Deserialize(stream);
            prjlistTree.Nodes.Clear();
            // The loaded dictionaries replace the current ones outright, so logs not saved before
            // are dropped.
            logchartStreams = project.logserialize;
            dmmchartStreams = project.dmmserialize;
            heatchartStreams = project.heatserialize;
            powchartStreams = project.powserialize;
            mediumselected = project.mediumselected;
            listofmediums = project.listofmediums;
            mediumList.Items.Clear();
            foreach (DataRow row in listofmediums.Rows) mediumList.Items.Add(row["Name"].ToString());
            // Nodes are made from the supply log's keys only; a log that appears only in the other
            // dictionaries gets no node.
            foreach (string log in logchartStreams.Keys) prjlistTree.Nodes.Add(log);
            // Selecting the first node raises AfterSelect, which loads its four charts and its
            // material.
            if (prjlistTree.Nodes.Count > 0) prjlistTree.SelectedNode = prjlistTree.Nodes[0];
        }
        #endregion

        #region Export and images
        /// <summary>
        /// A scatter chart of one column against the time column, beside the data.
        /// </summary>
        void CreateChart(Excel.Worksheet sheet, string x1, string x2, string y1, string y2, string xTitle, string yTitle, string title)
        {
            Excel.Chart chart = NewChart(sheet, title, xTitle);
            AddSeries(chart, sheet, x1, x2, y1, y2, yTitle, Excel.XlAxisGroup.xlPrimary);
        }

        /// <summary>
        /// The same with two columns, the second on the secondary axis.
        /// </summary>
        void CreateChart(Excel.Worksheet sheet, string x1, string x2, string y1, string y2, string z1, string z2, string xTitle, string yTitle, string zTitle, string title)
        {
            Excel.Chart chart = NewChart(sheet, title, xTitle);
            AddSeries(chart, sheet, x1, x2, y1, y2, yTitle, Excel.XlAxisGroup.xlPrimary);
            AddSeries(chart, sheet, x1, x2, z1, z2, zTitle, Excel.XlAxisGroup.xlSecondary);
        }

        static Excel.Chart NewChart(Excel.Worksheet sheet, string title, string xTitle)
        {
            // Every chart made here is placed at left 300, top 20, 500 wide and 300 high, in
            // points.
            Excel.Chart chart = ((Excel.ChartObjects)sheet.ChartObjects(Type.Missing)).Add(300, 20, 500, 300).Chart;
            chart.ChartType = Excel.XlChartType.xlXYScatter;
            chart.HasTitle = true;
            chart.ChartTitle.Text = title;
            // Only the primary category axis gets a title; a second series shares the same x
            // values.
            Excel.Axis axis = (Excel.Axis)chart.Axes(Excel.XlAxisType.xlCategory, Excel.XlAxisGroup.xlPrimary);
            axis.HasTitle = true;
            axis.AxisTitle.Text = xTitle;
            return chart;
        }

        static void AddSeries(Excel.Chart chart, Excel.Worksheet sheet, string x1, string x2, string y1, string y2, string name, Excel.XlAxisGroup group)
        {
            Excel.Series series = ((Excel.SeriesCollection)chart.SeriesCollection(Type.Missing)).NewSeries();
            // The range corners are cell addresses, such as "A2" and "A100".
            series.XValues = sheet.get_Range(x1, x2);
            series.Values = sheet.get_Range(y1, y2);
            series.Name = name;
            series.AxisGroup = group;
            // The value axis of the series' own group takes the series name, so a two-column chart
            // gets one title on each side.
            Excel.Axis axis = (Excel.Axis)chart.Axes(Excel.XlAxisType.xlValue, group);
            axis.HasTitle = true;
            axis.AxisTitle.Text = name;
        }

        private void logSaveImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveChartImage(logChart);
        }

        private void dmmSaveImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveChartImage(dmmChart);
        }

        private void heatSaveImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveChartImage(heatChart);
        }

        void SaveChartImage(Chart chart)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "PNG image|*.png";
            save.Title = "Save chart image";
            save.ShowDialog();
            // An empty name after a cancelled dialog writes nothing; otherwise the image is saved
            // as PNG.
            if (save.FileName != "") chart.SaveImage(save.FileName, ChartImageFormat.Png);
        }
        #endregion

        #region Emergency stop
        /// <summary>
        /// While EmergencyStop is on, Ctrl+Shift+E (named in the settings dialog) switches the
        /// supply's output off as the Off button does.
        /// </summary>
        private void SetSafetyCombination()
        {
            // KeyPreview lets the form see keys before the focused control does, so the
            // combination works from any control.
            KeyPreview = true;
            // Removing before adding keeps one subscription when this runs more than once.
            KeyDown -= EmergencyKey_KeyDown;
            KeyDown += EmergencyKey_KeyDown;
        }

        private void UnsetCobination()
        {
            // Removing a handler that is not attached does nothing, so this can run whether or not
            // the combination was set.
            KeyDown -= EmergencyKey_KeyDown;
        }

        private void EmergencyKey_KeyDown(object sender, KeyEventArgs e)
        {
            // The key goes through offBtn_Click, so it uses SendCommand and pauses polling the
            // same way.
            if (e.Control && e.Shift && e.KeyCode == Keys.E) offBtn_Click(this, EventArgs.Empty);
        }
        #endregion
    }
}
