using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace ValdeZa
{
    /// <summary>
    /// Loops the supply's voltage from a start to an end value and back, in steps, for a number of
    /// cycles. It opens its own port (the owner has freed it) and keeps the owner disabled while
    /// the loop runs.
    /// </summary>
    public partial class VoltageLooper : Form
    {
        Form owner;
        SerialPort LoopPort;
        Thread loopthread;
        ManualResetEvent stopped = new ManualResetEvent(true);

        public VoltageLooper(Form owner)
        {
            InitializeComponent();
            this.owner = owner;
            portList.Items.AddRange(SerialPort.GetPortNames());
            if (portList.Items.Count > 0) portList.SelectedIndex = 0;
        }

        private void startBtn_Click(object sender, EventArgs e)
        {
            LoopPort = Form1.SupplyPort(portList.Text);
            try
            {
                LoopPort.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while opening COM port! " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            owner.Enabled = false;
            startBtn.Enabled = false;
            stopBtn.Enabled = true;
            stopped.Reset();
            decimal from = startBox.Value, to = endBox.Value, step = stepBox.Value;
            int steptime = (int)timeBox.Value, cycles = (int)cyclesBox.Value;
            loopthread = new Thread(() => Loop(from, to, step, steptime, cycles));
            loopthread.IsBackground = true;
            loopthread.Start();
        }

        /// <summary>
        /// Each cycle goes up from the start value to the end value and back down to the start;
        /// e.g. 5 to 6 V in 0.5 V steps sends 5.0, 5.5, 6.0, 5.5, 5.0.
        /// </summary>
        void Loop(decimal from, decimal to, decimal step, int steptime, int cycles)
        {
            decimal direction = to >= from ? step : -step;
            int steps = (int)Math.Floor(Math.Abs(to - from) / step);
            try
            {
                for (int c = 0; c < cycles; c++)
                {
                    for (int i = 0; i <= steps; i++)
                        if (!SetVoltage(from + i * direction, steptime)) return;
                    for (int i = steps - 1; i >= 0; i--)
                        if (!SetVoltage(from + i * direction, steptime)) return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error! " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            BeginInvoke(new MethodInvoker(StopLoop));
        }

        /// <summary>
        /// Sends VOLTnnn in tenths of a volt, then waits one step; false once Stop was asked for.
        /// </summary>
        bool SetVoltage(decimal voltage, int steptime)
        {
            Form1.WriteAndRead(LoopPort, "VOLT" + (voltage * 10).ToString("000") + "\r");
            return !stopped.WaitOne(steptime);
        }

        private void StopLoop()
        {
            stopped.Set();
            if (loopthread != null && loopthread != Thread.CurrentThread) loopthread.Join();
            if (LoopPort != null && LoopPort.IsOpen) LoopPort.Close();
            owner.Enabled = true;
            startBtn.Enabled = true;
            stopBtn.Enabled = false;
        }

        private void stopBtn_Click(object sender, EventArgs e)
        {
            StopLoop();
        }

        private void VoltageLooper_FormClosing(object sender, FormClosingEventArgs e)
        {
            StopLoop();
        }
    }
}
