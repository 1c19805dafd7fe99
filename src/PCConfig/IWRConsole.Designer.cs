namespace PCConfig
{
    using System.Windows.Forms;

    public partial class IWRConsole : UserControl
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IWRConsole));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.pnlIWRTitle = new System.Windows.Forms.Panel();
            this.btnLogMonitor = new System.Windows.Forms.Button();
            this.btnReadDevice = new System.Windows.Forms.Button();
            this.btnUpdateFW = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnLiveMode = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.gbDipSwitchState = new System.Windows.Forms.GroupBox();
            this.lblExtendedRF = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblExtendedPAN = new System.Windows.Forms.Label();
            this.cbSecurityKeyControl = new System.Windows.Forms.ComboBox();
            this.btnSetSecurityKey = new System.Windows.Forms.Button();
            this.lblSecurityStatus = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbSecurityKey = new System.Windows.Forms.TextBox();
            this.lblSecurityKey = new System.Windows.Forms.Label();
            this.tbSerialNum = new System.Windows.Forms.TextBox();
            this.lblDipSwitchState = new System.Windows.Forms.Label();
            this.lblDipSwitchStateTxt = new System.Windows.Forms.Label();
            this.lblRFChannel = new System.Windows.Forms.Label();
            this.lblRFChannelTxt = new System.Windows.Forms.Label();
            this.lblMissedTransmission = new System.Windows.Forms.Label();
            this.lblMissedTransTxt = new System.Windows.Forms.Label();
            this.lblRelayAction = new System.Windows.Forms.Label();
            this.lblRelayActionTxt = new System.Windows.Forms.Label();
            this.lblNetwork = new System.Windows.Forms.Label();
            this.lblNetworkTxt = new System.Windows.Forms.Label();
            this.lblFWVersion = new System.Windows.Forms.Label();
            this.lblVersionNumberTxt = new System.Windows.Forms.Label();
            this.lblSerialNumTxt = new System.Windows.Forms.Label();
            this.IWRConsoleGrid = new System.Windows.Forms.TableLayoutPanel();
            this.SplitView = new System.Windows.Forms.SplitContainer();
            this.tbcChannelData = new System.Windows.Forms.TabControl();
            this.tbpChannel1 = new System.Windows.Forms.TabPage();
            this.pnlCh1 = new System.Windows.Forms.Panel();
            this.chartScaledValueCh1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.gbRelayConfigCh1 = new System.Windows.Forms.GroupBox();
            this.lblRelayDirection1 = new System.Windows.Forms.Label();
            this.rbCh1LowBattery = new System.Windows.Forms.RadioButton();
            this.rbCh1RelayNotUsed = new System.Windows.Forms.RadioButton();
            this.rbCh1Below = new System.Windows.Forms.RadioButton();
            this.rbCh1Above = new System.Windows.Forms.RadioButton();
            this.tbHysteresis1 = new System.Windows.Forms.TextBox();
            this.tbSetPoint1 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.gbChannelBurnoutCh1 = new System.Windows.Forms.GroupBox();
            this.rbCh1High = new System.Windows.Forms.RadioButton();
            this.rbCh1Low = new System.Windows.Forms.RadioButton();
            this.rbCh1NoChange = new System.Windows.Forms.RadioButton();
            this.lblScaledValue1 = new System.Windows.Forms.Label();
            this.lblAge1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.gbChannelConfigCh1 = new System.Windows.Forms.GroupBox();
            this.rbCh1Used = new System.Windows.Forms.RadioButton();
            this.rbCh1Auto = new System.Windows.Forms.RadioButton();
            this.rbCh1NotUsed = new System.Windows.Forms.RadioButton();
            this.gbChannelScalingCh1 = new System.Windows.Forms.GroupBox();
            this.tbSpanMin1 = new System.Windows.Forms.TextBox();
            this.tbSpanMax1 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblAlarmStatusCh1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblLQI1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.gbDeviceParametersCh1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblInput1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTxType1 = new System.Windows.Forms.Label();
            this.tbpChannel2 = new System.Windows.Forms.TabPage();
            this.pnlCh2 = new System.Windows.Forms.Panel();
            this.chartScaledValueCh2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblAlarmStatusCh2 = new System.Windows.Forms.Label();
            this.gbDeviceParametersCh2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblInput2 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblTxType2 = new System.Windows.Forms.Label();
            this.gbRelayConfigCh2 = new System.Windows.Forms.GroupBox();
            this.lblRelayDirection2 = new System.Windows.Forms.Label();
            this.rbCh2LowBattery = new System.Windows.Forms.RadioButton();
            this.rbCh2RelayNotUsed = new System.Windows.Forms.RadioButton();
            this.rbCh2Below = new System.Windows.Forms.RadioButton();
            this.rbCh2Above = new System.Windows.Forms.RadioButton();
            this.tbHysteresis2 = new System.Windows.Forms.TextBox();
            this.tbSetPoint2 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lblScaledValue2 = new System.Windows.Forms.Label();
            this.lblAge2 = new System.Windows.Forms.Label();
            this.gbChannelBurnoutCh2 = new System.Windows.Forms.GroupBox();
            this.rbCh2High = new System.Windows.Forms.RadioButton();
            this.rbCh2Low = new System.Windows.Forms.RadioButton();
            this.rbCh2NoChange = new System.Windows.Forms.RadioButton();
            this.lblLQI2 = new System.Windows.Forms.Label();
            this.gbChannelConfigCh2 = new System.Windows.Forms.GroupBox();
            this.rbCh2Used = new System.Windows.Forms.RadioButton();
            this.rbCh2Auto = new System.Windows.Forms.RadioButton();
            this.rbCh2NotUsed = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.gbChannelScalingCh2 = new System.Windows.Forms.GroupBox();
            this.tbSpanMin2 = new System.Windows.Forms.TextBox();
            this.tbSpanMax2 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.tbpChannel3 = new System.Windows.Forms.TabPage();
            this.pnlCh3 = new System.Windows.Forms.Panel();
            this.lblAlarmStatusCh3 = new System.Windows.Forms.Label();
            this.chartScaledValueCh3 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.gbDeviceParametersCh3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblInput3 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.lblTxType3 = new System.Windows.Forms.Label();
            this.gbRelayConfigCh3 = new System.Windows.Forms.GroupBox();
            this.lblRelayDirection3 = new System.Windows.Forms.Label();
            this.rbCh3LowBattery = new System.Windows.Forms.RadioButton();
            this.rbCh3RelayNotUsed = new System.Windows.Forms.RadioButton();
            this.rbCh3Below = new System.Windows.Forms.RadioButton();
            this.rbCh3Above = new System.Windows.Forms.RadioButton();
            this.tbHysteresis3 = new System.Windows.Forms.TextBox();
            this.tbSetPoint3 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.lblScaledValue3 = new System.Windows.Forms.Label();
            this.gbChannelBurnoutCh3 = new System.Windows.Forms.GroupBox();
            this.rbCh3High = new System.Windows.Forms.RadioButton();
            this.rbCh3Low = new System.Windows.Forms.RadioButton();
            this.rbCh3NoChange = new System.Windows.Forms.RadioButton();
            this.gbChannelConfigCh3 = new System.Windows.Forms.GroupBox();
            this.rbCh3Used = new System.Windows.Forms.RadioButton();
            this.rbCh3Auto = new System.Windows.Forms.RadioButton();
            this.rbCh3NotUsed = new System.Windows.Forms.RadioButton();
            this.lblAge3 = new System.Windows.Forms.Label();
            this.gbChannelScalingCh3 = new System.Windows.Forms.GroupBox();
            this.tbSpanMin3 = new System.Windows.Forms.TextBox();
            this.tbSpanMax3 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.lblLQI3 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.tbpChannel4 = new System.Windows.Forms.TabPage();
            this.pnlCh4 = new System.Windows.Forms.Panel();
            this.lblAlarmStatusCh4 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.chartScaledValueCh4 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label52 = new System.Windows.Forms.Label();
            this.gbDeviceParametersCh4 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblInput4 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.lblTxType4 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.gbRelayConfigCh4 = new System.Windows.Forms.GroupBox();
            this.rbCh4Above = new System.Windows.Forms.RadioButton();
            this.rbCh4LowBattery = new System.Windows.Forms.RadioButton();
            this.lblRelayDirection4 = new System.Windows.Forms.Label();
            this.rbCh4RelayNotUsed = new System.Windows.Forms.RadioButton();
            this.rbCh4Below = new System.Windows.Forms.RadioButton();
            this.tbHysteresis4 = new System.Windows.Forms.TextBox();
            this.tbSetPoint4 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.gbChannelScalingCh4 = new System.Windows.Forms.GroupBox();
            this.tbSpanMin4 = new System.Windows.Forms.TextBox();
            this.tbSpanMax4 = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.lblScaledValue4 = new System.Windows.Forms.Label();
            this.lblLQI4 = new System.Windows.Forms.Label();
            this.gbChannelBurnoutCh4 = new System.Windows.Forms.GroupBox();
            this.rbCh4High = new System.Windows.Forms.RadioButton();
            this.rbCh4Low = new System.Windows.Forms.RadioButton();
            this.rbCh4NoChange = new System.Windows.Forms.RadioButton();
            this.gbChannelConfigCh4 = new System.Windows.Forms.GroupBox();
            this.rbCh4Used = new System.Windows.Forms.RadioButton();
            this.rbCh4Auto = new System.Windows.Forms.RadioButton();
            this.rbCh4NotUsed = new System.Windows.Forms.RadioButton();
            this.lblAge4 = new System.Windows.Forms.Label();
            this.tbpChannel5 = new System.Windows.Forms.TabPage();
            this.pnlCh5 = new System.Windows.Forms.Panel();
            this.lblAlarmStatusCh5 = new System.Windows.Forms.Label();
            this.chartScaledValueCh5 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.gbRelayConfigCh5 = new System.Windows.Forms.GroupBox();
            this.lblRelayDirection5 = new System.Windows.Forms.Label();
            this.rbCh5LowBattery = new System.Windows.Forms.RadioButton();
            this.rbCh5RelayNotUsed = new System.Windows.Forms.RadioButton();
            this.rbCh5Below = new System.Windows.Forms.RadioButton();
            this.rbCh5Above = new System.Windows.Forms.RadioButton();
            this.tbHysteresis5 = new System.Windows.Forms.TextBox();
            this.tbSetPoint5 = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.lblScaledValue5 = new System.Windows.Forms.Label();
            this.gbChannelBurnoutCh5 = new System.Windows.Forms.GroupBox();
            this.rbCh5High = new System.Windows.Forms.RadioButton();
            this.rbCh5Low = new System.Windows.Forms.RadioButton();
            this.rbCh5NoChange = new System.Windows.Forms.RadioButton();
            this.gbChannelConfigCh5 = new System.Windows.Forms.GroupBox();
            this.rbCh5Used = new System.Windows.Forms.RadioButton();
            this.rbCh5Auto = new System.Windows.Forms.RadioButton();
            this.rbCh5NotUsed = new System.Windows.Forms.RadioButton();
            this.lblAge5 = new System.Windows.Forms.Label();
            this.gbChannelScalingCh5 = new System.Windows.Forms.GroupBox();
            this.tbSpanMin5 = new System.Windows.Forms.TextBox();
            this.tbSpanMax5 = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.gbDeviceParametersCh5 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.lblInput5 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.lblTxType5 = new System.Windows.Forms.Label();
            this.lblLQI5 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.tbpAllChannels = new System.Windows.Forms.TabPage();
            this.dgvAllChannelSummary = new System.Windows.Forms.DataGridView();
            this.Parameters = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Channel1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Channel2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Channel3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Channel4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Channel5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tbcSerialCom = new System.Windows.Forms.TabControl();
            this.tbIWRDAC = new System.Windows.Forms.TabPage();
            this.tbDAC = new System.Windows.Forms.TextBox();
            this.tbIWRTransmitter = new System.Windows.Forms.TabPage();
            this.tbTransmitter = new System.Windows.Forms.TextBox();
            this.tbIWRSpecial = new System.Windows.Forms.TabPage();
            this.tbSpecial = new System.Windows.Forms.TextBox();
            this.tbIWRResponse = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tbSendCommand = new System.Windows.Forms.TextBox();
            this.tbSerialMonitor = new System.Windows.Forms.TextBox();
            this.btnSendReset = new System.Windows.Forms.Button();
            this.btnSendRS15 = new System.Windows.Forms.Button();
            this.btnSendCmd = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.LiveModeTimer = new System.Windows.Forms.Timer(this.components);
            this.IWRSerialPort = new System.IO.Ports.SerialPort(this.components);
            this.gaugeMeter1 = new GaugeMeter();
            this.gaugeMeter2 = new GaugeMeter();
            this.gaugeMeter3 = new GaugeMeter();
            this.gaugeMeter4 = new GaugeMeter();
            this.gaugeMeter5 = new GaugeMeter();
            this.pnlIWRTitle.SuspendLayout();
            this.gbDipSwitchState.SuspendLayout();
            this.IWRConsoleGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitView)).BeginInit();
            this.SplitView.Panel1.SuspendLayout();
            this.SplitView.Panel2.SuspendLayout();
            this.SplitView.SuspendLayout();
            this.tbcChannelData.SuspendLayout();
            this.tbpChannel1.SuspendLayout();
            this.pnlCh1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartScaledValueCh1)).BeginInit();
            this.gbRelayConfigCh1.SuspendLayout();
            this.gbChannelBurnoutCh1.SuspendLayout();
            this.gbChannelConfigCh1.SuspendLayout();
            this.gbChannelScalingCh1.SuspendLayout();
            this.gbDeviceParametersCh1.SuspendLayout();
            this.tbpChannel2.SuspendLayout();
            this.pnlCh2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartScaledValueCh2)).BeginInit();
            this.gbDeviceParametersCh2.SuspendLayout();
            this.gbRelayConfigCh2.SuspendLayout();
            this.gbChannelBurnoutCh2.SuspendLayout();
            this.gbChannelConfigCh2.SuspendLayout();
            this.gbChannelScalingCh2.SuspendLayout();
            this.tbpChannel3.SuspendLayout();
            this.pnlCh3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartScaledValueCh3)).BeginInit();
            this.gbDeviceParametersCh3.SuspendLayout();
            this.gbRelayConfigCh3.SuspendLayout();
            this.gbChannelBurnoutCh3.SuspendLayout();
            this.gbChannelConfigCh3.SuspendLayout();
            this.gbChannelScalingCh3.SuspendLayout();
            this.tbpChannel4.SuspendLayout();
            this.pnlCh4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartScaledValueCh4)).BeginInit();
            this.gbDeviceParametersCh4.SuspendLayout();
            this.gbRelayConfigCh4.SuspendLayout();
            this.gbChannelScalingCh4.SuspendLayout();
            this.gbChannelBurnoutCh4.SuspendLayout();
            this.gbChannelConfigCh4.SuspendLayout();
            this.tbpChannel5.SuspendLayout();
            this.pnlCh5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartScaledValueCh5)).BeginInit();
            this.gbRelayConfigCh5.SuspendLayout();
            this.gbChannelBurnoutCh5.SuspendLayout();
            this.gbChannelConfigCh5.SuspendLayout();
            this.gbChannelScalingCh5.SuspendLayout();
            this.gbDeviceParametersCh5.SuspendLayout();
            this.tbpAllChannels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllChannelSummary)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tbcSerialCom.SuspendLayout();
            this.tbIWRDAC.SuspendLayout();
            this.tbIWRTransmitter.SuspendLayout();
            this.tbIWRSpecial.SuspendLayout();
            this.tbIWRResponse.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlIWRTitle
            // 
            this.pnlIWRTitle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlIWRTitle.Controls.Add(this.btnLogMonitor);
            this.pnlIWRTitle.Controls.Add(this.btnReadDevice);
            this.pnlIWRTitle.Controls.Add(this.btnUpdateFW);
            this.pnlIWRTitle.Controls.Add(this.lblStatus);
            this.pnlIWRTitle.Controls.Add(this.btnLiveMode);
            this.pnlIWRTitle.Controls.Add(this.btnClearAll);
            this.pnlIWRTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIWRTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlIWRTitle.Margin = new System.Windows.Forms.Padding(0);
            this.pnlIWRTitle.Name = "pnlIWRTitle";
            this.pnlIWRTitle.Size = new System.Drawing.Size(1148, 58);
            this.pnlIWRTitle.TabIndex = 2;
            // 
            // btnLogMonitor
            // 
            this.btnLogMonitor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogMonitor.Image = ((System.Drawing.Image)(resources.GetObject("btnLogMonitor.Image")));
            this.btnLogMonitor.Location = new System.Drawing.Point(977, 8);
            this.btnLogMonitor.Margin = new System.Windows.Forms.Padding(2);
            this.btnLogMonitor.Name = "btnLogMonitor";
            this.btnLogMonitor.Size = new System.Drawing.Size(38, 41);
            this.btnLogMonitor.TabIndex = 9;
            this.btnLogMonitor.UseVisualStyleBackColor = true;
            this.btnLogMonitor.Click += new System.EventHandler(this.btnLogMonitor_Click);
            // 
            // btnReadDevice
            // 
            this.btnReadDevice.BackColor = System.Drawing.Color.AliceBlue;
            this.btnReadDevice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReadDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadDevice.Location = new System.Drawing.Point(11, 8);
            this.btnReadDevice.Margin = new System.Windows.Forms.Padding(2);
            this.btnReadDevice.Name = "btnReadDevice";
            this.btnReadDevice.Size = new System.Drawing.Size(150, 41);
            this.btnReadDevice.TabIndex = 5;
            this.btnReadDevice.Text = "Read Device";
            this.btnReadDevice.UseVisualStyleBackColor = true;
            this.btnReadDevice.Click += new System.EventHandler(this.btnReadDevice_Click);
            // 
            // btnUpdateFW
            // 
            this.btnUpdateFW.BackColor = System.Drawing.Color.AliceBlue;
            this.btnUpdateFW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdateFW.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateFW.Location = new System.Drawing.Point(172, 8);
            this.btnUpdateFW.Margin = new System.Windows.Forms.Padding(2);
            this.btnUpdateFW.Name = "btnUpdateFW";
            this.btnUpdateFW.Size = new System.Drawing.Size(150, 41);
            this.btnUpdateFW.TabIndex = 7;
            this.btnUpdateFW.Text = "Update Firmware";
            this.btnUpdateFW.UseVisualStyleBackColor = true;
            this.btnUpdateFW.Click += new System.EventHandler(this.btnUpdateFW_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblStatus.Location = new System.Drawing.Point(656, 8);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(326, 34);
            this.lblStatus.TabIndex = 4;
            this.lblStatus.Text = "Device not connected\r\nNotifications for the user will be shown here\r\n";
            // 
            // btnLiveMode
            // 
            this.btnLiveMode.BackColor = System.Drawing.Color.AliceBlue;
            this.btnLiveMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLiveMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLiveMode.Location = new System.Drawing.Point(334, 8);
            this.btnLiveMode.Margin = new System.Windows.Forms.Padding(2);
            this.btnLiveMode.Name = "btnLiveMode";
            this.btnLiveMode.Size = new System.Drawing.Size(150, 41);
            this.btnLiveMode.TabIndex = 8;
            this.btnLiveMode.Text = "Live Mode ON";
            this.btnLiveMode.UseVisualStyleBackColor = true;
            this.btnLiveMode.Click += new System.EventHandler(this.btnLiveMode_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.AutoEllipsis = true;
            this.btnClearAll.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnClearAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearAll.Location = new System.Drawing.Point(495, 8);
            this.btnClearAll.Margin = new System.Windows.Forms.Padding(2);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(150, 41);
            this.btnClearAll.TabIndex = 6;
            this.btnClearAll.Text = "Clear All Data";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // gbDipSwitchState
            // 
            this.gbDipSwitchState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDipSwitchState.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gbDipSwitchState.Controls.Add(this.lblExtendedRF);
            this.gbDipSwitchState.Controls.Add(this.label11);
            this.gbDipSwitchState.Controls.Add(this.label2);
            this.gbDipSwitchState.Controls.Add(this.lblExtendedPAN);
            this.gbDipSwitchState.Controls.Add(this.cbSecurityKeyControl);
            this.gbDipSwitchState.Controls.Add(this.btnSetSecurityKey);
            this.gbDipSwitchState.Controls.Add(this.lblSecurityStatus);
            this.gbDipSwitchState.Controls.Add(this.label8);
            this.gbDipSwitchState.Controls.Add(this.tbSecurityKey);
            this.gbDipSwitchState.Controls.Add(this.lblSecurityKey);
            this.gbDipSwitchState.Controls.Add(this.tbSerialNum);
            this.gbDipSwitchState.Controls.Add(this.lblDipSwitchState);
            this.gbDipSwitchState.Controls.Add(this.lblDipSwitchStateTxt);
            this.gbDipSwitchState.Controls.Add(this.lblRFChannel);
            this.gbDipSwitchState.Controls.Add(this.lblRFChannelTxt);
            this.gbDipSwitchState.Controls.Add(this.lblMissedTransmission);
            this.gbDipSwitchState.Controls.Add(this.lblMissedTransTxt);
            this.gbDipSwitchState.Controls.Add(this.lblRelayAction);
            this.gbDipSwitchState.Controls.Add(this.lblRelayActionTxt);
            this.gbDipSwitchState.Controls.Add(this.lblNetwork);
            this.gbDipSwitchState.Controls.Add(this.lblNetworkTxt);
            this.gbDipSwitchState.Controls.Add(this.lblFWVersion);
            this.gbDipSwitchState.Controls.Add(this.lblVersionNumberTxt);
            this.gbDipSwitchState.Controls.Add(this.lblSerialNumTxt);
            this.gbDipSwitchState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbDipSwitchState.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDipSwitchState.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.gbDipSwitchState.Location = new System.Drawing.Point(0, 496);
            this.gbDipSwitchState.Margin = new System.Windows.Forms.Padding(0);
            this.gbDipSwitchState.Name = "gbDipSwitchState";
            this.gbDipSwitchState.Padding = new System.Windows.Forms.Padding(2);
            this.gbDipSwitchState.Size = new System.Drawing.Size(1148, 89);
            this.gbDipSwitchState.TabIndex = 0;
            this.gbDipSwitchState.TabStop = false;
            this.gbDipSwitchState.Text = "Receiver 8 Way Switch Settings:";
            // 
            // lblExtendedRF
            // 
            this.lblExtendedRF.AutoSize = true;
            this.lblExtendedRF.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExtendedRF.Location = new System.Drawing.Point(797, 44);
            this.lblExtendedRF.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblExtendedRF.Name = "lblExtendedRF";
            this.lblExtendedRF.Size = new System.Drawing.Size(26, 17);
            this.lblExtendedRF.TabIndex = 24;
            this.lblExtendedRF.Text = "15";
            this.lblExtendedRF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(659, 44);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(169, 17);
            this.label11.TabIndex = 23;
            this.label11.Text = "Extended RF Channel:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(659, 22);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 17);
            this.label2.TabIndex = 22;
            this.label2.Text = "Extended PAN Id:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExtendedPAN
            // 
            this.lblExtendedPAN.AutoSize = true;
            this.lblExtendedPAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExtendedPAN.Location = new System.Drawing.Point(797, 22);
            this.lblExtendedPAN.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblExtendedPAN.Name = "lblExtendedPAN";
            this.lblExtendedPAN.Size = new System.Drawing.Size(53, 17);
            this.lblExtendedPAN.TabIndex = 21;
            this.lblExtendedPAN.Text = "24591";
            this.lblExtendedPAN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbSecurityKeyControl
            // 
            this.cbSecurityKeyControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSecurityKeyControl.FormattingEnabled = true;
            this.cbSecurityKeyControl.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.cbSecurityKeyControl.Location = new System.Drawing.Point(565, 20);
            this.cbSecurityKeyControl.Margin = new System.Windows.Forms.Padding(2);
            this.cbSecurityKeyControl.Name = "cbSecurityKeyControl";
            this.cbSecurityKeyControl.Size = new System.Drawing.Size(92, 23);
            this.cbSecurityKeyControl.TabIndex = 20;
            this.cbSecurityKeyControl.SelectedIndexChanged += new System.EventHandler(this.cbSecurityKeyControl_SelectedIndexChanged);
            // 
            // btnSetSecurityKey
            // 
            this.btnSetSecurityKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetSecurityKey.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSetSecurityKey.Location = new System.Drawing.Point(600, 41);
            this.btnSetSecurityKey.Margin = new System.Windows.Forms.Padding(2);
            this.btnSetSecurityKey.Name = "btnSetSecurityKey";
            this.btnSetSecurityKey.Size = new System.Drawing.Size(56, 20);
            this.btnSetSecurityKey.TabIndex = 19;
            this.btnSetSecurityKey.Text = "Set Key";
            this.btnSetSecurityKey.UseVisualStyleBackColor = true;
            this.btnSetSecurityKey.Click += new System.EventHandler(this.btnSetSecurityKey_Click);
            // 
            // lblSecurityStatus
            // 
            this.lblSecurityStatus.AutoSize = true;
            this.lblSecurityStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSecurityStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecurityStatus.Location = new System.Drawing.Point(471, 20);
            this.lblSecurityStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSecurityStatus.Name = "lblSecurityStatus";
            this.lblSecurityStatus.Size = new System.Drawing.Size(36, 19);
            this.lblSecurityStatus.TabIndex = 18;
            this.lblSecurityStatus.Text = "N/A";
            this.lblSecurityStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(371, 20);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 17);
            this.label8.TabIndex = 17;
            this.label8.Text = "Security :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbSecurityKey
            // 
            this.tbSecurityKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSecurityKey.Location = new System.Drawing.Point(471, 41);
            this.tbSecurityKey.Margin = new System.Windows.Forms.Padding(2);
            this.tbSecurityKey.Name = "tbSecurityKey";
            this.tbSecurityKey.Size = new System.Drawing.Size(126, 21);
            this.tbSecurityKey.TabIndex = 16;
            this.tbSecurityKey.Text = "Security Not Supported";
            // 
            // lblSecurityKey
            // 
            this.lblSecurityKey.AutoSize = true;
            this.lblSecurityKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecurityKey.Location = new System.Drawing.Point(371, 41);
            this.lblSecurityKey.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSecurityKey.Name = "lblSecurityKey";
            this.lblSecurityKey.Size = new System.Drawing.Size(109, 17);
            this.lblSecurityKey.TabIndex = 15;
            this.lblSecurityKey.Text = "Security Key :";
            this.lblSecurityKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbSerialNum
            // 
            this.tbSerialNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSerialNum.Location = new System.Drawing.Point(119, 20);
            this.tbSerialNum.Margin = new System.Windows.Forms.Padding(2);
            this.tbSerialNum.Name = "tbSerialNum";
            this.tbSerialNum.ReadOnly = true;
            this.tbSerialNum.Size = new System.Drawing.Size(83, 21);
            this.tbSerialNum.TabIndex = 14;
            this.tbSerialNum.Text = "15";
            // 
            // lblDipSwitchState
            // 
            this.lblDipSwitchState.AutoSize = true;
            this.lblDipSwitchState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDipSwitchState.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDipSwitchState.Location = new System.Drawing.Point(119, 61);
            this.lblDipSwitchState.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDipSwitchState.Name = "lblDipSwitchState";
            this.lblDipSwitchState.Size = new System.Drawing.Size(117, 19);
            this.lblDipSwitchState.TabIndex = 13;
            this.lblDipSwitchState.Text = "0 0 0 0 0 0 0 0";
            this.lblDipSwitchState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDipSwitchStateTxt
            // 
            this.lblDipSwitchStateTxt.AutoSize = true;
            this.lblDipSwitchStateTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDipSwitchStateTxt.Location = new System.Drawing.Point(4, 61);
            this.lblDipSwitchStateTxt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDipSwitchStateTxt.Name = "lblDipSwitchStateTxt";
            this.lblDipSwitchStateTxt.Size = new System.Drawing.Size(162, 17);
            this.lblDipSwitchStateTxt.TabIndex = 12;
            this.lblDipSwitchStateTxt.Text = "Dip Switch Settings  :";
            this.lblDipSwitchStateTxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRFChannel
            // 
            this.lblRFChannel.AutoSize = true;
            this.lblRFChannel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRFChannel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRFChannel.Location = new System.Drawing.Point(349, 61);
            this.lblRFChannel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRFChannel.Name = "lblRFChannel";
            this.lblRFChannel.Size = new System.Drawing.Size(19, 19);
            this.lblRFChannel.TabIndex = 11;
            this.lblRFChannel.Text = "5";
            this.lblRFChannel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRFChannelTxt
            // 
            this.lblRFChannelTxt.AutoSize = true;
            this.lblRFChannelTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRFChannelTxt.Location = new System.Drawing.Point(207, 61);
            this.lblRFChannelTxt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRFChannelTxt.Name = "lblRFChannelTxt";
            this.lblRFChannelTxt.Size = new System.Drawing.Size(175, 17);
            this.lblRFChannelTxt.TabIndex = 10;
            this.lblRFChannelTxt.Text = "RF Channel (1,2,3,4) : ";
            this.lblRFChannelTxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMissedTransmission
            // 
            this.lblMissedTransmission.AutoSize = true;
            this.lblMissedTransmission.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMissedTransmission.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMissedTransmission.Location = new System.Drawing.Point(349, 20);
            this.lblMissedTransmission.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMissedTransmission.Name = "lblMissedTransmission";
            this.lblMissedTransmission.Size = new System.Drawing.Size(19, 19);
            this.lblMissedTransmission.TabIndex = 9;
            this.lblMissedTransmission.Text = "4";
            this.lblMissedTransmission.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMissedTransTxt
            // 
            this.lblMissedTransTxt.AutoSize = true;
            this.lblMissedTransTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMissedTransTxt.Location = new System.Drawing.Point(207, 20);
            this.lblMissedTransTxt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMissedTransTxt.Name = "lblMissedTransTxt";
            this.lblMissedTransTxt.Size = new System.Drawing.Size(209, 17);
            this.lblMissedTransTxt.TabIndex = 8;
            this.lblMissedTransTxt.Text = "Missed Transmission (5,6) :";
            this.lblMissedTransTxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRelayAction
            // 
            this.lblRelayAction.AutoSize = true;
            this.lblRelayAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRelayAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRelayAction.Location = new System.Drawing.Point(471, 61);
            this.lblRelayAction.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRelayAction.Name = "lblRelayAction";
            this.lblRelayAction.Size = new System.Drawing.Size(208, 19);
            this.lblRelayAction.TabIndex = 7;
            this.lblRelayAction.Text = "Relay is configured by USB";
            this.lblRelayAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRelayActionTxt
            // 
            this.lblRelayActionTxt.AutoSize = true;
            this.lblRelayActionTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRelayActionTxt.Location = new System.Drawing.Point(371, 61);
            this.lblRelayActionTxt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRelayActionTxt.Name = "lblRelayActionTxt";
            this.lblRelayActionTxt.Size = new System.Drawing.Size(154, 17);
            this.lblRelayActionTxt.TabIndex = 6;
            this.lblRelayActionTxt.Text = "Relay Action (7,8) : ";
            this.lblRelayActionTxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNetwork
            // 
            this.lblNetwork.AutoSize = true;
            this.lblNetwork.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNetwork.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetwork.Location = new System.Drawing.Point(349, 41);
            this.lblNetwork.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNetwork.Name = "lblNetwork";
            this.lblNetwork.Size = new System.Drawing.Size(19, 19);
            this.lblNetwork.TabIndex = 5;
            this.lblNetwork.Text = "5";
            this.lblNetwork.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNetworkTxt
            // 
            this.lblNetworkTxt.AutoSize = true;
            this.lblNetworkTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetworkTxt.Location = new System.Drawing.Point(207, 41);
            this.lblNetworkTxt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNetworkTxt.Name = "lblNetworkTxt";
            this.lblNetworkTxt.Size = new System.Drawing.Size(144, 17);
            this.lblNetworkTxt.TabIndex = 4;
            this.lblNetworkTxt.Text = "Network (1,2,3,4) :";
            this.lblNetworkTxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFWVersion
            // 
            this.lblFWVersion.AutoSize = true;
            this.lblFWVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFWVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFWVersion.Location = new System.Drawing.Point(119, 41);
            this.lblFWVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFWVersion.Name = "lblFWVersion";
            this.lblFWVersion.Size = new System.Drawing.Size(33, 19);
            this.lblFWVersion.TabIndex = 3;
            this.lblFWVersion.Text = "1.9";
            this.lblFWVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersionNumberTxt
            // 
            this.lblVersionNumberTxt.AutoSize = true;
            this.lblVersionNumberTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersionNumberTxt.Location = new System.Drawing.Point(4, 41);
            this.lblVersionNumberTxt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblVersionNumberTxt.Name = "lblVersionNumberTxt";
            this.lblVersionNumberTxt.Size = new System.Drawing.Size(143, 17);
            this.lblVersionNumberTxt.TabIndex = 2;
            this.lblVersionNumberTxt.Text = "Firmware Version :";
            this.lblVersionNumberTxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSerialNumTxt
            // 
            this.lblSerialNumTxt.AutoSize = true;
            this.lblSerialNumTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumTxt.Location = new System.Drawing.Point(4, 20);
            this.lblSerialNumTxt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSerialNumTxt.Name = "lblSerialNumTxt";
            this.lblSerialNumTxt.Size = new System.Drawing.Size(121, 17);
            this.lblSerialNumTxt.TabIndex = 0;
            this.lblSerialNumTxt.Text = "Serial Number :";
            this.lblSerialNumTxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IWRConsoleGrid
            // 
            this.IWRConsoleGrid.ColumnCount = 1;
            this.IWRConsoleGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.IWRConsoleGrid.Controls.Add(this.gbDipSwitchState, 0, 2);
            this.IWRConsoleGrid.Controls.Add(this.pnlIWRTitle, 0, 0);
            this.IWRConsoleGrid.Controls.Add(this.SplitView, 0, 1);
            this.IWRConsoleGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IWRConsoleGrid.Location = new System.Drawing.Point(0, 0);
            this.IWRConsoleGrid.Margin = new System.Windows.Forms.Padding(0);
            this.IWRConsoleGrid.Name = "IWRConsoleGrid";
            this.IWRConsoleGrid.RowCount = 3;
            this.IWRConsoleGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.IWRConsoleGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.IWRConsoleGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.IWRConsoleGrid.Size = new System.Drawing.Size(1148, 585);
            this.IWRConsoleGrid.TabIndex = 4;
            // 
            // SplitView
            // 
            this.SplitView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitView.Location = new System.Drawing.Point(0, 58);
            this.SplitView.Margin = new System.Windows.Forms.Padding(0);
            this.SplitView.Name = "SplitView";
            // 
            // SplitView.Panel1
            // 
            this.SplitView.Panel1.Controls.Add(this.tbcChannelData);
            // 
            // SplitView.Panel2
            // 
            this.SplitView.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.SplitView.Panel2Collapsed = true;
            this.SplitView.Size = new System.Drawing.Size(1148, 438);
            this.SplitView.SplitterDistance = 850;
            this.SplitView.SplitterWidth = 3;
            this.SplitView.TabIndex = 0;
            // 
            // tbcChannelData
            // 
            this.tbcChannelData.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tbcChannelData.Controls.Add(this.tbpChannel1);
            this.tbcChannelData.Controls.Add(this.tbpChannel2);
            this.tbcChannelData.Controls.Add(this.tbpChannel3);
            this.tbcChannelData.Controls.Add(this.tbpChannel4);
            this.tbcChannelData.Controls.Add(this.tbpChannel5);
            this.tbcChannelData.Controls.Add(this.tbpAllChannels);
            this.tbcChannelData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcChannelData.Location = new System.Drawing.Point(0, 0);
            this.tbcChannelData.Margin = new System.Windows.Forms.Padding(0);
            this.tbcChannelData.Multiline = true;
            this.tbcChannelData.Name = "tbcChannelData";
            this.tbcChannelData.Padding = new System.Drawing.Point(50, 10);
            this.tbcChannelData.SelectedIndex = 0;
            this.tbcChannelData.Size = new System.Drawing.Size(1148, 438);
            this.tbcChannelData.TabIndex = 0;
            // 
            // tbpChannel1
            // 
            this.tbpChannel1.BackColor = System.Drawing.Color.AliceBlue;
            this.tbpChannel1.Controls.Add(this.pnlCh1);
            this.tbpChannel1.Location = new System.Drawing.Point(4, 39);
            this.tbpChannel1.Margin = new System.Windows.Forms.Padding(2);
            this.tbpChannel1.Name = "tbpChannel1";
            this.tbpChannel1.Padding = new System.Windows.Forms.Padding(2);
            this.tbpChannel1.Size = new System.Drawing.Size(1140, 395);
            this.tbpChannel1.TabIndex = 0;
            this.tbpChannel1.Text = "Channel 1";
            // 
            // pnlCh1
            // 
            this.pnlCh1.Controls.Add(this.chartScaledValueCh1);
            this.pnlCh1.Controls.Add(this.gbRelayConfigCh1);
            this.pnlCh1.Controls.Add(this.gbChannelBurnoutCh1);
            this.pnlCh1.Controls.Add(this.lblScaledValue1);
            this.pnlCh1.Controls.Add(this.lblAge1);
            this.pnlCh1.Controls.Add(this.label5);
            this.pnlCh1.Controls.Add(this.gbChannelConfigCh1);
            this.pnlCh1.Controls.Add(this.gbChannelScalingCh1);
            this.pnlCh1.Controls.Add(this.lblAlarmStatusCh1);
            this.pnlCh1.Controls.Add(this.label3);
            this.pnlCh1.Controls.Add(this.lblLQI1);
            this.pnlCh1.Controls.Add(this.gaugeMeter1);
            this.pnlCh1.Controls.Add(this.label7);
            this.pnlCh1.Controls.Add(this.gbDeviceParametersCh1);
            this.pnlCh1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCh1.Location = new System.Drawing.Point(2, 2);
            this.pnlCh1.Margin = new System.Windows.Forms.Padding(2);
            this.pnlCh1.Name = "pnlCh1";
            this.pnlCh1.Size = new System.Drawing.Size(1136, 391);
            this.pnlCh1.TabIndex = 16;
            // 
            // chartScaledValueCh1
            // 
            this.chartScaledValueCh1.BackColor = System.Drawing.Color.CornflowerBlue;
            chartArea1.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep90) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.ScaleView.MinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.ScrollBar.BackColor = System.Drawing.Color.LightGray;
            chartArea1.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            chartArea1.Name = "ChartArea1";
            this.chartScaledValueCh1.ChartAreas.Add(chartArea1);
            this.chartScaledValueCh1.Cursor = System.Windows.Forms.Cursors.Cross;
            this.chartScaledValueCh1.Location = new System.Drawing.Point(215, 12);
            this.chartScaledValueCh1.Margin = new System.Windows.Forms.Padding(2);
            this.chartScaledValueCh1.Name = "chartScaledValueCh1";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Color = System.Drawing.Color.Black;
            series1.Name = "Series1";
            series1.SmartLabelStyle.Enabled = false;
            series1.ToolTip = "Scaled Value : #VAL\\nTimestamp: #VALX{HH:mm:ss}";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Time;
            series1.YValuesPerPoint = 4;
            this.chartScaledValueCh1.Series.Add(series1);
            this.chartScaledValueCh1.Size = new System.Drawing.Size(478, 181);
            this.chartScaledValueCh1.TabIndex = 29;
            this.chartScaledValueCh1.Text = "chart1";
            // 
            // gbRelayConfigCh1
            // 
            this.gbRelayConfigCh1.Controls.Add(this.lblRelayDirection1);
            this.gbRelayConfigCh1.Controls.Add(this.rbCh1LowBattery);
            this.gbRelayConfigCh1.Controls.Add(this.rbCh1RelayNotUsed);
            this.gbRelayConfigCh1.Controls.Add(this.rbCh1Below);
            this.gbRelayConfigCh1.Controls.Add(this.rbCh1Above);
            this.gbRelayConfigCh1.Controls.Add(this.tbHysteresis1);
            this.gbRelayConfigCh1.Controls.Add(this.tbSetPoint1);
            this.gbRelayConfigCh1.Controls.Add(this.label18);
            this.gbRelayConfigCh1.Controls.Add(this.label19);
            this.gbRelayConfigCh1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbRelayConfigCh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbRelayConfigCh1.Location = new System.Drawing.Point(215, 269);
            this.gbRelayConfigCh1.Margin = new System.Windows.Forms.Padding(2);
            this.gbRelayConfigCh1.Name = "gbRelayConfigCh1";
            this.gbRelayConfigCh1.Padding = new System.Windows.Forms.Padding(2);
            this.gbRelayConfigCh1.Size = new System.Drawing.Size(478, 90);
            this.gbRelayConfigCh1.TabIndex = 23;
            this.gbRelayConfigCh1.TabStop = false;
            this.gbRelayConfigCh1.Text = "Relay Configuration";
            // 
            // lblRelayDirection1
            // 
            this.lblRelayDirection1.AutoSize = true;
            this.lblRelayDirection1.Location = new System.Drawing.Point(210, 9);
            this.lblRelayDirection1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRelayDirection1.Name = "lblRelayDirection1";
            this.lblRelayDirection1.Size = new System.Drawing.Size(142, 17);
            this.lblRelayDirection1.TabIndex = 8;
            this.lblRelayDirection1.Text = "Relay Off, LED On";
            // 
            // rbCh1LowBattery
            // 
            this.rbCh1LowBattery.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCh1LowBattery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.InitializeChannels1And2();
            this.InitializeChannels2To4();
            this.InitializeChannels4And5();
            this.InitializeMonitorAndGauges();
        }

        #endregion
    }
}
