/*
 * Drives the IWR console against the device script that StandIn starts on the IWRPort path. Most
 * tests start from a full read, change one control as a user would, and wait for the status label
 * or serial monitor to show the reply. They then check what the console shows once the device has
 * been read again. A refusal is expected to start a re-read by itself, and ReadAgain waits for it
 * through the console's private eCurrentRequestCode field. Live mode and firmware updates are
 * checked through the gauges, charts, summary grid and status labels that the replies fill in.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using Xunit;

namespace PCConfig.Tests
{
    public class IWRConsoleTests
    {
        /// <summary>
        /// Callers pass the StandIn made in the same using statement, so the script is running
        /// before the first read. The method returns once the status says Device read OK.
        /// </summary>
        private static Ui<IWRConsole> ReadDevice(StandIn device)
        {
            Ui<IWRConsole> ui = new Ui<IWRConsole>();
            ui.Click("btnReadDevice");
            ui.WaitFor(() => ui.Text("lblStatus") == "Device read OK", "the device read");
            return ui;
        }

        /// <summary>Waits for the device's re-read that a refusal or RS15 starts.</summary>
        private static void ReadAgain(Ui<IWRConsole> ui, Func<bool> readBack)
        {
            // readBack can already be true before the re-read, as lblSecurityStatus is ON before
            // the refused key, so the request code must also be back at eIWR_None.
            ui.WaitFor(() => ui.Get<eIWRRequestCodes>("eCurrentRequestCode") == eIWRRequestCodes.eIWR_None && readBack(), "the device read again");
        }

        [Fact]
        public void ReadDeviceFillsDetailsAndChannels()
        {
            using (StandIn device = new StandIn("iwr_device.py", "IWRPort"))
            using (Ui<IWRConsole> ui = ReadDevice(device))
            {
                // The script runs with no extra arguments here, and channel 3 is sampled for the
                // per-channel controls.
                Assert.Equal("IWR-004711", ui.Text("tbSerialNum"));
                Assert.Equal("2.4", ui.Text("lblFWVersion"));
                // The DIP switch label lists eight states separated by spaces, and the next test
                // varies them through --dip.
                Assert.Equal("0 1 0 0 0 1 0 0", ui.Text("lblDipSwitchState"));
                Assert.Equal("2", ui.Text("lblNetwork"));
                Assert.Equal("2", ui.Text("lblRFChannel"));
                Assert.Equal("6", ui.Text("lblMissedTransmission"));
                Assert.Equal("Relay is configured by USB", ui.Text("lblRelayAction"));
                Assert.Equal("4660", ui.Text("lblExtendedPAN"));
                Assert.Equal("22", ui.Text("lblExtendedRF"));
                // With security OFF the key button stays enabled, whereas the N/A case in the next
                // test disables it.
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
    
        [Fact]
        public void DipSwitchesDecodeByTheirWeights()
        {
            // --dip sets the eight switch states, and --security NA makes the device report
            // security as unsupported.
            using (StandIn device = new StandIn("iwr_device.py", "IWRPort", "--dip 10110111 --security NA"))
            using (Ui<IWRConsole> ui = ReadDevice(device))
            {
                // The label lists the switches in the order given to --dip.
                Assert.Equal("1 0 1 1 0 1 1 1", ui.Text("lblDipSwitchState"));
                Assert.Equal("13", ui.Text("lblNetwork"));
                Assert.Equal("13", ui.Text("lblRFChannel"));
                Assert.Equal("6", ui.Text("lblMissedTransmission"));
                Assert.Equal("Relay follows missed transmissions", ui.Text("lblRelayAction"));
                Assert.Equal("N/A", ui.Text("lblSecurityStatus"));
                // When security is unsupported, the key box shows a fixed sentence and both key
                // controls are disabled.
                Assert.Equal("Security Not Supported", ui.Text("tbSecurityKey"));
                Assert.False(ui.Get<ComboBox>("cbSecurityKeyControl").Enabled);
                Assert.False(ui.Get<Button>("btnSetSecurityKey").Enabled);
            }
        }

        [Fact]
        public void ChannelSettingsAreSentAndKeptByTheDevice()
        {
            using (StandIn device = new StandIn("iwr_device.py", "IWRPort"))
            using (Ui<IWRConsole> ui = ReadDevice(device))
            {
                // Radio buttons are clicked through OnClick, and each change waits for Setting
                // saved OK before the next.
                ui.Click("rbCh2Used");
                ui.WaitFor(() => ui.Text("lblStatus") == "Setting saved OK", "the usage set");
                ui.Click("rbCh2Low");
                ui.WaitFor(() => ui.Text("lblStatus") == "Setting saved OK", "the burnout set");
                ui.Click("rbCh2Below");
                // The direction label changes at once, before the device answers.
                Assert.Equal("Relay On below setpoint", ui.Text("lblRelayDirection2"));
                ui.WaitFor(() => ui.Text("lblStatus") == "Setting saved OK", "the relay set");
                foreach (string box in new[] { "tbSetPoint2", "tbHysteresis2", "tbSpanMin2", "tbSpanMax2" })
                {
                    // tbSpanMin2 gets 2.5 so a decimal must survive the round trip, while the
                    // other three boxes get 12.
                    ui.Type(box, box == "tbSpanMin2" ? "2.5" : "12");
                    ui.WaitFor(() => ui.Text("lblStatus") == "Setting saved OK", box);
                    // Clearing the status after each save makes the next wait see a fresh Setting
                    // saved OK rather than the previous one.
                    ui.Get<Label>("lblStatus").Text = "";
                }
                // The clear handler is invoked directly with a null sender.
                ui.Call("btnClearAll_Click", null, EventArgs.Empty);
                ui.Click("btnReadDevice");
                ui.WaitFor(() => ui.Text("lblStatus") == "Device read OK", "the device read");
                Assert.True(ui.Get<RadioButton>("rbCh2Used").Checked);
                Assert.True(ui.Get<RadioButton>("rbCh2Low").Checked);
                Assert.True(ui.Get<RadioButton>("rbCh2Below").Checked);
                Assert.Equal("12", ui.Text("tbSetPoint2"));
                Assert.Equal("12", ui.Text("tbHysteresis2"));
                Assert.Equal("2.5", ui.Text("tbSpanMin2"));
                Assert.Equal("12", ui.Text("tbSpanMax2"));
                // Channel 1 was never changed and keeps Auto after the read.
                Assert.True(ui.Get<RadioButton>("rbCh1Auto").Checked);
            }
        }

        [Fact]
        public void RefusedSettingIsShownAndTheDeviceValueReadBack()
        {
            using (StandIn device = new StandIn("iwr_device.py", "IWRPort"))
            using (Ui<IWRConsole> ui = ReadDevice(device))
            {
                // 150 is refused with ERR,VALUE, which the console shows as its status.
                ui.Type("tbSetPoint4", "150");
                ui.WaitFor(() => ui.Text("lblStatus") == "Error: ERR,VALUE", "the refusal");
                // The refusal starts a re-read that restores the device's 50, and the error status
                // must survive that re-read.
                ReadAgain(ui, () => ui.Text("tbSetPoint4") == "50");
                Assert.Equal("Error: ERR,VALUE", ui.Text("lblStatus"));
                ui.Get<Label>("lblStatus").Text = "";
                // Leaving the box again without typing must send nothing, so after 300 ms the
                // emptied status is still empty.
                ui.Call("tbSetPoint4_Leave", null, EventArgs.Empty);
                ui.Idle(300);
                Assert.Equal("", ui.Text("lblStatus"));
            }
        }

        [Fact]
        public void SecurityIsSwitchedAndItsKeySet()
        {
            using (StandIn device = new StandIn("iwr_device.py", "IWRPort"))
            using (Ui<IWRConsole> ui = ReadDevice(device))
            {
                // The console reacts to the item being set in code, without the committed event
                // that Pick raises.
                ui.Get<ComboBox>("cbSecurityKeyControl").SelectedItem = "ON";
                ui.WaitFor(() => ui.Text("lblStatus") == "Setting saved OK", "security switched");
                Assert.Equal("ON", ui.Text("lblSecurityStatus"));
                // An empty key is refused with ERR,EMPTY KEY, which starts a re-read, and the ON
                // status must survive it.
                ui.Get<TextBox>("tbSecurityKey").Text = "";
                ui.Click("btnSetSecurityKey");
                ui.WaitFor(() => ui.Text("lblStatus") == "Error: ERR,EMPTY KEY", "an empty key refused");
                ReadAgain(ui, () => ui.Text("lblSecurityStatus") == "ON");
                Assert.Equal("Error: ERR,EMPTY KEY", ui.Text("lblStatus"));
                // A non-empty key is then accepted.
                ui.Get<TextBox>("tbSecurityKey").Text = "K3Y";
                ui.Click("btnSetSecurityKey");
                ui.WaitFor(() => ui.Text("lblStatus") == "Setting saved OK", "the key set");
            }
        }

        [Fact]
        public void ResetRs15AndCommandsShowTheirReplies()
        {
            using (StandIn device = new StandIn("iwr_device.py", "IWRPort"))
            using (Ui<IWRConsole> ui = ReadDevice(device))
            {
                // A reset makes the device print its restart banner, which appears in tbSpecial
                // and, after the OK, in the serial monitor.
                ui.Click("btnSendReset");
                ui.WaitFor(() => ui.Text("tbSpecial").Contains("IWR READY"), "the restart banner");
                Assert.Contains("OK\r\nIWR READY", ui.Text("tbSerialMonitor"));
                // An unknown command gets ERR,UNKNOWN as the last line of the monitor.
                ui.Get<TextBox>("tbSendCommand").Text = "XYZ";
                ui.Click("btnSendCmd");
                ui.WaitFor(() => ui.Text("tbSerialMonitor").EndsWith("ERR,UNKNOWN\r\n"), "the unknown command's reply");
                // tbSpanMax5 is raised to 30 first, so that after RS15 the re-read showing 20
                // proves a change.
                ui.Type("tbSpanMax5", "30");
                ui.WaitFor(() => ui.Text("lblStatus") == "Setting saved OK", "the 20 mA value set");
                ui.Click("btnSendRS15");
                ReadAgain(ui, () => ui.Text("tbSpanMax5") == "20");
                Assert.Equal("RS15 sent: OK", ui.Text("lblStatus"));
            }
        }

        [Fact]
        public void ClearAllEmptiesAndLogMonitorToggles()
        {
            using (StandIn device = new StandIn("iwr_device.py", "IWRPort"))
            using (Ui<IWRConsole> ui = ReadDevice(device))
            {
                // btnClearAll empties the listed labels and boxes, the serial monitor included,
                // and the log monitor pane starts collapsed.
                ui.Click("btnClearAll");
                foreach (string name in new[] { "tbSerialNum", "lblFWVersion", "lblDipSwitchState", "lblNetwork", "lblExtendedPAN", "tbSetPoint1", "tbSpanMax5", "tbSerialMonitor" })
                    Assert.Equal("", ui.Text(name));
                Assert.False(ui.Get<RadioButton>("rbCh1Auto").Checked);
                SplitContainer split = ui.Get<SplitContainer>("SplitView");
                Assert.True(split.Panel2Collapsed);
                // Each click of btnLogMonitor toggles Panel2Collapsed.
                ui.Click("btnLogMonitor");
                Assert.False(split.Panel2Collapsed);
                ui.Click("btnLogMonitor");
                Assert.True(split.Panel2Collapsed);
                // After 200 ms with the port still open, the monitor must still be empty.
                ui.Idle(200);
                Assert.Equal("", ui.Text("tbSerialMonitor"));
            }
        }

        [Fact]
        public void PortThatWillNotOpenSendsNothing()
        {
            using (Ui<IWRConsole> ui = new Ui<IWRConsole>())
            {
                // With no file at the configured port path, opening the port fails and the read
                // reports Device not connected.
                File.Delete(System.Configuration.ConfigurationManager.AppSettings["IWRPort"]);
                ui.Click("btnReadDevice");
                Assert.Equal("Device not connected", ui.Text("lblStatus"));
                // Live mode must not start either: the button keeps its ON caption and the timer
                // stays disabled.
                ui.Click("btnLiveMode");
                Assert.Equal("Live Mode ON", ui.Text("btnLiveMode"));
                Assert.False(ui.Get<Timer>("LiveModeTimer").Enabled);
            }
        }

        /// <summary>
        /// A scaled label reads as a number, a space and a unit. The number part is parsed with the
        /// current culture and NumberStyles.Number, so group separators are accepted.
        /// </summary>
        private static double Number(string scaled)
        {
            return double.Parse(scaled.Split(' ')[0], NumberStyles.Number, CultureInfo.CurrentCulture);
        }

        [Fact]
        public void LiveModeShowsEachTransmitterType()
        {
            using (StandIn device = new StandIn("iwr_device.py", "IWRPort"))
            using (Ui<IWRConsole> ui = ReadDevice(device))
            {
                // Channel 3's relay is set to act above the setpoint before live mode starts.
                ui.Click("rbCh3Above");
                ui.WaitFor(() => ui.Text("lblStatus") == "Setting saved OK", "the relay set");
                ui.Click("btnLiveMode");
                Assert.Equal("Live Mode OFF", ui.Text("btnLiveMode"));
                // Waits up to 6 s for one live tick, signalled by DAC,4 appearing in tbDAC.
                ui.WaitFor(() => ui.Text("tbDAC").Contains("DAC,4"), "one tick of live data", 6000);
                // channel: sensor, expected scaled number, its unit, gauge bottom and top
                object[][] expected = {
                    new object[] { 1, 0.3122 * 25, "Bar g", 0.0, 25.0 },
                    new object[] { 2, 0.4688667 * 120 - 40, "°C", -40.0, 80.0 },
                    new object[] { 3, 0.6555333 * 16 + 4, "mA", 4.0, 20.0 },
                    new object[] { 4, 100 * 0.3905333 / 2.828427125, "Arms", 0.0, 100 / 2.828427125 } };
                // For channels 1 to 3, each expected number is the reading's fraction times the
                // span plus the bottom. For channel 2 that is 0.4688667 × 120 − 40 = 16.264 °C, on
                // a gauge from −40 to 80.
                DataGridView grid = ui.Get<DataGridView>("dgvAllChannelSummary");
                foreach (object[] row in expected)
                {
                    int n = (int)row[0];
                    string scaled = ui.Text("lblScaledValue" + n);
                    Assert.EndsWith((string)row[2], scaled);
                    // A tolerance of 0.006 allows for the label's rounding of the scaled number.
                    Assert.Equal((double)row[1], Number(scaled), 0.006);
                    GaugeMeter gauge = ui.Get<GaugeMeter>("gaugeMeter" + n);
                    // The gauge's bounds and value are compared to 3 decimal places.
                    Assert.Equal((double)row[3], gauge.MinValue, 3);
                    Assert.Equal((double)row[4], gauge.MaxValue, 3);
                    Assert.Equal(Number(scaled), gauge.Value, 3);
                    DataPoint point = ui.Get<Chart>("chartScaledValueCh" + n).Series[0].Points[0];
                    Assert.Equal(Number(scaled), point.YValues[0], 3);
                    // X is the tick's time as an OLE date, and 3 decimal places of a day is 86.4
                    // seconds, so the point must be recent.
                    Assert.Equal(DateTime.Now.ToOADate(), point.XValue, 3);
                    // Summary row 3 repeats the scaled label and row 6 the alarm label, each in
                    // the column numbered as the channel.
                    Assert.Equal(scaled, grid.Rows[3].Cells[n].Value);
                    Assert.Equal(ui.Text("lblAlarmStatusCh" + n), grid.Rows[6].Cells[n].Value);
                }
                Assert.Equal("ALARM", ui.Text("lblAlarmStatusCh3"));
                Assert.Equal("OK", ui.Text("lblAlarmStatusCh2"));
                Assert.Equal("65.6", ui.Text("lblInput3"));
                Assert.Equal("170", ui.Text("lblLQI3"));
                Assert.Equal("7", ui.Text("lblTxType4"));
                // 14.49 is channel 3's scaled number, 0.6555333 × 16 + 4 = 14.4885, to two places.
                Assert.Equal("14.49", grid.Rows[7].Cells[3].Value);
                // Column 0 holds the row captions, and column 5 is still null after this tick.
                Assert.Null(grid.Rows[3].Cells[5].Value);
                Assert.Equal("Scaled Value", grid.Rows[3].Cells[0].Value);

                // A second click stops live mode and disables its timer.
                ui.Click("btnLiveMode");
                Assert.Equal("Live Mode ON", ui.Text("btnLiveMode"));
                Assert.False(ui.Get<Timer>("LiveModeTimer").Enabled);

                // sensor 51 shows -100 to 400 °C: the gauge spans the same range
                ui.WaitFor(() => ui.Get<eIWRRequestCodes>("eCurrentRequestCode") == eIWRRequestCodes.eIWR_None, "the last tick's reply");
                // The request code is set to eIWR_LiveData by hand so that ReceiveText treats the
                // crafted TX line as a live reply. Waiting for eIWR_None first keeps a real reply
                // from arriving in between.
                ui.Set("eCurrentRequestCode", eIWRRequestCodes.eIWR_LiveData);
                ui.Call("ReceiveText", "TX,5,51,2,32768,50.0,1,150,0,0\r\nEND\r\n");
                // The scaled 150 lies inside the −100 to 400 range that channel 5's gauge must
                // take from sensor 51.
                Assert.Equal(150.0, Number(ui.Text("lblScaledValue5")), 3);
                Assert.Equal(-100.0, ui.Get<GaugeMeter>("gaugeMeter5").MinValue, 3);
                Assert.Equal(400.0, ui.Get<GaugeMeter>("gaugeMeter5").MaxValue, 3);
            }
        }

        [Fact]
        public void FirmwareIsSentInBlocksAndTheNewVersionShown()
        {
            string file = TestFiles.Write(new byte[150]);
            using (StandIn device = new StandIn("iwr_device.py", "IWRPort"))
            using (Ui<IWRConsole> ui = ReadDevice(device))
            {
                // No declines the confirmation, so 200 ms later the status still shows the read's
                // result.
                ui.Answer("No");
                ui.Click("btnUpdateFW");
                ui.Idle(200);
                Assert.Equal("Device read OK", ui.Text("lblStatus"));
                // Yes confirms the update and the path answers the file dialog.
                ui.Answer("Yes", file);
                ui.Click("btnUpdateFW");
                ui.WaitFor(() => ui.Text("lblFWVersion") == "2.5", "the new version");
                Assert.Equal("Firmware updated to 2.5", ui.Text("lblStatus"));
                // The monitor must show the device's FU,2,OK reply.
                Assert.Contains("FU,2,OK", ui.Text("tbSerialMonitor"));
            }
        }

        [Fact]
        public void RefusedFirmwareBlockStopsTheUpdate()
        {
            string file = TestFiles.Write(new byte[150]);
            // A flash size of 100 against a 150-byte file makes the device refuse a block, which
            // shows as FU,1,ERR.
            using (StandIn device = new StandIn("iwr_device.py", "IWRPort", "--flash-size 100"))
            using (Ui<IWRConsole> ui = ReadDevice(device))
            {
                ui.Answer("Yes", file);
                ui.Click("btnUpdateFW");
                ui.WaitFor(() => ui.Text("lblStatus") == "Firmware update failed: block 2 refused", "the refusal");
                Assert.Contains("FU,1,ERR", ui.Text("tbSerialMonitor"));
                // The update stops at the refused block: the version stays 2.4 and FE never
                // appears in the monitor.
                ui.Idle(200);
                Assert.Equal("2.4", ui.Text("lblFWVersion"));
                Assert.DoesNotContain("FE", ui.Text("tbSerialMonitor"));
            }
        }
    }
}
