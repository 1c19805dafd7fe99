/*
 * Declares the state a Windows Forms user control shares across its partial class: the on-screen
 * controls, a serial port, a UI timer, request-code fields, block counters, byte buffers and
 * firmware numbers. The constructor runs InitializeComponent and then InitializeData, so the
 * second call starts only after the first has returned. DisposeComponents releases the components
 * container when one has been assigned. Each field starts at its type's default until code assigns
 * it: null for references and arrays, false for bools, and zero for numbers.
 */
using System.Windows.Forms;

namespace PCConfig {
    public partial class IIoTConsole : UserControl {
            /// <summary>
            /// This and the other control-typed fields start as null, so any code that uses a
            /// member of one before it is assigned throws NullReferenceException.
            /// </summary>
            private TableLayoutPanel IIoTConsoleGrid;
            private System.Windows.Forms.Panel pnlIoTTitle;
            private System.Windows.Forms.Button btnLogMonitor;
            private System.Windows.Forms.Label lblStatus;
            private System.Windows.Forms.Button btnUpdateFW;
            private System.Windows.Forms.Button btnClearAll;
            private System.Windows.Forms.Button btnReadDevice;
            private System.Windows.Forms.GroupBox gbIoTDeviceDetails;
            private System.Windows.Forms.Label lblDataSamplesFlashMem;
            private System.Windows.Forms.Label lblNetworkTxt;
            private System.Windows.Forms.Label lblFWVersion;
            private System.Windows.Forms.Label lblVersionNumberTxt;
            private System.Windows.Forms.Label lblSerialNumber;
            private System.Windows.Forms.Label lblSerialNumTxt;
            /// <summary>
            /// A SplitContainer divides its area into Panel1 and Panel2, and setting
            /// SplitterDistance to a value the panels' minimum sizes do not allow throws, so any
            /// resizing done in code has to respect those minimums.
            /// </summary>
            private System.Windows.Forms.SplitContainer SplitView;
            private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
            private System.Windows.Forms.Button btnReadFlashMem;
            private System.Windows.Forms.TextBox tbSerialMonitor;
            private System.Windows.Forms.PictureBox pictureBox1;
            /// <summary>
            /// One ToolTip instance can serve many controls, with each control given its own text
            /// through SetToolTip, so a single field covers the whole control.
            /// </summary>
            private System.Windows.Forms.ToolTip UserToolTip;
            /// <summary>
            /// SerialPort raises DataReceived on a secondary thread rather than the UI thread, so a
            /// handler that updates controls from that event has to go through Invoke or
            /// BeginInvoke; reads and writes on a port that is not open throw
            /// InvalidOperationException.
            /// </summary>
            private System.IO.Ports.SerialPort IIoTSerialPort;
            private System.Windows.Forms.Button btnEraseFlashMem;
            /// <summary>
            /// A Windows Forms Timer raises Tick on the UI thread through the message loop, so its
            /// handler can update controls directly, but it runs only when that thread is free and
            /// never at the same time as another UI event handler.
            /// </summary>
            private System.Windows.Forms.Timer ResponseTimer;
            /// <summary>
            /// Stays null until something assigns it, which is why DisposeComponents checks it
            /// before calling Dispose.
            /// </summary>
            private System.ComponentModel.IContainer components;
            /// <summary>
            /// Despite the prefix, this page and pnlInputs, pnlRelays and pnlModbus are TabPage
            /// objects, while pnlIoTTitle and pnlIOT are Panel objects.
            /// </summary>
            private System.Windows.Forms.TabPage pnlSecurity;
            /// <summary>
            /// Both request-code fields hold default(eIoTRequestCodes) until code assigns them, so
            /// any comparison against a specific code sees that default first.
            /// </summary>
            private eIoTRequestCodes eCurrentRequestCode;
            private eIoTRequestCodes eCurrentSubResponse;
            /// <summary>
            /// All three flags start false, so any check that they are true fails until code sets
            /// them.
            /// </summary>
            private bool bIsDeviceConnected;
            private bool bIsSecurityFeatureSupported;
            private bool bEnterSecurityMode;
            /// <summary>
            /// Fields with no access modifier, like this one and the arrays below, are private to
            /// the class. The four block fields are bytes, so they hold 0 to 255 and start at 0,
            /// and an increment past 255 wraps back to 0 in an unchecked context.
            /// </summary>
            byte Blocks;
            byte BlockCount;
            byte SGBlocks;
            byte SGBlockCount;
            /// <summary>
            /// The four byte arrays start null, so reading Length or indexing one before it is
            /// allocated throws NullReferenceException.
            /// </summary>
            byte[] CertificateIn;
            byte[] FPIn;
            byte[] FPOut;
            byte[] FPBuffer;
            /// <summary>
            /// As a uint this holds 0 to 4294967295 and starts at 0. In an unchecked context,
            /// subtracting below zero wraps to the top of that range instead of going negative. Any
            /// use of it as an index into an array has to keep it below that array's Length, or the
            /// access throws IndexOutOfRangeException.
            /// </summary>
            uint FPBufferCount;
            private bool bViewFWUpdateWarning;
            /// <summary>
            /// The three uint fields start at 0 and cannot hold negative values, so in an unchecked
            /// context a negative int cast into one wraps to a large positive number.
            /// </summary>
            private uint uiGWMainFWVersion;
            private uint uiGWMainFWType;
            private bool bIsUpdateBtnClicked;
            private uint uiGWRadioFWVersion;
            private System.Windows.Forms.Button btnReset;
            private System.Windows.Forms.Button btnBT;
            private System.Windows.Forms.Button btnBoot;
            private System.Windows.Forms.TabControl tabControl1;
            private System.Windows.Forms.TabPage tabPage1;
            private System.Windows.Forms.Panel pnlIOT;
            private System.Windows.Forms.GroupBox gbDataConnection;
            /// <summary>
            /// ComboBox.SelectedIndex reads -1 while nothing is selected, so code that turns a
            /// selection into a value has to handle that case; this holds for every ComboBox field
            /// declared here.
            /// </summary>
            private System.Windows.Forms.ComboBox cbNetConnectionType;
            private System.Windows.Forms.TextBox tbPassword;
            private System.Windows.Forms.Label label7;
            private System.Windows.Forms.TextBox tbUserID;
            private System.Windows.Forms.Label label8;
            private System.Windows.Forms.Label label9;
            private System.Windows.Forms.TextBox tbAPN;
            private System.Windows.Forms.Label label10;
            private System.Windows.Forms.GroupBox gbTimeDelays;
            private System.Windows.Forms.TextBox tbReadDelayExtSerial;
            private System.Windows.Forms.Label label16;
            private System.Windows.Forms.TextBox tbReconnectGSMDelay;
            private System.Windows.Forms.Label label15;
            private System.Windows.Forms.TextBox tbDataStorageTimeout;
            private System.Windows.Forms.TextBox tbReadDelayDigital;
            private System.Windows.Forms.Label label11;
            private System.Windows.Forms.TextBox tbReadDelayAnalog;
            private System.Windows.Forms.Label label12;
            private System.Windows.Forms.Label label13;
            private System.Windows.Forms.TextBox tbBufferTimeout;
            private System.Windows.Forms.Label label14;
            private System.Windows.Forms.GroupBox gbServerDetails;
            private System.Windows.Forms.TextBox tbConfigServerPort;
            private System.Windows.Forms.Label label6;
            private System.Windows.Forms.TextBox tbMQTTServerPort;
            private System.Windows.Forms.Label label5;
            private System.Windows.Forms.TextBox tbConfigServerAddr;
            private System.Windows.Forms.Label label4;
            private System.Windows.Forms.TextBox tbMQTTAddr;
            private System.Windows.Forms.Label label3;
            private System.Windows.Forms.TextBox tbDeviceDateTime;
            private System.Windows.Forms.Label label2;
            private System.Windows.Forms.TextBox tbIoTGatewayID;
            private System.Windows.Forms.Label label1;
            private System.Windows.Forms.TabPage pnlInputs;
            private System.Windows.Forms.GroupBox gbAnalogInputTypes;
            private System.Windows.Forms.Label label19;
            private System.Windows.Forms.ComboBox cbAnalogInput1;
            private System.Windows.Forms.ComboBox cbAnalogInput4;
            private System.Windows.Forms.ComboBox cbAnalogInput3;
            private System.Windows.Forms.ComboBox cbAnalogInput2;
            private System.Windows.Forms.Label label22;
            private System.Windows.Forms.Label label21;
            private System.Windows.Forms.Label label20;
            private System.Windows.Forms.Label label23;
            private System.Windows.Forms.GroupBox gbAnalogInputData;
            private System.Windows.Forms.Label lblAnalogInRawData1;
            private System.Windows.Forms.Label lblAnalogInRawData2;
            private System.Windows.Forms.Label lblAnalogInRawData3;
            private System.Windows.Forms.Label lblAnalogInRawData4;
            private System.Windows.Forms.Label label36;
            private System.Windows.Forms.Label lblAnalogInScaledData1;
            private System.Windows.Forms.Label lblAnalogInScaledData2;
            private System.Windows.Forms.Label lblAnalogInScaledData3;
            private System.Windows.Forms.Label lblAnalogInScaledData4;
            private System.Windows.Forms.Label label18;
            private System.Windows.Forms.Label label24;
            private System.Windows.Forms.Label label25;
            private System.Windows.Forms.Label label26;
            private System.Windows.Forms.Label label27;
            private System.Windows.Forms.Button btnReadAnalogInputData;
            private System.Windows.Forms.TabPage pnlRelays;
            private System.Windows.Forms.GroupBox groupBox1;
            private System.Windows.Forms.GroupBox groupBox2;
            private System.Windows.Forms.Label label33;
            private System.Windows.Forms.CheckBox cboxFailSafe4;
            private System.Windows.Forms.CheckBox cboxFailSafe3;
            private System.Windows.Forms.CheckBox cboxFailSafe2;
            private System.Windows.Forms.CheckBox cboxFailSafe1;
            private System.Windows.Forms.Label label28;
            private System.Windows.Forms.Label label29;
            private System.Windows.Forms.Label label30;
            private System.Windows.Forms.Label label31;
            private System.Windows.Forms.ComboBox cbTripFunctionRelay4;
            private System.Windows.Forms.ComboBox cbTripFunctionRelay3;
            private System.Windows.Forms.ComboBox cbTripFunctionRelay2;
            private System.Windows.Forms.Label label32;
            private System.Windows.Forms.ComboBox cbTripFunctionRelay1;
            private System.Windows.Forms.Label label37;
            private System.Windows.Forms.TextBox tbLowSetpointRelay4;
            private System.Windows.Forms.TextBox tbLowSetpointRelay3;
            private System.Windows.Forms.TextBox tbLowSetpointRelay2;
            private System.Windows.Forms.TextBox tbLowSetpointRelay1;
            private System.Windows.Forms.Label label35;
            private System.Windows.Forms.TextBox tbHighSetpointRelay4;
            private System.Windows.Forms.TextBox tbHighSetpointRelay3;
            private System.Windows.Forms.TextBox tbHighSetpointRelay2;
            private System.Windows.Forms.TextBox tbHighSetpointRelay1;
            private System.Windows.Forms.Label label34;
            private System.Windows.Forms.TextBox tbIWTChannelRelay4;
            private System.Windows.Forms.TextBox tbIWTChannelRelay3;
            private System.Windows.Forms.TextBox tbIWTChannelRelay2;
            private System.Windows.Forms.TextBox tbIWTChannelRelay1;
            private System.Windows.Forms.TextBox tbModbusCommand1;
            private System.Windows.Forms.TextBox tbModbusAddress1;
            private System.Windows.Forms.Label label47;
            private System.Windows.Forms.Label label48;
            private System.Windows.Forms.Label label39;
            private System.Windows.Forms.Label label41;
            private System.Windows.Forms.Label label38;
            private System.Windows.Forms.TextBox tbModbusQuantity4;
            private System.Windows.Forms.TextBox tbModbusOffset4;
            private System.Windows.Forms.TextBox tbModbusQuantity2;
            private System.Windows.Forms.TextBox tbModbusOffset2;
            private System.Windows.Forms.Label label40;
            private System.Windows.Forms.TextBox tbModbusQuantity3;
            private System.Windows.Forms.TextBox tbModbusOffset3;
            private System.Windows.Forms.TextBox tbModbusQuantity1;
            private System.Windows.Forms.TextBox tbModbusOffset1;
            private System.Windows.Forms.Label label42;
            private System.Windows.Forms.Label label43;
            private System.Windows.Forms.Label label44;
            private System.Windows.Forms.ComboBox cbModbusBaud;
            private System.Windows.Forms.TextBox tbReadDelayRelay;
            private System.Windows.Forms.Label label46;
            private System.Windows.Forms.TextBox tbModbusCommand4;
            private System.Windows.Forms.TextBox tbModbusAddress4;
            private System.Windows.Forms.TextBox tbModbusCommand3;
            private System.Windows.Forms.TextBox tbModbusAddress3;
            private System.Windows.Forms.TextBox tbModbusCommand2;
            private System.Windows.Forms.TextBox tbModbusAddress2;
            private System.Windows.Forms.Label lblRadioFWVersion;
            private System.Windows.Forms.Label label49;
            private System.Windows.Forms.GroupBox gbDigitalInputData;
            private System.Windows.Forms.Label lblDigitalInData1;
            private System.Windows.Forms.Label lblDigitalInData2;
            private System.Windows.Forms.Label lblDigitalInData3;
            private System.Windows.Forms.Label lblDigitalInData4;
            private System.Windows.Forms.Label lblDigitalInData5;
            private System.Windows.Forms.Label lblDigitalInData6;
            private System.Windows.Forms.Label lblDigitalInData7;
            private System.Windows.Forms.Label lblDigitalInData8;
            private System.Windows.Forms.Label label55;
            private System.Windows.Forms.Label label57;
            private System.Windows.Forms.Label label58;
            private System.Windows.Forms.Label label59;
            private System.Windows.Forms.Label label51;
            private System.Windows.Forms.Label label52;
            private System.Windows.Forms.Label label53;
            private System.Windows.Forms.Label label54;
            private System.Windows.Forms.Button btnReadDigitalInputData;
            private System.Windows.Forms.GroupBox gbCASecurity;
            private System.Windows.Forms.TextBox tbCertificateSize;
            private System.Windows.Forms.Label label50;
            private System.Windows.Forms.Label label45;
            private System.Windows.Forms.ComboBox cbCASecurity;
            private System.Windows.Forms.GroupBox gbTLSSecurity;
            private System.Windows.Forms.Label lblTLSSec;
            private System.Windows.Forms.ComboBox cbTLSSecurity;
            private System.Windows.Forms.GroupBox gbMQTTAuth;
            private System.Windows.Forms.TextBox tbMQTTTopic;
            private System.Windows.Forms.Label label62;
            private System.Windows.Forms.TextBox tbMQTTPassword;
            private System.Windows.Forms.Label lPassword;
            private System.Windows.Forms.TextBox tbMQTTUsername;
            private System.Windows.Forms.Label lUsername;
            private System.Windows.Forms.Label label64;
            private System.Windows.Forms.Label label63;
            private System.Windows.Forms.CheckBox cboxLongConfig;
            private System.Windows.Forms.CheckBox cboxLongMQTT;
            private System.Windows.Forms.TextBox tbConfigServerAddr2;
            private System.Windows.Forms.TextBox tbMQTTAddr2;
            private System.Windows.Forms.GroupBox gbAcknowledgements;
            private System.Windows.Forms.Label label56;
            private System.Windows.Forms.ComboBox cbAcknowledgements;
            private System.Windows.Forms.Button btnEnterSecurity;
            private System.Windows.Forms.ComboBox cbSecurityKeyControl;
            private System.Windows.Forms.Button btnSetSecurityKey;
            private System.Windows.Forms.TextBox tbSecurityKey;
            private System.Windows.Forms.Label lblSecurityKey;
            private System.Windows.Forms.Label lblSecurityStatus;
            private System.Windows.Forms.Label label17;
            /// <summary>
            /// ShowDialog returns DialogResult.OK only when the user confirms a file, so FileName
            /// is meaningful only after that result; a Filter string, if set, limits which files
            /// the dialog lists.
            /// </summary>
            private System.Windows.Forms.OpenFileDialog OpenCRTFileDialog;
            private System.Windows.Forms.TabPage pnlModbus;
            /// <summary>
            /// When AllowUserToAddRows is on, a DataGridView shows an extra new-row entry at the
            /// end of Rows, so a loop over Rows that reads cell values also meets a row whose cells
            /// hold no data.
            /// </summary>
            private System.Windows.Forms.DataGridView sgModbus;
            private System.Windows.Forms.Button bProgramModbusConfig;
            /// <summary>
            /// ProgressBar.Value must stay between Minimum and Maximum, which default to 0 and 100;
            /// setting a value outside that range throws ArgumentOutOfRangeException. The same
            /// holds for ProgressBar1.
            /// </summary>
            private System.Windows.Forms.ProgressBar sgProgressBar;
            private System.Windows.Forms.DataGridViewTextBoxColumn Set;
            private System.Windows.Forms.DataGridViewTextBoxColumn ID;
            private System.Windows.Forms.DataGridViewTextBoxColumn Offset;
            private System.Windows.Forms.DataGridViewTextBoxColumn Register;
            /// <summary>
            /// A DataGridViewComboBoxColumn makes the grid raise DataError when a cell holds a
            /// value not found among the column's Items, so values written into RegisterType or
            /// Scaling cells from code must match those items.
            /// </summary>
            private System.Windows.Forms.DataGridViewComboBoxColumn RegisterType;
            private System.Windows.Forms.DataGridViewComboBoxColumn Scaling;
            private System.Windows.Forms.DataGridViewTextBoxColumn ScalingMin;
            private System.Windows.Forms.DataGridViewTextBoxColumn ScalingMax;
            private System.Windows.Forms.DataGridViewTextBoxColumn RangeMin;
            private System.Windows.Forms.DataGridViewTextBoxColumn RangeMax;
            private System.Windows.Forms.DataGridViewTextBoxColumn Units;
            private System.Windows.Forms.Panel panel1;
            private System.Windows.Forms.Button bClear;
            private System.Windows.Forms.Button bProgram;
            private System.Windows.Forms.Button bVerify;
            private System.Windows.Forms.Button bOpenCert;
            private System.Windows.Forms.ProgressBar ProgressBar1;
            private System.Windows.Forms.TextBox tbCert;
            private System.Windows.Forms.CheckBox cboxDefaultMQTT;
            private System.Windows.Forms.Button btnIISDefaults;
            private System.Windows.Forms.TextBox tbFakePassword;
            private System.Windows.Forms.TextBox tbFakeUsername;

            /// <summary>
            /// Runs the two setup calls in a fixed order; swapping them would run InitializeData
            /// while any field that only InitializeComponent assigns is still null.
            /// </summary>
            public IIoTConsole()
            {
                InitializeComponent();
                InitializeData();
            }

            /// <summary>
            /// This method is private, so only members of this class can call it. It has no effect
            /// when components is null, so calling it before the container is assigned does
            /// nothing.
            /// </summary>
            private void DisposeComponents()
            {
                // Without this check, disposing a control whose container was never assigned would
                // throw NullReferenceException here.
                if (components != null)
                {
                    components.Dispose();
                }
            }
    }
}
