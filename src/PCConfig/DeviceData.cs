/*
 * Declares the data shapes shared by the rest of the program: two structs for one receiver port's
 * reported and configured values, two enums that mark which request is outstanding for each device
 * type, and a one-string delegate type. Both structs are value types, so assigning one copies
 * every field, and a default instance holds zeros, false, '\0' chars and null strings. Both enums
 * start with a None member whose value 0 is also their default.
 */
namespace PCConfig
{
    /// <summary>
    /// What the IWR receiver reports of the transmitter heard on one port: the fields of a TX line
    /// and the channel's DAC output.
    /// </summary>
    public struct tIWRPortConnectedDeviceData
    {
        /// <summary>
        /// The IDs, type and CT span are unsigned, so they can never hold a negative value.
        /// </summary>
        public uint uiSensorID;
        public uint uiTxType;
        public double fADCValue;
        /// <summary>
        /// Input, age and LQI stay as text, so any parsing or range check falls to the reader; in a
        /// default struct they are null rather than empty.
        /// </summary>
        public string strInput;
        public string strAge;
        public string strLQI;
        public bool bAlarm;
        public uint uiCTSpan;
        public string strDACOutput;
    }

    /// <summary>
    /// One channel's settings as the IWR receiver holds them (a CH line).
    /// </summary>
    public struct tIWRPortConfigData
    {
        /// <summary>
        /// Single-character codes; each is '\0' in a default instance.
        /// </summary>
        public char cUsage;
        public char cBurnout;
        public char cRelayDirection;
        /// <summary>
        /// Set point, hysteresis and span limits are kept as text, so nothing here makes SpanMin
        /// lie below SpanMax.
        /// </summary>
        public string strSetPoint;
        public string strHysteresis;
        public string strSpanMin;
        public string strSpanMax;
    }

    /// <summary>
    /// The request last sent to the IWR receiver; its reply is read against it.
    /// </summary>
    public enum eIWRRequestCodes
    {
        /// <summary>
        /// Members take implicit values from 0 in declaration order, so eIWR_None is 0, and
        /// inserting a member shifts every later value.
        /// </summary>
        eIWR_None,
        eIWR_ReadDevice,
        eIWR_LiveData,
        eIWR_Setting,
        eIWR_SecuritySwitch,
        eIWR_Command,
        eIWR_RS15,
        eIWR_FirmwareBlock,
        eIWR_FirmwareEnd
    }

    /// <summary>
    /// The request last sent to the IIoT gateway; HandleDeviceResponse reads the reply against it.
    /// </summary>
    public enum eIoTRequestCodes
    {
        /// <summary>
        /// eIoT_None is 0 and Auto_DM to Auto_TL are 1 to 8; adding or reordering members renumbers
        /// everything after the change.
        /// </summary>
        eIoT_None,
        Auto_DM,
        Auto_M2,
        Auto_ME,
        Auto_MI,
        Auto_MP,
        Auto_MT,
        Auto_TC,
        Auto_TL,
        eIoT_AnalogInputType,
        eIoT_AnalogWaitTimeout,
        eIoT_BufferDataTimeout,
        eIoT_CASecurityMode,
        eIoT_ConfigAddrLongShort,
        eIoT_ConfigServerIPAddress,
        eIoT_ConfigServerIPAddress2,
        eIoT_ConfigServerPort,
        eIoT_DateTimeConfig,
        eIoT_DigitalWaitTimeout,
        eIoT_EraseFlash,
        eIoT_ExternalWaitTimeout,
        eIoT_GatewayIDConfig,
        eIoT_MBBaudRate,
        eIoT_MBCommand1Config,
        eIoT_MBCommand2Config,
        eIoT_MBCommand3Config,
        eIoT_MBCommand4Config,
        eIoT_MBOffset1Config,
        eIoT_MBOffset2Config,
        eIoT_MBOffset3Config,
        eIoT_MBOffset4Config,
        eIoT_MBQuantity1Config,
        eIoT_MBQuantity2Config,
        eIoT_MBQuantity3Config,
        eIoT_MBQuantity4Config,
        eIoT_MBSlaveAddress1Config,
        eIoT_MBSlaveAddress2Config,
        eIoT_MBSlaveAddress3Config,
        eIoT_MBSlaveAddress4Config,
        eIoT_MQTTAckEnable,
        eIoT_MQTTAddrLongShort,
        eIoT_MQTTPassword,
        eIoT_MQTTServerIPAddress,
        eIoT_MQTTServerIPAddress2,
        eIoT_MQTTServerPort,
        eIoT_MQTTTopic,
        eIoT_MQTTUsername,
        eIoT_MQTTUsernamePassword,
        eIoT_MinDataTimeout,
        eIoT_ModemNetworkType,
        eIoT_ProgFPOut,
        eIoT_ProgNetCert,
        eIoT_ReadAllSettings,
        eIoT_ReconnectTimeout,
        eIoT_Relay1High,
        eIoT_Relay1Low,
        eIoT_Relay1MsgChar,
        eIoT_Relay1Number,
        eIoT_Relay2High,
        eIoT_Relay2Low,
        eIoT_Relay2MsgChar,
        eIoT_Relay2Number,
        eIoT_Relay3High,
        eIoT_Relay3Low,
        eIoT_Relay3MsgChar,
        eIoT_Relay3Number,
        eIoT_Relay4High,
        eIoT_Relay4Low,
        eIoT_Relay4MsgChar,
        eIoT_Relay4Number,
        eIoT_RelayWaitTimeout,
        eIoT_RequestAll,
        eIoT_RequestAnalogInputDataRaw,
        eIoT_RequestAnalogInputDataScaled,
        eIoT_RequestDigitalInputData,
        eIoT_RequestSGin0,
        eIoT_RequestSecurityStatus,
        eIoT_RequestVersion,
        eIoT_ResetDevice,
        eIoT_SIMDataAPN,
        eIoT_SIMDataPassword,
        eIoT_SIMDataUserID,
        eIoT_SetSecurityKey,
        eIoT_SwitchSecurityKey,
        eIoT_TLSSecurityMode,
        eIoT_VerifyNetCert,
        eIoT_FirmwareBlock,
        eIoT_FirmwareEnd
    }

    /// <summary>
    /// Any void method with a single string parameter can be bound to this type.
    /// </summary>
    public delegate void IoTDelegate(string strDevResp);
}
