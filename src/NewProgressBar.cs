using System.Drawing;
using System.Windows.Forms;

namespace ValdeZa
{
    /// <summary>
    /// A progress bar that paints its bar with CustomColor, so the export can turn it green.
    /// </summary>
    public class NewProgressBar : ProgressBar
    {
        public Brush CustomColor = Brushes.SteelBlue;

        public NewProgressBar()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.FillRectangle(SystemBrushes.Control, ClientRectangle);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            int width = (int)((Width - 4) * ((double)(Value - Minimum) / (Maximum - Minimum)));
            e.Graphics.FillRectangle(CustomColor, 2, 2, width, Height - 4);
        }
    }
}
