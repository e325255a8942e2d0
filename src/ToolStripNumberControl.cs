using System.Windows.Forms;

namespace ValdeZa
{
    /// <summary>
    /// A NumericUpDown hosted on a tool strip, such as the sampling rate in ms.
    /// </summary>
    public class ToolStripNumberControl : ToolStripControlHost
    {
        public ToolStripNumberControl() : base(new NumericUpDown())
        {
        }

        public decimal Minimum
        {
            get { return ((NumericUpDown)Control).Minimum; }
            set { ((NumericUpDown)Control).Minimum = value; }
        }

        public decimal Maximum
        {
            get { return ((NumericUpDown)Control).Maximum; }
            set { ((NumericUpDown)Control).Maximum = value; }
        }

        public decimal Value
        {
            get { return ((NumericUpDown)Control).Value; }
            set { ((NumericUpDown)Control).Value = value; }
        }
    }
}
