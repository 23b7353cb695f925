/*
 * Opens the main window and checks its title with the program, library and register versions, its
 * icon and its screen-button images. The report and settings buttons must stay disabled until the
 * sale screen's authenticateDevice flag is set.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZenveNix.UI;

namespace ZenveNix.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowLoadsItsImagesAndEnablesReportsAndSettingsOnceTheDeviceIsAuthenticated()
        {
            using (var window = new ZenveNixUI())
            {
                // Passing true makes Controls.Find search nested controls, and the first match for
                // each name is used.
                Button[] buttons = new[] { "saleScreenButton", "reportScreenButton", "settingsScreenButton" }
                    .Select(name => (Button)window.Controls.Find(name, true)[0]).ToArray();
                Assert.NotNull(window.Icon);
                Assert.All(buttons, button => Assert.NotNull(button.Image));
                Assert.Equal("ZenveNix v.1.0.1.4 libArExternal 1.0.0.28 ECR 1.9.48", window.Text);

                window.Show();
                Application.DoEvents();
                Assert.False(buttons[1].Enabled);
                Assert.False(buttons[2].Enabled);

                ((SaleScreen)window.Controls.Find("saleScreen1", true)[0]).authenticateDevice = true;
                // Polls for up to 10 seconds, pumping messages every 10 ms, until the settings
                // button is enabled.
                DateTime until = DateTime.Now.AddSeconds(10);
                while (!buttons[2].Enabled && DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.True(buttons[1].Enabled);
                Assert.True(buttons[2].Enabled);
            }
        }
    }
}
