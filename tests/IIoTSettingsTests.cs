/*
 * Drives the IIoT console against the device script that StandIn starts, and checks that settings,
 * certificates, Modbus sets and firmware written from the screen come back from the device.
 * IIoTSettingsTests changes one control at a time and waits for that change's Success line in
 * tbSerialMonitor before making the next. It then clears the view and reads the device again, so
 * every assertion sees what the device returned rather than what was typed. IIoTTransferTests
 * covers the multi-step transfers, whose dialogs are answered through Ui.Answer before the click
 * that opens them.
 */
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PCConfig.Tests
{
    public class IIoTSettingsTests
    {
        /// <summary>Clears the view and reads the device again, so the controls show what it holds.</summary>
        private static void ReadAgain(Ui<IIoTConsole> ui)
        {
            // The wait below ends once the first Modbus row's Units cell is non-null again. That
            // only marks a fresh read if btnClearAll has emptied the cell first.
            ui.Click("btnClearAll");
            ui.Click("btnReadDevice");
            ui.WaitFor(() => ui.Get<DataGridView>("sgModbus").Rows[0].Cells["Units"].Value != null, "the device read again");
            IIoTConsoleTests.Idle(ui);
        }

        [Fact]
        public void EachKindOfSettingRoundTrips()
        {
            // Each test starts its own device script on the port named by IIoTPort in the app
            // settings, and leaving the using kills it.
            using (new StandIn("iiot_device.py", "IIoTPort"))
            using (Ui<IIoTConsole> ui = IIoTConsoleTests.ReadDevice())
            {
                // Type raises Leave after setting the text, and each change waits for its own
                // Success line in the serial monitor before the next one is made.
                ui.Type("tbIoTGatewayID", "GW-42");
                ui.WaitFor(() => ui.Text("tbSerialMonitor").Contains("Success: Gateway ID Configuration"), "the gateway ID set");
                IIoTConsoleTests.Idle(ui);
                // Combo settings are asserted by SelectedIndex after the read-back, so index 2
                // chosen here must come back as index 2.
                ui.Pick("cbNetConnectionType", 2);
                ui.WaitFor(() => ui.Text("tbSerialMonitor").Contains("Success: Modem Network Type Configuration"), "the network type set");
                IIoTConsoleTests.Idle(ui);
                ui.Click("cboxLongMQTT");
                ui.WaitFor(() => ui.Text("tbSerialMonitor").Contains("Success: MQTT Long or short Configuration"), "the long address set");
                IIoTConsoleTests.Idle(ui);
                ui.Type("tbHighSetpointRelay2", "75");
                ui.WaitFor(() => ui.Text("tbSerialMonitor").Contains("Success: Relay 2 High Setpoint value Changed"), "the relay setpoint set");
                IIoTConsoleTests.Idle(ui);
                ui.Pick("cbTripFunctionRelay3", 2);
                ui.WaitFor(() => ui.Text("tbSerialMonitor").Contains("Success: Relay 3 Trip Function Changed"), "the trip function set");
                IIoTConsoleTests.Idle(ui);
                // The fail-safe box has no Success line to wait for, so only IIoTConsoleTests.Idle
                // separates it from the next change. Its stored value is checked after the
                // read-back.
                ui.Click("cboxFailSafe3");
                IIoTConsoleTests.Idle(ui);
                ui.Type("tbModbusAddress4", "17");
                ui.WaitFor(() => ui.Text("tbSerialMonitor").Contains("Success: Modbus Slave Address 4 Changed"), "the slave address set");
                IIoTConsoleTests.Idle(ui);
                // Index 1 must show as mA after the read-back. The reply opens a reminder message
                // box, which the dialog timer answers with OK because no answer is queued, and its
                // text lands in ui.Messages.
                ui.Pick("cbAnalogInput2", 1);
                // this reply asks for no read-back
                ui.WaitFor(() => ui.Messages.Contains("Change Dipswitch(es) on the base board (on = mA, off = V)."), "the DIP switch reminder");

                // Everything below is read from the device again, so each assertion tests what it
                // stored.
                ReadAgain(ui);
                Assert.Equal("GW-42", ui.Text("tbIoTGatewayID"));
                Assert.Equal(2, ui.Get<ComboBox>("cbNetConnectionType").SelectedIndex);
                Assert.True(ui.Get<CheckBox>("cboxLongMQTT").Checked);
                Assert.Equal("75", ui.Text("tbHighSetpointRelay2"));
                // Relay 1 and analog input 1 were never touched, and their unchanged 80 and V show
                // that each write reached only the item it named.
                Assert.Equal("80", ui.Text("tbHighSetpointRelay1"));
                Assert.Equal(2, ui.Get<ComboBox>("cbTripFunctionRelay3").SelectedIndex);
                Assert.True(ui.Get<CheckBox>("cboxFailSafe3").Checked);
                Assert.Equal("17", ui.Text("tbModbusAddress4"));
                Assert.Equal("mA", ui.Text("cbAnalogInput2"));
                Assert.Equal("V", ui.Text("cbAnalogInput1"));
            }
        }

        [Fact]
        public void RefusedSettingLeavesTheDeviceValueOnScreen()
        {
            using (new StandIn("iiot_device.py", "IIoTPort"))
            using (Ui<IIoTConsole> ui = IIoTConsoleTests.ReadDevice())
            {
                // abc is not a port number, and the refusal shows as an Error line in the serial
                // monitor.
                ui.Type("tbMQTTServerPort", "abc");
                ui.WaitFor(() => ui.Text("tbSerialMonitor").Contains("Error: MQTT Server Port Configuration"), "the refusal");
                IIoTConsoleTests.Idle(ui);
                // No read is started here, so the device's 1883 must be back in the box from the
                // refusal alone.
                Assert.Equal("1883", ui.Text("tbMQTTServerPort"));
            }
        }

        [Fact]
        public void VendorCoDefaultsChainEndsWithTheDefaultsShown()
        {
            using (new StandIn("iiot_device.py", "IIoTPort"))
            using (Ui<IIoTConsole> ui = IIoTConsoleTests.ReadDevice())
            {
                // btnIISDefaults sends a chain of settings. The chain ends with a message box
                // whose text starts with the Success sentence, which the dialog timer records in
                // ui.Messages.
                ui.Click("btnIISDefaults");
                ui.WaitFor(() => ui.Messages.Any(m => m.StartsWith("Success. All settings are now correct")), "the chain's end");
                // These checks hold what the console shows as soon as the chain ends, with
                // tbMQTTAddr2 expected empty. The read-back below repeats some of them to show the
                // device kept them.
                Assert.Equal("data.vendorco.example", ui.Text("tbMQTTAddr"));
                Assert.Equal("", ui.Text("tbMQTTAddr2"));
                Assert.Equal("1883", ui.Text("tbMQTTServerPort"));
                Assert.False(ui.Get<CheckBox>("cboxLongMQTT").Checked);
                Assert.True(ui.Get<CheckBox>("cboxDefaultMQTT").Checked);
                Assert.Equal("/prv/VendorCo/vendorco", ui.Text("tbMQTTTopic"));
                Assert.Equal("OFF", ui.Text("cbTLSSecurity"));
                Assert.Equal("OFF", ui.Text("cbCASecurity"));
                IIoTConsoleTests.Idle(ui);
                ReadAgain(ui);
                Assert.Equal("data.vendorco.example", ui.Text("tbMQTTAddr"));
                Assert.Equal("OFF", ui.Text("cbCASecurity"));
                Assert.True(ui.Get<CheckBox>("cboxDefaultMQTT").Checked);
            }
        }

        [Fact]
        public void VendorUsernameAndPasswordOfferTheTopic()
        {
            using (new StandIn("iiot_device.py", "IIoTPort"))
            using (Ui<IIoTConsole> ui = IIoTConsoleTests.ReadDevice())
            {
                // Answer comes before the click, because ticking the box opens a question that the
                // dialog timer answers Yes, and that answer leads to the topic being sent.
                ui.Answer("Yes");
                ui.Click("cboxDefaultMQTT");
                ui.WaitFor(() => ui.Text("tbSerialMonitor").Contains("Success: MQTT Topic Changed"), "the topic sent");
                IIoTConsoleTests.Idle(ui);
                Assert.Equal("/prv/VendorCo/vendorco", ui.Text("tbMQTTTopic"));
                Assert.True(ui.Get<CheckBox>("cboxDefaultMQTT").Checked);
            }
        }
    }

    public class IIoTTransferTests
    {
        /// <summary>
        /// Writes a file shaped like a PEM certificate: a header line, one line of 150 fill
        /// characters, and a footer line. Different fill characters give files of the same size but
        /// different contents, which the verify step must tell apart.
        /// </summary>
        private static string Certificate(char fill)
        {
            return TestFiles.Write(System.Text.Encoding.ASCII.GetBytes("-----BEGIN CERTIFICATE-----\n" + new string(fill, 150) + "\n-----END CERTIFICATE-----\n"));
        }

        [Fact]
        public void CertificateIsProgrammedAndVerified()
        {
            // This console is opened without a first read, and the settings read waited for below
            // follows the programming.
            using (new StandIn("iiot_device.py", "IIoTPort"))
            using (Ui<IIoTConsole> ui = new Ui<IIoTConsole>())
            {
                ui.Answer(Certificate('A'));
                ui.Click("bOpenCert");
                // 205 is the file's byte count: 27 header characters, 150 fill characters, 25
                // footer characters and three newlines.
                Assert.Equal("205", ui.Text("tbCertificateSize"));
                Assert.StartsWith("-----BEGIN CERTIFICATE-----", ui.Text("tbCert"));
                // Programming writes and then verifies, and both results are appended to tbCert.
                ui.Click("bProgram");
                ui.WaitFor(() => ui.Text("tbCert").Contains("Certificate verified OK"), "the certificate verified");
                Assert.Contains("Certificate programmed OK", ui.Text("tbCert"));
                ui.WaitFor(() => ui.Text("lblStatus") == "Device settings read", "the settings read");

                // The second file differs only in its fill, so verifying it against the block
                // programmed from the first must fail. The progress bar must also be back at 0
                // afterwards.
                ui.Answer(Certificate('B'));
                ui.Click("bOpenCert");
                ui.Click("bVerify");
                ui.WaitFor(() => ui.Text("tbCert").Contains("Error: Verifying Failed"), "the stored block found different");
                Assert.Equal(0, ui.Get<ProgressBar>("ProgressBar1").Value);
                // bClear must empty both the certificate text and its size.
                ui.Click("bClear");
                Assert.Equal("", ui.Text("tbCert"));
                Assert.Equal("", ui.Text("tbCertificateSize"));
            }
        }

        [Fact]
        public void ModbusSetsAreProgrammedAndReadBack()
        {
            using (new StandIn("iiot_device.py", "IIoTPort"))
            using (Ui<IIoTConsole> ui = IIoTConsoleTests.ReadDevice())
            {
                // Rows[2] is the third Modbus set. The same row object is watched after the clear
                // and the read, so the test relies on the grid refilling its rows rather than
                // replacing them.
                DataGridViewRow set3 = ui.Get<DataGridView>("sgModbus").Rows[2];
                // The ten values fill cells 1 to 10, and the read-back compares the same range.
                object[] values = { "12", "100", "40001", "Input", "None", "-5.5", "5.5", "0", "1000", "kPa" };
                for (int i = 0; i < values.Length; ++i)
                    set3.Cells[i + 1].Value = values[i];
                // Success is reported in a message box, which the dialog timer records in
                // ui.Messages.
                ui.Click("bProgramModbusConfig");
                ui.WaitFor(() => ui.Messages.Contains("Success: Modbus Settings programmed ok"), "the sets programmed");
                ui.Click("btnClearAll");
                ui.Click("btnReadDevice");
                ui.WaitFor(() => set3.Cells["Units"].Value as string == "kPa", "the sets read back");
                Assert.Equal(values, Enumerable.Range(1, 10).Select(i => set3.Cells[i].Value));
                // The first set keeps its bar units, so programming the third set left the others
                // as they were.
                Assert.Equal("bar", ui.Get<DataGridView>("sgModbus").Rows[0].Cells["Units"].Value);
            }
        }

        [Fact]
        public void FirmwareIsUpdatedAfterTheVersionRead()
        {
            // The file holds 150 bytes counting from 0 to 149.
            string file = TestFiles.Write(Enumerable.Range(0, 150).Select(i => (byte)i).ToArray());
            using (Ui<IIoTConsole> ui = new Ui<IIoTConsole>())
            {
                // a version request that never reaches the device leaves no update pending
                File.Delete(ConfigurationManager.AppSettings["IIoTPort"]);
                // This Yes is consumed by the first update's confirmation. With no file at the
                // port path, the console reports Device not connected.
                ui.Answer("Yes");
                ui.Click("btnUpdateFW");
                Assert.Equal("Device not connected", ui.Text("lblStatus"));
                using (new StandIn("iiot_device.py", "IIoTPort"))
                {
                    ui.Click("btnReadDevice");
                    ui.WaitFor(() => ui.Text("lblStatus") == "Device settings read", "the settings read");
                    IIoTConsoleTests.Idle(ui);
                    // The two answers are used in order: Yes for the confirmation, then the file
                    // path for the file dialog, which the dialog timer recognises by its leading
                    // slash.
                    ui.Answer("Yes", file);
                    ui.Click("btnUpdateFW");
                    // The update is complete once the version label shows 106.
                    ui.WaitFor(() => ui.Text("lblFWVersion") == "106", "the new version");
                    Assert.Equal("Firmware updated to 106", ui.Text("lblStatus"));
                }
            }
        }

        [Fact]
        public void RefusedFirmwareBlockStopsTheUpdate()
        {
            string file = TestFiles.Write(new byte[150]);
            // The extra argument gives the device script a flash size of 100, smaller than the
            // 150-byte file.
            using (new StandIn("iiot_device.py", "IIoTPort", "--flash-size 100"))
            using (Ui<IIoTConsole> ui = new Ui<IIoTConsole>())
            {
                ui.Answer("Yes", file);
                ui.Click("btnUpdateFW");
                // The status carries the device's raw refusal line.
                ui.WaitFor(() => ui.Text("lblStatus") == "Firmware update failed: FU,1,ERR", "the refusal");
                // Idling 200 ms lets whatever the refusal still triggers run before the version is
                // checked, and it must still read 105 (type 2).
                ui.Idle(200);
                Assert.Equal("105 (type 2)", ui.Text("lblFWVersion"));
            }
        }
    }
}
