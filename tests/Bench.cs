/*
 * Drives MainForm through the WinForms message loop for the tests. Folder makes a fresh temp
 * directory, Config writes serialized AppSettings into one, and Open points XDG_CONFIG_HOME and
 * USBHID_DEVICES at such folders before showing the form. Get reads any instance field by name up
 * the type chain, so Click can press private buttons and menu items. Pump and Until keep
 * dispatching window messages while they wait, so timers and dialogs run on the test thread.
 * Answer installs a timer that handles modal dialogs, so it must be called before the click that
 * opens them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValdeZa.Tests
{
    /// <summary>
    /// Opens MainForm as Program does, each time with a settings folder of its own, and works
    /// its controls as a user would; stubs/start.sh provides the supply, the feed and the
    /// environment.
    /// </summary>
    static class Bench
    {
        /// <summary>
        /// Only one answering timer runs at a time; Answer stops the previous one before replacing
        /// it.
        /// </summary>
        static System.Windows.Forms.Timer answering;

        public static string Folder()
        {
            // A GUID in "N" format has no dashes and keeps the folders of successive tests apart.
            string folder = Path.Combine(Path.GetTempPath(), "instruman-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// A settings folder with preferences past the first run and without the update check.
        /// </summary>
        public static string Config()
        {
            string config = Folder();
            // Open sets XDG_CONFIG_HOME to the returned folder, so the preferences land in its
            // InstruMan subfolder.
            Directory.CreateDirectory(Path.Combine(config, "InstruMan"));
            AppSettings settings = new AppSettings();
            settings.MeasurementsBarVisible = true;
            settings.AutoSaveTimeout = 300000;
            settings.LastFormSize = new Size(1186, 604);
            using (Stream stream = File.Create(Path.Combine(config, "InstruMan", "preferences.ims")))
                new XmlSerializer(typeof(AppSettings)).Serialize(stream, settings);
            return config;
        }

        public static MainForm Open(string config = null, params string[] reports)
        {
            // These variables are process-wide, so tests running at once would overwrite each
            // other's folders.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config ?? Config());
            string devices = Folder();
            // With no reports the device folder stays empty, and getDeviceList finds no device.
            if (reports.Length > 0) File.WriteAllLines(Path.Combine(devices, "hid#vid_1244&pid_d237#1"), reports);
            Environment.SetEnvironmentVariable("USBHID_DEVICES", devices);
            MainForm form = new MainForm();
            form.Show();
            // Pumping lets messages queued by showing the new form be handled before the test
            // touches it.
            Pump(200);
            return form;
        }

        public static void Close(MainForm form)
        {
            form.JustCloseNow();
            Pump(100);
        }

        public static T Get<T>(object owner, string name)
        {
            // The walk goes from the runtime type to its bases, because GetField with NonPublic
            // does not return private fields declared on a base class.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                // The cast throws InvalidCastException when the field holds something other than a
                // T.
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(name);
        }

        public static void Click(object owner, string name)
        {
            object control = Get<object>(owner, name);
            // Menu items and toolbar buttons are ToolStripItems with their own PerformClick; any
            // other control must be a Button or the cast fails.
            if (control is ToolStripItem) ((ToolStripItem)control).PerformClick();
            else ((Button)control).PerformClick();
            // A modal dialog opened by the click blocks PerformClick until it closes, which is why
            // Answer must be set up beforehand.
            Pump(50);
        }

        public static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // The loop waits the full time even if nothing is queued; the 10 ms sleep keeps it
            // from spinning.
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Until(Func<bool> condition, int milliseconds = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // The condition is checked before the deadline, so one already true returns without
            // pumping.
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers the dialogs that open from now on, in order: a button's text for a message
        /// box, a path for a file dialog, or an action on the dialog. The texts of the dialogs
        /// are collected.
        /// </summary>
        public static List<string> Answer(params object[] answers)
        {
            List<string> seen = new List<string>();
            Queue<object> queue = new Queue<object>(answers);
            if (answering != null) answering.Stop();
            // Ticks run on the UI thread inside the dialog's own modal loop, so they reach the
            // dialog while the click that opened it is still blocked.
            System.Windows.Forms.Timer timer = answering = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!dialog.Modal || queue.Count == 0) continue;
                    // Stopping the timer while one dialog is handled keeps a tick from the nested
                    // loop from answering it twice; it restarts only while answers remain.
                    timer.Stop();
                    object next = queue.Dequeue();
                    seen.Add(Texts(dialog));
                    // An Action<Form> is no string, so the answer becomes "" and only a button
                    // with empty text would be pressed afterwards.
                    if (next is Action<Form>) ((Action<Form>)next)(dialog);
                    string answer = next as string ?? "";
                    foreach (Control control in dialog.Controls)
                        if (control is ComboBox && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown) control.Text = answer;
                    foreach (Control control in dialog.Controls)
                        if (control is Button && (control.Text == answer || (answer.Contains("/") && (control.Text == "Save" || control.Text == "Open"))))
                            ((Button)control).PerformClick();
                    if (queue.Count > 0) timer.Start();
                    return;
                }
            };
            timer.Start();
            // The list fills later as dialogs appear, so callers read it only after the clicks
            // that raise them.
            return seen;
        }

        static string Texts(Control control)
        {
            // msgbox_text is looked up as a private field; where the dialog type has none, only
            // control texts are joined.
            FieldInfo message = control.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            string text = control.Text + (message != null ? "|" + message.GetValue(control) : "");
            // Child texts are appended depth-first after "|", so a Contains check finds a message
            // anywhere in the dialog.
            foreach (Control child in control.Controls) text += "|" + Texts(child);
            return text;
        }
    }
}
