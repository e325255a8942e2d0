/*
 * Drives a bench power supply over a serial port and a USB multimeter from one window, and charts
 * both. Select opens the port, reads the set point with GETS and starts a background thread that
 * sends GETD over and over, passing the parsed volts and amps to SetText on the UI thread. The On,
 * Off and Set buttons use the same port through WriteAndRead, whose lock and the istimeout flag
 * keep their exchanges apart from the polling. Start DMM connects the chosen USB device and
 * attaches LogDMM, which decodes each frame with Parser into a display string, a scaled chart
 * value and indicator colours. Two stopwatches supply the charts' time values, the Edit menu
 * clears the charts and restarts the stopwatches, and Save Log To File appends the charted points
 * as semicolon-separated text.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using USBHIDDRIVER;
using System.Diagnostics;
using System.Windows.Forms.DataVisualization.Charting;

namespace ValdeZa
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Stop request for the polling loop. StopUpdating sets it on the UI thread and updthread
        /// reads it; it is volatile, so the loop sees the change on its next pass.
        /// </summary>
        volatile bool shouldStop;
        /// <summary>
        /// Sampling period in ms, copied from rateBox when the port opens. The loop sleeps lograte
        /// - 50 ms, so the default 350 gives 300 ms and the rateBox minimum of 50 gives no sleep at
        /// all.
        /// </summary>
        int lograte;
        /// <summary>
        /// Time base of the supply chart. StartUpdating replaces it with a new Stopwatch, so each
        /// open starts its X values at zero.
        /// </summary>
        Stopwatch logger;
        /// <summary>
        /// Time base of the DMM chart, created once in the constructor. Start DMM resumes it and
        /// Stop DMM pauses it, so times keep counting across stops until a clear resets it.
        /// </summary>
        Stopwatch logger2;
        /// <summary>
        /// While true, the polling loop skips GETD and sleeps 100 ms per pass. The command handlers
        /// set it around their own exchange.
        /// </summary>
        bool istimeout;
        /// <summary>
        /// Last supply time read by SetText, in the UI thread.
        /// </summary>
        TimeSpan elapsed;
        public Form1()
        {
            InitializeComponent();
            prs = new Parser();
            logger2 = new Stopwatch();

            string[] ArrayComPortsNames = null;
            int index = -1;
            string ComPortName = null;

            // ComPortName is null, so the name test never holds and the loop ends at the last
            // index after adding every port. The first name becomes the shown selection; with no
            // ports the list stays empty.
            ArrayComPortsNames = System.IO.Ports.SerialPort.GetPortNames();
            if (ArrayComPortsNames.Length > 0)
            {
                do
                {
                    index += 1;
                    comList.Items.Add(ArrayComPortsNames[index]);
                }
                while (!((ArrayComPortsNames[index] == ComPortName) || (index == ArrayComPortsNames.GetUpperBound(0))));
                if (index == ArrayComPortsNames.GetUpperBound(0))
                {
                    ComPortName = ArrayComPortsNames[0];
                }
                comList.Text = ArrayComPortsNames[0];
            }

            
            // The USB driver lists the devices matching this id string. With none, the DMM list
            // and Start DMM are disabled and the constructor returns before the list is filled.
            string[] dList = new USBHIDDRIVER.USBInterface("vid_1244").getDeviceList();
            if (dList.Length == 0)
            {
                dmmList.Enabled = false;
                startmultimBtn.Enabled = false;
                return;
            }
            else
            {
                for (int i = 0; i < dList.Length; i++)
                {
                    dmmList.Items.Add(dList[i]);
                }
                // The first device is preselected, so startmultimBtn_Click always finds a
                // SelectedItem.
                dmmList.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Replaces only the first match, so ReplaceFirst("12OK\rOK\r", "OK\r", "") gives "12OK\r".
        /// The text comes back unchanged when search is absent.
        /// </summary>
        static String ReplaceFirst(string text, string search, string replace)
        {
            int pos = text.IndexOf(search);
            if (pos < 0) return text;
            else return text.Substring(0, pos) + replace + text.Substring(pos + search.Length);
        }

        /// <summary>
        /// The port object is the lock, so VoltPort must be assigned before any caller gets here.
        /// </summary>
        public String WriteAndRead(string towrite)
        {
            // One exchange at a time: a command waits for a running GETD of the polling thread.
            lock (VoltPort) return WriteAndRead(VoltPort, towrite);
        }

        /// <summary>
        /// The exchange itself, on any open port of the supply; MainForm and VoltageLooper use it too.
        /// </summary>
        public static String WriteAndRead(System.IO.Ports.SerialPort VoltPort, string towrite)
        {
            // Pending input is drained first; otherwise the leftover bytes would be prepended to
            // this command's reply.
            int len = VoltPort.BytesToRead;
            string toret = "";
            byte[] bytesread = new byte[len];
            // Mono's serial port waits for data even when asked for none, so empty reads are
            // skipped here and below.
            if (len > 0) VoltPort.Read(bytesread, 0, len);
            VoltPort.Write(towrite);
            // Input collects in oldtemp until "OK\r" appears, and only the first such marker is
            // removed: "125030OK\r" returns "125030".
            Thread.Sleep(25);
            bool toloop = true;
            // Counts empty reads over the whole exchange and is never reset when data arrives.
            // Past 100, with a 2 ms sleep after each, the loop gives up and returns whatever came
            // in, which may be "".
            int nocountdown = 0;
            string oldtemp = "";
            while (toloop)
            {
                len = VoltPort.BytesToRead;
                char[] charsread = new char[len];
                if (len > 0) VoltPort.Read(charsread, 0, len);
                string temp = new string(charsread);
                oldtemp += temp;
                if (oldtemp.Contains("OK\r"))
                {
                    oldtemp = ReplaceFirst(oldtemp, "OK\r", "");
                    toret = oldtemp;
                    toloop = false;
                }
                if (temp == "")
                {
                    nocountdown++;
                }
                if (nocountdown > 100)
                {
                    toret = oldtemp;
                    toloop = false;//give up
                }
                if (toloop == true)
                {
                    Thread.Sleep(2);
                }
            }
            return toret;
        }

        /// <summary>
        /// A port to the supply: 9600 baud, 8N1, no handshake, with 200 ms read and write
        /// timeouts. MainForm and VoltageLooper open theirs with it too.
        /// </summary>
        public static System.IO.Ports.SerialPort SupplyPort(string name)
        {
            System.IO.Ports.SerialPort VoltPort = new System.IO.Ports.SerialPort(name, 9600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
            VoltPort.Handshake = System.IO.Ports.Handshake.None;
            VoltPort.WriteTimeout = 200;
            VoltPort.ReadTimeout = 200;
            return VoltPort;
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens the chosen port, loads the supply's present set point into the boxes and starts
        /// polling. Any exception lands in the catch, including a reply shorter than six characters
        /// or a value the boxes cannot hold; the catch closes the port and restores the
        /// closed-state controls.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            comList.Enabled = false;
            selectBtn.Enabled = false;
            VoltPort = SupplyPort(comList.Text);
            try
            {
                VoltPort.Open();
                string vstring = WriteAndRead("GETS\r");
                // In the GETS reply, characters 0–2 are volts and 3–5 are amps, both in tenths:
                // "120050" gives 12.0 V and 5.0 A. A parse failure leaves that value at 0.
                string voltstring = vstring.Substring(0, 3);
                string currstring = vstring.Substring(3, 3);
                decimal volt = 0;
                decimal curr = 0;
                try
                {
                    volt = decimal.Parse(voltstring);
                    curr = decimal.Parse(currstring);
                }
                catch
                {
                    //ignore
                }
                decimal voltage = volt / 10;
                decimal current = curr / 10;
                voltBox.Value = voltage;
                currBox.Value = current;
                logChart.Series["Voltage"].Points.Clear();
                logChart.Series["Current"].Points.Clear();
                // The rate is read once here and rateBox is disabled below, so the period cannot
                // change while the thread runs.
                lograte = (int)(rateBox.Value);
                updthread = new System.Threading.Thread(StartUpdating);
                updthread.Start();
                while (updthread.IsAlive == false) { };
                closeBtn.Enabled = true;
                controlsPnl.Enabled = true;
                rateBox.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while opening COM port! " + ex, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                VoltPort.Close();
                comList.Enabled = true;
                selectBtn.Enabled = true;
                closeBtn.Enabled = false;
                // This also ends a thread that was started before the failure; the sleep gives it
                // a moment to see the flag.
                StopUpdating();
                System.Threading.Thread.Sleep(10);
                controlsPnl.Enabled = false;
                rateBox.Enabled = true;
            }
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            // The loop is stopped before the port closes. The 100 ms wait lets an exchange in
            // progress finish, because it holds the port lock; a loop that is sleeping wakes, sees
            // shouldStop and exits without using the port.
            StopUpdating();
            System.Threading.Thread.Sleep(100);
            VoltPort.Close();
            closeBtn.Enabled = false;
            selectBtn.Enabled = true;
            comList.Enabled = true;
            controlsPnl.Enabled = false;
            rateBox.Enabled = true;
        }


        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pauses polling with istimeout, waits 50 ms, sends SOUT0 and waits again before polling
        /// resumes. If the exchange throws, istimeout stays true and polling stays paused until
        /// another command completes.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                istimeout = true;
                System.Threading.Thread.Sleep(50);
                WriteAndRead("SOUT0\r");
                System.Threading.Thread.Sleep(50);
                istimeout = false;
            }
            catch
            {
                MessageBox.Show("Error while turning ON instrument!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same steps as the On button, but sends SOUT1.
        /// </summary>
        private void offBtn_Click(object sender, EventArgs e)
        {
            try
            {
                istimeout = true;
                System.Threading.Thread.Sleep(50);
                WriteAndRead("SOUT1\r");
                System.Threading.Thread.Sleep(50);
                istimeout = false;
            }
            catch
            {
                MessageBox.Show("Error while turning OFF instrument!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void setvcBtn_Click(object sender, EventArgs e)
        {
            // The box value is sent in tenths, zero-padded to three digits: 0.5 V → 5 → "VOLT005",
            // 5.0 V → 50 → "VOLT050", 12.3 V → 123 → "VOLT123".
            decimal vtemp = voltBox.Value;
            vtemp = vtemp * 10;
            try
            {
                istimeout = true;
                System.Threading.Thread.Sleep(50);
                if (vtemp < 10)
                {
                    WriteAndRead("VOLT00" + vtemp.ToString("F0") + "\r");
                }
                else if (vtemp >= 10 && vtemp < 100)
                {
                    WriteAndRead("VOLT0" + vtemp.ToString("F0") + "\r");
                }
                else
                {
                    WriteAndRead("VOLT" + vtemp.ToString("F0") + "\r");
                }
                System.Threading.Thread.Sleep(50);
                istimeout = false;
            }
            catch
            {
                MessageBox.Show("Error setting voltage!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void setcurrBtn_Click(object sender, EventArgs e)
        {
            istimeout = true;
            // Uses the same encoding as voltage: 1.5 A → 15 → "CURR015".
            decimal ctemp = currBox.Value;
            ctemp = ctemp * 10;
            try
            {
                istimeout = true;
                System.Threading.Thread.Sleep(50);
                if (ctemp < 10)
                {
                    WriteAndRead("CURR00" + ctemp.ToString("F0") + "\r");
                }
                else if (ctemp >= 10 && ctemp < 100)
                {
                    WriteAndRead("CURR0" + ctemp.ToString("F0") + "\r");
                }
                else
                {
                    WriteAndRead("CURR" + ctemp.ToString("F0") + "\r");
                }
                System.Threading.Thread.Sleep(50);
                istimeout = false;
            }
            catch
            {
                MessageBox.Show("Error setting current!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// These public methods let code holding this form read and set whether the supply port is
        /// taken. The enabled state of the Select button serves as the flag.
        /// </summary>
        public void disableOpen()
        {
            selectBtn.Enabled = false;
        }
        public void enableOpen()
        {
            selectBtn.Enabled = true;
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }
        public bool IsOpen()
        {
            // True from the moment Select is clicked, and after disableOpen.
            return !selectBtn.Enabled;
        }
        /// <summary>
        /// The current polling thread. StartUpdating compares itself with it, so assigning a new
        /// thread retires any older one.
        /// </summary>
        Thread updthread;
        /// <summary>
        /// Runs on updthread until shouldStop is set or a newer thread takes its place.
        /// </summary>
        public void StartUpdating()
        {
            shouldStop = false;
            istimeout = false;
            logger = new Stopwatch();

            logger.Start();
            // A thread of an earlier open that wakes after the next open has started ends too,
            // and leaves the new time base running.
            while (!shouldStop && updthread == Thread.CurrentThread)
            {
                bool ignore = false;
                if (!istimeout)
                {
                    string toret2 = "";
                    try
                    {
                        // WriteAndRead takes the port lock, so this waits while a button's command
                        // is in progress. On an exception the error is shown from this thread and
                        // the loop ends.
                        toret2 = WriteAndRead("GETD\r");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error! " + ex, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        shouldStop = true;
                    }
                    // In the GETD reply, characters 0–2 are volts and 4–6 are amps in tenths, and
                    // character 3 is skipped: "125" and "030" give 12.5 V and 3.0 A. A shorter
                    // reply, such as "" after a timeout, or a parse failure adds no point.
                    if (toret2.Length >= 7)
                    {
                        string voltstring = toret2.Substring(0, 3);
                        string currstring = toret2.Substring(4, 3);
                        decimal voltage = 0;
                        decimal current = 0;
                        try
                        {
                            voltage = decimal.Parse(voltstring);
                            current = decimal.Parse(currstring);
                        }
                        catch
                        {
                            ignore = true;
                        }
                        decimal vtemp = voltage / 10;
                        decimal ctemp = current / 10;
                        if (!ignore)
                        {
                            SetText(vtemp, ctemp);
                        }
                    }
                    // Sleeps lograte - 50 ms after each exchange: 300 ms at the default rate of
                    // 350.
                    Thread.Sleep(lograte - 50);
                } else
                {
                    Thread.Sleep(100);
                }
            }
            // Only the thread that is still current stops the time base, so an older thread leaves
            // a newer run's stopwatch alone.
            if (updthread == Thread.CurrentThread) logger.Stop();
        }
        delegate void SetTextCallback(decimal voltage, decimal current);
        /// <summary>
        /// Called from the polling thread. Invoke blocks that thread until the UI thread has
        /// updated both labels and charted the pair.
        /// </summary>
        private void SetText(decimal voltage, decimal current)
        {
            if (voltLbl.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                this.Invoke(d, new object[] { voltage, current });
            }
            else
            {
                voltLbl.Text = voltage.ToString("F1") + " V";
                currLbl.Text = current.ToString("F1") + " A";
                elapsed = logger.Elapsed;
                // X is the seconds on logger since this open or the last clear. The series are
                // drawn by index (IsXValueIndexed), and X is what the saved log writes as Time.
                double secs = elapsed.TotalSeconds + (elapsed.Milliseconds / 1000);
                // Both series get a point at the same X, so their indexes stay aligned;
                // savelogBtn_Click relies on this.
                logChart.Series["Voltage"].Points.AddXY(secs, voltage);
                logChart.Series["Current"].Points.AddXY(secs, current);
            }
        }
        public void StopUpdating()
        {
            shouldStop = true;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the port first, then flags the loop and aborts the thread if it is still
            // alive after 10 ms. It then stops the USB reader if one was created and exits the
            // application.
            if (VoltPort != null)
            {
                VoltPort.Close();
                VoltPort.Dispose();
            }
            StopUpdating();
            Thread.Sleep(10);
            if(updthread != null)
            {
                if (updthread.IsAlive)
                {
                    updthread.Abort();
                }
            }
            if (usb != null)
            {
                usb.stopRead();
                usb.Disconnect();
            }
            Application.Exit();
        }

        private void chart1_Click(object sender, EventArgs e)
        {

        }

        private void savelogBtn_Click(object sender, EventArgs e)
        {
            // Appends to the chosen file rather than overwriting it. A cancelled dialog leaves
            // FileName empty, and nothing is written.
            SaveFileDialog sv = new SaveFileDialog();
            sv.Filter = "CSV Spreadsheet|*.csv";
            sv.Title = "Save Logged Data";
            sv.ShowDialog();
            if (sv.FileName != "")
            {
                using (StreamWriter outputFile = new StreamWriter(sv.FileName, true))
                {
                    string toser="";
                    bool volcraftLog = false;
                    bool dmmLog = false;
                    // The layout depends on which charts hold points. With neither, the file is
                    // opened but nothing is added.
                    if (logChart.Series[0].Points.Count > 0)
                    {
                        volcraftLog = true;
                    }
                    if(dmmChart.Series[0].Points.Count> 0)
                    {
                        dmmLog = true;
                    }
                    if (volcraftLog && !dmmLog)
                    {
                        toser = "Time;Voltage;Current";
                        outputFile.WriteLine(toser);
                        // Current is read at the voltage index; SetText and the clears always
                        // change both series together, so their counts match.
                        for (int i = 0; i < logChart.Series["Voltage"].Points.Count; i++)
                        {
                            outputFile.WriteLine(logChart.Series["Voltage"].Points[i].XValue + ";" + logChart.Series["Voltage"].Points[i].YValues[0].ToString("F1") + ";" + logChart.Series["Current"].Points[i].YValues[0].ToString("F1"));
                        }
                    }
                    if(!volcraftLog && dmmLog)
                    {
                        // The DMM header takes the axis title as its column name, for example
                        // "Volts DC".
                        toser = "Time;"+dmmChart.ChartAreas[0].AxisY.Title;
                        outputFile.WriteLine(toser);
                        for(int i=0;i<dmmChart.Series[0].Points.Count; i++)
                        {
                            outputFile.WriteLine(dmmChart.Series[0].Points[i].XValue+";"+ dmmChart.Series[0].Points[i].YValues[0].ToString());
                        }
                    }
                    if (volcraftLog && dmmLog)
                    {
                        toser = "Time;Voltage;Current;;Time;" + dmmChart.ChartAreas[0].AxisY.Title;
                        outputFile.WriteLine(toser);
                        // Rows run to the longer log. A row with no supply data writes ";;", and
                        // the DMM part adds ";;" before its time, so ";;;;12.5;0.98" keeps the DMM
                        // time in column five, as in the header. A row with no DMM data ends after
                        // the current.
                        int loops;
                        if (logChart.Series["Voltage"].Points.Count > dmmChart.Series[0].Points.Count)
                        {
                            loops = logChart.Series["Voltage"].Points.Count;
                        } else
                        {
                            loops = dmmChart.Series[0].Points.Count;
                        }

                        for (int i=0;i<loops; i++)
                        {
                            if(i< logChart.Series["Voltage"].Points.Count)
                            {
                                outputFile.Write(logChart.Series["Voltage"].Points[i].XValue + ";" + logChart.Series["Voltage"].Points[i].YValues[0].ToString("F1") + ";" + logChart.Series["Current"].Points[i].YValues[0].ToString("F1"));
                            }
                            else
                            {
                                outputFile.Write(";;");
                            }
                            if (i < dmmChart.Series[0].Points.Count)
                            {
                                outputFile.Write(";;" + dmmChart.Series[0].Points[i].XValue + ";" + dmmChart.Series[0].Points[i].YValues[0].ToString());
                            }
                            outputFile.Write(Environment.NewLine);
                        }
                    }
                    outputFile.Close();
                }
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void openSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Frees the serial port before VoltageLooper opens and resets the controls to the
            // closed state.
            StopUpdating();
            Thread.Sleep(100);
            if (VoltPort != null)
            {
                if (VoltPort.IsOpen)
                {
                    VoltPort.Close();
                }
            }
            closeBtn.Enabled = false;
            selectBtn.Enabled = true;
            comList.Enabled = true;
            controlsPnl.Enabled = false;
            rateBox.Enabled = true;
            // The new window gets this form so it can use the public open-state methods.
            VoltageLooper f = new VoltageLooper(this);
            f.Show();
        }

        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (AboutBox1 AboutBox = new AboutBox1())
            {
                AboutBox.ShowDialog(this);
            }
        }

        /// <summary>
        /// Decoder for the DMM frame fields, created in the constructor. Each of its methods takes
        /// a binary-string slice of one frame byte.
        /// </summary>
        private Parser prs;
        /// <summary>
        /// Raised by the USB buffer event on the reader's thread, so it first moves itself onto the
        /// UI thread, where the labels and the chart are read and written.
        /// Null entries at the head of the shared buffer are discarded. Removal is locked on
        /// SyncRoot because the reader adds to the same list.
        /// </summary>
        public void LogDMM(object sender, EventArgs e)
        {
            if (InvokeRequired) { Invoke(new EventHandler(LogDMM), sender, e); return; }
            if (USBInterface.usbBuffer.Count > 0)
            {
                byte[] curbyte = null;
                int cnt = 0;
                while (USBInterface.usbBuffer.Count > cnt && USBInterface.usbBuffer[cnt] == null)
                {
                    lock (USBInterface.usbBuffer.SyncRoot) { USBInterface.usbBuffer.RemoveAt(0); };
                }
                if (USBInterface.usbBuffer.Count == 0) return;
                curbyte = (byte[])USBInterface.usbBuffer[0];
                lock (USBInterface.usbBuffer.SyncRoot) { USBInterface.usbBuffer.RemoveAt(0); };

                // A frame is decoded only when at least one of bytes 1–3 is non-zero; other frames
                // are dropped after removal.
                if (curbyte[1] != 0 || curbyte[2] != 0 || curbyte[3] != 0)
                {
                    double answer;
                    string info, c11, c10, c7, c4;
                    // Each digit is the high nibble of its byte: the first four characters of the
                    // 8-digit, MSB-first binary string. Bytes 7, 10, 4 and 11 give the ones, tens,
                    // hundreds and thousands, so digits 5, 2, 0 and 1 give 1025.
                    c7 = Convert.ToString(curbyte[7], 2).PadLeft(8, '0').Substring(0, 4);
                    c10 = Convert.ToString(curbyte[10], 2).PadLeft(8, '0').Substring(0, 4);
                    c4 = Convert.ToString(curbyte[4], 2).PadLeft(8, '0').Substring(0, 4);
                    c11 = Convert.ToString(curbyte[11], 2).PadLeft(8, '0').Substring(0, 4);
                    answer = prs.Parse7(c7) + (prs.Parse10(c10) * 10) + (prs.Parse4(c4) * 100) + (prs.Parse11(c11) * 1000);
                    // The sign comes from bits 6 and 5 of byte 2, which are characters 1–2 of its
                    // binary string.
                    answer = answer * prs.ParseSign(Convert.ToString(curbyte[2], 2).PadLeft(8, '0').Substring(1, 2));//get the sign
                    // The high nibble of byte 6 places the decimal point. With 1025, position 3
                    // gives 1.025 (F3), 2 gives 10.25, 1 gives 102.5, and any other value leaves
                    // 1025 with no decimals.
                    int commaPos = prs.CommaPos(Convert.ToString(curbyte[6], 2).PadLeft(8, '0').Substring(0, 4));
                    if (commaPos == 3)
                    {
                        answer = answer / 1000;
                        info = answer.ToString("F3");
                    }
                    else if (commaPos == 2)
                    {
                        answer = answer / 100;
                        info = answer.ToString("F2");
                    }
                    else if (commaPos == 1)
                    {
                        answer = answer / 10;
                        info = answer.ToString("F1");
                    }
                    else { info = answer.ToString("F0"); }
                    // 0 for AC, 1 for DC, and -1 for neither or outside A and V modes; it picks
                    // the suffix added to the axis title at the end.
                    int flagAC = -1;

                    // doubleValue is the reading in base units for the chart. The byte 13 prefix
                    // divides by 1000 for m and by 1,000,000 for μ, so 1.025 mV is charted as
                    // 0.001025.
                    double doubleValue = answer;
                    //logging value
                    if (prs.ParseSub(Convert.ToString(curbyte[13], 2).PadLeft(8, '0'))== "m")
                    {
                        doubleValue /= 1000;
                    }
                    else if (prs.ParseSub(Convert.ToString(curbyte[13], 2).PadLeft(8, '0'))== "μ")
                    {
                        doubleValue /= 1000000;
                    }
                    //logging value end

                    if (prs.ParseMode(Convert.ToString(curbyte[9], 2).PadLeft(8, '0')) == "Ω") { info = info + " " + prs.ParseOhmMode(Convert.ToString(curbyte[13], 2).PadLeft(8, '0')) + "Ω"; //add multiplier here
                        //logging: byte 13 has its ohm meaning here, not m or μ
                        doubleValue = answer;
                        // k multiplies by 1000 and M by 1,000,000, so 1.025 kΩ is charted as 1025.
                        if (prs.ParseOhmMode(Convert.ToString(curbyte[13], 2).PadLeft(8, '0'))== "k")
                        {
                            doubleValue *= 1000;
                        } else if (prs.ParseOhmMode(Convert.ToString(curbyte[13], 2).PadLeft(8, '0')) == "M")
                        {
                            doubleValue *= 1000000;
                        }
                    }
                    else if (prs.ParseMode(Convert.ToString(curbyte[9], 2).PadLeft(8, '0')) == "F")
                    {
                        // In farad mode, the high nibble of byte 3 flags nano, which divides the
                        // chart value by 10⁹. Otherwise the byte 13 prefix labels the value and
                        // its scaling from above stands.
                        if (prs.ParseNano(Convert.ToString(curbyte[3], 2).PadLeft(8, '0').Substring(0, 4)))
                        {
                            info = info + " nF";
                            doubleValue /= 1000000000;
                        }
                        else
                        {
                            info = info + " " + prs.ParseSub(Convert.ToString(curbyte[13], 2).PadLeft(8, '0')) + "F";
                        }
                    }
                    else
                    {
                        info = info + " " + prs.ParseSub(Convert.ToString(curbyte[13], 2).PadLeft(8, '0')) + prs.ParseMode(Convert.ToString(curbyte[9], 2).PadLeft(8, '0')); //add multiplier here
                    }
                    // When Parse10 returns 99 for byte 10, the reading is treated as out of range:
                    // no chart point is added, and the label below says so.
                    if (prs.Parse10(Convert.ToString(curbyte[10], 2).PadLeft(8, '0').Substring(0, 4)) != 99)
                    {
                        SetDmmChart(doubleValue);
                    }
                    // The AC/DC and Auto indicators are refreshed only in A and V modes; in other
                    // modes they keep their last colours.
                    if (prs.ParseMode(Convert.ToString(curbyte[9], 2).PadLeft(8, '0')) == "A" || prs.ParseMode(Convert.ToString(curbyte[9], 2).PadLeft(8, '0')) == "V")
                    {
                        if (prs.ParseACDC(Convert.ToString(curbyte[1], 2).PadLeft(8, '0')) == "AC")
                        {
                            acLbl.ForeColor = Color.Red;
                            dcLbl.ForeColor = Color.Gray;
                            flagAC = 0;
                        }
                        else if (prs.ParseACDC(Convert.ToString(curbyte[1], 2).PadLeft(8, '0')) == "DC")
                        {
                            dcLbl.ForeColor = Color.Red;
                            acLbl.ForeColor = Color.Gray;
                            flagAC = 1;
                        }
                        else
                        {
                            flagAC = -1;
                        }
                        if (prs.IsAuto(Convert.ToString(curbyte[1], 2).PadLeft(8, '0')))
                        {
                            autoLbl.ForeColor = Color.Red;
                        }
                        else
                        {
                            autoLbl.ForeColor = Color.Gray;
                        }
                    }
                    bool relvalue = prs.ParseRel(Convert.ToString(curbyte[1], 2).PadLeft(8, '0'));
                    // HOLD turns red when exactly one of the hold and rel flags in byte 1 is set,
                    // and grey when both or neither are.
                    if (prs.ParseHold(Convert.ToString(curbyte[1], 2).PadLeft(8, '0'))&&!relvalue)
                    {
                        holdLbl.ForeColor = Color.Red;
                    }else if(prs.ParseHold(Convert.ToString(curbyte[1], 2).PadLeft(8, '0')) & relvalue)
                    {
                        holdLbl.ForeColor = Color.Gray;
                    }
                    else if (!prs.ParseHold(Convert.ToString(curbyte[1], 2).PadLeft(8, '0')) & relvalue)
                    {
                        holdLbl.ForeColor = Color.Red;
                    }
                    else if (!prs.ParseHold(Convert.ToString(curbyte[1], 2).PadLeft(8, '0')) && !relvalue)
                    {
                        holdLbl.ForeColor = Color.Gray;
                    }
                    if (prs.Parse10(Convert.ToString(curbyte[10], 2).PadLeft(8, '0').Substring(0, 4)) != 99)
                    {
                        SetLabel(info);
                    }
                    else
                    {
                        SetLabel("Out of range!");
                    }
                    // The axis title follows the mode. A mode outside this list leaves the
                    // previous title in place.
                    if (prs.ParseMode(Convert.ToString(curbyte[9], 2).PadLeft(8, '0')) == "A")
                    {
                        SetTitle("Amperes");
                    }else if (prs.ParseMode(Convert.ToString(curbyte[9], 2).PadLeft(8, '0')) == "V")
                    {
                        SetTitle("Volts");
                    }
                    else if (prs.ParseMode(Convert.ToString(curbyte[9], 2).PadLeft(8, '0')) == "°C")
                    {
                        SetTitle("Celsius Degrees");
                    }
                    else if (prs.ParseMode(Convert.ToString(curbyte[9], 2).PadLeft(8, '0')) == "°F")
                    {
                        SetTitle("Fahrenheit Degrees");
                    }
                    else if (prs.ParseMode(Convert.ToString(curbyte[9], 2).PadLeft(8, '0')) == "Hz")
                    {
                        SetTitle("Hertz");
                    }
                    else if (prs.ParseMode(Convert.ToString(curbyte[9], 2).PadLeft(8, '0')) == "F")
                    {
                        SetTitle("Farad");
                    }
                    else if(prs.ParseMode(Convert.ToString(curbyte[9], 2).PadLeft(8, '0'))== "Ω")
                    {
                        SetTitle("Ohm");
                    }
                    // The low nibble of byte 3 selects the max indicator (1) or the min indicator
                    // (2); any other value greys both.
                    int maxmin = prs.ParseMaxMin(Convert.ToString(curbyte[3], 2).PadLeft(8, '0').Substring(4, 4));
                    if (maxmin == 1)
                    {
                        maxLbl.ForeColor = Color.Red;
                        minLbl.ForeColor = Color.Gray;
                    }else if (maxmin == 2)
                    {
                        maxLbl.ForeColor = Color.Gray;
                        minLbl.ForeColor = Color.Red;
                    }
                    else
                    {
                        maxLbl.ForeColor = Color.Gray;
                        minLbl.ForeColor = Color.Gray;
                    }
                    if (relvalue)
                    {
                        relLbl.ForeColor = Color.Red;
                    }
                    else
                    {
                        relLbl.ForeColor = Color.Gray;
                    }
                    // The title was just reset from the A or V mode, so the suffix is added once
                    // per frame: "Volts" becomes "Volts DC".
                    if (flagAC == 0)
                    {
                        SetTitle(dmmChart.ChartAreas[0].AxisY.Title + " AC");
                    }
                    else if (flagAC == 1)
                    {
                        SetTitle(dmmChart.ChartAreas[0].AxisY.Title + " DC");
                    }
                }
            }
        }
        private delegate void SetLbl(string value);
        /// <summary>
        /// These setters marshal to the UI thread when needed. Called from LogDMM, which already
        /// runs there, they write directly.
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
        private delegate void SetChart(double value);

        public void SetDmmChart(double value)
        {
            if (dmmChart.InvokeRequired)
            {
                SetChart d = new SetChart(SetDmmChart);
                this.Invoke(d, new object[] { value });
            }
            else
            {
                // X is the seconds on logger2, which keeps counting across Stop and Start DMM
                // until a clear resets it.
                dmmChart.Series[0].Points.AddXY(logger2.Elapsed.TotalSeconds + (logger2.Elapsed.Milliseconds / 1000), value);
            }
        }
        private USBInterface usb;
        private delegate void SetChartTitle(string value);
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
        private void startmultimBtn_Click(object sender, EventArgs e)
        {
            // The device name must contain '#', then '&', then another '#'; otherwise Substring
            // throws. The text between the first '#' and the '&' becomes the vendor string, and
            // the text between the '&' and the next '#' the product string:
            // "x#vid_aaaa&pid_bbbb#y" gives "vid_aaaa" and "pid_bbbb".
            String dname = dmmList.SelectedItem.ToString();
            String vidstr;
            String pidstr;
            int firstNum, secondNum, thirdNum;
            firstNum = dname.IndexOf("#");
            secondNum = dname.IndexOf("&");
            thirdNum = dname.IndexOf("#", firstNum + 1);
            // Start resumes logger2 without resetting it.
            logger2.Start();
            vidstr = dname.Substring(firstNum + 1, (secondNum - (firstNum + 1)));
            pidstr = dname.Substring(secondNum + 1, (thirdNum - (secondNum + 1)));
            usb = new USBInterface(vidstr, pidstr);
            usb.Connect();
            // The handler is attached before startRead is called.
            usb.enableUsbBufferEvent(LogDMM);
            System.Threading.Thread.Sleep(5);
            usb.startRead();
            stopmultimBtn.Enabled = true;
            dmmList.Enabled = false;
            startmultimBtn.Enabled = false;
        }

        private void stopmultimBtn_Click(object sender, EventArgs e)
        {
            // usb is set by Start DMM, and this button is enabled only after that. logger2 is
            // paused here, not reset.
            usb.stopRead();
            usb.Disconnect();
            dmmList.Enabled = true;
            startmultimBtn.Enabled = true;
            stopmultimBtn.Enabled = false;
            logger2.Stop();
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            // logChart's width is set to 476/963 of the form width using integer arithmetic, so
            // 1926 gives 952. dmmChart's X is then reduced and its width increased by that same
            // change, which leaves its right edge where it was.
            double NewWidth = (this.Width * 476 / 963);
            double ValChangeLGchart = NewWidth - logChart.Width;
            logChart.Width = (int)(NewWidth);
            dmmChart.Location = new Point((dmmChart.Location.X - (int)(ValChangeLGchart)), dmmChart.Location.Y);
            dmmChart.Width = dmmChart.Width + (int)(ValChangeLGchart);
        }
        /// <summary>
        /// Serial port of the supply, created by Select and also used as the lock object by the
        /// instance WriteAndRead. It is null until Select is first clicked.
        /// </summary>
        private System.IO.Ports.SerialPort VoltPort;

        private void clearVolcraftChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logChart.Series[0].Points.Clear();
            logChart.Series[1].Points.Clear();
            // A running time base goes on from zero.
            if (logger != null)
                if (logger.IsRunning) logger.Restart(); else logger.Reset();
        }

        private void clearDMMChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dmmChart.Series[0].Points.Clear();
            // logger2 is created in the constructor, so it needs no null check here.
            if (logger2.IsRunning) logger2.Restart(); else logger2.Reset();
        }

        private void clearBothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does both clears at once. logger is null until the port has been opened once.
            logChart.Series[0].Points.Clear();
            logChart.Series[1].Points.Clear();
            dmmChart.Series[0].Points.Clear();
            if(logger!=null)
                if (logger.IsRunning) logger.Restart(); else logger.Reset();
            if(logger2!=null)
                if (logger2.IsRunning) logger2.Restart(); else logger2.Reset();
        }
    }
}
