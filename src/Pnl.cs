/*
 * Slides a Windows Forms panel horizontally by stepping X one pixel at a time between -156 and 32.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ValdeZa
{
    class Pnl
    {
        public void openPnl(ref Panel pnl)
        {
            // Each step keeps Y; opening ends at X 31, closing at -155.
            for (int i = -156; i < 32; i++)
            {
                pnl.Location = new Point(i, pnl.Location.Y);
            }
        }

        public void closePnl(ref Panel pnl)
        {
            for (int i = 32; i > -156; i--)
            {
                pnl.Location = new Point(i, pnl.Location.Y);
            }
        }
    }
}
