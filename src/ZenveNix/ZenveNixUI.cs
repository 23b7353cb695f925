/*
 * Main window that switches among the sale, report and settings screens, which are stacked in one
 * panel. The report and settings buttons start disabled, and a background thread spins until the
 * sale screen's authenticateDevice flag turns true, then enables both buttons on the UI thread.
 * Each button click changes z-order so the chosen screen sits on top.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;


namespace ZenveNix.UI
{
    public partial class ZenveNixUI : Form
    {
        
        public ZenveNixUI()
        {
            // The font size is set before InitializeComponent as 792 divided by the horizontal
            // DPI. At 96 DPI this gives 8.25.
            using (Graphics graphics = CreateGraphics())
                this.Font = new Font(Font.Name, 792/ graphics.DpiX, Font.Style, Font.Unit, Font.GdiCharSet, Font.GdiVerticalFont);
            InitializeComponent();
            Console.WriteLine("start");
            reportScreenButton.Enabled = false;
            settingsScreenButton.Enabled = false;


            activateButtons = new Thread(activateButtonsMethod);
            // As a background thread, the spinning loop does not keep the process alive after the
            // form closes.
            activateButtons.IsBackground = true;
            activateButtons.Start();
        }

        private void activateButtonsMethod()
        {
            do { } while (!saleScreen1.authenticateDevice);//wait until authenticateDevice true

            if (saleScreen1.authenticateDevice)
            {
                // Controls may only be changed on the UI thread, so the enabling runs through
                // Invoke.
                this.Invoke(new MethodInvoker(delegate { reportScreenButton.Enabled = true; settingsScreenButton.Enabled = true; activateButtons.Abort();}));
            }
        }

        /// <summary>
        /// The sale screen comes to the front by pushing the other two screens behind it.
        /// </summary>
        private void saleScreenButton_Click(object sender, EventArgs e)
        {
            reportScreen1.SendToBack();
            settingsScreen1.SendToBack();
        }

        private void reportScreenButton_Click(object sender, EventArgs e)
        {
            reportScreen1.BringToFront();
            reportScreen1.Show();
        }

        private void settingsScreenButton_Click(object sender, EventArgs e)
        {
            settingsScreen1.BringToFront();
            settingsScreen1.Show();
        }
    }
}
