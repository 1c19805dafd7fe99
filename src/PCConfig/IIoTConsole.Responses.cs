/*
 * Turns each reply line from the serial device into UI updates, log entries and, in many cases,
 * the next command. Which case runs is decided by eCurrentRequestCode, the request code shared
 * with the code that sends commands, and not by the reply text. Multi-step flows are driven one
 * reply at a time: each call handles one reply and either sends the next command or ends the flow.
 * These flows are the automatic MQTT settings chain, the scaled-then-raw analog read, the byte
 * accumulation into FPBuffer, certificate programming followed by verification, and Modbus block
 * programming. Most configuration replies end with a request to read all settings back.
 */
using System;
using System.Windows.Forms;

namespace PCConfig
{
    public partial class IIoTConsole : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Called once per reply string, possibly from a non-UI thread. State such as BlockCount,
        /// SGBlockCount and FPBufferCount keeps its value between calls, so a flow spanning several
        /// replies relies on those fields not being reset elsewhere while it runs.
        /// </summary>
        public void HandleDeviceResponse(string strDevResp)
        {            
            // Replies can arrive off the UI thread. Invoke marshals the call onto the control's
            // thread and blocks the caller until this method has run there, so every branch below
            // touches controls only on the UI thread.
            if (tbSerialMonitor.InvokeRequired)
            {
                // The delegate wraps this same method, so the marshalled call re-enters here with
                // the same text and, now on the UI thread, takes the else branch.
                IoTDelegate Del = new IoTDelegate(HandleDeviceResponse);
                // Invoke also carries any exception thrown by the UI-thread call back to the
                // thread that delivered the reply, so index errors from the parsing branches
                // surface there.
                this.Invoke(Del, new object[] { strDevResp });
            }
            else
            {
                // The reply is interpreted only by the pending request code, never by its own
                // content. Each handler that sends a new command must set the matching code before
                // the next reply arrives, or that reply will be handled by the wrong case.
                switch (eCurrentRequestCode)
                {
                    // This is the first step of a fixed chain: MI, ME, M2, MP, DM, MT, TL, TC.
                    // Each step mirrors in the UI the value sent in the previous command, then
                    // sends the next command and advances the request code.
                    case eIoTRequestCodes.Auto_MI:
                        // The reply is logged before anything else in this step, so it stays
                        // visible in the monitor even if the write below fails.
                        DisplayOnSerialMonitor(string.Format("Auto_MI response: {0}", strDevResp));
                        // The UI is only written when it differs, which avoids firing change
                        // events on controls that already match.
                        if (tbMQTTAddr.Text != "data.vendorco.example")
                        {
                            tbMQTTAddr.Text = "data.vendorco.example";                            
                        }
                        // When the device is not connected, nothing is sent and the request code
                        // stays at Auto_MI, so the chain stops here and a later reply is still
                        // handled as an MI reply.
                        if (bIsDeviceConnected == true)
                        {
                            // Only the write and the code change are inside the try. The UI update
                            // above runs first, so the text box already shows the new value even
                            // when sending the next command fails.
                            try
                            {
                                // Every command in this chain ends with a carriage return. Any
                                // step added to the chain needs the same terminator and its own
                                // request code and case.
                                IIoTSerialPort.Write("ME,0\r");
                                // The code is advanced only after Write returns. If the write
                                // throws, the code has not yet moved to the next step.
                                eCurrentRequestCode = eIoTRequestCodes.Auto_ME;
                                // This message is logged only after Write has returned and the
                                // code has advanced, so seeing it in the monitor means the next
                                // reply will be handled by the Auto_ME case.
                                DisplayOnSerialMonitor("Auto_ME string sent");
                            }
                            catch (Exception ex)
                            {
                                // On a write failure the chain is abandoned. The code is cleared
                                // so later data is not treated as a chain reply, and the
                                // disconnection handling runs.
                                eCurrentRequestCode = eIoTRequestCodes.eIoT_None;
                                // ex.ToString() writes the exception type, message and stack trace
                                // to the monitor rather than the message alone.
                                DisplayOnSerialMonitor(ex.ToString());
                                // This runs on the UI thread because the whole switch does, so the
                                // disconnection handling may update controls directly.
                                OnDeviceDisconnection();
                            }
                        }
                        // When the device is not connected this break is reached without any
                        // write, and the chain rests at this step.
                        break;

                    // This case is reached only after "ME,0" was written without an exception,
                    // because only then is the code set to Auto_ME.
                    case eIoTRequestCodes.Auto_ME:
                        DisplayOnSerialMonitor(string.Format("Auto_ME response: {0}", strDevResp));
                        // The long-address option is cleared to match the "ME,0" just
                        // acknowledged.
                        if (cboxLongMQTT.Checked == true)
                        {
                            cboxLongMQTT.Checked = false;
                        }
                        if (bIsDeviceConnected == true)
                        {
                            try
                            {
                                // The M2 command is sent with nothing after the comma, which the
                                // next step mirrors as an empty text box.
                                IIoTSerialPort.Write("M2,\r");
                                eCurrentRequestCode = eIoTRequestCodes.Auto_M2;
                                DisplayOnSerialMonitor("Auto_M2 string sent");
                            }
                            catch (Exception ex)
                            {
                                eCurrentRequestCode = eIoTRequestCodes.eIoT_None;
                                DisplayOnSerialMonitor(ex.ToString());
                                OnDeviceDisconnection();
                            }
                        }
                        break;

                    // Any reply text is accepted here. The content is logged but never checked, so
                    // the chain advances as long as some reply arrives.
                    case eIoTRequestCodes.Auto_M2:
                        DisplayOnSerialMonitor(string.Format("Auto_M2 response: {0}", strDevResp));
                        // An empty second address mirrors the "M2," command, which carries no
                        // value.
                        if (tbMQTTAddr2.Text != "")
                        {
                            tbMQTTAddr2.Text = "";
                        }
                        if (bIsDeviceConnected == true)
                        {
                            try
                            {
                                // 1883 is the standard port for unencrypted MQTT, which matches
                                // the TLS and CA settings switched off at the end of this chain.
                                IIoTSerialPort.Write("MP,1883\r");
                                eCurrentRequestCode = eIoTRequestCodes.Auto_MP;
                                DisplayOnSerialMonitor("Auto_MP string sent");
                            }
                            catch (Exception ex)
                            {
                                eCurrentRequestCode = eIoTRequestCodes.eIoT_None;
                                DisplayOnSerialMonitor(ex.ToString());
                                OnDeviceDisconnection();
                            }
                        }
                        break;

                    // The port box holds text, so the comparison below is against the string
                    // "1883", not a number. A box holding "01883" is therefore rewritten.
                    case eIoTRequestCodes.Auto_MP:
                        DisplayOnSerialMonitor(string.Format("Auto_MP response: {0}", strDevResp));
                        // The port box is set to 1883, the value sent in "MP,1883".
                        if (tbMQTTServerPort.Text != "1883")
                        {
                            tbMQTTServerPort.Text = "1883";
                        }
                        if (bIsDeviceConnected == true)
                        {
                            try
                            {
                                // DM is sent with 1, which the next step mirrors by checking the
                                // default option box.
                                IIoTSerialPort.Write("DM,1\r");
                                eCurrentRequestCode = eIoTRequestCodes.Auto_DM;
                                DisplayOnSerialMonitor("Auto_DM string sent");
                            }
                            catch (Exception ex)
                            {
                                eCurrentRequestCode = eIoTRequestCodes.eIoT_None;
                                DisplayOnSerialMonitor(ex.ToString());
                                OnDeviceDisconnection();
                            }
                        }
                        break;

                    // Checking the default box here may also change the outcome of the username
                    // and password case later, which reads this box to decide whether to offer the
                    // topic change.
                    case eIoTRequestCodes.Auto_DM:
                        DisplayOnSerialMonitor(string.Format("Auto_DM response: {0}", strDevResp));
                        // The default box is checked to mirror "DM,1".
                        if (cboxDefaultMQTT.Checked == false)
                        {
                            cboxDefaultMQTT.Checked = true;
                        }
                        if (bIsDeviceConnected == true)
                        {
                            try
                            {
                                // The topic written here is the same literal compared in the
                                // Auto_MT step and in the username and password case. The three
                                // must be changed together.
                                IIoTSerialPort.Write("MT,/prv/VendorCo/vendorco\r");
                                eCurrentRequestCode = eIoTRequestCodes.Auto_MT;
                                DisplayOnSerialMonitor("Auto_MT string sent");
                            }
                            catch (Exception ex)
                            {
                                eCurrentRequestCode = eIoTRequestCodes.eIoT_None;
                                DisplayOnSerialMonitor(ex.ToString());
                                OnDeviceDisconnection();
                            }
                        }
                        break;

                    // After this step the topic box matches the literal exactly, so a later
                    // username and password reply with the default box checked will skip the topic
                    // question.
                    case eIoTRequestCodes.Auto_MT:
                        DisplayOnSerialMonitor(string.Format("Auto_MT response: {0}", strDevResp));
                        // The topic box must match the topic sent in the MT command. The same
                        // topic text appears in the username and password handling below, so both
                        // must change together.
                        if (tbMQTTTopic.Text != "/prv/VendorCo/vendorco")
                        {
                            tbMQTTTopic.Text = "/prv/VendorCo/vendorco";                            
                        }
                        if (bIsDeviceConnected == true)
                        {
                            try
                            {
                                // TL is sent with 0, and the next step shows "OFF" in the TLS
                                // combo box.
                                IIoTSerialPort.Write("TL,0\r");
                                eCurrentRequestCode = eIoTRequestCodes.Auto_TL;
                                DisplayOnSerialMonitor("Auto_TL string sent");
                            }
                            catch (Exception ex)
                            {
                                eCurrentRequestCode = eIoTRequestCodes.eIoT_None;
                                DisplayOnSerialMonitor(ex.ToString());
                                OnDeviceDisconnection();
                            }
                        }
                        break;

                    // Setting Text on the combo box changes its displayed text even if "OFF" is
                    // not one of its items. Selection-change handlers attached to it may run.
                    case eIoTRequestCodes.Auto_TL:
                        DisplayOnSerialMonitor(string.Format("Auto_TL response: {0}", strDevResp));
                        // "OFF" mirrors "TL,0".
                        if (cbTLSSecurity.Text != "OFF")
                        {
                            cbTLSSecurity.Text = "OFF";
                        }
                        if (bIsDeviceConnected == true)
                        {
                            try
                            {
                                // This is the last write of the chain. Its reply is handled by the
                                // Auto_TC case, which sends nothing further.
                                IIoTSerialPort.Write("TC,0\r");
                                eCurrentRequestCode = eIoTRequestCodes.Auto_TC;
                                DisplayOnSerialMonitor("Auto_TC string sent");
                            }
                            catch (Exception ex)
                            {
                                eCurrentRequestCode = eIoTRequestCodes.eIoT_None;
                                DisplayOnSerialMonitor(ex.ToString());
                                OnDeviceDisconnection();
                            }
                        }
                        break;

                    // Reaching this case means all seven writes succeeded in order. Each step only
                    // writes after the previous reply arrived while the device was connected.
                    case eIoTRequestCodes.Auto_TC:
                        DisplayOnSerialMonitor(string.Format("Auto_TC response: {0}", strDevResp));
                        // This is the last step: "OFF" mirrors "TC,0". No further command is sent.
                        if (cbCASecurity.Text != "OFF")
                        {
                            cbCASecurity.Text = "OFF";
                        }
                        // Clearing the code before the blocking message box means a reply arriving
                        // while the box is open falls to the default case instead of repeating
                        // this step.
                        eCurrentRequestCode = eIoTRequestCodes.eIoT_None;
                        // The message box is modal. When this call came through Invoke, the thread
                        // that delivered the reply also waits until the user closes the box.
                        MessageBox.Show("Success. All settings are now correct for data to be uploaded to VendorCo.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;

                    // The version reply is passed on unchanged. This case does not touch the
                    // request code itself, so whatever ResponseDeviceVersion does decides how the
                    // next reply is handled.
                    case eIoTRequestCodes.eIoT_RequestVersion:
                        ResponseDeviceVersion(strDevResp);
                        break;

                    case eIoTRequestCodes.eIoT_RequestSecurityStatus:
                        // The status bar shows "Security Mode ON" whenever this reply arrives,
                        // before and regardless of what ResponseSecurityStatus finds in it.
                        UpdateStatusBar("Security Mode ON");
                        // The raw reply is handed over as received, including any trailing line
                        // ending.
                        ResponseSecurityStatus(strDevResp);
                        break;

                    // ReadAllSettings only shows the reply in the monitor, while RequestAll below
                    // parses it into the controls. The two codes must not be confused when
                    // requesting a read.
                    case eIoTRequestCodes.eIoT_ReadAllSettings:
                        DisplayOnSerialMonitor(strDevResp);
                        break;

                    case eIoTRequestCodes.eIoT_RequestAll:
                        // This is the case that most configuration replies below lead to, through
                        // their RequestDeviceData call with eIoT_RequestAll.
                        ResponseReadAllSettings(strDevResp);
                        break;
                                            
                    // The group is enabled as soon as any reply arrives, even one without a ':'
                    // and therefore no values.
                    case eIoTRequestCodes.eIoT_RequestAnalogInputDataScaled:
                        // Only the scaled case enables this group. The raw reply that follows does
                        // not touch the group's Enabled state.
                        gbAnalogInputData.Enabled = true;
                        DisplayOnSerialMonitor(string.Format("Response Analog Input Scaled Data: {0}", strDevResp));   
                        // The reply must contain ':' followed by at least four comma-separated
                        // fields. Fewer fields throw an index exception before the raw request
                        // below is sent. Example: "AI: 1.2,3.4,5.6,7.8" gives the fields "1.2",
                        // "3.4", "5.6" and "7.8".
                        if (strDevResp.Contains(":"))
                        {
                            // IndexOf finds the first colon, so any later colon stays inside the
                            // data. For example "AI:1:2,3,4,5" gives "1:2" as the first field.
                            int pos = strDevResp.IndexOf(':');
                            // Substring(pos + 1) is valid even when the colon is the last
                            // character; it then yields an empty string, which splits into a
                            // single empty field.
                            string AIScaled = strDevResp.Substring(pos + 1);
                            // Trimming removes whitespace after ':' and any trailing CR/LF, so
                            // that it does not reach the last field.
                            AIScaled = AIScaled.Trim();
                            char[] delimiterChars = { ',' };
                            // Split keeps empty fields. For example "1,,3,4" gives four fields,
                            // the second being an empty string that is passed on to
                            // GetScaledValue. Fields after the fourth are ignored.
                            string[] AIScaledData = AIScaled.Split(delimiterChars);
                            
                            // The second argument is the 1-based channel number passed to
                            // GetScaledValue with each field.
                            lblAnalogInScaledData1.Text = GetScaledValue(AIScaledData[0], 1);
                            // Each label gets the converted text from GetScaledValue. The raw
                            // field is not shown in these labels.
                            lblAnalogInScaledData2.Text = GetScaledValue(AIScaledData[1], 2);
                            lblAnalogInScaledData3.Text = GetScaledValue(AIScaledData[2], 3);
                            lblAnalogInScaledData4.Text = GetScaledValue(AIScaledData[3], 4);
                        }
                        // The scaled reading is always followed by a raw reading, so one scaled
                        // request refreshes both sets of labels.
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAnalogInputDataRaw);
                        // The raw request above is issued whether or not the reply held a colon,
                        // so even a reply without values still leads to a raw read.
                        break;

                    case eIoTRequestCodes.eIoT_RequestDigitalInputData:
                        // As in the scaled case, the group is enabled before the reply is checked,
                        // so it becomes usable even when the reply holds no values.
                        gbDigitalInputData.Enabled = true;
                        DisplayOnSerialMonitor(string.Format("Response Digital Input Data: {0}", strDevResp));    
                        // At least eight comma-separated fields after ':' are required. Fewer
                        // throw an index exception.
                        if (strDevResp.Contains(":"))
                        {
                            // Parsing here follows the analog branches: the text after the first
                            // colon, trimmed, then split on commas.
                            int pos = strDevResp.IndexOf(':');
                            string DIRaw = strDevResp.Substring(pos + 1);
                            DIRaw = DIRaw.Trim();
                            char[] delimiterChars = { ',' };
                            string[] DIRawData = DIRaw.Split(delimiterChars);
                            // GetDigValue is given one field at a time and its text goes straight
                            // to the label. Fields are mapped in order, so the first field fills
                            // label 1 and the eighth fills label 8.
                            lblDigitalInData1.Text = GetDigValue(DIRawData[0]);
                            lblDigitalInData2.Text = GetDigValue(DIRawData[1]);
                            lblDigitalInData3.Text = GetDigValue(DIRawData[2]);
                            lblDigitalInData4.Text = GetDigValue(DIRawData[3]);
                            lblDigitalInData5.Text = GetDigValue(DIRawData[4]);
                            lblDigitalInData6.Text = GetDigValue(DIRawData[5]);
                            lblDigitalInData7.Text = GetDigValue(DIRawData[6]);
                            lblDigitalInData8.Text = GetDigValue(DIRawData[7]);
                        }
                        // This case sends no follow-up request.
                        break;

                    case eIoTRequestCodes.eIoT_RequestAnalogInputDataRaw:
                        // This is the reply to the raw request sent from the scaled case above,
                        // but it is handled the same way when a raw read was requested on its own.
                        DisplayOnSerialMonitor(string.Format("Response Analog Input Raw Data: {0}",strDevResp));                             
                        // At least four fields after ':' are required. The raw values are shown as
                        // received, without conversion.
                        if (strDevResp.Contains(":"))
                        {
                            int pos = strDevResp.IndexOf(':');
                            string AIRaw = strDevResp.Substring(pos + 1);
                            AIRaw = AIRaw.Trim();
                            char[] delimiterChars = { ',' };
                            // With a reply such as "AR: 100,200,300,400" the four labels receive
                            // "100", "200", "300" and "400" as they stand.
                            string[] AIRawData = AIRaw.Split(delimiterChars);

                            // The raw branch sends no follow-up request, so the scaled-then-raw
                            // pair ends here.
                            lblAnalogInRawData1.Text = AIRawData[0];
                            // These labels show the field text untrimmed inside, so a space after
                            // a comma in the reply stays in the label.
                            lblAnalogInRawData2.Text = AIRawData[1];
                            lblAnalogInRawData3.Text = AIRawData[2];
                            lblAnalogInRawData4.Text = AIRawData[3];
                        }
                        break;
                        
                    case eIoTRequestCodes.eIoT_RequestSGin0:
                        // Each chunk is logged as it arrives, so a long block appears in the
                        // monitor over several entries.
                        DisplayOnSerialMonitor(strDevResp);
                        // Replies can arrive in chunks of any length. For example, chunks of 600
                        // and then 609 characters bring the count to 1209 on the second call, and
                        // parsing runs then.
                        for (int i = 0; i < strDevResp.Length; ++i )
                        {
                            // Each reply chunk is appended byte by byte, keeping only the low byte
                            // of each character, and the count carries over between calls until
                            // the full block has arrived. No bound is checked here, so FPBuffer
                            // must be large enough for everything up to the chunk that takes the
                            // count to 1209.
                            FPBuffer[FPBufferCount++] = (byte)strDevResp[i];
                        }
                        // Parsing runs once the running count reaches 1209, also when a chunk
                        // carries it past 1209; bytes past the 30 lines are not read.
                        if (FPBufferCount >= 1209)
                        {
                            // FPBufferIndex walks the received bytes, FPInIndex walks the
                            // destination FPIn, and LineCount counts fully accepted lines. All
                            // three start at zero on each parse.
                            int FPBufferIndex = 0;
                            int FPInIndex = 0;
                            int LineCount = 0;
                            // Each accepted line takes 39 bytes: 'F', 'R', two bytes that are not
                            // checked, ':', 32 data bytes, CR and LF. Thirty lines make 30 × 39 =
                            // 1170 bytes, and FPIn receives 30 × 32 = 960 data bytes.
                            do
                            {
                                // look for start of line "FR,"
                                if ((FPBuffer[FPBufferIndex] != 'F') || 
                                    (FPBuffer[++FPBufferIndex] != 'R'))
                                {   
                                    // Any framing mismatch leaves the loop early. ParseFPIn still
                                    // runs on whatever FPIn holds, and the buffer and request code
                                    // are still reset.
                                    break;
                                }
                                // The pre-increment in the test above left the index on 'R', so
                                // adding 3 skips 'R' and the two unchecked bytes and lands on the
                                // expected ':'.
                                FPBufferIndex += 3;

                                // look for ':'
                                if (FPBuffer[FPBufferIndex++] != ':')
                                {
                                    // A missing colon after the four header bytes ends the scan.
                                    // The data bytes of this line have not been copied yet.
                                    break;
                                }
                                // copy the next 32 bytes 
                                for (uint i = 32; i > 0; --i)
                                {
                                    // The 32 bytes are copied without checking their values. Only
                                    // the CR/LF that follow confirm the line length.
                                    FPIn[FPInIndex++] = FPBuffer[FPBufferIndex++];
                                }

                                // look for carriage return
                                if (FPBuffer[FPBufferIndex++] != 13)
                                {
                                    // At this point the 32 data bytes of the line are already in
                                    // FPIn, so a line that fails its CR check still leaves its
                                    // data there for ParseFPIn.
                                    break;
                                }
                                // look for line feed
                                if (FPBuffer[FPBufferIndex++] != 10)
                                {
                                     // The same holds for a missing line feed: the line's data
                                     // stays in FPIn but LineCount is not increased.
                                     break;
                                }
                                // The counter is increased only after both CR and LF have matched,
                                // so it counts complete lines. With all 30 accepted, FPBufferIndex
                                // ends at 1170 and FPInIndex at 960.
                                ++LineCount;

                            } while (LineCount < 30);  // 30 messages all having a carriage return line feed.
                            // ParseFPIn runs on every pass through this branch, even when fewer
                            // than 30 lines were accepted.
                            ParseFPIn();
                            // Resetting the count lets the next block start at index 0. The
                            // request code goes back to none so later chunks are not appended to a
                            // finished block.
                            FPBufferCount = 0;
                            // Once the code is none, later chunks fall to the default case and are
                            // only logged, not stored in FPBuffer.
                            eCurrentRequestCode = eIoTRequestCodes.eIoT_None;
                        }
                        // Below 1209 bytes nothing is parsed and the request code stays unchanged,
                        // so the next chunk also lands in this case and continues the count.
                        break;

                    case eIoTRequestCodes.eIoT_ResetDevice:
                        // The reset reply is only logged; its content is not checked before the
                        // settings are read back.
                        DisplayOnSerialMonitor(string.Format("Reset Device Response : {0}", strDevResp));
                        // After a reset the full settings are read back so the panel reflects the
                        // device's state after the reset.
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        // The settings read is requested right after the reset reply arrives, with
                        // no wait in this code.
                        break;

                    // Erasing sends no follow-up, so the panel keeps showing the settings as they
                    // were before the erase until they are read again.
                    case eIoTRequestCodes.eIoT_EraseFlash:
                        // The reply text is logged as received. Nothing in this case checks
                        // whether the erase succeeded.
                        DisplayOnSerialMonitor(string.Format("Erase Flash Memory Response : {0}", strDevResp));
                        break;

                    // Each configuration case from here follows the same pattern. The reply is
                    // judged by CheckConfigResponse, the result is logged, and then a full
                    // settings read is requested whether or not the change succeeded, so the
                    // controls show what the device actually holds.
                    case eIoTRequestCodes.eIoT_GatewayIDConfig:
                        // CheckConfigResponse turns the reply into a yes or no verdict. Only that
                        // verdict decides which message is logged.
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Gateway ID Configuration");
                        }
                        else
                        {
                            // Only this error message includes the device's reply text. The other
                            // configuration errors log a fixed message only.
                            DisplayOnSerialMonitor(string.Format("Error: Gateway ID Configuration: {0}", strDevResp));
                        }
                        // Because this read is sent in both outcomes, a failed change still
                        // refreshes the panel and overwrites the value the user typed with the
                        // device's value.
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // From here up to the relay wait timeout, the raw reply is not written to the
                    // monitor, so after a failure only the fixed error message is left to show
                    // what happened.
                    case eIoTRequestCodes.eIoT_DateTimeConfig:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Date Time Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Date Time Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // This verdict covers the long or short MQTT address choice. The ME command
                    // sent in the automatic chain also sets a long-address option, but that reply
                    // goes to the Auto_ME case, not here.
                    case eIoTRequestCodes.eIoT_MQTTAddrLongShort:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: MQTT Long or short Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: MQTT Long or short Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // The first and second server addresses have separate request codes, so a
                    // reply is logged against whichever of the two was requested last.
                    case eIoTRequestCodes.eIoT_MQTTServerIPAddress:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: MQTT Server IP Address Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: MQTT Server IP Address Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_MQTTServerIPAddress2:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: MQTT Server IP Address 2 Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: MQTT Server IP Address 2 Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // The verdict and the read-back work as in the cases above. The port value
                    // itself is not checked here.
                    case eIoTRequestCodes.eIoT_MQTTServerPort:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: MQTT Server Port Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: MQTT Server Port Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // The config server cases from here follow the same pattern as the MQTT server
                    // cases above, with their own request codes.
                    case eIoTRequestCodes.eIoT_ConfigAddrLongShort:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Config Long or short Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Config Long or short Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_ConfigServerIPAddress:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Config Server IP Address Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Config Server IP Address Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_ConfigServerIPAddress2:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Config Server IP Address 2 Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Config Server IP Address 2 Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_ConfigServerPort:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Config Server Port Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Config Server Port Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // The APN, SIM password and SIM user ID cases each follow the same pattern, so
                    // a value the device rejects is replaced in the panel by the one read back.
                    case eIoTRequestCodes.eIoT_SIMDataAPN:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: IoT Device APN Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: IoT Device APN Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_SIMDataPassword:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Change SIM Data Password");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Change SIM Data Password");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_SIMDataUserID:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Change SIM Data User ID");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Change SIM Data User ID");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // The reply to a network type change is judged the same way as the address and
                    // port changes.
                    case eIoTRequestCodes.eIoT_ModemNetworkType:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Modem Network Type Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Modem Network Type Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // The timeout cases here, from buffer data to relay wait, differ only in their
                    // log text.
                    case eIoTRequestCodes.eIoT_BufferDataTimeout:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Buffer Data Timeout Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Buffer Data Timeout Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_MinDataTimeout:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Minimum Data Timeout Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Minimum Data Timeout Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_ReconnectTimeout:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Reconnect Timeout Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Reconnect Timeout Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_AnalogWaitTimeout:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Analog Wait Timeout Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Analog Wait Timeout Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_DigitalWaitTimeout:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Digital Wait Timeout Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Digital Wait Timeout Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_ExternalWaitTimeout:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: External Wait Timeout Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: External Wait Timeout Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_RelayWaitTimeout:
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Relay Wait Timeout Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Relay Wait Timeout Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // This case checks the reply's first two characters directly rather than
                    // calling CheckConfigResponse, so "OK" must come at the very start of the
                    // reply.
                    case eIoTRequestCodes.eIoT_SwitchSecurityKey:
                        // The reply must have at least two characters, or indexing throws. Only a
                        // reply starting with "OK" shows the confirmation, but the version is
                        // requested afterward in both outcomes.
                        if (strDevResp[0] == 'O' && strDevResp[1] == 'K')
                        {
                            // The message shows the combo box text as it is now, not a value read
                            // back from the device.
                            MessageBox.Show("Security has been switched " + cbSecurityKeyControl.Text, "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        // The reply is logged after the message box closes, so while the box is
                        // open the monitor does not yet show it.
                        DisplayOnSerialMonitor(strDevResp);
                        // The follow-up is a version request, so the reply lands in the
                        // eIoT_RequestVersion case and goes to ResponseDeviceVersion.
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestVersion);
                        break;
 
                    case eIoTRequestCodes.eIoT_SetSecurityKey:
                        // Success is judged only by whether the reply contains "Key", not by
                        // CheckConfigResponse.
                        if (strDevResp.Contains("Key"))
                        {
                            // The message shows the key text from the text box, the same value the
                            // user entered.
                            MessageBox.Show("Security key has been changed to " + tbSecurityKey.Text,
                                            "Security Key Changed",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                        }
                        else
                        {
                            // The error message also shows the key text the user entered, so the
                            // user can see which value was not accepted.
                            MessageBox.Show("Error In Changing Security key :" + tbSecurityKey.Text, 
                                            "Security Key Error",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Stop);                        
                        }
                        // As with the switch case, the reply is logged only after the user has
                        // closed the message box.
                        DisplayOnSerialMonitor(strDevResp);
                        // Both security-key cases follow up with a version request rather than a
                        // full settings read.
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestVersion);
                        break;

                    // This verdict is for the TLS setting that the automatic chain also sets
                    // through TL. A TL reply during the chain goes to Auto_TL, not here.
                    case eIoTRequestCodes.eIoT_TLSSecurityMode:
                        // The security, acknowledgement, username and password, analog type,
                        // relay, MQTT and Modbus cases log the raw reply first, then the verdict.
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: TLS Security Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: TLS Security Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // The CA setting is also set by the chain through TC. The chain's own reply
                    // goes to Auto_TC, not here.
                    case eIoTRequestCodes.eIoT_CASecurityMode:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: CA Security Configuration");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: CA Security Configuration");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // Acknowledgement replies follow the same log, verdict and read-back order as
                    // the two security cases above.
                    case eIoTRequestCodes.eIoT_MQTTAckEnable:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                            {
                            DisplayOnSerialMonitor("Success: Acknowledgements Configuration");
                            }
                        else
                            {
                            DisplayOnSerialMonitor("Error: Acknowledgements Configuration");
                            }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                   // The verdict is logged first, and then the topic question may follow. A failed
                   // username and password change can therefore still lead to the topic prompt.
                   case eIoTRequestCodes.eIoT_MQTTUsernamePassword:                        
                        DisplayOnSerialMonitor(strDevResp);

                        if (CheckConfigResponse(strDevResp))
                            {
                            DisplayOnSerialMonitor("Success: VendorCo MQTT Username and Password Configuration");
                            }
                        else
                            {
                            DisplayOnSerialMonitor("Error: VendorCo MQTT Username and Password Configuration");
                            }

                        // When the default option is checked and the topic differs from the
                        // required value, the user may send the topic as a follow-up. Every path
                        // below issues exactly one follow-up request: either a topic write or a
                        // full read.
                        if (cboxDefaultMQTT.Checked == true)
                            {
                            // The comparison is exact and case-sensitive, so a topic that differs
                            // only by a trailing space or letter case still triggers the question.
                            if (tbMQTTTopic.Text != "/prv/VendorCo/vendorco")
                                {
                                // The question blocks until answered. While it is open, the
                                // request code still names this case, so any reply arriving
                                // meanwhile would be handled here again.
                                if( MessageBox.Show("The VendorCo Username and Password will be used to connect to the VendorCo server.\n\n" +
                                                    "Do you wish to change the Topic to /prv/VendorCo/vendorco so that the data will be uploaded correctly?\n\n",
                                                    "Change Topic Option", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {                               
                                    tbMQTTTopic.Text = "/prv/VendorCo/vendorco"; 
                                    // The text box is set first because the configuration call
                                    // sends tbMQTTTopic.Text. Swapping the two lines would send
                                    // the old topic.
                                    ConfigureDeviceData(eIoTRequestCodes.eIoT_MQTTTopic, tbMQTTTopic.Text);                                // Keep this statement after the above statemnent.     
                                    }
                                else
                                    {
                                    // When the user declines, the current topic is kept and the
                                    // settings are just refreshed.
                                    RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                                    }
                                }
                            else
                                {
                                // The topic already matches, so only a refresh is requested.
                                RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                                }
                            }
                        else
                            {                          
                            // With the default box unchecked the topic is not checked at all, and
                            // the settings are simply refreshed.
                            RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                            }                      
                       // Whichever path was taken, exactly one request was issued above, so the
                       // next reply is handled by either the topic case or the read-all case.
                       break;

                    // This case sends no follow-up read. The message reminds the user that the
                    // base-board DIP switches must match the new input type, since this setting
                    // alone does not change the hardware.
                    case eIoTRequestCodes.eIoT_AnalogInputType:
                        // The raw reply is logged before the verdict, like the other cases in this
                        // group.
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Analog Input Type Changed");
                            // The reminder is shown only when the device accepts the change. A
                            // rejected change logs an error and shows no box.
                            MessageBox.Show("Change Dipswitch(es) on the base board (on = mA, off = V).", "Analog Input Type Changed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Analog Input Type Change");
                        }                       
                        // Without a read-back, the panel keeps showing the analog input type as
                        // the user selected it, not as read from the device.
                        break;

                    // The high setpoint, low setpoint, channel and trip function cases for the
                    // four relays share one pattern and differ only in request code and log text.
                    case eIoTRequestCodes.eIoT_Relay1High:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Relay 1 High Setpoint value Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Relay 1 High Setpoint Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                   case eIoTRequestCodes.eIoT_Relay2High:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Relay 2 High Setpoint value Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Relay 2 High Setpoint Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_Relay3High:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Relay 3 High Setpoint value Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Relay 3 High Setpoint Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_Relay4High:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Relay 4 High Setpoint value Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Relay 4 High Setpoint Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // The low setpoint cases mirror the high setpoint cases above, one per relay.
                    case eIoTRequestCodes.eIoT_Relay1Low:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Relay 1 Low Setpoint value Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Relay 1 Low Setpoint Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_Relay2Low:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Relay 2 Low Setpoint value Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Relay 2 Low Setpoint Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_Relay3Low:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Relay 3 Low Setpoint value Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Relay 3 Low Setpoint Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_Relay4Low:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Relay 4 Low Setpoint value Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Relay 4 Low Setpoint Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // The channel cases follow. Each relay's channel change has its own request
                    // code, so relay replies are never confused with one another.
                    case eIoTRequestCodes.eIoT_Relay1Number:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Relay 1 Channel Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Relay 1 Channel Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_Relay2Number:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Relay 2 Channel Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Relay 2 Channel Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_Relay3Number:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Relay 3 Channel Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Relay 3 Channel Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_Relay4Number:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Relay 4 Channel Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Relay 4 Channel Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // The trip function cases close the relay group. As above, every outcome ends
                    // with a full settings read.
                    case eIoTRequestCodes.eIoT_Relay1MsgChar:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Relay 1 Trip Function Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Relay 1 Trip Function Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_Relay2MsgChar:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Relay 2 Trip Function Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Relay 2 Trip Function Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_Relay3MsgChar:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Relay 3 Trip Function Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Relay 3 Trip Function Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_Relay4MsgChar:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Relay 4 Trip Function Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Relay 4 Trip Function Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // Username and password changed on their own have separate codes from the
                    // combined username and password case above, and do not show the topic
                    // question.
                    case eIoTRequestCodes.eIoT_MQTTUsername:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: MQTT Username Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: MQTT Username Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_MQTTPassword:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: MQTT Password Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: MQTT Password Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // This case also handles the reply to the topic write sent from the username
                    // and password case, so that follow-up also ends in a full settings read.
                    case eIoTRequestCodes.eIoT_MQTTTopic:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: MQTT Topic Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: MQTT Topic Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // The Modbus cases from here on cover baud rate and then the offset, quantity,
                    // slave address and command settings for four entries each.
                    case eIoTRequestCodes.eIoT_MBBaudRate:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Modbus Baudrate Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Modbus Baudrate Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // The four offset cases differ only in request code and log text.
                    case eIoTRequestCodes.eIoT_MBOffset1Config:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Modbus Offset 1 Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Modbus Offset 1 Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_MBOffset2Config:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Modbus Offset 2 Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Modbus Offset 2 Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_MBOffset3Config:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Modbus Offset 3 Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Modbus Offset 3 Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_MBOffset4Config:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Modbus Offset 4 Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Modbus Offset 4 Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // The four quantity cases follow the same pattern.
                    case eIoTRequestCodes.eIoT_MBQuantity1Config:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Modbus Quantity 1 Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Modbus Quantity 1 Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_MBQuantity2Config:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Modbus Quantity 2 Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Modbus Quantity 2 Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_MBQuantity3Config:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Modbus Quantity 3 Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Modbus Quantity 3 Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_MBQuantity4Config:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Modbus Quantity 4 Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Modbus Quantity 4 Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // The four slave address cases follow the same pattern.
                    case eIoTRequestCodes.eIoT_MBSlaveAddress1Config:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Modbus Slave Address 1 Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Modbus Slave Address 1 Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_MBSlaveAddress2Config:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Modbus Slave Address 2 Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Modbus Slave Address 2 Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_MBSlaveAddress3Config:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Modbus Slave Address 3 Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Modbus Slave Address 3 Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_MBSlaveAddress4Config:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Modbus Slave Address 4 Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Modbus Slave Address 4 Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // The four command cases close the Modbus group. After them come the
                    // multi-block transfers.
                    case eIoTRequestCodes.eIoT_MBCommand1Config:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Modbus Command 1 Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Modbus Command 1 Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_MBCommand2Config:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Modbus Command 2 Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Modbus Command 2 Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_MBCommand3Config:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Modbus Command 3 Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Modbus Command 3 Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    case eIoTRequestCodes.eIoT_MBCommand4Config:
                        DisplayOnSerialMonitor(strDevResp);
                        if (CheckConfigResponse(strDevResp))
                        {
                            DisplayOnSerialMonitor("Success: Modbus Command 4 Changed");
                        }
                        else
                        {
                            DisplayOnSerialMonitor("Error: Modbus Command 4 Change");
                        }
                        RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);
                        break;

                    // Certificate programming works one block per reply. BlockCount counts
                    // accepted blocks, and programming finishes when it equals Blocks.
                    case eIoTRequestCodes.eIoT_ProgNetCert:
                        // Each block reply is logged in full before it is judged, so a failed
                        // block's reply can be read in the monitor.
                        DisplayOnSerialMonitor(strDevResp);
                        // A failed block stops the sequence. BlockCount keeps its value and
                        // nothing is re-sent, so a new programming run has to start over from its
                        // own initialisation.
                        if (CheckCertificateResponse(strDevResp) == true)	
                        {	
                            // BlockCount is increased only for an accepted reply, so after a
                            // failure it still equals the number of blocks the device accepted.
                            ++BlockCount;	
                            if (BlockCount == Blocks)	
                            {	
                                tbCert.AppendText("\r\nCertificate programmed OK");	
                                // The bar is rescaled for verification. For example, with Blocks =
                                // 5 the bar goes through values 1 to 4 during verify, because the
                                // last step ends the sequence instead of updating the bar.
                                ProgressBar1.Maximum = Blocks - 1;	
                                ProgressBar1.Value = 0;	
                                tbCert.AppendText("\r\nVerifying certificate, please wait");	
                                // BlockCount must be reset before VerifyNextBlock so verification
                                // starts from the first block.
                                BlockCount = 0;	
                                // VerifyNextBlock sends the first verify block. Its reply arrives
                                // in the eIoT_VerifyNetCert case below.
                                VerifyNextBlock();	
                            }	
                            else	
                            {	
                                // The bar is updated before the next block is sent, so its value
                                // never exceeds the number of blocks that have been accepted.
                                ProgressBar1.Value = BlockCount;	
                                // ProgramNextBlock sends the block after the one just accepted.
                                // Its reply comes back to this same case.
                                ProgramNextBlock();	
                            }	
                        }	
                        else	
                        {	
                            tbCert.AppendText("\r\nError: Programming Failed");	
                            // The bar is reset, but BlockCount is not, so the count of accepted
                            // blocks from this run stays in the field.
                            ProgressBar1.Value = 0;	
                        }	
                        break;

                    case eIoTRequestCodes.eIoT_VerifyNetCert:
                        // The blocks here are judged by the same CheckCertificateResponse used for
                        // programming.
                        DisplayOnSerialMonitor(strDevResp);
                        // Verification mirrors programming. A single mismatch stops it with no
                        // retry.
                        if (CheckCertificateResponse(strDevResp) == true)	
                        {	
                            ++BlockCount;	
                            if (BlockCount == Blocks)	
                            {	
                                tbCert.AppendText("\r\nCertificate verified OK");	
                                // The bar is reset after verification so the next run starts from
                                // zero.
                                ProgressBar1.Value = 0;	
                                // A full read is requested only after the whole certificate has
                                // been verified.
                                RequestDeviceData(eIoTRequestCodes.eIoT_RequestAll);	
                            }	
                            else	
                            {	
                                // During verification the value runs from 1 up to Blocks - 1,
                                // which is exactly the maximum set when programming finished, so
                                // it stays in range.
                                ProgressBar1.Value = BlockCount;
                                VerifyNextBlock();
                            }
                        }
                        else
                        {
                            // A verify failure is reported in the certificate text box, and the
                            // bar goes back to zero.
                            tbCert.AppendText("\r\nError: Verifying Failed");
                            ProgressBar1.Value = 0;
                        }
                        break;

                    case eIoTRequestCodes.eIoT_ProgFPOut:
                        // As in the certificate cases, each block reply is logged before it is
                        // judged.
                        DisplayOnSerialMonitor(strDevResp);
                        // Modbus block programming counts accepted blocks in SGBlockCount against
                        // SGBlocks, sending the next block after each accepted reply.
                        if (CheckFPOutResponse(strDevResp))	
                        {
                            ++SGBlockCount;	
                            if (SGBlockCount == SGBlocks)	
                            {	
                                // On completion the bar is not reset and no settings read is
                                // requested.
                                DisplayOnSerialMonitor("Success: Modbus Settings programmed ok");
                                // The success message is shown only once, when the last accepted
                                // block brings SGBlockCount up to SGBlocks.
                                MessageBox.Show("Success: Modbus Settings programmed ok", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                sgProgressBar.Value = SGBlockCount;
                                // ProgramNextSGBlock sends the next block, and its reply returns
                                // to this same case.
                                ProgramNextSGBlock();
                            }
                        }
                        else
                        {
                            // A rejected block stops the sequence. SGBlockCount keeps its value,
                            // and nothing is re-sent.
                            sgProgressBar.Value = 0;
                        }
                        break;

                    case eIoTRequestCodes.eIoT_FirmwareBlock:
                    case eIoTRequestCodes.eIoT_FirmwareEnd:
                        // Both firmware request codes pass the raw reply to CheckFirmwareResponse,
                        // which does all the handling for them. Nothing else happens in this case.
                        CheckFirmwareResponse(strDevResp);
                        break;

                    // This case is reached for a request code with no case above, including none,
                    // for example a reply arriving after a chain or block transfer has finished.
                    default:                        
                        // The reply is logged with a fixed prefix, so replies that arrive outside
                        // any request stay visible without changing any state.
                        DisplayOnSerialMonitor(string.Format("Response for unknown request: {0}", strDevResp));
                        break;

                }
            }
        } 
    }
}
