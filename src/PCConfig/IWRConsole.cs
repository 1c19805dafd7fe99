/*
 * Holds the state of IWRConsole, a Windows Forms UserControl whose class is split across partial
 * files: one field for each control, a few fields that track the device session, the constructor,
 * and a helper that disposes the component container. The control fields come in five
 * near-identical per-channel sets, numbered 1 to 5 or Ch1 to Ch5. Shared header, serial-console
 * and all-channel summary controls sit beside them. The constructor runs InitializeComponent, then
 * InitializeData, then loadStaticData, always in that order. DisposeComponents is the only member
 * here that releases anything, and it only touches the components container.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace PCConfig
{
    public partial class IWRConsole : UserControl
    {
        /// <summary>
        /// Public and mutable, so any code holding a reference to the control can change it; it
        /// starts at 0 for each new instance.
        /// </summary>
        public int count = 0;

        private Panel pnlIWRTitle;
        private Button btnClearAll;
        private Button btnReadDevice;
        private Label lblStatus;
        private Button btnUpdateFW;
        private Button btnLiveMode;
        private GroupBox gbDipSwitchState;
        private Label lblSerialNumTxt;
        private Label lblFWVersion;
        private Label lblVersionNumberTxt;
        private Label lblNetwork;
        private Label lblNetworkTxt;
        private Label lblRelayActionTxt;
        private Label lblRelayAction;
        private Label lblRFChannelTxt;
        private Label lblMissedTransmission;
        private Label lblMissedTransTxt;
        private Label lblDipSwitchState;
        private Label lblDipSwitchStateTxt;
        private Label lblRFChannel;
        /// <summary>
        /// Tab control for channel data, with one page per channel (tbpChannel1 to tbpChannel5)
        /// plus tbpAllChannels, which is declared a few lines further down.
        /// </summary>
        private TabControl tbcChannelData;
        private TabPage tbpChannel1;
        private TabPage tbpChannel2;
        private TabPage tbpChannel3;
        private TabPage tbpChannel4;
        private TabPage tbpChannel5;
        /// <summary>
        /// Second tab control with four declared pages: tbIWRDAC, tbIWRTransmitter, tbIWRSpecial
        /// and tbIWRResponse.
        /// </summary>
        private TabControl tbcSerialCom;
        private TabPage tbIWRDAC;
        private TabPage tbIWRTransmitter;
        private TabPage tbIWRSpecial;
        private TabPage tbIWRResponse;
        private TextBox tbSerialMonitor;
        private TextBox tbSpecial;
        private TextBox tbDAC;
        private TextBox tbTransmitter;
        private TabPage tbpAllChannels;
        /// <summary>
        /// Summary grid with six declared text columns: Parameters, then Channel1 to Channel5, one
        /// per channel.
        /// </summary>
        private DataGridView dgvAllChannelSummary;
        private DataGridViewTextBoxColumn Parameters;
        private DataGridViewTextBoxColumn Channel1;
        private DataGridViewTextBoxColumn Channel2;
        private DataGridViewTextBoxColumn Channel3;
        private DataGridViewTextBoxColumn Channel4;
        private DataGridViewTextBoxColumn Channel5;
        /// <summary>
        /// Layout containers; their field names do not follow the lbl/btn/tb prefix pattern used by
        /// most other controls here.
        /// </summary>
        private TableLayoutPanel IWRConsoleGrid;
        private SplitContainer SplitView;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler may touch controls
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer LiveModeTimer;
        private TableLayoutPanel tableLayoutPanel6;
        private Button btnSendReset;
        private Button btnSendRS15;
        private Button btnSendCmd;
        private TextBox tbSendCommand;
        private TextBox tbSerialNum;
        private TableLayoutPanel tableLayoutPanel1;
        private PictureBox pictureBox2;
        private Button btnLogMonitor;
        /// <summary>
        /// A SerialPort raises DataReceived on a secondary thread, unlike LiveModeTimer. Any
        /// handler for that event has to marshal back to the UI thread, for example with Invoke,
        /// before it touches the controls declared in this class.
        /// </summary>
        private System.IO.Ports.SerialPort IWRSerialPort;
        /// <summary>
        /// Each channel N has its own panel, gauge, scaled-value chart, and labels for alarm
        /// status, age and LQI. It also has group boxes for device parameters, channel config,
        /// scaling, burnout and relay config. Renaming or adding a field in one channel's set means
        /// matching the other four.
        /// </summary>
        private Panel pnlCh1;
        private Panel pnlCh2;
        private Panel pnlCh3;
        private Panel pnlCh4;
        private Panel pnlCh5;
        private Label lblAlarmStatusCh5;
        private GaugeMeter gaugeMeter5;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartScaledValueCh5;
        /// <summary>
        /// Each relay group holds four radio buttons (Above, Below, RelayNotUsed, LowBattery) plus
        /// set point and hysteresis text boxes.
        /// </summary>
        private GroupBox gbRelayConfigCh5;
        private Label lblRelayDirection5;
        private RadioButton rbCh5LowBattery;
        private RadioButton rbCh5RelayNotUsed;
        private RadioButton rbCh5Below;
        private RadioButton rbCh5Above;
        private TextBox tbHysteresis5;
        private TextBox tbSetPoint5;
        private Label label82;
        private Label label83;
        private Label lblScaledValue5;
        private GroupBox gbChannelBurnoutCh5;
        private RadioButton rbCh5High;
        private RadioButton rbCh5Low;
        private RadioButton rbCh5NoChange;
        private GroupBox gbChannelConfigCh5;
        private RadioButton rbCh5Used;
        private RadioButton rbCh5Auto;
        private RadioButton rbCh5NotUsed;
        private Label lblAge5;
        private GroupBox gbChannelScalingCh5;
        private TextBox tbSpanMin5;
        private TextBox tbSpanMax5;
        private Label label84;
        private Label label85;
        private Label label59;
        private Label label60;
        private GroupBox gbDeviceParametersCh5;
        private Label label28;
        private Label lblInput5;
        private Label label54;
        private Label lblTxType5;
        private Label lblLQI5;
        private Label label58;
        private Label lblAlarmStatusCh4;
        private GaugeMeter gaugeMeter4;
        private Label label53;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartScaledValueCh4;
        private Label label52;
        private GroupBox gbDeviceParametersCh4;
        private Label label10;
        private Label lblInput4;
        private Label label47;
        private Label lblTxType4;
        private Label label51;
        /// <summary>
        /// Only Below and RelayNotUsed of channel 4's relay radio buttons are declared here. Above
        /// and LowBattery are declared near the end of the field list.
        /// </summary>
        private GroupBox gbRelayConfigCh4;
        private Label lblRelayDirection4;
        private RadioButton rbCh4RelayNotUsed;
        private RadioButton rbCh4Below;
        private TextBox tbHysteresis4;
        private TextBox tbSetPoint4;
        private Label label62;
        private Label label63;
        private GroupBox gbChannelScalingCh4;
        private TextBox tbSpanMin4;
        private TextBox tbSpanMax4;
        private Label label64;
        private Label label65;
        private Label lblScaledValue4;
        private Label lblLQI4;
        private GroupBox gbChannelBurnoutCh4;
        private RadioButton rbCh4High;
        private RadioButton rbCh4Low;
        private RadioButton rbCh4NoChange;
        private GroupBox gbChannelConfigCh4;
        private RadioButton rbCh4Used;
        private RadioButton rbCh4Auto;
        private RadioButton rbCh4NotUsed;
        private Label lblAge4;
        private Label lblAlarmStatusCh3;
        private GaugeMeter gaugeMeter3;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartScaledValueCh3;
        private GroupBox gbDeviceParametersCh3;
        private Label label6;
        private Label lblInput3;
        private Label label34;
        private Label lblTxType3;
        private GroupBox gbRelayConfigCh3;
        private Label lblRelayDirection3;
        private RadioButton rbCh3LowBattery;
        private RadioButton rbCh3RelayNotUsed;
        private RadioButton rbCh3Below;
        private RadioButton rbCh3Above;
        private TextBox tbHysteresis3;
        private TextBox tbSetPoint3;
        private Label label42;
        private Label label43;
        private Label lblScaledValue3;
        private GroupBox gbChannelBurnoutCh3;
        private RadioButton rbCh3High;
        private RadioButton rbCh3Low;
        private RadioButton rbCh3NoChange;
        private GroupBox gbChannelConfigCh3;
        private RadioButton rbCh3Used;
        private RadioButton rbCh3Auto;
        private RadioButton rbCh3NotUsed;
        private Label lblAge3;
        private GroupBox gbChannelScalingCh3;
        private TextBox tbSpanMin3;
        private TextBox tbSpanMax3;
        private Label label44;
        private Label label45;
        private Label lblLQI3;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label lblAlarmStatusCh2;
        private GaugeMeter gaugeMeter2;
        private GroupBox gbDeviceParametersCh2;
        private Label label4;
        private Label lblInput2;
        private Label label27;
        private Label lblTxType2;
        private GroupBox gbRelayConfigCh2;
        private Label lblRelayDirection2;
        private RadioButton rbCh2LowBattery;
        private RadioButton rbCh2RelayNotUsed;
        private RadioButton rbCh2Below;
        private RadioButton rbCh2Above;
        private TextBox tbHysteresis2;
        private TextBox tbSetPoint2;
        private Label label22;
        private Label label23;
        private Label lblScaledValue2;
        private Label lblAge2;
        private GroupBox gbChannelBurnoutCh2;
        private RadioButton rbCh2High;
        private RadioButton rbCh2Low;
        private RadioButton rbCh2NoChange;
        private Label lblLQI2;
        private GroupBox gbChannelConfigCh2;
        private RadioButton rbCh2Used;
        private RadioButton rbCh2Auto;
        private RadioButton rbCh2NotUsed;
        private Label label31;
        private GroupBox gbChannelScalingCh2;
        private TextBox tbSpanMin2;
        private TextBox tbSpanMax2;
        private Label label24;
        private Label label25;
        private Label label33;
        private Label label32;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartScaledValueCh1;
        private GroupBox gbRelayConfigCh1;
        private Label lblRelayDirection1;
        private RadioButton rbCh1LowBattery;
        private RadioButton rbCh1RelayNotUsed;
        private RadioButton rbCh1Below;
        private RadioButton rbCh1Above;
        private TextBox tbHysteresis1;
        private TextBox tbSetPoint1;
        private Label label18;
        private Label label19;
        private GroupBox gbChannelBurnoutCh1;
        private RadioButton rbCh1High;
        private RadioButton rbCh1Low;
        private RadioButton rbCh1NoChange;
        private Label lblScaledValue1;
        private Label lblAge1;
        private Label label5;
        private GroupBox gbChannelConfigCh1;
        private RadioButton rbCh1Used;
        private RadioButton rbCh1Auto;
        private RadioButton rbCh1NotUsed;
        private GroupBox gbChannelScalingCh1;
        private TextBox tbSpanMin1;
        private TextBox tbSpanMax1;
        private Label label17;
        private Label label16;
        private Label lblAlarmStatusCh1;
        private Label label3;
        private Label lblLQI1;
        private GaugeMeter gaugeMeter1;
        private Label label7;
        private GroupBox gbDeviceParametersCh1;
        private Label label1;
        private Label lblInput1;
        private Label label9;
        private Label lblTxType1;
        /// <summary>
        /// Security key controls: a text box for the key, a combo box, a set button and a status
        /// label.
        /// </summary>
        private TextBox tbSecurityKey;
        private Label lblSecurityKey;
        private ComboBox cbSecurityKeyControl;
        private Button btnSetSecurityKey;
        private Label lblSecurityStatus;
        private Label label8;
        private Label lblExtendedRF;
        private Label label11;
        private Label label2;
        private Label lblExtendedPAN;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartScaledValueCh2;
        /// <summary>
        /// These two complete channel 4's relay group; they are declared apart from the rest of
        /// that group.
        /// </summary>
        private RadioButton rbCh4LowBattery;
        private RadioButton rbCh4Above;
        /// <summary>
        /// Container of designer components. It can stay null when no components were added, which
        /// is the case DisposeComponents guards against.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Has no initializer, so it starts as the eIWRRequestCodes value 0, whether or not that
        /// value is a named member.
        /// </summary>
        private eIWRRequestCodes eCurrentRequestCode;
        /// <summary>
        /// Like the other bool fields below, this flag starts false for each new instance until
        /// some code sets it.
        /// </summary>
        private bool bIsRxMultiChannel;
        private bool bViewFWUpdateWarning;
        private bool bIsSecurityFeatureSupported;
        /// <summary>
        /// This BitArray and the two uint arrays below have no initializer and start null. Indexing
        /// them before they are assigned throws a NullReferenceException.
        /// </summary>
        private System.Collections.BitArray bitsArrDipSwitch;
        private uint[] arrSensorIDs;
        /// <summary>
        /// Starts at 0, as do transmitterchannel and transmittertype further down.
        /// </summary>
        private uint uiTxType;
        private bool bIsUpdateBtnClicked;
        private bool bIsDeviceConnected;
        private uint[] IWCTTSpan;

        private uint transmitterchannel;
        private uint transmittertype;


        #region Constructor
        /// <summary>
        /// None of the control fields has an initializer, and each stays null until something
        /// assigns it. If InitializeData or loadStaticData read controls, they would fail when
        /// called before InitializeComponent, so the three calls must keep this order.
        /// </summary>
        public IWRConsole()
        {
            // This call is required by the designer.
            InitializeComponent();

            // Do Initialization
            InitializeData();

            // Load the static data
            loadStaticData();
        }
        #endregion

        /// <summary>
        /// Reads components into a local and tests it for null, so a control with no designer
        /// components skips disposal instead of throwing. The field is not set to null afterwards,
        /// so a second call passes the same container to Dispose again.
        /// </summary>
        private void DisposeComponents()
        {
            IContainer container = components;
            if (container != null)
            {
                // For the standard System.ComponentModel.Container, Dispose disposes every
                // component that was added to it.
                container.Dispose();
            }
        }
    }
}
