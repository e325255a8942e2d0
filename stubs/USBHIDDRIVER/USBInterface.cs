// Stand-in for the USB HID driver library that talks to the USB multimeter (the device and its
// driver cannot be had here). It has only the members this program calls.
// A "device" is a file in the folder named by the environment variable USBHID_DEVICES: the file
// name is the device path (e.g. "hid#vid_1244&pid_d237#1") and each non-empty line is one
// report, written as hex bytes separated by spaces.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

namespace USBHIDDRIVER
{
    public class USBInterface
    {
        /// <summary>Reports read from the device, shared by all instances. Lock SyncRoot to change it.</summary>
        public static ArrayList usbBuffer = new ArrayList();

        const int ReadIntervalMs = 500;
        const int StopJoinTimeoutMs = 1000;

        readonly string vid;
        readonly string pid;
        string devicePath;
        EventHandler bufferHandler;
        Thread readThread;
        ManualResetEvent stopSignal;

        public USBInterface(string vid)
        {
            this.vid = vid ?? "";
        }

        public USBInterface(string vid, string pid)
        {
            this.vid = vid ?? "";
            this.pid = pid;
        }

        /// <summary>Device paths (file names) that contain the vendor ID, sorted.</summary>
        public string[] getDeviceList()
        {
            List<string> found = new List<string>();
            foreach (string path in DeviceFiles())
            {
                string name = Path.GetFileName(path);
                if (Contains(name, vid)) found.Add(name);
            }
            found.Sort(StringComparer.Ordinal);
            return found.ToArray();
        }

        /// <summary>Picks the first device whose path contains both vendor and product ID.</summary>
        public bool Connect()
        {
            devicePath = null;
            foreach (string name in getDeviceList())
            {
                if (pid == null || Contains(name, pid))
                {
                    devicePath = Path.Combine(Environment.GetEnvironmentVariable("USBHID_DEVICES"), name);
                    return true;
                }
            }
            return false;
        }

        public void Disconnect()
        {
            stopRead();
            devicePath = null;
        }

        public void enableUsbBufferEvent(EventHandler handler)
        {
            bufferHandler = handler;
        }

        /// <summary>Starts a background thread that plays the device's reports, one about every 500 ms, in a loop.</summary>
        public void startRead()
        {
            stopRead();
            if (devicePath == null) return;
            List<byte[]> reports = ReadReports(devicePath);
            if (reports.Count == 0) return;

            ManualResetEvent stop = new ManualResetEvent(false);
            stopSignal = stop;
            readThread = new Thread(() => ReadLoop(reports, stop));
            readThread.IsBackground = true;
            readThread.Name = "USBHID read";
            readThread.Start();
        }

        /// <summary>Stops the read thread; waits about a second at most for it to end.</summary>
        public void stopRead()
        {
            Thread t = readThread;
            ManualResetEvent stop = stopSignal;
            readThread = null;
            stopSignal = null;
            if (stop != null) stop.Set();
            if (t != null && t != Thread.CurrentThread) t.Join(StopJoinTimeoutMs);
        }

        void ReadLoop(List<byte[]> reports, ManualResetEvent stop)
        {
            int next = 0;
            while (!stop.WaitOne(0))
            {
                byte[] report = (byte[])reports[next].Clone();
                next = (next + 1) % reports.Count;
                lock (usbBuffer.SyncRoot) usbBuffer.Add(report);
                EventHandler handler = bufferHandler;
                if (handler != null)
                {
                    try
                    {
                        handler(this, EventArgs.Empty);
                    }
                    catch (Exception)
                    {
                        // A handler that fails while reading is being stopped (e.g. the form is
                        // already closed) ends the thread quietly; any other failure is raised.
                        if (stop.WaitOne(0)) return;
                        throw;
                    }
                }
                if (stop.WaitOne(ReadIntervalMs)) return;
            }
        }

        static IEnumerable<string> DeviceFiles()
        {
            string dir = Environment.GetEnvironmentVariable("USBHID_DEVICES");
            if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir)) return new string[0];
            try
            {
                return Directory.GetFiles(dir);
            }
            catch (IOException) { return new string[0]; }
            catch (UnauthorizedAccessException) { return new string[0]; }
        }

        static List<byte[]> ReadReports(string path)
        {
            List<byte[]> reports = new List<byte[]>();
            string[] lines;
            try
            {
                lines = File.ReadAllLines(path);
            }
            catch (IOException) { return reports; }
            catch (UnauthorizedAccessException) { return reports; }

            foreach (string line in lines)
            {
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0) continue;
                byte[] report = new byte[parts.Length];
                bool ok = true;
                for (int i = 0; i < parts.Length && ok; i++)
                    ok = byte.TryParse(parts[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out report[i]);
                if (ok) reports.Add(report);
            }
            return reports;
        }

        static bool Contains(string text, string part)
        {
            return text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
