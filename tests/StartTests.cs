/*
 * Builds the main window and checks that it hosts the IWR console on its first tab and the IIoT
 * console on its second, with the channel tabs and the log monitor image in place.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PCConfig.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowHostsBothConsoles()
        {
            using (MainWindow window = new MainWindow())
            {
                window.Show();
                // DoEvents lets the shown window handle its pending messages before its controls
                // are searched.
                Application.DoEvents();
                TabControl tabs = window.Controls.OfType<TabControl>().Single();
                Assert.Equal("PCConfig", window.Text);
                Assert.IsType<IWRConsole>(tabs.TabPages[0].Controls[0]);
                Assert.IsType<IIoTConsole>(tabs.TabPages[1].Controls[0]);
                // Find with searchAllChildren reaches controls nested anywhere in the window.
                TabControl channels = (TabControl)window.Controls.Find("tbcChannelData", true)[0];
                Assert.Equal(new[] { "Channel 1", "Channel 2", "Channel 3", "Channel 4", "Channel 5", "All Channels" },
                    channels.TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.NotNull(((Button)window.Controls.Find("btnLogMonitor", true)[0]).Image);
            }
        }
    }
}
