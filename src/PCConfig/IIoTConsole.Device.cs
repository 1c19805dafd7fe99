/*
 * Drives a device over a serial line with text commands and fills the view from its replies. Each
 * request sets eCurrentRequestCode before its line is written; ResponseTimer_Tick gathers incoming
 * text into whole lines and passes them to HandleDeviceResponse. Reading a device chains three
 * requests: the version reply asks for all settings, and the settings reply asks for the Modbus
 * sets. Settings go back one at a time: dictSettingControls maps each control to a request code,
 * and dictCommands maps that code to the text sent. Certificate, Modbus set and firmware transfers
 * send one block, then send the next after the device answers.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PCConfig
{
    /// <summary>
    /// The IIoT console's device work: the serial line, the requests HandleDeviceResponse answers,
    /// and the handlers of the view.
    /// </summary>
    public partial class IIoTConsole : UserControl
    {
        /// <summary>
        /// Bytes of certificate per block; each block goes out as twice as many hex characters.
        /// </summary>
        private const int CertificateBlockSize = 64;
        /// <summary>
        /// Characters per Modbus set in FPIn and FPOut; it equals the sum of ModbusFieldWidths
        /// (3+5+5+1+1+10+10+10+10+9 = 64).
        /// </summary>
        private const int ModbusSetSize = 64;
        /// <summary>Widths of a Modbus set's fields, from the grid's ID column to Units.</summary>
        private static readonly int[] ModbusFieldWidths = { 3, 5, 5, 1, 1, 10, 10, 10, 10, 9 };

        /// <summary>The command of each request and setting; ConfigureDeviceData sends "command,value".</summary>
        private static readonly Dictionary<eIoTRequestCodes, string> dictCommands = new Dictionary<eIoTRequestCodes, string>
        {
            { eIoTRequestCodes.eIoT_RequestVersion, "VR" }, { eIoTRequestCodes.eIoT_RequestAll, "RA" },
            { eIoTRequestCodes.eIoT_RequestSGin0, "SG" }, { eIoTRequestCodes.eIoT_ReadAllSettings, "RF" },
            { eIoTRequestCodes.eIoT_EraseFlash, "EF" }, { eIoTRequestCodes.eIoT_ResetDevice, "RS" },
            { eIoTRequestCodes.eIoT_RequestAnalogInputDataScaled, "AS" }, { eIoTRequestCodes.eIoT_RequestAnalogInputDataRaw, "AR" },
            { eIoTRequestCodes.eIoT_RequestDigitalInputData, "DI" }, { eIoTRequestCodes.eIoT_RequestSecurityStatus, "SE" },
            { eIoTRequestCodes.Auto_MI, "MI" },
            { eIoTRequestCodes.eIoT_GatewayIDConfig, "ID" }, { eIoTRequestCodes.eIoT_DateTimeConfig, "DT" },
            { eIoTRequestCodes.eIoT_MQTTServerIPAddress, "MI" }, { eIoTRequestCodes.eIoT_MQTTServerIPAddress2, "M2" },
            { eIoTRequestCodes.eIoT_MQTTServerPort, "MP" }, { eIoTRequestCodes.eIoT_MQTTAddrLongShort, "ME" },
            { eIoTRequestCodes.eIoT_ConfigServerIPAddress, "CI" }, { eIoTRequestCodes.eIoT_ConfigServerIPAddress2, "C2" },
            { eIoTRequestCodes.eIoT_ConfigServerPort, "CP" }, { eIoTRequestCodes.eIoT_ConfigAddrLongShort, "CE" },
            { eIoTRequestCodes.eIoT_SIMDataAPN, "AP" }, { eIoTRequestCodes.eIoT_SIMDataPassword, "PW" },
            { eIoTRequestCodes.eIoT_SIMDataUserID, "UI" }, { eIoTRequestCodes.eIoT_ModemNetworkType, "NT" },
            { eIoTRequestCodes.eIoT_BufferDataTimeout, "BT" }, { eIoTRequestCodes.eIoT_MinDataTimeout, "ST" },
            { eIoTRequestCodes.eIoT_ReconnectTimeout, "RT" }, { eIoTRequestCodes.eIoT_AnalogWaitTimeout, "AW" },
            { eIoTRequestCodes.eIoT_DigitalWaitTimeout, "DW" }, { eIoTRequestCodes.eIoT_ExternalWaitTimeout, "EW" },
            { eIoTRequestCodes.eIoT_RelayWaitTimeout, "RW" }, { eIoTRequestCodes.eIoT_TLSSecurityMode, "TL" },
            { eIoTRequestCodes.eIoT_CASecurityMode, "TC" }, { eIoTRequestCodes.eIoT_MQTTAckEnable, "MA" },
            { eIoTRequestCodes.eIoT_MQTTUsernamePassword, "DM" }, { eIoTRequestCodes.eIoT_MQTTUsername, "MU" },
            { eIoTRequestCodes.eIoT_MQTTPassword, "MW" }, { eIoTRequestCodes.eIoT_MQTTTopic, "MT" },
            { eIoTRequestCodes.eIoT_AnalogInputType, "AT" }, { eIoTRequestCodes.eIoT_MBBaudRate, "MB" },
            { eIoTRequestCodes.eIoT_Relay1High, "RH,1" }, { eIoTRequestCodes.eIoT_Relay2High, "RH,2" },
            { eIoTRequestCodes.eIoT_Relay3High, "RH,3" }, { eIoTRequestCodes.eIoT_Relay4High, "RH,4" },
            { eIoTRequestCodes.eIoT_Relay1Low, "RL,1" }, { eIoTRequestCodes.eIoT_Relay2Low, "RL,2" },
            { eIoTRequestCodes.eIoT_Relay3Low, "RL,3" }, { eIoTRequestCodes.eIoT_Relay4Low, "RL,4" },
            { eIoTRequestCodes.eIoT_Relay1Number, "RN,1" }, { eIoTRequestCodes.eIoT_Relay2Number, "RN,2" },
            { eIoTRequestCodes.eIoT_Relay3Number, "RN,3" }, { eIoTRequestCodes.eIoT_Relay4Number, "RN,4" },
            { eIoTRequestCodes.eIoT_Relay1MsgChar, "RC,1" }, { eIoTRequestCodes.eIoT_Relay2MsgChar, "RC,2" },
            { eIoTRequestCodes.eIoT_Relay3MsgChar, "RC,3" }, { eIoTRequestCodes.eIoT_Relay4MsgChar, "RC,4" },
            { eIoTRequestCodes.eIoT_MBOffset1Config, "MO,1" }, { eIoTRequestCodes.eIoT_MBOffset2Config, "MO,2" },
            { eIoTRequestCodes.eIoT_MBOffset3Config, "MO,3" }, { eIoTRequestCodes.eIoT_MBOffset4Config, "MO,4" },
            { eIoTRequestCodes.eIoT_MBQuantity1Config, "MQ,1" }, { eIoTRequestCodes.eIoT_MBQuantity2Config, "MQ,2" },
            { eIoTRequestCodes.eIoT_MBQuantity3Config, "MQ,3" }, { eIoTRequestCodes.eIoT_MBQuantity4Config, "MQ,4" },
            { eIoTRequestCodes.eIoT_MBSlaveAddress1Config, "MS,1" }, { eIoTRequestCodes.eIoT_MBSlaveAddress2Config, "MS,2" },
            { eIoTRequestCodes.eIoT_MBSlaveAddress3Config, "MS,3" }, { eIoTRequestCodes.eIoT_MBSlaveAddress4Config, "MS,4" },
            { eIoTRequestCodes.eIoT_MBCommand1Config, "MC,1" }, { eIoTRequestCodes.eIoT_MBCommand2Config, "MC,2" },
            { eIoTRequestCodes.eIoT_MBCommand3Config, "MC,3" }, { eIoTRequestCodes.eIoT_MBCommand4Config, "MC,4" },
            { eIoTRequestCodes.eIoT_SwitchSecurityKey, "SW" }, { eIoTRequestCodes.eIoT_SetSecurityKey, "SK" }
        };

        /// <summary>The setting each control sends when the user changes it.</summary>
        private Dictionary<Control, eIoTRequestCodes> dictSettingControls;
        /// <summary>
        /// Per-input and per-relay controls; input or relay n sits at index n-1.
        /// </summary>
        private ComboBox[] cbAnalogInputs;
        private ComboBox[] cbTripFunctions;
        private CheckBox[] cboxFailSafes;
        /// <summary>
        /// Text read so far that does not yet end in a newline.
        /// </summary>
        private string strPendingResponse = "";
        /// <summary>
        /// RA reply lines gathered until the END line arrives; RequestDeviceData clears it when a
        /// new RA is sent.
        /// </summary>
        private string strReadAllResponse = "";
        /// <summary>
        /// Image picked for the running update; null when no file was chosen.
        /// </summary>
        private FirmwareImage FWImage;
        /// <summary>
        /// Index of the firmware block waiting for its FU reply.
        /// </summary>
        private int FWBlockCount;

        private void InitializeData()
        {
            // An "IIoTPort" entry in the application settings overrides the port name already on
            // the component; with no entry, that name is kept.
            IIoTSerialPort.PortName = ConfigurationManager.AppSettings["IIoTPort"] ?? IIoTSerialPort.PortName;
            eCurrentRequestCode = eIoTRequestCodes.eIoT_None;
            FPBuffer = new byte[4096];
            FPIn = new byte[960];
            FPOut = new byte[960];
            bViewFWUpdateWarning = true;
            cbAnalogInputs = new[] { cbAnalogInput1, cbAnalogInput2, cbAnalogInput3, cbAnalogInput4 };
            cbTripFunctions = new[] { cbTripFunctionRelay1, cbTripFunctionRelay2, cbTripFunctionRelay3, cbTripFunctionRelay4 };
            cboxFailSafes = new[] { cboxFailSafe1, cboxFailSafe2, cboxFailSafe3, cboxFailSafe4 };
            // FPIn holds 960 / 64 = 15 sets, so rows 1 to 15 are added with the set number in the
            // first column.
            for (int iSet = 1; iSet <= FPIn.Length / ModbusSetSize; ++iSet)
                sgModbus.Rows.Add((object)iSet);

            // Each control may appear only once, because Dictionary.Add throws on a repeated key.
            dictSettingControls = new Dictionary<Control, eIoTRequestCodes>
            {
                { tbIoTGatewayID, eIoTRequestCodes.eIoT_GatewayIDConfig }, { tbDeviceDateTime, eIoTRequestCodes.eIoT_DateTimeConfig },
                { tbMQTTAddr, eIoTRequestCodes.eIoT_MQTTServerIPAddress }, { tbMQTTAddr2, eIoTRequestCodes.eIoT_MQTTServerIPAddress2 },
                { tbMQTTServerPort, eIoTRequestCodes.eIoT_MQTTServerPort }, { cboxLongMQTT, eIoTRequestCodes.eIoT_MQTTAddrLongShort },
                { tbConfigServerAddr, eIoTRequestCodes.eIoT_ConfigServerIPAddress }, { tbConfigServerAddr2, eIoTRequestCodes.eIoT_ConfigServerIPAddress2 },
                { tbConfigServerPort, eIoTRequestCodes.eIoT_ConfigServerPort }, { cboxLongConfig, eIoTRequestCodes.eIoT_ConfigAddrLongShort },
                { tbAPN, eIoTRequestCodes.eIoT_SIMDataAPN }, { tbPassword, eIoTRequestCodes.eIoT_SIMDataPassword },
                { tbUserID, eIoTRequestCodes.eIoT_SIMDataUserID }, { cbNetConnectionType, eIoTRequestCodes.eIoT_ModemNetworkType },
                { tbBufferTimeout, eIoTRequestCodes.eIoT_BufferDataTimeout }, { tbDataStorageTimeout, eIoTRequestCodes.eIoT_MinDataTimeout },
                { tbReconnectGSMDelay, eIoTRequestCodes.eIoT_ReconnectTimeout }, { tbReadDelayAnalog, eIoTRequestCodes.eIoT_AnalogWaitTimeout },
                { tbReadDelayDigital, eIoTRequestCodes.eIoT_DigitalWaitTimeout }, { tbReadDelayExtSerial, eIoTRequestCodes.eIoT_ExternalWaitTimeout },
                { tbReadDelayRelay, eIoTRequestCodes.eIoT_RelayWaitTimeout }, { cbTLSSecurity, eIoTRequestCodes.eIoT_TLSSecurityMode },
                { cbCASecurity, eIoTRequestCodes.eIoT_CASecurityMode }, { cbAcknowledgements, eIoTRequestCodes.eIoT_MQTTAckEnable },
                { cboxDefaultMQTT, eIoTRequestCodes.eIoT_MQTTUsernamePassword }, { tbMQTTUsername, eIoTRequestCodes.eIoT_MQTTUsername },
                { tbMQTTPassword, eIoTRequestCodes.eIoT_MQTTPassword }, { tbMQTTTopic, eIoTRequestCodes.eIoT_MQTTTopic },
                { cbModbusBaud, eIoTRequestCodes.eIoT_MBBaudRate }
            };
            // Rows are kinds of indexed setting and columns are relays or Modbus channels 1 to 4;
            // the rows line up with eFirstCodes.
            TextBox[][] tbIndexed = {
                new[] { tbHighSetpointRelay1, tbHighSetpointRelay2, tbHighSetpointRelay3, tbHighSetpointRelay4 },
                new[] { tbLowSetpointRelay1, tbLowSetpointRelay2, tbLowSetpointRelay3, tbLowSetpointRelay4 },
                new[] { tbIWTChannelRelay1, tbIWTChannelRelay2, tbIWTChannelRelay3, tbIWTChannelRelay4 },
                new[] { tbModbusOffset1, tbModbusOffset2, tbModbusOffset3, tbModbusOffset4 },
                new[] { tbModbusQuantity1, tbModbusQuantity2, tbModbusQuantity3, tbModbusQuantity4 },
                new[] { tbModbusAddress1, tbModbusAddress2, tbModbusAddress3, tbModbusAddress4 },
                new[] { tbModbusCommand1, tbModbusCommand2, tbModbusCommand3, tbModbusCommand4 } };
            // The channel-1 code of each row in tbIndexed; only its three-letter prefix is used,
            // such as "RH,".
            eIoTRequestCodes[] eFirstCodes = { eIoTRequestCodes.eIoT_Relay1High, eIoTRequestCodes.eIoT_Relay1Low, eIoTRequestCodes.eIoT_Relay1Number,
                eIoTRequestCodes.eIoT_MBOffset1Config, eIoTRequestCodes.eIoT_MBQuantity1Config, eIoTRequestCodes.eIoT_MBSlaveAddress1Config,
                eIoTRequestCodes.eIoT_MBCommand1Config };
            for (int i = 0; i < 4; ++i)
            {
                // The code is found from its command text: for the high setpoint of relay 3,
                // "RH,1" gives "RH," and then "RH,3", which CodeOf maps to eIoT_Relay3High.
                for (int iKind = 0; iKind < tbIndexed.Length; ++iKind)
                    dictSettingControls.Add(tbIndexed[iKind][i], CodeOf(dictCommands[eFirstCodes[iKind]].Substring(0, 3) + (i + 1)));
                // All four inputs share one code; SettingControl_Changed puts the input number
                // into the value.
                dictSettingControls.Add(cbAnalogInputs[i], eIoTRequestCodes.eIoT_AnalogInputType);
                // Trip function and fail-safe of a relay share the relay's RC code, so a change to
                // either sends both values.
                dictSettingControls.Add(cbTripFunctions[i], CodeOf("RC," + (i + 1)));
                dictSettingControls.Add(cboxFailSafes[i], CodeOf("RC," + (i + 1)));
            }
            // These events fire only on user action. SelectionChangeCommitted and Click are not
            // raised when code sets a value, and TextBox.Modified stays false when Text is set in
            // code. So filling controls from replies never sends the settings back.
            foreach (Control control in dictSettingControls.Keys)
            {
                if (control is TextBox)
                    control.Leave += SettingTextBox_Leave;
                else if (control is ComboBox)
                    ((ComboBox)control).SelectionChangeCommitted += SettingControl_Changed;
                else
                    control.Click += SettingControl_Changed;
            }

            // Started last, so replies are handled only after the arrays and maps exist.
            ResponseTimer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, not from a finalizer.
            if (disposing)
                DisposeComponents();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Looks up a request code by its exact command text and returns the first match. Unknown
        /// text throws ArgumentException carrying that text, so a wrong command in InitializeData
        /// fails when the control is set up.
        /// </summary>
        private static eIoTRequestCodes CodeOf(string strCommand)
        {
            foreach (KeyValuePair<eIoTRequestCodes, string> command in dictCommands)
                if (command.Value == strCommand)
                    return command.Key;
            throw new ArgumentException(strCommand);
        }

        #region Serial line
        /// <summary>Hands what waits on the port to HandleDeviceResponse once a whole line is in.</summary>
        private void ResponseTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Nothing is read while the port is closed or empty.
                if (!IIoTSerialPort.IsOpen || IIoTSerialPort.BytesToRead == 0)
                    return;
                strPendingResponse += IIoTSerialPort.ReadExisting();
            }
            catch (IOException)
            {
                // A read failure counts as a lost device; the partial text stays in
                // strPendingResponse.
                OnDeviceDisconnection();
                return;
            }
            // Text arriving in pieces is kept until it ends in a newline; a chunk ending mid-line
            // waits for the next tick.
            if (!strPendingResponse.EndsWith("\n"))
                return;
            // The buffer is cleared before handling, so text read while the reply is handled
            // starts a new line.
            string strResponse = strPendingResponse;
            strPendingResponse = "";
            HandleDeviceResponse(strResponse);
        }

        private bool OpenPort()
        {
            // An open port is reused; opening is tried only when it is closed.
            if (!IIoTSerialPort.IsOpen)
            {
                try
                {
                    IIoTSerialPort.Open();
                }
                catch (Exception ex)
                {
                    // The open error is shown in the monitor, and the device is marked
                    // disconnected.
                    DisplayOnSerialMonitor(ex.Message);
                    OnDeviceDisconnection();
                    return false;
                }
            }
            bIsDeviceConnected = true;
            return true;
        }

        private void OnDeviceDisconnection()
        {
            bIsDeviceConnected = false;
            bIsUpdateBtnClicked = false;
            // Close errors are ignored so the status always reaches "Device not connected".
            try { IIoTSerialPort.Close(); } catch (Exception) { }
            UpdateStatusBar("Device not connected");
        }

        /// <summary>Sets the request code, then writes the line; a failed write is a disconnection.</summary>
        private void SendToDevice(eIoTRequestCodes eRequest, string strCommand)
        {
            // When the port cannot be opened, nothing is sent and eCurrentRequestCode keeps its
            // old value.
            if (!OpenPort())
                return;
            // Set before writing, so a reply coming in at once is matched with this request.
            eCurrentRequestCode = eRequest;
            try
            {
                // Lines end with a carriage return only; replies are taken to end with a newline.
                IIoTSerialPort.Write(strCommand + "\r");
                DisplayOnSerialMonitor(strCommand);
            }
            catch (Exception ex)
            {
                // Clearing the code makes sure no later reply is taken as the answer to a line
                // that was never sent.
                eCurrentRequestCode = eIoTRequestCodes.eIoT_None;
                DisplayOnSerialMonitor(ex.ToString());
                OnDeviceDisconnection();
            }
        }

        private void RequestDeviceData(eIoTRequestCodes eRequest)
        {
            // The SG reply fills FPBuffer from its start, so the count is reset before asking.
            if (eRequest == eIoTRequestCodes.eIoT_RequestSGin0)
                FPBufferCount = 0;
            // Drops any half-gathered RA text, so an earlier read cannot mix into this one.
            if (eRequest == eIoTRequestCodes.eIoT_RequestAll)
                strReadAllResponse = "";
            SendToDevice(eRequest, dictCommands[eRequest]);
        }

        private void ConfigureDeviceData(eIoTRequestCodes eRequest, string strValue)
        {
            // For indexed settings the index is part of the command, so relay 2's low setpoint of
            // 10 goes out as "RL,2,10".
            SendToDevice(eRequest, dictCommands[eRequest] + "," + strValue);
        }

        private bool CheckConfigResponse(string strDevResp)
        {
            // Any reply beginning with "OK" counts as success, whatever follows.
            return strDevResp.StartsWith("OK");
        }

        private void DisplayOnSerialMonitor(string strText)
        {
            // Trailing CR and LF are trimmed and one CRLF added, so every entry takes exactly one
            // monitor line.
            tbSerialMonitor.AppendText(strText.TrimEnd('\r', '\n') + "\r\n");
        }

        private void UpdateStatusBar(string strText)
        {
            lblStatus.Text = strText;
        }
        #endregion

        #region Replies
        /// <summary>VR,main FW version,main FW type,radio FW version,security supported 0|1.</summary>
        private void ResponseDeviceVersion(string strDevResp)
        {
            DisplayOnSerialMonitor(strDevResp);
            // For "VR,105,2,33,1\r\n" the fields are VR, 105, 2, 33 and 1, and the label shows
            // "105 (type 2)".
            string[] strFields = strDevResp.Trim().Split(',');
            // The request is finished either way, so the code is cleared before the fields are
            // checked.
            eCurrentRequestCode = eIoTRequestCodes.eIoT_None;
            // Fewer than five fields, a wrong tag or any version that is not an unsigned number
            // ends both chains, the update and the settings read.
            if (strFields.Length < 5 || strFields[0] != "VR" || !uint.TryParse(strFields[1], out uiGWMainFWVersion)
                || !uint.TryParse(strFields[2], out uiGWMainFWType) || !uint.TryParse(strFields[3], out uiGWRadioFWVersion))
            {
                bIsUpdateBtnClicked = false;
                UpdateStatusBar("Error: the device version could not be read");
                return;
            }
            bIsDeviceConnected = true;
            // Only "1" in the fifth field counts as supported.
            bIsSecurityFeatureSupported = strFields[4] == "1";
            lblFWVersion.Text = string.Format("{0} (type {1})", uiGWMainFWVersion, uiGWMainFWType);
            lblRadioFWVersion.Text = uiGWRadioFWVersion.ToString();
            // The flag set by btnUpdateFW_Click chooses the update path over reading settings. It
            // is cleared first, so a later version read reads settings again.
            if (bIsUpdateBtnClicked)
            {
                bIsUpdateBtnClicked = false;
                FWImage = FirmwareImage.Choose();
                // The transfer begins at block 0; FirmwareImage.Choose giving null stops it with
                // nothing sent.
                FWBlockCount = 0;
                if (FWImage != null)
                    SendNextFirmwareBlock();
            }
            else
            {
                UpdateStatusBar("Reading device settings...");
                // Second step of the read chain; ResponseReadAllSettings then asks for the Modbus
                // sets.
                RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
            }
        }

        private void ResponseSecurityStatus(string strDevResp)
        {
            DisplayOnSerialMonitor(strDevResp);
            eCurrentRequestCode = eIoTRequestCodes.eIoT_None;
            // The status is the text after the first comma, so "SE,2" gives "2"; with no comma the
            // whole trimmed reply is used.
            string strStatus = strDevResp.Trim().Substring(strDevResp.IndexOf(',') + 1);
            // "NA" turns off the security controls; any other status turns them on and shows it.
            bIsSecurityFeatureSupported = strStatus != "NA";
            bEnterSecurityMode = bIsSecurityFeatureSupported;
            lblSecurityStatus.Text = bIsSecurityFeatureSupported ? strStatus : "N/A";
            cbSecurityKeyControl.Enabled = bIsSecurityFeatureSupported;
            tbSecurityKey.Enabled = bIsSecurityFeatureSupported;
            btnSetSecurityKey.Enabled = bIsSecurityFeatureSupported;
            if (bIsSecurityFeatureSupported)
                cbSecurityKeyControl.Text = strStatus;
        }

        /// <summary>
        /// Collects the RA lines up to END, shows each setting in its control, then reads the
        /// Modbus sets.
        /// </summary>
        private void ResponseReadAllSettings(string strDevResp)
        {
            DisplayOnSerialMonitor(strDevResp);
            // The reply arrives as several lines that can end up in different calls, so text is
            // gathered until the END line.
            strReadAllResponse += strDevResp;
            if (!strReadAllResponse.Contains("END\r\n"))
                return;
            foreach (string strLine in strReadAllResponse.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Splitting into at most two parts keeps commas inside the value, so "RH,1,25"
                // gives "RH" and "1,25".
                string[] strFields = strLine.Split(new[] { ',' }, 2);
                // Lines without a comma, such as END, are skipped.
                if (strFields.Length < 2)
                    continue;
                string strValue = strFields[1];
                switch (strFields[0])
                {
                    case "SN":
                        lblSerialNumber.Text = strValue;
                        break;
                    case "FS":
                        lblDataSamplesFlashMem.Text = "Data samples in flash : " + strValue;
                        break;
                    case "NW":
                        lblNetworkTxt.Text = "Network : " + strValue;
                        break;
                    case "AT":
                        // The value is "input,index": "2,1" selects item 1 in the second input's
                        // list. The input number is read as a single digit.
                        cbAnalogInputs[strValue[0] - '1'].SelectedIndex = int.Parse(strValue.Substring(2));
                        break;
                    case "RC":
                        // The value is "relay,trip function,fail-safe": "3,2,1" selects item 2 for
                        // relay 3 and ticks its fail-safe.
                        string[] strRelay = strValue.Split(',');
                        cbTripFunctions[int.Parse(strRelay[0]) - 1].SelectedIndex = int.Parse(strRelay[1]);
                        cboxFailSafes[int.Parse(strRelay[0]) - 1].Checked = strRelay[2] == "1";
                        break;
                    default:
                        // Every other tag goes to the controls whose command starts with it.
                        ShowSetting(strFields[0], strValue);
                        break;
                }
            }
            // Cleared once parsed, so the next RA starts from nothing.
            strReadAllResponse = "";
            UpdateStatusBar("Device settings read");
            // Last step of the read chain.
            RequestDeviceData(eIoTRequestCodes.eIoT_RequestSGin0);
        }

        /// <summary>Shows "command,value" or "command,n,value" in the control that sends it.</summary>
        private void ShowSetting(string strCommand, string strValue)
        {
            // Every control is checked, so one tag can fill more than one control.
            foreach (KeyValuePair<Control, eIoTRequestCodes> setting in dictSettingControls)
            {
                string strSettingCommand = dictCommands[setting.Value];
                string strShown = strValue;
                // Indexed commands like "RH,1" are longer than two characters; the value must
                // start with their index, and the index and comma are cut off. For "RH,1" and
                // "1,25" the prefix "1," matches and strValue.Substring(2) gives "25".
                if (strSettingCommand.Length > 2)
                {
                    if (!strValue.StartsWith(strSettingCommand.Substring(3) + ","))
                        continue;
                    strShown = strValue.Substring(strSettingCommand.Length - 2);
                }
                // Only the first two characters are compared with the reply's tag.
                if (strSettingCommand.Substring(0, 2) != strCommand)
                    continue;
                if (setting.Key is CheckBox)
                    ((CheckBox)setting.Key).Checked = strShown == "1";
                else if (setting.Key is ComboBox && setting.Key != cbModbusBaud)
                    ((ComboBox)setting.Key).SelectedIndex = int.Parse(strShown);
                else
                    setting.Key.Text = strShown;
            }
        }

        private string GetScaledValue(string strValue, int iInput)
        {
            // iInput counts from 1. Item 1 of the input's type list gives mA and any other choice
            // gives V, so "4.02" on input 2 set to item 1 shows "4.02 mA".
            return strValue.Trim() + (cbAnalogInputs[iInput - 1].SelectedIndex == 1 ? " mA" : " V");
        }

        private string GetDigValue(string strValue)
        {
            // Only "1" counts as ON; any other text, including empty, shows OFF.
            return strValue.Trim() == "1" ? "ON" : "OFF";
        }
        #endregion

        #region Requests
        private void btnReadDevice_Click(object sender, EventArgs e)
        {
            // First step of the read chain, which then goes on to RA and SG by itself.
            RequestDeviceData(eIoTRequestCodes.eIoT_RequestVersion);
        }

        private void btnReadFlashMem_Click(object sender, EventArgs e)
        {
            RequestDeviceData(eIoTRequestCodes.eIoT_ReadAllSettings);
        }

        private void btnEraseFlashMem_Click(object sender, EventArgs e)
        {
            RequestDeviceData(eIoTRequestCodes.eIoT_EraseFlash);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            RequestDeviceData(eIoTRequestCodes.eIoT_ResetDevice);
        }

        private void btnReadAnalogInputData_Click(object sender, EventArgs e)
        {
            RequestDeviceData(eIoTRequestCodes.eIoT_RequestAnalogInputDataScaled);
        }

        private void btnReadDigitalInputData_Click(object sender, EventArgs e)
        {
            RequestDeviceData(eIoTRequestCodes.eIoT_RequestDigitalInputData);
        }
        #endregion

        #region Security
        private void btnEnterSecurity_Click(object sender, EventArgs e)
        {
            RequestDeviceData(eIoTRequestCodes.eIoT_RequestSecurityStatus);
        }

        private void cbSecurityKeyControl_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ConfigureDeviceData(eIoTRequestCodes.eIoT_SwitchSecurityKey, cbSecurityKeyControl.Text);
        }

        private void btnSetSecurityKey_Click(object sender, EventArgs e)
        {
            ConfigureDeviceData(eIoTRequestCodes.eIoT_SetSecurityKey, tbSecurityKey.Text);
        }
        #endregion

        #region Settings
        private void btnIISDefaults_Click(object sender, EventArgs e)
        {
            // Sends the fixed address with the Auto_MI code, whose command text is MI.
            ConfigureDeviceData(eIoTRequestCodes.Auto_MI, "data.vendorco.example");
        }

        private void SettingTextBox_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // Focus leaving a box the user did not edit sends nothing.
            if (!tb.Modified)
                return;
            // Cleared before sending, so leaving the box again sends nothing until the user edits
            // it once more.
            tb.Modified = false;
            SettingControl_Changed(sender, e);
        }

        /// <summary>Sends the setting of the control the user changed.</summary>
        private void SettingControl_Changed(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            eIoTRequestCodes eRequest = dictSettingControls[control];
            string strValue;
            // Analog inputs share one code, so the value starts with the input number: input 3 on
            // item 1 sends "3,1", and the line is "AT,3,1".
            int iIndex = Array.IndexOf(cbAnalogInputs, control);
            if (iIndex >= 0)
                strValue = (iIndex + 1) + "," + cbAnalogInputs[iIndex].SelectedIndex;
            else if (dictCommands[eRequest].StartsWith("RC"))
            {
                // The fourth character of "RC,n" gives the relay, so "RC,2" gives index 1 and,
                // with trip function 4 and fail-safe on, sends "RC,2,4,1".
                iIndex = dictCommands[eRequest][3] - '1';
                strValue = cbTripFunctions[iIndex].SelectedIndex + "," + (cboxFailSafes[iIndex].Checked ? "1" : "0");
            }
            else if (control is CheckBox)
                strValue = ((CheckBox)control).Checked ? "1" : "0";
            else if (control is ComboBox && control != cbModbusBaud)
                strValue = ((ComboBox)control).SelectedIndex.ToString();
            else
                strValue = control.Text.Trim();
            // The value is sent at once; any reply is dealt with by the handler of
            // eCurrentRequestCode.
            ConfigureDeviceData(eRequest, strValue);
        }
        #endregion

        #region Clear All, Log Monitor
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            // Values are set in code only, so the change events do not fire and nothing is sent to
            // the device.
            foreach (Control control in dictSettingControls.Keys)
            {
                if (control is CheckBox)
                    ((CheckBox)control).Checked = false;
                else if (control is ComboBox)
                    ((ComboBox)control).SelectedIndex = -1;
                else
                    control.Text = "";
            }
            foreach (Label lbl in new[] { lblSerialNumber, lblFWVersion, lblRadioFWVersion, lblAnalogInScaledData1, lblAnalogInScaledData2,
                lblAnalogInScaledData3, lblAnalogInScaledData4, lblAnalogInRawData1, lblAnalogInRawData2, lblAnalogInRawData3,
                lblAnalogInRawData4, lblDigitalInData1, lblDigitalInData2, lblDigitalInData3, lblDigitalInData4, lblDigitalInData5,
                lblDigitalInData6, lblDigitalInData7, lblDigitalInData8 })
                lbl.Text = "";
            lblNetworkTxt.Text = "Network :";
            lblDataSamplesFlashMem.Text = "Data samples in flash :";
            lblSecurityStatus.Text = "N/A";
            tbSecurityKey.Text = "";
            cbSecurityKeyControl.SelectedIndex = -1;
            tbSerialMonitor.Clear();
            // Column 0 holds the set number and is kept; the other cells are emptied.
            foreach (DataGridViewRow row in sgModbus.Rows)
                for (int iCell = 1; iCell < row.Cells.Count; ++iCell)
                    row.Cells[iCell].Value = null;
            // Zeroing FPIn drops the last sets read, so they cannot be shown again.
            Array.Clear(FPIn, 0, FPIn.Length);
        }

        private void btnLogMonitor_Click(object sender, EventArgs e)
        {
            SplitView.Panel2Collapsed = !SplitView.Panel2Collapsed;
        }
        #endregion

        #region Certificate
        private void bOpenCert_Click(object sender, EventArgs e)
        {
            if (OpenCRTFileDialog.ShowDialog() != DialogResult.OK)
                return;
            // The whole file is held in memory; Blocks rounds up, so a 1000-byte file gives 16
            // blocks, the last holding 40 bytes.
            CertificateIn = File.ReadAllBytes(OpenCRTFileDialog.FileName);
            Blocks = (byte)((CertificateIn.Length + CertificateBlockSize - 1) / CertificateBlockSize);
            // The bytes are shown as ASCII text.
            tbCert.Text = Encoding.ASCII.GetString(CertificateIn);
            tbCertificateSize.Text = CertificateIn.Length.ToString();
            ProgressBar1.Value = 0;
        }

        private void bProgram_Click(object sender, EventArgs e)
        {
            StartCertificateTransfer("Programming", ProgramNextBlock);
        }

        private void bVerify_Click(object sender, EventArgs e)
        {
            StartCertificateTransfer("Verifying", VerifyNextBlock);
        }

        /// <summary>Sends the loaded certificate's first block; the replies send the rest.</summary>
        private void StartCertificateTransfer(string strWhat, Action firstBlock)
        {
            // Nothing happens until a file has been loaded.
            if (CertificateIn == null)
                return;
            // Blocks are numbered from 0, and the progress bar runs up to the number of blocks.
            BlockCount = 0;
            ProgressBar1.Maximum = Blocks;
            ProgressBar1.Value = 0;
            tbCert.AppendText("\r\n" + strWhat + " certificate, please wait");
            firstBlock();
        }

        private void bClear_Click(object sender, EventArgs e)
        {
            CertificateIn = null;
            Blocks = 0;
            BlockCount = 0;
            tbCert.Clear();
            tbCertificateSize.Text = "";
            ProgressBar1.Value = 0;
        }

        private string CertificateBlockHex(int iBlock)
        {
            int iStart = iBlock * CertificateBlockSize;
            // The last block may be short. BitConverter writes uppercase pairs joined by dashes,
            // which are removed, so 64 bytes give 128 hex characters.
            return BitConverter.ToString(CertificateIn, iStart, Math.Min(CertificateBlockSize, CertificateIn.Length - iStart)).Replace("-", "");
        }

        private void ProgramNextBlock()
        {
            // Sends block BlockCount and does not change BlockCount.
            SendToDevice(eIoTRequestCodes.eIoT_ProgNetCert, string.Format("CW,{0},{1}", BlockCount, CertificateBlockHex(BlockCount)));
        }

        private void VerifyNextBlock()
        {
            // Asks for block BlockCount back; CheckCertificateResponse compares the reply with the
            // loaded bytes.
            SendToDevice(eIoTRequestCodes.eIoT_VerifyNetCert, string.Format("CR,{0}", BlockCount));
        }

        /// <summary>True when the device gives back block BlockCount as the certificate holds it.</summary>
        private bool CheckCertificateResponse(string strDevResp)
        {
            // The first field is not checked. The reply must carry exactly three fields, and its
            // hex must match in uppercase, since the comparison is exact.
            string[] strFields = strDevResp.Trim().Split(',');
            return strFields.Length == 3 && strFields[1] == BlockCount.ToString() && strFields[2] == CertificateBlockHex(BlockCount);
        }
        #endregion

        #region Modbus sets
        /// <summary>
        /// FPIn holds the Modbus sets, 64 printable bytes each: the grid's columns from ID to Units at
        /// the fixed widths of ModbusFieldWidths; the two combo columns as their item index.
        /// </summary>
        private void ParseFPIn()
        {
            for (int iSet = 0; iSet < FPIn.Length / ModbusSetSize; ++iSet)
            {
                // Set iSet fills bytes iSet*64 to iSet*64+63 and maps to grid row iSet.
                string strSet = Encoding.ASCII.GetString(FPIn, iSet * ModbusSetSize, ModbusSetSize);
                int iStart = 0;
                for (int iField = 0; iField < ModbusFieldWidths.Length; ++iField)
                {
                    // Fields are read at fixed offsets and their padding is trimmed.
                    string strValue = strSet.Substring(iStart, ModbusFieldWidths[iField]).Trim();
                    iStart += ModbusFieldWidths[iField];
                    // Column 0 is the set number, so field 0 goes in column 1.
                    DataGridViewCell cell = sgModbus.Rows[iSet].Cells[iField + 1];
                    if (cell is DataGridViewComboBoxCell)
                    {
                        int iItem;
                        // A combo field holds the item index; text that is not a number, or is
                        // past the last item, leaves the cell empty.
                        cell.Value = int.TryParse(strValue, out iItem) && iItem < ((DataGridViewComboBoxCell)cell).Items.Count
                            ? ((DataGridViewComboBoxCell)cell).Items[iItem] : null;
                    }
                    else
                        cell.Value = strValue.Length == 0 ? null : strValue;
                }
            }
        }

        private void bProgramModbusConfig_Click(object sender, EventArgs e)
        {
            StringBuilder sbSets = new StringBuilder();
            for (int iSet = 0; iSet < FPIn.Length / ModbusSetSize; ++iSet)
            {
                for (int iField = 0; iField < ModbusFieldWidths.Length; ++iField)
                {
                    DataGridViewCell cell = sgModbus.Rows[iSet].Cells[iField + 1];
                    // Combo cells send the index of their item and other cells their text; empty
                    // cells send nothing, so they end up all spaces.
                    string strValue = cell.Value == null ? "" : cell is DataGridViewComboBoxCell
                        ? ((DataGridViewComboBoxCell)cell).Items.IndexOf(cell.Value).ToString() : cell.Value.ToString();
                    // Values are cut to the width and padded with spaces, so each set is exactly
                    // 64 characters and all 15 make 960.
                    strValue = strValue.Length > ModbusFieldWidths[iField] ? strValue.Substring(0, ModbusFieldWidths[iField]) : strValue;
                    sbSets.Append(strValue.PadRight(ModbusFieldWidths[iField]));
                }
            }
            // ASCII encoding writes one byte per character and turns other characters into '?', so
            // the length stays 960.
            FPOut = Encoding.ASCII.GetBytes(sbSets.ToString());
            // The sets go out in 32-character blocks: 960 / 32 = 30 blocks.
            SGBlocks = (byte)(FPOut.Length / 32);
            SGBlockCount = 0;
            sgProgressBar.Maximum = SGBlocks;
            sgProgressBar.Value = 0;
            // Only block 0 is sent here; the reply to each block leads to the next one.
            ProgramNextSGBlock();
        }

        private void ProgramNextSGBlock()
        {
            // The block number is two digits wide, so block 5 goes out as "SP,05," followed by its
            // 32 characters.
            SendToDevice(eIoTRequestCodes.eIoT_ProgFPOut,
                string.Format("SP,{0:D2},{1}", SGBlockCount, Encoding.ASCII.GetString(FPOut, SGBlockCount * 32, 32)));
        }

        private bool CheckFPOutResponse(string strDevResp)
        {
            // The reply must start with OK and the same two-digit block number, such as "OK,05".
            return strDevResp.StartsWith(string.Format("OK,{0:D2}", SGBlockCount));
        }
        #endregion

        #region Update Firmware
        /// <summary>The version is read first; ResponseDeviceVersion then asks for the file.</summary>
        private void btnUpdateFW_Click(object sender, EventArgs e)
        {
            // Stops without a version request when FirmwareImage.ConfirmUpdate returns false.
            if (!FirmwareImage.ConfirmUpdate(bViewFWUpdateWarning))
                return;
            bIsUpdateBtnClicked = true;
            // The version is read first; ResponseDeviceVersion sees bIsUpdateBtnClicked and starts
            // the transfer instead of reading settings.
            RequestDeviceData(eIoTRequestCodes.eIoT_RequestVersion);
        }

        private void SendNextFirmwareBlock()
        {
            // After the last block, the end command is sent in place of another block.
            if (FWBlockCount < FWImage.Blocks)
            {
                // Block numbers shown to the user count from 1: block 0 of 40 shows as "block 1 of
                // 40".
                UpdateStatusBar(string.Format("Updating firmware: block {0} of {1}", FWBlockCount + 1, FWImage.Blocks));
                SendToDevice(eIoTRequestCodes.eIoT_FirmwareBlock, FWImage.BlockCommand(FWBlockCount));
            }
            else
                SendToDevice(eIoTRequestCodes.eIoT_FirmwareEnd, FWImage.EndCommand());
        }

        /// <summary>FU,i,OK for each block; FE,OK,new version at the end.</summary>
        private void CheckFirmwareResponse(string strDevResp)
        {
            DisplayOnSerialMonitor(strDevResp);
            string strReply = strDevResp.Trim();
            // Only an FU reply naming the block just sent moves on; any other reply ends the
            // update below.
            if (eCurrentRequestCode == eIoTRequestCodes.eIoT_FirmwareBlock && strReply == string.Format("FU,{0},OK", FWBlockCount))
            {
                ++FWBlockCount;
                SendNextFirmwareBlock();
                return;
            }
            // The update is over either way, so no later reply is taken for a block reply.
            eCurrentRequestCode = eIoTRequestCodes.eIoT_None;
            if (strReply.StartsWith("FE,OK,"))
            {
                // The text after "FE,OK," (six characters) is the new version.
                lblFWVersion.Text = strReply.Substring(6);
                UpdateStatusBar("Firmware updated to " + strReply.Substring(6));
            }
            else
                UpdateStatusBar("Firmware update failed: " + strReply);
        }
        #endregion
    }
}
