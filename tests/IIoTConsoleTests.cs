using System;
using System.IO;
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
            ui.WaitFor(() => ui.Get<DataGridView>("sgModbus").Rows[0].Cells["Units"].Value as string == "bar", "the Modbus sets");
            return ui;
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
                object[] cells = new object[11];
                for (int i = 0; i < cells.Length; ++i)
                    cells[i] = set1.Cells[i].Value;
                Assert.Equal(new object[] { 1, "1", "0", "1000", "Holding", "Linear", "0.0", "100.0", "0.0", "100.0", "bar" }, cells);
                Assert.Null(ui.Get<DataGridView>("sgModbus").Rows[1].Cells["ID"].Value);
            }
        }
    }
}
