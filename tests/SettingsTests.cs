/*
 * Checks how MainForm stores and applies AppSettings. Choices made in the settings dialog are
 * written to preferences.ims and applied at the next start. Switching autosave on and off while
 * its worker is busy must not hang. The private update check, run through a proxy against a local
 * feed script, must report a new version only for a readable newer version.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace ValdeZa.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsPersistAcrossStarts()
        {
            // Both starts use the same config folder, so the second form reads what the first one
            // wrote.
            string config = Bench.Config();
            MainForm form = Bench.Open(config);
            // When the settings dialog opens, this ticks minimize-on-close and the emergency key,
            // then accepts.
            Bench.Answer((Action<Form>)(dialog =>
            {
                SettingsForm settings = (SettingsForm)dialog;
                settings.minimizeChk.Checked = settings.emkeyChk.Checked = true;
                ((Button)settings.AcceptButton).PerformClick();
            }));
            Bench.Click(form, "settingsBtn");
            // This hides the measurements bar, so the saved file must record it as not visible and
            // the next start must hide measToolBar.
            Bench.Click(form, "showmbarBtn");
            Bench.Close(form);

            AppSettings saved;
            // Reading the file with XmlSerializer checks the stored format itself, not only the
            // in-memory settings.
            using (Stream stream = File.OpenRead(Path.Combine(config, "InstruMan", "preferences.ims")))
                saved = (AppSettings)new XmlSerializer(typeof(AppSettings)).Deserialize(stream);
            Assert.True(saved.MinimizeOnClose && saved.EmergencyStop);
            Assert.False(saved.MeasurementsBarVisible || saved.AutoSave || saved.CheckForUpdates);
            form = Bench.Open(config);
            Assert.False(Bench.Get<ToolStrip>(form, "measToolBar").Visible);
            Assert.True(Bench.Get<AppSettings>(form, "Settings").MinimizeOnClose);
            Bench.Close(form);
        }

        [Fact]
        public void TurningAutosaveOffWhileItSavesGoesOn()
        {
            MainForm form = Bench.Open();
            // The worker saves without a pause, so it is mostly waiting for this thread.
            Bench.Get<AppSettings>(form, "Settings").AutoSaveTimeout = 0;
            bool hung = false;
            // Autosave is switched on in the first pass and off in the second, each through the
            // dialog.
            foreach (bool on in new[] { true, false })
            {
                Bench.Answer((Action<Form>)(dialog =>
                {
                    ((SettingsForm)dialog).autosaveChk.Checked = on;
                    ((Button)dialog.AcceptButton).PerformClick();
                }));
                // The worker is read before the click; when it is null, the watchdog only waits.
                Thread worker = Bench.Get<Thread>(form, "autosavethread");
                ManualResetEvent done = new ManualResetEvent(false);
                // If the click has not returned within 10 seconds, the watchdog sets hung and
                // aborts the worker so the test can finish and fail.
                new Thread(() => { if (!done.WaitOne(10000) && worker != null) { hung = true; worker.Abort(); } }).Start();
                Bench.Click(form, "settingsBtn");
                done.Set();
            }
            Assert.False(hung);
            // Turning autosave off leaves the autosavethread field null.
            Assert.Null(Bench.Get<Thread>(form, "autosavethread"));
            Bench.Close(form);
        }

        /// <summary>
        /// The feed stand-in of stubs/updatefeed, serving the version given.
        /// </summary>
        static Process Feed(string version, int port)
        {
            // Starting from the test binary folder, walks up until a folder containing stubs is
            // found.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            // Runs the feed script with python3, passing the port and the version to serve as
            // arguments.
            Process feed = Process.Start(new ProcessStartInfo("python3", Path.Combine(root, "stubs", "updatefeed", "updatefeed.py") + " " + port + " " + version) { UseShellExecute = false });
            // Pumping for a second gives the feed time to start before it is queried.
            Bench.Pump(1000);
            return feed;
        }

        [Fact]
        public void UpdateCheckAsksOnlyForANewerVersion()
        {
            MainForm form = Bench.Open();
            // CheckUpdates is a private instance method, so it is called through reflection, and
            // its result is cast to bool.
            MethodInfo check = typeof(MainForm).GetMethod("CheckUpdates", BindingFlags.Instance | BindingFlags.NonPublic);
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            try
            {
                // Requests go through a proxy on port 18431, where each feed later listens. With
                // no feed running yet, the check must return false.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:18431/");
                Assert.False((bool)check.Invoke(form, null));
                // Only 1.25 must bring up the new-version prompt. "1.00" must not, and "beta"
                // makes the check return false.
                foreach (string version in new[] { "1.25", "1.00", "beta" })
                    using (Process feed = Feed(version, 18431))
                    {
                        List<string> seen = Bench.Answer("No");
                        // A version that can't be read fails the check.
                        Assert.Equal(version != "beta", (bool)check.Invoke(form, null));
                        Bench.Pump(300);
                        // The answered texts are searched for the new-version message after
                        // pumping.
                        Assert.Equal(version == "1.25", seen.Any(text => text.Contains("A new version is available!")));
                        feed.Kill();
                    }
            }
            finally
            {
                // Even if an assertion fails, the default proxy is restored and Answer is called
                // with no answers.
                WebRequest.DefaultWebProxy = proxy;
                Bench.Answer();
            }
            Bench.Close(form);
        }
    }
}
