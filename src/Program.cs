using System;
using Microsoft.VisualBasic.ApplicationServices;

namespace ValdeZa
{
    /// <summary>
    /// Starts one instance only: a next start hands its file argument to the running window,
    /// which opens it and comes back from the tray. The first start's argument is read by
    /// MainForm_Load.
    /// </summary>
    class Program : WindowsFormsApplicationBase
    {
        Program()
        {
            IsSingleInstance = true;
            EnableVisualStyles = true;
        }

        protected override void OnCreateMainForm()
        {
            MainForm = new MainForm();
        }

        protected override void OnStartupNextInstance(StartupNextInstanceEventArgs e)
        {
            if (e.CommandLine.Count > 0)
                ((MainForm)MainForm).LoadFileExt(e.CommandLine[0]);
            ((MainForm)MainForm).WakeUp();
        }

        [STAThread]
        static void Main(string[] args)
        {
            new Program().Run(args);
        }
    }
}
