/*
 * Drives the IIoT gateway console through its named controls and fields while a StandIn built from
 * iiot_device.py and IIoTPort is in use. Replies arrive asynchronously and one reply can start
 * further requests. Each step therefore waits with WaitFor on a visible result, then calls Idle,
 * which waits until eCurrentRequestCode is back at eIoT_None. ReadDevice gives most tests a
 * console already filled from the device. The last test instead feeds replies straight into
 * HandleDeviceResponse, after setting the request code they are parsed against, then disposes the
 * StandIn to check the disconnected path.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PCConfig.Tests
{
    public class IIoTConsoleTests
    {
        internal static Ui<IIoTConsole> ReadDevice()
        {
            Ui<IIoTConsole> ui = new Ui<IIoTConsole>();
            ui.Click("btnReadDevice");
            // The first Modbus set's Units reading bar marks that the set block has been parsed;
            // Idle then lets the requests chained after it finish.
            ui.WaitFor(() => ui.Get<DataGridView>("sgModbus").Rows[0].Cells["Units"].Value as string == "bar", "the Modbus sets");
            Idle(ui);
            return ui;
        }

        /// <summary>Waits for the requests a reply chains to end.</summary>
        internal static void Idle(Ui<IIoTConsole> ui)
        {
            ui.WaitFor(() => ui.Get<eIoTRequestCodes>("eCurrentRequestCode") == eIoTRequestCodes.eIoT_None, "the requests to end");
        }

        [Fact]
        public void ReadDeviceFillsEveryPart()
        {
            using (new StandIn("iiot_device.py", "IIoTPort"))
            using (Ui<IIoTConsole> ui = ReadDevice())
            {
                Assert.Equal("105 (type 2)", ui.Text("lblFWVersion"));
                Assert.Equal("31", ui.Text("lblRadioFWVersion"));
                Assert.Equal("IIOT-000815", ui.Text("lblSerialNumber"));
                Assert.Equal("Network : Connected", ui.Text("lblNetworkTxt"));
                Assert.Equal("Data samples in flash : 3", ui.Text("lblDataSamplesFlashMem"));
                Assert.Equal("GW-0001", ui.Text("tbIoTGatewayID"));
                Assert.Equal("mqtt.example.net", ui.Text("tbMQTTAddr"));
                Assert.Equal("ON", ui.Text("cbTLSSecurity"));
                Assert.Equal("60", ui.Text("tbBufferTimeout"));
                Assert.Equal("20", ui.Text("tbLowSetpointRelay3"));
                Assert.Equal("3", ui.Text("tbModbusCommand4"));
                Assert.Equal("9600", ui.Text("cbModbusBaud"));
                DataGridViewRow set1 = ui.Get<DataGridView>("sgModbus").Rows[0];
                // The eleven cells of set 1; the ID cell holds the number 1, not a string like the
                // rest.
                object[] cells = new object[11];
                for (int i = 0; i < cells.Length; ++i)
                    cells[i] = set1.Cells[i].Value;
                Assert.Equal(new object[] { 1, "1", "0", "1000", "Holding", "Linear", "0.0", "100.0", "0.0", "100.0", "bar" }, cells);
                // The read leaves set 2 empty.
                Assert.Null(ui.Get<DataGridView>("sgModbus").Rows[1].Cells["ID"].Value);
            }
        }
    
        [Fact]
        public void InputsAreReadScaledThenRaw()
        {
            using (new StandIn("iiot_device.py", "IIoTPort"))
            using (Ui<IIoTConsole> ui = ReadDevice())
            {
                ui.Click("btnReadAnalogInputData");
                // Raw data comes after the scaled values, so once the fourth raw label is filled
                // both reads have finished.
                ui.WaitFor(() => ui.Text("lblAnalogInRawData4") == "3210", "the raw data");
                Assert.Equal(new[] { "1.60 V", "3.10 V", "4.60 V", "6.10 V" },
                    Enumerable.Range(1, 4).Select(n => ui.Text("lblAnalogInScaledData" + n)));
                Assert.Equal("810", ui.Text("lblAnalogInRawData1"));
                ui.Click("btnReadDigitalInputData");
                // The eighth label being filled means all eight digital inputs have been shown.
                ui.WaitFor(() => ui.Text("lblDigitalInData8") != "", "the digital data");
                Assert.Equal(new[] { "OFF", "ON", "OFF", "ON", "OFF", "ON", "OFF", "ON" },
                    Enumerable.Range(1, 8).Select(n => ui.Text("lblDigitalInData" + n)));
            }
        }

        [Fact]
        public void FlashIsReadAndErasedAndTheDeviceReset()
        {
            using (new StandIn("iiot_device.py", "IIoTPort"))
            using (Ui<IIoTConsole> ui = ReadDevice())
            {
                ui.Click("btnReadFlashMem");
                ui.WaitFor(() => ui.Text("tbSerialMonitor").Contains("2026-01-01 12:00:00,1.31"), "the stored samples");
                ui.Click("btnEraseFlashMem");
                ui.WaitFor(() => ui.Text("tbSerialMonitor").Contains("Erase Flash Memory Response : OK"), "the erase");
                // Cleared so that the wait below can only pass on a status set after the reset.
                ui.Get<Label>("lblStatus").Text = "";
                ui.Click("btnReset");
                ui.WaitFor(() => ui.Text("lblStatus") == "Device settings read", "the settings read after the reset");
                Assert.Contains("Reset Device Response : OK", ui.Text("tbSerialMonitor"));
                // The sample count read after the reset shows that the erase took effect.
                Assert.Equal("Data samples in flash : 0", ui.Text("lblDataSamplesFlashMem"));
            }
        }

        [Fact]
        public void SecurityIsEnteredSwitchedAndItsKeySet()
        {
            using (new StandIn("iiot_device.py", "IIoTPort"))
            using (Ui<IIoTConsole> ui = new Ui<IIoTConsole>())
            {
                // The key button stays disabled until security mode is entered.
                Assert.False(ui.Get<Button>("btnSetSecurityKey").Enabled);
                ui.Click("btnEnterSecurity");
                ui.WaitFor(() => ui.Text("lblSecurityStatus") == "OFF", "the security status");
                Assert.Equal("Security Mode ON", ui.Text("lblStatus"));
                Assert.True(ui.Get<Button>("btnSetSecurityKey").Enabled);
                // Item 0 of the key control switches security on, and the switch is confirmed by a
                // message rather than by a label.
                ui.Pick("cbSecurityKeyControl", 0);
                ui.WaitFor(() => ui.Messages.Contains("Security has been switched ON"), "the switch confirmed");
                // Waits for the requests the switch started before the key is sent.
                Idle(ui);
                ui.Get<TextBox>("tbSecurityKey").Text = "K3Y";
                ui.Click("btnSetSecurityKey");
                ui.WaitFor(() => ui.Messages.Contains("Security key has been changed to K3Y"), "the key confirmed");
                Idle(ui);
                ui.Click("btnEnterSecurity");
                ui.WaitFor(() => ui.Text("lblSecurityStatus") == "ON", "the status read again");
            }
        }

        [Fact]
        public void SecurityNotSupportedKeepsTheKeyControlsOff()
        {
            // With --security NA the status reply is SE,NA, which is shown as N/A, and both key
            // controls stay disabled.
            using (new StandIn("iiot_device.py", "IIoTPort", "--security NA"))
            using (Ui<IIoTConsole> ui = new Ui<IIoTConsole>())
            {
                ui.Click("btnEnterSecurity");
                ui.WaitFor(() => ui.Text("tbSerialMonitor").Contains("SE,NA"), "the security status");
                Assert.Equal("N/A", ui.Text("lblSecurityStatus"));
                Assert.False(ui.Get<ComboBox>("cbSecurityKeyControl").Enabled);
                Assert.False(ui.Get<Button>("btnSetSecurityKey").Enabled);
            }
        }

        [Fact]
        public void ClearAllEmptiesAndLogMonitorToggles()
        {
            using (new StandIn("iiot_device.py", "IIoTPort"))
            using (Ui<IIoTConsole> ui = ReadDevice())
            {
                ui.Click("btnClearAll");
                // Clear All empties these labels, text boxes and the serial monitor, unselects
                // combo boxes and blanks the Modbus grid.
                foreach (string name in new[] { "lblSerialNumber", "lblFWVersion", "tbIoTGatewayID", "tbMQTTTopic", "tbHighSetpointRelay1", "tbModbusOffset4", "tbSerialMonitor" })
                    Assert.Equal("", ui.Text(name));
                Assert.Equal(-1, ui.Get<ComboBox>("cbTLSSecurity").SelectedIndex);
                Assert.Null(ui.Get<DataGridView>("sgModbus").Rows[0].Cells["Units"].Value);
                SplitContainer split = ui.Get<SplitContainer>("SplitView");
                // Each click flips whether the log panel is collapsed.
                ui.Click("btnLogMonitor");
                Assert.False(split.Panel2Collapsed);
                ui.Click("btnLogMonitor");
                Assert.True(split.Panel2Collapsed);
            }
        }

        [Fact]
        public void RepliesThatCannotBeReadAndWritesThatFail()
        {
            // Kept out of a using block so that it can be disposed partway through to cut the
            // device off.
            StandIn device = new StandIn("iiot_device.py", "IIoTPort");
            using (Ui<IIoTConsole> ui = ReadDevice())
            {
                ui.Set("eCurrentRequestCode", eIoTRequestCodes.eIoT_RequestVersion);
                // A version reply with the number alone, lacking the type that the full reply
                // shows as 105 (type 2), is reported as an error.
                ui.Console.HandleDeviceResponse("VR,105\r\n");
                Assert.Equal("Error: the device version could not be read", ui.Text("lblStatus"));

                // the SG block in two chunks: parsed once the 1209th byte is in
                string line2And3 = string.Format("{0,3}{1,5}{2,5}{3,1}{4,1}{5,10}{6,10}{7,10}{8,10}{9,-9}", 7, 40, 300, 1, 1, "-1.0", "1.0", "2.0", "4.0", "%");
                StringBuilder block = new StringBuilder();
                // Lines FR00 to FR30 are each 5 + 32 + 2 = 39 bytes, so 31 × 39 = 1209 bytes.
                for (int line = 0; line <= 30; ++line)
                    block.AppendFormat("FR{0:D2}:{1}\r\n", line, line == 2 || line == 3 ? line2And3.Substring(32 * (line - 2), 32) : new string(' ', 32));
                ui.Set("FPBufferCount", 0u);
                ui.Set("eCurrentRequestCode", eIoTRequestCodes.eIoT_RequestSGin0);
                ui.Console.HandleDeviceResponse(block.ToString(0, 500));
                // After 500 bytes nothing is parsed yet, so set 1 still shows bar from the read.
                Assert.Equal("bar", ui.Get<DataGridView>("sgModbus").Rows[0].Cells["Units"].Value);
                ui.Console.HandleDeviceResponse(block.ToString(500, block.Length - 500));
                DataGridViewRow set2 = ui.Get<DataGridView>("sgModbus").Rows[1];
                Assert.Equal(new object[] { "7", "40", "300", "Input", "Linear", "-1.0", "1.0", "2.0", "4.0", "%" },
                    Enumerable.Range(1, 10).Select(i => set2.Cells[i].Value));
                // Set 1 came from blank lines, so its Units are now empty.
                Assert.Null(ui.Get<DataGridView>("sgModbus").Rows[0].Cells["Units"].Value);

                // one stray byte past the 1209th: the block is still parsed
                ui.Click("btnClearAll");
                // Clear All above emptied row 2, which set2 still refers to, so the check below
                // shows a fresh parse of a 1210-byte reply.
                ui.Set("eCurrentRequestCode", eIoTRequestCodes.eIoT_RequestSGin0);
                ui.Console.HandleDeviceResponse(block + "\n");
                Assert.Equal("7", set2.Cells[1].Value);

                device.Dispose();
                // With the StandIn gone, both a single read and Read Device stop at a
                // not-connected status, and the port stays closed.
                ui.Click("btnReadDigitalInputData");
                Assert.Equal("Device not connected", ui.Text("lblStatus"));
                Assert.False(ui.Get<System.IO.Ports.SerialPort>("IIoTSerialPort").IsOpen);
                ui.Click("btnReadDevice");
                Assert.Equal("Device not connected", ui.Text("lblStatus"));
            }
        }
    }
}
