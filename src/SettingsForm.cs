using System;
using System.Windows.Forms;

namespace ValdeZa
{
    /// <summary>
    /// The four preferences MainForm reads and writes; cancel stays true unless OK closed it.
    /// </summary>
    public partial class SettingsForm : Form
    {
        public bool cancel = true;

        public SettingsForm()
        {
            InitializeComponent();
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            cancel = false;
            Close();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
