/*
 * Talks to the IWR device over a serial line and keeps the console's controls in step with it.
 * Every command goes out through SendCommand, which records in eCurrentRequestCode what kind of
 * reply is awaited. Incoming bytes are gathered by ReceiveText into CRLF-ended lines, and
 * HandleDeviceLine reads each line according to that code, fills controls, and usually resets the
 * code to eIWR_None once the reply is complete. Live mode polls with LD only while no request is
 * waiting, and a firmware update is a chain in which each acknowledged block sends the next one.
 * bFillingControls is raised while replies fill controls, so handlers that watch for it do not
 * send the values back as commands.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace PCConfig
{
    /// <summary>
    /// The IWR console's device work: the serial line, the replies, and the handlers the designer wires.
    /// </summary>
    public partial class IWRConsole : UserControl
    {
        /// <summary>
        /// Indexed by the value of DIP switches 7-8 (0 to 3) in ShowDipSwitches, so its order must
        /// follow that two-bit value.
        /// </summary>
        private static readonly string[] strDipRelayActions =
            { "Relay is configured by USB", "Relay follows alarms", "Relay follows low battery", "Relay follows missed transmissions" };

        /// <summary>Reply letter of each channel radio button, by the name after "rbChN".</summary>
        private static readonly Dictionary<string, string> dictRadioCodes = new Dictionary<string, string>
        {
            { "Used", "CU,U" }, { "Auto", "CU,A" }, { "NotUsed", "CU,N" },
            { "High", "CB,H" }, { "Low", "CB,L" }, { "NoChange", "CB,N" },
            { "Above", "CR,A" }, { "Below", "CR,B" }, { "LowBattery", "CR,L" }, { "RelayNotUsed", "CR,N" }
        };

        /// <summary>
        /// Holds received text that has not yet ended in CRLF; ReceiveText keeps the tail here
        /// until the rest of the line arrives.
        /// </summary>
        private string strRxBuffer = "";
        /// <summary>
        /// True while device replies or Clear All write into controls, so that
        /// cbSecurityKeyControl_SelectedIndexChanged ignores those changes.
        /// </summary>
        private bool bFillingControls;
        /// <summary>
        /// Keyed by channel number; TX and DAC lines update entries here, and ShowAllChannelSummary
        /// copies every entry into the grid when a live-data reply ends.
        /// </summary>
        private cliext.DeviceMapCopy mapConnectedDevices;
        private FirmwareImage FWImage;
        /// <summary>
        /// Zero-based index of the firmware block that was last sent and is awaiting its "FU,n,OK"
        /// reply.
        /// </summary>
        private int FWBlockCount;
        /// <summary>
        /// Created only when running on Mono; otherwise it stays null and DataReceived drives
        /// reading.
        /// </summary>
        private System.Windows.Forms.Timer SerialPollTimer;

        private void InitializeData()
        {
            // An "IWRPort" entry in the application settings overrides the port name; without that
            // entry the name already set on the port is kept.
            IWRSerialPort.PortName = ConfigurationManager.AppSettings["IWRPort"] ?? IWRSerialPort.PortName;
            eCurrentRequestCode = eIWRRequestCodes.eIWR_None;
            bitsArrDipSwitch = new BitArray(8);
            arrSensorIDs = new uint[5];
            IWCTTSpan = new uint[5];
            bViewFWUpdateWarning = true;
            mapConnectedDevices = new cliext.DeviceMapCopy();
            // Mono never raises DataReceived: a timer calls the same handler while bytes wait.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Every 50 ms the timer checks for waiting bytes; the handler never reads its
                // event arguments, so passing null is enough.
                SerialPollTimer = new System.Windows.Forms.Timer(components) { Interval = 50 };
                SerialPollTimer.Tick += delegate
                {
                    try
                    {
                        // IsOpen is tested first so the timer does nothing while the port is
                        // closed after a disconnection.
                        if (IWRSerialPort.IsOpen && IWRSerialPort.BytesToRead > 0)
                            IWRSerialPort_DataReceived(IWRSerialPort, null);
                    }
                    catch (IOException)
                    {
                        // A read error on the line is treated as the device having gone away.
                        OnDeviceDisconnection();
                    }
                };
                SerialPollTimer.Start();
            }
        }

        /// <summary>
        /// Components are released only on an explicit dispose; base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                DisposeComponents();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The row order here must match the order of the values array in ShowAllChannelSummary,
        /// which writes row i of each channel column; the label goes into column 0, which leaves
        /// columns 1-5 for channels.
        /// </summary>
        private void loadStaticData()
        {
            foreach (string strRow in new[] { "Sensor ID", "Tx Type", "Input %", "Scaled Value", "Age (Sec)", "LQI", "Alarm Status", "DAC Output (mA)" })
                dgvAllChannelSummary.Rows.Add(strRow);
        }

        /// <summary>
        /// Finds a control by name plus channel number anywhere under this control, e.g.
        /// ("tbSetPoint", 3) finds "tbSetPoint3"; if no such control exists, indexing the empty
        /// result throws.
        /// </summary>
        private T ChannelControl<T>(string strName, int iChannel) where T : Control
        {
            return (T)Controls.Find(strName + iChannel, true)[0];
        }

        #region Serial line
        /// <summary>
        /// Opens the port only when it is closed; if it is already open, it simply marks the device
        /// connected. A failed open goes through OnDeviceDisconnection, so live mode also stops.
        /// </summary>
        private bool OpenPort()
        {
            if (!IWRSerialPort.IsOpen)
            {
                try
                {
                    IWRSerialPort.Open();
                }
                catch (Exception)
                {
                    OnDeviceDisconnection();
                    return false;
                }
            }
            bIsDeviceConnected = true;
            return true;
        }

        /// <summary>
        /// Drops any waiting request and stops live mode so that the timer does not keep writing to
        /// a closed port. A failure while closing is swallowed because the port may already be
        /// unusable.
        /// </summary>
        private void OnDeviceDisconnection()
        {
            bIsDeviceConnected = false;
            eCurrentRequestCode = eIWRRequestCodes.eIWR_None;
            LiveModeTimer.Stop();
            btnLiveMode.Text = "Live Mode ON";
            try { IWRSerialPort.Close(); } catch (Exception) { }
            lblStatus.Text = "Device not connected";
        }

        /// <summary>Sets the request code, then writes the command; false when nothing was sent.</summary>
        private bool SendCommand(eIWRRequestCodes eRequest, string strCommand)
        {
            if (!OpenPort())
                return false;
            // The request code is set before the write, so any reply is read under the new request
            // rather than the previous one.
            eCurrentRequestCode = eRequest;
            try
            {
                // Each command ends with a carriage return; a write failure resets the state
                // through OnDeviceDisconnection and reports that nothing was sent.
                IWRSerialPort.Write(strCommand + "\r");
            }
            catch (Exception)
            {
                OnDeviceDisconnection();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads whatever has arrived, which may be part of a line, several lines, or both. The
        /// text is handed to the UI thread when raised from elsewhere, because ReceiveText touches
        /// controls.
        /// </summary>
        private void IWRSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string strData = IWRSerialPort.ReadExisting();
            if (InvokeRequired)
                BeginInvoke(new Action<string>(ReceiveText), strData);
            else
                ReceiveText(strData);
        }

        /// <summary>
        /// Splits the accumulated text at each CRLF and handles complete lines in order. For
        /// example, a buffer of "OK\r\nFW," handles "OK" and keeps "FW," until its line end
        /// arrives. Lines are echoed to the serial monitor before they are interpreted.
        /// </summary>
        private void ReceiveText(string strData)
        {
            strRxBuffer += strData;
            int iEnd;
            while ((iEnd = strRxBuffer.IndexOf("\r\n", StringComparison.Ordinal)) >= 0)
            {
                string strLine = strRxBuffer.Substring(0, iEnd);
                strRxBuffer = strRxBuffer.Substring(iEnd + 2);
                tbSerialMonitor.AppendText(strLine + "\r\n");
                HandleDeviceLine(strLine);
            }
        }
        #endregion

        /// <summary>
        /// Interprets one reply line according to the request that is waiting. Multi-line replies
        /// (RD, LD) last until "END"; single-line replies end the request at once. Lines arriving
        /// with no request waiting go to tbSpecial.
        /// </summary>
        private void HandleDeviceLine(string strLine)
        {
            string[] strFields = strLine.Split(',');
            switch (eCurrentRequestCode)
            {
                case eIWRRequestCodes.eIWR_ReadDevice:
                    // Every RD line other than "END" is a setting line and goes to
                    // ShowDeviceSetting.
                    if (strLine == "END")
                    {
                        eCurrentRequestCode = eIWRRequestCodes.eIWR_None;
                        // the re-read after a refusal or RS15 leaves their status on screen
                        if (lblStatus.Text == "Reading device...")
                            lblStatus.Text = "Device read OK";
                    }
                    else
                        ShowDeviceSetting(strFields);
                    break;

                // Live data arrives as TX and DAC lines followed by "END"; lines that are too
                // short or have other tags are ignored, and "END" fills the summary grid from the
                // map.
                case eIWRRequestCodes.eIWR_LiveData:
                    if (strLine == "END")
                    {
                        eCurrentRequestCode = eIWRRequestCodes.eIWR_None;
                        ShowAllChannelSummary();
                    }
                    else if (strFields[0] == "TX" && strFields.Length >= 10)
                    {
                        tbTransmitter.AppendText(strLine + "\r\n");
                        ShowLiveData(strFields);
                    }
                    else if (strFields[0] == "DAC" && strFields.Length >= 3)
                    {
                        tbDAC.AppendText(strLine + "\r\n");
                        // A DAC line is "DAC,channel,output"; only the output text is stored,
                        // under that channel's map entry, and it is read back and stored again
                        // under the same key.
                        uint uiChannel = uint.Parse(strFields[1]);
                        tIWRPortConnectedDeviceData data = mapConnectedDevices[uiChannel];
                        data.strDACOutput = strFields[2];
                        mapConnectedDevices[uiChannel] = data;
                    }
                    break;

                case eIWRRequestCodes.eIWR_Setting:
                case eIWRRequestCodes.eIWR_SecuritySwitch:
                    // The security label changes only after the device accepts an SS command, so
                    // it shows the mode actually in force.
                    if (strFields[0] == "OK" && eCurrentRequestCode == eIWRRequestCodes.eIWR_SecuritySwitch)
                        lblSecurityStatus.Text = Convert.ToString(cbSecurityKeyControl.SelectedItem);
                    eCurrentRequestCode = eIWRRequestCodes.eIWR_None;
                    if (strFields[0] == "OK")
                        lblStatus.Text = "Setting saved OK";
                    else
                    {
                        lblStatus.Text = "Error: " + strLine;
                        // After a refused setting, the device is re-read so controls show its real
                        // values; the "Error:" status stays because the RD handler overwrites only
                        // "Reading device...".
                        SendCommand(eIWRRequestCodes.eIWR_ReadDevice, "RD");
                    }
                    break;

                case eIWRRequestCodes.eIWR_Command:
                    // Lines that are not a terminating reply are ignored, and the request stays
                    // open until one arrives.
                    if (strLine == "END" || strFields[0] == "OK" || strFields[0] == "ERR")
                    {
                        eCurrentRequestCode = eIWRRequestCodes.eIWR_None;
                        lblStatus.Text = "Device replied: " + strLine;
                    }
                    break;

                case eIWRRequestCodes.eIWR_RS15:
                    // Any single line ends the RS15 request; the device is then re-read, and the
                    // "RS15 sent" status survives the re-read the same way as an error does.
                    eCurrentRequestCode = eIWRRequestCodes.eIWR_None;
                    lblStatus.Text = "RS15 sent: " + strLine;
                    SendCommand(eIWRRequestCodes.eIWR_ReadDevice, "RD");
                    break;

                case eIWRRequestCodes.eIWR_FirmwareBlock:
                    // Each block must be acknowledged with its own zero-based index: after block 0
                    // is sent, only "FU,0,OK" moves the count to 1 and sends the next block. Any
                    // other line stops the update.
                    if (strLine == string.Format("FU,{0},OK", FWBlockCount))
                    {
                        ++FWBlockCount;
                        SendNextFirmwareBlock();
                    }
                    else
                    {
                        eCurrentRequestCode = eIWRRequestCodes.eIWR_None;
                        // The failure message numbers blocks from 1, matching the progress text in
                        // SendNextFirmwareBlock.
                        lblStatus.Text = string.Format("Firmware update failed: block {0} refused", FWBlockCount + 1);
                    }
                    break;

                case eIWRRequestCodes.eIWR_FirmwareEnd:
                    eCurrentRequestCode = eIWRRequestCodes.eIWR_None;
                    // A successful end reply has the form "FE,OK,version", and that version is
                    // shown as the new firmware version.
                    if (strFields[0] == "FE" && strFields.Length >= 3 && strFields[1] == "OK")
                    {
                        lblFWVersion.Text = strFields[2];
                        lblStatus.Text = "Firmware updated to " + strFields[2];
                    }
                    else
                        lblStatus.Text = "Firmware update failed: " + strLine;
                    break;

                default:
                    // Unrequested lines are kept only in tbSpecial.
                    tbSpecial.AppendText(strLine + "\r\n");
                    break;
            }
        }

        #region Read Device
        private void btnReadDevice_Click(object sender, EventArgs e)
        {
            // The status changes only when the command was actually written.
            if (SendCommand(eIWRRequestCodes.eIWR_ReadDevice, "RD"))
                lblStatus.Text = "Reading device...";
        }

        /// <summary>
        /// Shows one "TAG,value,..." line of a device read; unknown tags are ignored. The flag
        /// stays raised while controls are filled, so the security combo box does not send the
        /// value back.
        /// </summary>
        private void ShowDeviceSetting(string[] strFields)
        {
            bFillingControls = true;
            switch (strFields[0])
            {
                case "SN":
                    tbSerialNum.Text = strFields[1];
                    break;
                case "FW":
                    lblFWVersion.Text = strFields[1];
                    break;
                case "DS":
                    ShowDipSwitches(strFields[1]);
                    break;
                case "EP":
                    lblExtendedPAN.Text = strFields[1];
                    break;
                case "ER":
                    lblExtendedRF.Text = strFields[1];
                    break;
                case "SE":
                    ShowSecurityStatus(strFields[1]);
                    break;
                case "CH":
                    // A channel line is "CH,n,usage,burnout,relay,setpoint,hysteresis,span
                    // min,span max"; only the first character of each of the three letter fields
                    // is used.
                    ShowChannelConfig(int.Parse(strFields[1]), new tIWRPortConfigData
                    {
                        cUsage = strFields[2][0],
                        cBurnout = strFields[3][0],
                        cRelayDirection = strFields[4][0],
                        strSetPoint = strFields[5],
                        strHysteresis = strFields[6],
                        strSpanMin = strFields[7],
                        strSpanMax = strFields[8]
                    });
                    break;
            }
            bFillingControls = false;
        }

        /// <summary>
        /// Switch 1 comes first. Switches 1-4 give the network and RF channel (switch 1 worth 1),
        /// 5-6 the missed transmissions, 7-8 the relay action.
        /// </summary>
        private void ShowDipSwitches(string strSwitches)
        {
            // One character per switch is read, and "1" means on; the string must have at least
            // eight characters.
            for (int i = 0; i < 8; ++i)
                bitsArrDipSwitch[i] = strSwitches[i] == '1';
            lblDipSwitchState.Text = string.Join(" ", strSwitches.ToCharArray());
            // Example "10100110": switches 1-4 are 1,0,1,0 with switch 1 worth 1, giving 1+4 = 5
            // for both network and RF channel; switches 5-6 (0,1) give 2, so missed transmissions
            // are 2*(1+2) = 6; switches 7-8 (1,0) give 1, "Relay follows alarms".
            int iNetwork = SwitchValue(0, 4);
            lblNetwork.Text = iNetwork.ToString();
            lblRFChannel.Text = iNetwork.ToString();
            // The two switches pick 2, 4, 6 or 8 missed transmissions.
            lblMissedTransmission.Text = (2 * (1 + SwitchValue(4, 2))).ToString();
            lblRelayAction.Text = strDipRelayActions[SwitchValue(6, 2)];
        }

        /// <summary>
        /// Reads iCount switches starting at iFirst as a binary number, with the first switch as
        /// the lowest bit; the loop runs from the highest switch down, doubling the value each
        /// step.
        /// </summary>
        private int SwitchValue(int iFirst, int iCount)
        {
            int iValue = 0;
            for (int i = iCount - 1; i >= 0; --i)
                iValue = iValue * 2 + (bitsArrDipSwitch[iFirst + i] ? 1 : 0);
            return iValue;
        }

        private void ShowSecurityStatus(string strStatus)
        {
            // The reply "NA" means the device has no security feature; the security controls are
            // then disabled and show placeholder text.
            bIsSecurityFeatureSupported = strStatus != "NA";
            cbSecurityKeyControl.Enabled = bIsSecurityFeatureSupported;
            tbSecurityKey.Enabled = bIsSecurityFeatureSupported;
            btnSetSecurityKey.Enabled = bIsSecurityFeatureSupported;
            if (bIsSecurityFeatureSupported)
            {
                lblSecurityStatus.Text = strStatus;
                cbSecurityKeyControl.SelectedItem = strStatus;
                // The placeholder is cleared only if it is still there, so a key the user has
                // typed is kept.
                if (tbSecurityKey.Text == "Security Not Supported")
                    tbSecurityKey.Text = "";
            }
            else
            {
                lblSecurityStatus.Text = "N/A";
                tbSecurityKey.Text = "Security Not Supported";
            }
        }

        /// <summary>
        /// Sets every radio button of the channel from the three letters. Each code's second
        /// character (U, B or R) chooses which letter to compare with, and its fourth character is
        /// the letter that checks the button; for example, burnout 'L' checks only rbChnLow among
        /// the burnout buttons.
        /// </summary>
        private void ShowChannelConfig(int iChannel, tIWRPortConfigData config)
        {
            foreach (KeyValuePair<string, string> radio in dictRadioCodes)
            {
                char cSetting = radio.Value[1] == 'U' ? config.cUsage
                    : radio.Value[1] == 'B' ? config.cBurnout : config.cRelayDirection;
                // The button name is "rbCh" + channel + dictionary key, e.g. "rbCh2Below"; the
                // control must exist or the lookup throws.
                RadioButton rb = (RadioButton)Controls.Find("rbCh" + iChannel + radio.Key, true)[0];
                rb.Checked = radio.Value[3] == cSetting;
            }
            ChannelControl<Label>("lblRelayDirection", iChannel).Text = RelayDirectionText(config.cRelayDirection);
            ChannelControl<TextBox>("tbSetPoint", iChannel).Text = config.strSetPoint;
            ChannelControl<TextBox>("tbHysteresis", iChannel).Text = config.strHysteresis;
            ChannelControl<TextBox>("tbSpanMin", iChannel).Text = config.strSpanMin;
            ChannelControl<TextBox>("tbSpanMax", iChannel).Text = config.strSpanMax;
        }

        /// <summary>
        /// Any letter other than A, B or L, including 'N', falls through to the default text.
        /// </summary>
        private static string RelayDirectionText(char cDirection)
        {
            switch (cDirection)
            {
                case 'A': return "Relay On above setpoint";
                case 'B': return "Relay On below setpoint";
                case 'L': return "Relay On at low battery";
                default: return "Relay Off, LED On";
            }
        }
        #endregion

        #region Channel settings
        private void SendChannelSetting(string strCommand, int iChannel, string strValue)
        {
            // Sends "command,channel,value", e.g. "SP,2,12.5"; the reply is handled as
            // eIWR_Setting, which re-reads the device if the setting is refused.
            if (SendCommand(eIWRRequestCodes.eIWR_Setting, string.Format("{0},{1},{2}", strCommand, iChannel, strValue)))
                lblStatus.Text = string.Format("Sending {0} for channel {1}...", strCommand, iChannel);
        }

        /// <summary>A channel's radio button: its name after "rbChN" picks the command and letter.</summary>
        private void ChannelRadioClicked(int iChannel, object sender)
        {
            // The button name minus its "rbChN" prefix picks the code: "rbCh3LowBattery" gives
            // "LowBattery", code "CR,L", and the command sent is "CR,3,L". Relay codes also update
            // the relay label at once.
            string strCode = dictRadioCodes[((Control)sender).Name.Substring(("rbCh" + iChannel).Length)];
            if (strCode[1] == 'R')
                ChannelControl<Label>("lblRelayDirection", iChannel).Text = RelayDirectionText(strCode[3]);
            SendChannelSetting(strCode.Substring(0, 2), iChannel, strCode.Substring(3));
        }

        private void ChannelTextLeft(string strCommand, TextBox tb, int iChannel)
        {
            // Modified is set only by user edits, so text written in from a device read is not
            // sent back; clearing it means leaving the box again does not resend.
            if (!tb.Modified)
                return;
            tb.Modified = false;
            SendChannelSetting(strCommand, iChannel, tb.Text.Trim());
        }

        /// <summary>
        /// Designer-wired handlers; each passes its channel number, and the sender's name picks the
        /// setting.
        /// </summary>
        private void RelayDirectionChangedCh1(object sender, EventArgs e) { ChannelRadioClicked(1, sender); }
        private void RelayDirectionChangedCh2(object sender, EventArgs e) { ChannelRadioClicked(2, sender); }
        private void RelayDirectionChangedCh3(object sender, EventArgs e) { ChannelRadioClicked(3, sender); }
        private void RelayDirectionChangedCh4(object sender, EventArgs e) { ChannelRadioClicked(4, sender); }
        private void RelayDirectionChangedCh5(object sender, EventArgs e) { ChannelRadioClicked(5, sender); }
        private void BurnoutStatusChangedCh1(object sender, EventArgs e) { ChannelRadioClicked(1, sender); }
        private void BurnoutStatusChangedCh2(object sender, EventArgs e) { ChannelRadioClicked(2, sender); }
        private void BurnoutStatusChangedCh3(object sender, EventArgs e) { ChannelRadioClicked(3, sender); }
        private void BurnoutStatusChangedCh4(object sender, EventArgs e) { ChannelRadioClicked(4, sender); }
        private void BurnoutStatusChangedCh5(object sender, EventArgs e) { ChannelRadioClicked(5, sender); }
        private void ChannelUsageStatusChangedCh1(object sender, EventArgs e) { ChannelRadioClicked(1, sender); }
        private void ChannelUsageStatusChangedCh2(object sender, EventArgs e) { ChannelRadioClicked(2, sender); }
        private void ChannelUsageStatusChangedCh3(object sender, EventArgs e) { ChannelRadioClicked(3, sender); }
        private void ChannelUsageStatusChangedCh4(object sender, EventArgs e) { ChannelRadioClicked(4, sender); }
        private void ChannelUsageStatusChangedCh5(object sender, EventArgs e) { ChannelRadioClicked(5, sender); }
        /// <summary>
        /// Each text box sends its own command when focus leaves it: SP setpoint, HY hysteresis, SL
        /// span minimum, SH span maximum.
        /// </summary>
        private void tbSetPoint1_Leave(object sender, EventArgs e) { ChannelTextLeft("SP", tbSetPoint1, 1); }
        private void tbSetPoint2_Leave(object sender, EventArgs e) { ChannelTextLeft("SP", tbSetPoint2, 2); }
        private void tbSetPoint3_Leave(object sender, EventArgs e) { ChannelTextLeft("SP", tbSetPoint3, 3); }
        private void tbSetPoint4_Leave(object sender, EventArgs e) { ChannelTextLeft("SP", tbSetPoint4, 4); }
        private void tbSetPoint5_Leave(object sender, EventArgs e) { ChannelTextLeft("SP", tbSetPoint5, 5); }
        private void tbHysteresis1_Leave(object sender, EventArgs e) { ChannelTextLeft("HY", tbHysteresis1, 1); }
        private void tbHysteresis2_Leave(object sender, EventArgs e) { ChannelTextLeft("HY", tbHysteresis2, 2); }
        private void tbHysteresis3_Leave(object sender, EventArgs e) { ChannelTextLeft("HY", tbHysteresis3, 3); }
        private void tbHysteresis4_Leave(object sender, EventArgs e) { ChannelTextLeft("HY", tbHysteresis4, 4); }
        private void tbHysteresis5_Leave(object sender, EventArgs e) { ChannelTextLeft("HY", tbHysteresis5, 5); }
        private void tbSpanMin1_Leave(object sender, EventArgs e) { ChannelTextLeft("SL", tbSpanMin1, 1); }
        private void tbSpanMin2_Leave(object sender, EventArgs e) { ChannelTextLeft("SL", tbSpanMin2, 2); }
        private void tbSpanMin3_Leave(object sender, EventArgs e) { ChannelTextLeft("SL", tbSpanMin3, 3); }
        private void tbSpanMin4_Leave(object sender, EventArgs e) { ChannelTextLeft("SL", tbSpanMin4, 4); }
        private void tbSpanMin5_Leave(object sender, EventArgs e) { ChannelTextLeft("SL", tbSpanMin5, 5); }
        private void tbSpanMax1_Leave(object sender, EventArgs e) { ChannelTextLeft("SH", tbSpanMax1, 1); }
        private void tbSpanMax2_Leave(object sender, EventArgs e) { ChannelTextLeft("SH", tbSpanMax2, 2); }
        private void tbSpanMax3_Leave(object sender, EventArgs e) { ChannelTextLeft("SH", tbSpanMax3, 3); }
        private void tbSpanMax4_Leave(object sender, EventArgs e) { ChannelTextLeft("SH", tbSpanMax4, 4); }
        private void tbSpanMax5_Leave(object sender, EventArgs e) { ChannelTextLeft("SH", tbSpanMax5, 5); }
        #endregion

        #region Security
        private void cbSecurityKeyControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes made while controls are being filled, on devices without security,
            // and when the selection is cleared.
            if (bFillingControls || !bIsSecurityFeatureSupported || cbSecurityKeyControl.SelectedItem == null)
                return;
            if (SendCommand(eIWRRequestCodes.eIWR_SecuritySwitch, "SS," + cbSecurityKeyControl.SelectedItem))
                lblStatus.Text = "Switching security " + cbSecurityKeyControl.SelectedItem + "...";
        }

        private void btnSetSecurityKey_Click(object sender, EventArgs e)
        {
            // The key is sent as typed; a refusal triggers a device re-read like any other
            // setting.
            if (SendCommand(eIWRRequestCodes.eIWR_Setting, "SK," + tbSecurityKey.Text))
                lblStatus.Text = "Setting security key...";
        }
        #endregion

        #region Commands, Clear All, Log Monitor
        private void btnSendReset_Click(object sender, EventArgs e)
        {
            // Replies to RESET and typed commands are handled as eIWR_Command, which waits for
            // END, OK or ERR.
            SendCommand(eIWRRequestCodes.eIWR_Command, "RESET");
        }

        private void btnSendRS15_Click(object sender, EventArgs e)
        {
            SendCommand(eIWRRequestCodes.eIWR_RS15, "RS15");
        }

        private void btnSendCmd_Click(object sender, EventArgs e)
        {
            // The typed text is sent unchanged, followed by the carriage return.
            SendCommand(eIWRRequestCodes.eIWR_Command, tbSendCommand.Text);
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {
            // The flag stops the cleared combo box selection from sending a security command.
            bFillingControls = true;
            foreach (Control c in new Control[] { tbSerialNum, lblFWVersion, lblDipSwitchState, lblNetwork, lblRFChannel,
                lblMissedTransmission, lblRelayAction, lblExtendedPAN, lblExtendedRF, lblSecurityStatus, tbSecurityKey,
                tbSerialMonitor, tbSpecial, tbDAC, tbTransmitter })
                c.Text = "";
            cbSecurityKeyControl.SelectedIndex = -1;
            for (int iChannel = 1; iChannel <= 5; ++iChannel)
            {
                foreach (string strName in new[] { "lblRelayDirection", "tbSetPoint", "tbHysteresis", "tbSpanMin", "tbSpanMax",
                    "lblTxType", "lblInput", "lblAge", "lblLQI", "lblScaledValue", "lblAlarmStatusCh" })
                    ChannelControl<Control>(strName, iChannel).Text = "";
                foreach (string strRadio in dictRadioCodes.Keys)
                    ((RadioButton)Controls.Find("rbCh" + iChannel + strRadio, true)[0]).Checked = false;
                ChannelControl<GaugeMeter>("gaugeMeter", iChannel).Value = 0;
                ChannelControl<System.Windows.Forms.DataVisualization.Charting.Chart>("chartScaledValueCh", iChannel).Series[0].Points.Clear();
                // Column iChannel of every summary row is cleared; column 0 keeps the row labels.
                for (int iRow = 0; iRow < dgvAllChannelSummary.Rows.Count; ++iRow)
                    dgvAllChannelSummary.Rows[iRow].Cells[iChannel].Value = null;
            }
            bitsArrDipSwitch.SetAll(false);
            // The map is emptied too, so the next live-data END fills only channels heard again.
            mapConnectedDevices.clear();
            bFillingControls = false;
        }

        private void btnLogMonitor_Click(object sender, EventArgs e)
        {
            // Shows or hides the second panel of the split view.
            SplitView.Panel2Collapsed = !SplitView.Panel2Collapsed;
        }
        #endregion

        #region Live Mode
        private void btnLiveMode_Click(object sender, EventArgs e)
        {
            if (LiveModeTimer.Enabled)
            {
                LiveModeTimer.Stop();
                btnLiveMode.Text = "Live Mode ON";
                lblStatus.Text = "Live Mode stopped";
            }
            else if (OpenPort())
            {
                // Live mode starts only if the port opens; otherwise OpenPort has already shown
                // the disconnected status.
                LiveModeTimer.Start();
                btnLiveMode.Text = "Live Mode OFF";
                lblStatus.Text = "Live Mode running";
            }
        }

        private void LiveModeTimer_Tick(object sender, EventArgs e)
        {
            // A request still waiting for its reply keeps the line; the next tick tries again.
            if (eCurrentRequestCode == eIWRRequestCodes.eIWR_None)
                SendCommand(eIWRRequestCodes.eIWR_LiveData, "LD");
        }

        /// <summary>TX,n,sensor id,tx type,adc count,input %,age,lqi,alarm,CT span.</summary>
        private void ShowLiveData(string[] strFields)
        {
            // A TX line is "TX,channel,sensor id,tx type,adc,input,age,lqi,alarm,CT span"; the
            // channel must be 1-5 because it indexes five-element arrays and named controls.
            int iChannel = int.Parse(strFields[1]);
            tIWRPortConnectedDeviceData data = mapConnectedDevices[(uint)iChannel];
            data.uiSensorID = uint.Parse(strFields[2]);
            data.uiTxType = uint.Parse(strFields[3]);
            data.fADCValue = double.Parse(strFields[4], CultureInfo.InvariantCulture);
            data.strInput = strFields[5];
            data.strAge = strFields[6];
            data.strLQI = strFields[7];
            data.bAlarm = strFields[8] == "1";
            data.uiCTSpan = uint.Parse(strFields[9]);
            mapConnectedDevices[(uint)iChannel] = data;

            // The per-channel arrays use zero-based positions, so channel 1 fills index 0;
            // uiTxType holds the type of whichever channel was heard last.
            arrSensorIDs[iChannel - 1] = data.uiSensorID;
            IWCTTSpan[iChannel - 1] = data.uiCTSpan;
            uiTxType = data.uiTxType;
            string strScaled = GetScaledADCValue(data.fADCValue, data.uiSensorID, (uint)iChannel);
            double fSpan, fZero, fScaled;
            GetSpanAndZero(out fSpan, out fZero, data.uiSensorID, (uint)iChannel);
            // Only the text before the first space is parsed, e.g. "12.5 mA" gives 12.5, using the
            // current culture; if that text is not a number, the gauge and chart fall back to the
            // zero value.
            if (!double.TryParse(strScaled.Split(' ')[0], NumberStyles.Number, CultureInfo.CurrentCulture, out fScaled))
                fScaled = fZero;

            ChannelControl<Label>("lblTxType", iChannel).Text = strFields[3];
            ChannelControl<Label>("lblInput", iChannel).Text = data.strInput;
            ChannelControl<Label>("lblAge", iChannel).Text = data.strAge;
            ChannelControl<Label>("lblLQI", iChannel).Text = data.strLQI;
            ChannelControl<Label>("lblScaledValue", iChannel).Text = strScaled;
            ChannelControl<Label>("lblAlarmStatusCh", iChannel).Text = data.bAlarm ? "ALARM" : "OK";
            GaugeMeter gauge = ChannelControl<GaugeMeter>("gaugeMeter", iChannel);
            // The gauge range runs from the zero value to the span value given by GetSpanAndZero
            // for that sensor and channel.
            gauge.MinValue = fZero;
            gauge.MaxValue = fSpan;
            gauge.Value = fScaled;
            // Each TX line adds one point to the channel's chart, stamped with the local time.
            ChannelControl<System.Windows.Forms.DataVisualization.Charting.Chart>("chartScaledValueCh", iChannel)
                .Series[0].Points.AddXY(DateTime.Now, fScaled);
        }

        /// <summary>Fills each heard channel's column of the summary grid from the map.</summary>
        private void ShowAllChannelSummary()
        {
            // The map's key is used directly as the grid column, so channel n lands in column n;
            // values go down the rows in the order set by loadStaticData.
            foreach (KeyValuePair<uint, tIWRPortConnectedDeviceData> entry in (IDictionary<uint, tIWRPortConnectedDeviceData>)mapConnectedDevices)
            {
                tIWRPortConnectedDeviceData data = entry.Value;
                object[] values = { data.uiSensorID, data.uiTxType, data.strInput,
                    GetScaledADCValue(data.fADCValue, data.uiSensorID, entry.Key), data.strAge, data.strLQI,
                    data.bAlarm ? "ALARM" : "OK", data.strDACOutput };
                for (int iRow = 0; iRow < values.Length; ++iRow)
                    dgvAllChannelSummary.Rows[iRow].Cells[(int)entry.Key].Value = values[iRow];
            }
        }
        #endregion

        #region Update Firmware
        private void btnUpdateFW_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user confirms; the flag is passed through to the
            // confirmation.
            if (!FirmwareImage.ConfirmUpdate(bViewFWUpdateWarning))
                return;
            FWImage = FirmwareImage.Choose();
            FWBlockCount = 0;
            // Choose may return null when no image is picked, and the update then never starts;
            // the block count is reset before the first block.
            if (FWImage != null && OpenPort())
                SendNextFirmwareBlock();
        }

        private void SendNextFirmwareBlock()
        {
            // For an image of 3 blocks, blocks 0, 1 and 2 are sent one per acknowledgement, and
            // then the end command is sent, whose reply is handled as eIWR_FirmwareEnd.
            if (FWBlockCount < FWImage.Blocks)
            {
                lblStatus.Text = string.Format("Updating firmware: block {0} of {1}", FWBlockCount + 1, FWImage.Blocks);
                SendCommand(eIWRRequestCodes.eIWR_FirmwareBlock, FWImage.BlockCommand(FWBlockCount));
            }
            else
                SendCommand(eIWRRequestCodes.eIWR_FirmwareEnd, FWImage.EndCommand());
        }
        #endregion
    }
}
