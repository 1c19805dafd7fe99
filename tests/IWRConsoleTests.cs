using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PCConfig.Tests
{
    public class IWRConsoleTests
    {
        private static Ui<IWRConsole> ReadDevice(StandIn device)
        {
            Ui<IWRConsole> ui = new Ui<IWRConsole>();
            ui.Click("btnReadDevice");
            ui.WaitFor(() => ui.Text("lblStatus") == "Device read OK", "the device read");
            return ui;
        }

        [Fact]
        public void ReadDeviceFillsDetailsAndChannels()
        {
            using (StandIn device = new StandIn("iwr_device.py", "IWRPort"))
            using (Ui<IWRConsole> ui = ReadDevice(device))
            {
                Assert.Equal("IWR-004711", ui.Text("tbSerialNum"));
                Assert.Equal("2.4", ui.Text("lblFWVersion"));
                Assert.Equal("0 1 0 0 0 1 0 0", ui.Text("lblDipSwitchState"));
                Assert.Equal("2", ui.Text("lblNetwork"));
                Assert.Equal("2", ui.Text("lblRFChannel"));
                Assert.Equal("6", ui.Text("lblMissedTransmission"));
                Assert.Equal("Relay is configured by USB", ui.Text("lblRelayAction"));
                Assert.Equal("24591", ui.Text("lblExtendedPAN"));
                Assert.Equal("OFF", ui.Text("lblSecurityStatus"));
                Assert.True(ui.Get<Button>("btnSetSecurityKey").Enabled);
                Assert.True(ui.Get<RadioButton>("rbCh3Auto").Checked);
                Assert.True(ui.Get<RadioButton>("rbCh3NoChange").Checked);
                Assert.True(ui.Get<RadioButton>("rbCh3RelayNotUsed").Checked);
                Assert.Equal("50", ui.Text("tbSetPoint3"));
                Assert.Equal("5", ui.Text("tbHysteresis3"));
                Assert.Equal("4", ui.Text("tbSpanMin3"));
                Assert.Equal("20", ui.Text("tbSpanMax3"));
            }
        }
    }
}
