/*
 * Hosts the main form's settings, autosave, tray, shutdown-countdown, chart-toggle, file-switching
 * and update-check logic. A background autosave loop waits on autosavesleep and, when woken by its
 * timeout, sends AutoSave to the UI thread through Invoke. The settings dialog starts or stops
 * that loop through shouldstopautosave and the same wait handle. The exit button runs closingseq
 * on its own thread; that thread marshals each countdown image and the final JustCloseNow call
 * back to the UI thread, and a second click aborts it. Status-strip labels copy the main readouts
 * whenever their text changes.
 */
using System;
using System.IO.Ports;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using ValdeZa.Properties;
using System.Diagnostics;
using System.Net;
using System.ServiceModel.Syndication;
using System.Xml;
using System.Threading;

namespace ValdeZa
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Worker loop for autosave. Each pass waits up to Settings.AutoSaveTimeout on
        /// autosavesleep and then saves unless a stop was requested. Signalling the handle wakes
        /// the loop early, so a stop takes effect without waiting out the timeout.
        /// </summary>
        public void AutoSaveThread()
        {
            // Cleared on entry so a stop request left over from an earlier run does not end this
            // loop at once.
            shouldstopautosave = false;
            // Clears any signal left by an earlier stop, so the first wait really blocks for the
            // timeout.
            autosavesleep.Reset();
            while (!shouldstopautosave)
            {
                autosavesleep.WaitOne(Settings.AutoSaveTimeout);
                // Checked again after the wait because the wake-up may have been a stop request;
                // without this check a stop would trigger one last save.
                if (!shouldstopautosave)
                {
                    AutoSave();
                }
            }
        }

        /// <summary>
        /// Loads the four settings into the dialog and writes them back only when the dialog is
        /// accepted. It then matches the autosave thread to the checkbox, starting a worker when
        /// none exists or stopping and dropping the running one. Finally it applies the
        /// emergency-stop choice.
        /// </summary>
        private void toolStripButton7_Click_1(object sender, EventArgs e)
        {
            SettingsForm sf = new SettingsForm();
            sf.autosaveChk.Checked = Settings.AutoSave;
            sf.emkeyChk.Checked = Settings.EmergencyStop;
            sf.minimizeChk.Checked = Settings.MinimizeOnClose;
            sf.checkupdChk.Checked = Settings.CheckForUpdates;

            sf.ShowDialog();

            if (!sf.cancel)
            {
                Settings.AutoSave = sf.autosaveChk.Checked;
                Settings.EmergencyStop = sf.emkeyChk.Checked;
                Settings.MinimizeOnClose = sf.minimizeChk.Checked;
                Settings.CheckForUpdates = sf.checkupdChk.Checked;
                // A null reference means no worker exists, because the stop path clears it.
                if (autosavethread == null)
                {
                    if (sf.autosaveChk.Checked)
                    {
                        // The empty loop after Start spins until the thread reports alive, so the
                        // handler continues only once the worker is running.
                        autosavethread = new Thread(new ThreadStart(AutoSaveThread));
                        autosavethread.Start();
                        while (autosavethread.IsAlive == false) ;
                    }
                }
                else
                {
                    if (sf.autosaveChk.Checked && autosavethread.IsAlive == false)
                    {
                        autosavethread.Start();
                        while (autosavethread.IsAlive == false) ;
                    }
                    // The flag is set before the handle is signalled, so the woken worker sees it
                    // on its re-check and leaves the loop instead of saving.
                    if (!sf.autosaveChk.Checked)
                    {
                        shouldstopautosave = true;
                        autosavesleep.Set();
                        // Waits for the worker to leave its loop before the reference is dropped,
                        // serving meanwhile the save that it may be invoking on this thread.
                        while (!autosavethread.Join(10)) Application.DoEvents();
                        // With the reference cleared, re-enabling autosave later takes the null
                        // branch and creates a new thread.
                        autosavethread = null;
                    }
                }
                // Applied on every accepted dialog, whether or not the autosave setting changed.
                if (Settings.EmergencyStop)
                    SetSafetyCombination();
                else
                    UnsetCobination();
            }
        }
        /// <summary>
        /// F2 starts an inline rename of the selected tree node; the null check skips the key when
        /// nothing is selected.
        /// </summary>
        private void prjlistTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && prjlistTree.SelectedNode != null)
                prjlistTree.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// This and the following TextChanged handlers copy a readout into its status-strip label,
        /// so the strip follows the main display without separate updates.
        /// </summary>
        private void voltLbl_TextChanged(object sender, EventArgs e)
        {
            volttsLbl.Text = voltLbl.Text;
        }

        private void currLbl_TextChanged(object sender, EventArgs e)
        {
            currtsLbl.Text = currLbl.Text;
        }

        private void dmmLbl_TextChanged(object sender, EventArgs e)
        {
            dmmtsLbl.Text = dmmLbl.Text;
        }

        private void heatbalanceBox_TextChanged(object sender, EventArgs e)
        {
            heattsLbl.Text = heatbalanceBox.Text;
        }

        private void powerBox_TextChanged(object sender, EventArgs e)
        {
            heatextsLbl.Text = powerBox.Text;
        }

        private void enerLbl_TextChanged(object sender, EventArgs e)
        {
            entsLbl.Text = enerLbl.Text;
        }

        private void powLbl_TextChanged(object sender, EventArgs e)
        {
            powtsLbl.Text = powLbl.Text;
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Only a left click restores the form, hiding the tray icon first; other buttons are
        /// ignored here.
        /// </summary>
        private void notifyicon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                notifyicon.Visible = false;
                Show();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            notifyicon.Visible = false;
            JustCloseNow();
        }

        private void showInstruManToolStripMenuItem_Click(object sender, EventArgs e)
        {
            notifyicon.Visible = false;
            Show();
        }

        /// <summary>
        /// Toggles a delayed exit. The first click starts the countdown thread. A second click
        /// during the countdown aborts that thread and puts back the shutdown image, cancelling the
        /// close.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            if (!exclicked)
            {
                closethread = new Thread(closingseq);
                closethread.Start();
                while (closethread.IsAlive == false) ;
                // Set only after the countdown thread is running, so the next click takes the
                // cancel branch.
                exclicked = true;
            }
            else
            {
                closethread.Abort();
                exclicked = false;
                tsexitBtn.Image = Resources.Shutdown_48;
            }
        }

        /// <summary>
        /// Runs on the countdown thread, so the sleeps do not block the UI. It shows 3, 2 and 1,
        /// about 2.8 seconds in total (800 + 1000 + 1000 ms), then closes the form.
        /// </summary>
        public void closingseq()
        {
            show3();
            Thread.Sleep(800);
            show2();
            Thread.Sleep(1000);
            show1();
            Thread.Sleep(1000);
            JustCloseNow();
        }

        private delegate void show3Del();
        /// <summary>
        /// Same pattern as show2 and show1: when called off the UI thread it re-invokes itself
        /// synchronously through Invoke, and on the UI thread it swaps the exit button image.
        /// prjlistTree is used only to test which thread is current.
        /// </summary>
        public void show3()
        {
            if (prjlistTree.InvokeRequired)
            {
                show3Del cd = new show3Del(show3);
                Invoke(cd);
            }
            else
            {
                tsexitBtn.Image = Resources.Circled_3_C_48_1_;
            }
        }
        private delegate void show2Del();
        public void show2()
        {
            if (prjlistTree.InvokeRequired)
            {
                show2Del cd = new show2Del(show2);
                Invoke(cd);
            }
            else
            {
                tsexitBtn.Image = Resources.Circled_2_C_48;
            }
        }
        private delegate void show1Del();
        public void show1()
        {
            if (prjlistTree.InvokeRequired)
            {
                show1Del cd = new show1Del(show1);
                Invoke(cd);
            }
            else
            {
                tsexitBtn.Image = Resources.Circled_1__C_48;
            }
        }


        private delegate void AutoSaveDel();
        /// <summary>
        /// Called from the autosave worker, so it marshals itself to the UI thread; Invoke blocks
        /// the worker until the save ends. An empty fileopened means the project has no path yet,
        /// and then nothing is saved.
        /// </summary>
        public void AutoSave()
        {
            if (prjlistTree.InvokeRequired)
            {
                AutoSaveDel ad = new AutoSaveDel(AutoSave);
                Invoke(ad);
            }
            else
            {
                if (fileopened != "")
                {
                    SaveFile(fileopened);
                }
            }
        }

        /// <summary>
        /// Flips the measurements bar, stores the new state in Settings and swaps the button icon
        /// to match it.
        /// </summary>
        private void showmbarBtn_Click(object sender, EventArgs e)
        {
            measToolBar.Visible = !measToolBar.Visible;
            if (measToolBar.Visible)
            {
                Settings.MeasurementsBarVisible = true;
                showmbarBtn.Image = Resources.Navigation_Toolbar_Bottom_32_1_;
            }
            else
            {
                Settings.MeasurementsBarVisible = false;
                showmbarBtn.Image = Resources.Navigation_Toolbar_Bottom_32;
            }
        }

        private delegate void JustCloseNowDel();
        /// <summary>
        /// Marshals to the UI thread, where Close must run. mandatory is set first, so it already
        /// holds when Close raises the form's closing events.
        /// </summary>
        public void JustCloseNow()
        {
            if (this.InvokeRequired)
            {
                JustCloseNowDel ad = new JustCloseNowDel(JustCloseNow);
                Invoke(ad);
            }
            else
            {
                mandatory = true;
                Close();
            }
        }

        /// <summary>
        /// True only when the tree has at least one node and one of them is selected.
        /// </summary>
        public bool DoesProjectExist()
        {
            if (prjlistTree.Nodes.Count > 0)
            {
                if (prjlistTree.SelectedNode != null)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Switches to another project file. The current project is saved first, or the user is
        /// asked. Any exception from saving or loading shows an error and restores the previous
        /// title and path, then reloads the previous file.
        /// </summary>
        public void LoadFileExt(string fpath)
        {
            // Kept so the catch block can roll the form back to the project that was open before.
            string oldname = Text;
            string oldfile = fileopened;
            try
            {
                // With autosave on, the save happens silently, or not at all if there is no path.
                // Otherwise a Yes answer saves in place, or goes through the save-project button
                // handler when the project has no path yet.
                if (Settings.AutoSave)
                    AutoSave();
                else
                    if (MessageBox.Show("Do you want to save your current project before opening a different one?", "Opening a different project", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (fileopened != "")
                            SaveFile(fileopened);
                        else saveprjBtn_Click(this, EventArgs.Empty);
                    }
                // The title and fileopened change only after LoadFile returns.
                LoadFile(fpath);
                this.Text = "SelneNor InstruMan - [" + fpath + "] open";
                fileopened = fpath;
            }
            catch
            {
                MessageBox.Show("Error! Invalid file opened! Probably it has been saved from a previous version of InstruMan", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Text = oldname;
                fileopened = oldfile;
                // Reloads the earlier file so the form shows that project again after the failed
                // load.
                LoadFile(fileopened);
            }
        }

        /// <summary>
        /// Restores the form only when it is hidden in the tray, which is shown by the icon being
        /// visible; otherwise it does nothing.
        /// </summary>
        public void WakeUp()
        {
            if (notifyicon.Visible)
            {
                notifyicon.Visible = false;
                Show();
            }
        }
        /// <summary>
        /// Each chart button flips Enabled on one series, index 0 for the shred buttons and index 1
        /// for the shgreen buttons, to hide or show it.
        /// </summary>
        private void heat_shredBtn_Click(object sender, EventArgs e)
        {
            heatChart.Series[0].Enabled = ! heatChart.Series[0].Enabled;
        }

        private void heat_shgreenBtn_Click(object sender, EventArgs e)
        {
            heatChart.Series[1].Enabled = !heatChart.Series[1].Enabled;
        }

        private void power_shredBtn_Click(object sender, EventArgs e)
        {
            powChart.Series[0].Enabled = !powChart.Series[0].Enabled;
        }

        private void power_shgreenBtn_Click(object sender, EventArgs e)
        {
            powChart.Series[1].Enabled = !powChart.Series[1].Enabled;
        }

        private void dmm_shredBtn_Click(object sender, EventArgs e)
        {
            logChart.Series[0].Enabled = !logChart.Series[0].Enabled;
        }

        private void dmm_shgreenBtn_Click(object sender, EventArgs e)
        {
            logChart.Series[1].Enabled = !logChart.Series[1].Enabled;
        }

        /// <summary>
        /// Repeats the action of the checked clear item. The order of precedence is both, then
        /// Victor, then Bramenex. If none is checked, nothing happens.
        /// </summary>
        private void toolStripSplitButton1_ButtonClick_1(object sender, EventArgs e)
        {
            if(clearBothToolStripMenuItem1.Checked)
            {
                clearBothToolStripMenuItem1_Click(sender, e);
            }
            else if(clearVictorChartToolStripMenuItem.Checked)
            {
                clearVictorChartToolStripMenuItem_Click(sender, e);
            }
            else if (clearBramenexChartToolStripMenuItem.Checked)
            {
                clearBramenexChartToolStripMenuItem_Click(sender, e);
            }
        }
        /// <summary>
        /// Reads the release feed and checks the first item whose title contains "Release" against
        /// Resources.Version, offering a download when the feed's version is higher. Returns true
        /// once such an item is read. Returns false if the feed fails, no release item exists, or
        /// its version cannot be parsed.
        /// </summary>
        bool CheckUpdates()
        {
            string uri = "http://instruman.example/project/feeds/rss?ProjectRSSFeed=codeplex%3a%2f%2frelease%2finstruman";
            XmlReader reader;
            SyndicationFeed feed;
            try
            {
                using (reader = XmlReader.Create(uri))
                    feed = SyndicationFeed.Load(reader);
            }
            catch (Exception)
            {
                // When the feed cannot be fetched or read, the result is false.
                return false;
            }
            // The own version is parsed with en-US rules, to match how the feed's version is read
            // below.
            double current = Convert.ToDouble(Resources.Version, new CultureInfo("en-US").NumberFormat);
            // Only the first matching item counts, because the body returns on it.
            foreach (SyndicationItem item in feed.Items)
            {
                string title = item.Title.Text;
                string summary = item.Summary.Text;
                if (title.Contains("Release"))
                {
                    int pos, size = 4;
                    pos = title.IndexOf("InstruMan");
                    pos += 10;
                    // The version is the 4 characters that start 10 characters after "InstruMan",
                    // skipping the name and one separator. For "InstruMan 1.25 Release", IndexOf
                    // gives 0, pos becomes 10 and Substring gives "1.25". en-US parsing makes '.'
                    // the decimal separator on any machine locale. A version that can't be read
                    // fails the check.
                    double latest;
                    if (pos + size > title.Length || !double.TryParse(title.Substring(pos, size), NumberStyles.Float | NumberStyles.AllowThousands, new CultureInfo("en-US").NumberFormat, out latest))
                        return false;
                    // Compared as numbers: with current 1.20 and a feed title giving "1.25", 1.25
                    // > 1.2, so the prompt appears.
                    if (latest > current)
                    {
                        if (MessageBox.Show("A new version is available! Do you want do download?","Update available!", 
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                            Process.Start("http://instruman.example/");
                    }
                    // True means a release entry was read, even if it is not newer or the user
                    // declines.
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// On explicit disposal, releases the designer's component container before the base form
        /// cleans up; a finalizer call skips it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
