/*
 * Keeps a borderless gray window at 70% opacity over the owner's client area. The constructor
 * hooks the owner's move, resize and Shown events to Cover_Changed, places the window once and
 * shows it as owned. A click closes it, and OnFormClosed unhooks the same three events so the
 * owner stops calling into the closed window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdeZa
{
    /// <summary>
    /// A borderless, half-transparent window laid over its owner that shows its BackgroundImage
    /// (the tutorial); it follows the owner and a click closes it.
    /// </summary>
    public class Plexiglass : Form
    {
        Form tocover;

        public Plexiglass(Form tocover)
        {
            this.tocover = tocover;
            this.BackColor = Color.DarkGray;
            this.Opacity = 0.70;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Click += delegate { Close(); };
            tocover.LocationChanged += Cover_Changed;
            tocover.ClientSizeChanged += Cover_Changed;
            tocover.Shown += Cover_Changed;
            Cover_Changed(this, EventArgs.Empty);
            this.Show(tocover);
        }

        private void Cover_Changed(object sender, EventArgs e)
        {
            // PointToScreen(Point.Empty) is the screen position of the owner's client origin, so
            // its title bar and border stay uncovered.
            this.Location = tocover.PointToScreen(Point.Empty);
            this.ClientSize = tocover.ClientSize;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            tocover.LocationChanged -= Cover_Changed;
            tocover.ClientSizeChanged -= Cover_Changed;
            tocover.Shown -= Cover_Changed;
            base.OnFormClosed(e);
        }
    }
}
