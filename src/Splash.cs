/*
 * Shows a borderless, centred 420 by 160 window holding one title label that fills it. A timer
 * started in the constructor closes the window about 1.5 seconds later, whether or not it has been
 * shown yet.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrizmViewerConfig
{
    /// <summary>
    /// The start-up splash; it closes itself after a moment.
    /// </summary>
    public class Splash : Form
    {
        private Timer timerClose = new Timer();

        public Splash()
        {
            Label labelTitle = new Label();
            labelTitle.Dock = DockStyle.Fill;
            labelTitle.TextAlign = ContentAlignment.MiddleCenter;
            labelTitle.Font = new Font(FontFamily.GenericSansSerif, 14f);
            labelTitle.Text = "Prizm Viewer Configuration Application";
            this.Controls.Add(labelTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(420, 160);
            this.ShowInTaskbar = false;
            timerClose.Interval = 1500;
            timerClose.Tick += timerClose_Tick;
            timerClose.Start();
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            // Stopping before closing makes the tick one-shot, so Close is never reached twice.
            timerClose.Stop();
            this.Close();
        }
    }
}
