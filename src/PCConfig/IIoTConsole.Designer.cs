using System.Windows.Forms;

namespace PCConfig
{
    public partial class IIoTConsole : UserControl
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The view: title bar, device details, and the settings tabs beside the serial monitor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.IIoTConsoleGrid = new System.Windows.Forms.TableLayoutPanel();
            this.pnlIoTTitle = new System.Windows.Forms.Panel();
            this.btnReadDevice = new System.Windows.Forms.Button();
            this.btnUpdateFW = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnLogMonitor = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.gbIoTDeviceDetails = new System.Windows.Forms.GroupBox();
            this.lblSerialNumTxt = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblVersionNumberTxt = new System.Windows.Forms.Label();
            this.lblFWVersion = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.lblRadioFWVersion = new System.Windows.Forms.Label();
            this.lblNetworkTxt = new System.Windows.Forms.Label();
            this.lblDataSamplesFlashMem = new System.Windows.Forms.Label();
            this.btnReadFlashMem = new System.Windows.Forms.Button();
            this.btnEraseFlashMem = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.SplitView = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlInputs = new System.Windows.Forms.TabPage();
            this.pnlRelays = new System.Windows.Forms.TabPage();
            this.pnlSecurity = new System.Windows.Forms.TabPage();
            this.pnlModbus = new System.Windows.Forms.TabPage();
            this.pnlIOT = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tbSerialMonitor = new System.Windows.Forms.TextBox();
            this.gbServerDetails = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbIoTGatewayID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbDeviceDateTime = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbMQTTAddr = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.tbMQTTAddr2 = new System.Windows.Forms.TextBox();
            this.cboxLongMQTT = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbMQTTServerPort = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbConfigServerAddr = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.tbConfigServerAddr2 = new System.Windows.Forms.TextBox();
            this.cboxLongConfig = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbConfigServerPort = new System.Windows.Forms.TextBox();
            this.gbDataConnection = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbAPN = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbUserID = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbNetConnectionType = new System.Windows.Forms.ComboBox();
            this.gbTimeDelays = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbBufferTimeout = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbDataStorageTimeout = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbReconnectGSMDelay = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbReadDelayAnalog = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbReadDelayDigital = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbReadDelayExtSerial = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tbReadDelayRelay = new System.Windows.Forms.TextBox();
            this.gbMQTTAuth = new System.Windows.Forms.GroupBox();
            this.cboxDefaultMQTT = new System.Windows.Forms.CheckBox();
            this.lUsername = new System.Windows.Forms.Label();
            this.tbMQTTUsername = new System.Windows.Forms.TextBox();
            this.lPassword = new System.Windows.Forms.Label();
            this.tbMQTTPassword = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.tbMQTTTopic = new System.Windows.Forms.TextBox();
            this.btnIISDefaults = new System.Windows.Forms.Button();
            this.gbTLSSecurity = new System.Windows.Forms.GroupBox();
            this.lblTLSSec = new System.Windows.Forms.Label();
            this.cbTLSSecurity = new System.Windows.Forms.ComboBox();
            this.gbCASecurity = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.cbCASecurity = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.tbCertificateSize = new System.Windows.Forms.TextBox();
            this.gbAcknowledgements = new System.Windows.Forms.GroupBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cbAcknowledgements = new System.Windows.Forms.ComboBox();
            this.gbAnalogInputTypes = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbAnalogInput1 = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbAnalogInput2 = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cbAnalogInput3 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cbAnalogInput4 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.gbAnalogInputData = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblAnalogInScaledData1 = new System.Windows.Forms.Label();
            this.lblAnalogInRawData1 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblAnalogInScaledData2 = new System.Windows.Forms.Label();
            this.lblAnalogInRawData2 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblAnalogInScaledData3 = new System.Windows.Forms.Label();
            this.lblAnalogInRawData3 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblAnalogInScaledData4 = new System.Windows.Forms.Label();
            this.lblAnalogInRawData4 = new System.Windows.Forms.Label();
            this.btnReadAnalogInputData = new System.Windows.Forms.Button();
            this.gbDigitalInputData = new System.Windows.Forms.GroupBox();
            this.label51 = new System.Windows.Forms.Label();
            this.lblDigitalInData1 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.lblDigitalInData2 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.lblDigitalInData3 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.lblDigitalInData4 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblDigitalInData5 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.lblDigitalInData6 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.lblDigitalInData7 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.lblDigitalInData8 = new System.Windows.Forms.Label();
            this.btnReadDigitalInputData = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.tbIWTChannelRelay1 = new System.Windows.Forms.TextBox();
            this.tbHighSetpointRelay1 = new System.Windows.Forms.TextBox();
            this.tbLowSetpointRelay1 = new System.Windows.Forms.TextBox();
            this.cbTripFunctionRelay1 = new System.Windows.Forms.ComboBox();
            this.cboxFailSafe1 = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbIWTChannelRelay2 = new System.Windows.Forms.TextBox();
            this.tbHighSetpointRelay2 = new System.Windows.Forms.TextBox();
            this.tbLowSetpointRelay2 = new System.Windows.Forms.TextBox();
            this.cbTripFunctionRelay2 = new System.Windows.Forms.ComboBox();
            this.cboxFailSafe2 = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tbIWTChannelRelay3 = new System.Windows.Forms.TextBox();
            this.tbHighSetpointRelay3 = new System.Windows.Forms.TextBox();
            this.tbLowSetpointRelay3 = new System.Windows.Forms.TextBox();
            this.cbTripFunctionRelay3 = new System.Windows.Forms.ComboBox();
            this.cboxFailSafe3 = new System.Windows.Forms.CheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tbIWTChannelRelay4 = new System.Windows.Forms.TextBox();
            this.tbHighSetpointRelay4 = new System.Windows.Forms.TextBox();
            this.tbLowSetpointRelay4 = new System.Windows.Forms.TextBox();
            this.cbTripFunctionRelay4 = new System.Windows.Forms.ComboBox();
            this.cboxFailSafe4 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cbModbusBaud = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.tbModbusOffset1 = new System.Windows.Forms.TextBox();
            this.tbModbusQuantity1 = new System.Windows.Forms.TextBox();
            this.tbModbusAddress1 = new System.Windows.Forms.TextBox();
            this.tbModbusCommand1 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.tbModbusOffset2 = new System.Windows.Forms.TextBox();
            this.tbModbusQuantity2 = new System.Windows.Forms.TextBox();
            this.tbModbusAddress2 = new System.Windows.Forms.TextBox();
            this.tbModbusCommand2 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.tbModbusOffset3 = new System.Windows.Forms.TextBox();
            this.tbModbusQuantity3 = new System.Windows.Forms.TextBox();
            this.tbModbusAddress3 = new System.Windows.Forms.TextBox();
            this.tbModbusCommand3 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tbModbusOffset4 = new System.Windows.Forms.TextBox();
            this.tbModbusQuantity4 = new System.Windows.Forms.TextBox();
            this.tbModbusAddress4 = new System.Windows.Forms.TextBox();
            this.tbModbusCommand4 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.lblSecurityStatus = new System.Windows.Forms.Label();
            this.btnEnterSecurity = new System.Windows.Forms.Button();
            this.cbSecurityKeyControl = new System.Windows.Forms.ComboBox();
            this.lblSecurityKey = new System.Windows.Forms.Label();
            this.tbSecurityKey = new System.Windows.Forms.TextBox();
            this.btnSetSecurityKey = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bOpenCert = new System.Windows.Forms.Button();
            this.bProgram = new System.Windows.Forms.Button();
            this.bVerify = new System.Windows.Forms.Button();
            this.bClear = new System.Windows.Forms.Button();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.tbCert = new System.Windows.Forms.TextBox();
            this.sgModbus = new System.Windows.Forms.DataGridView();
            this.bProgramModbusConfig = new System.Windows.Forms.Button();
            this.sgProgressBar = new System.Windows.Forms.ProgressBar();
            this.Set = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Offset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Register = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegisterType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Scaling = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ScalingMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScalingMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RangeMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RangeMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Units = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResponseTimer = new System.Windows.Forms.Timer(this.components);
            this.IIoTSerialPort = new System.IO.Ports.SerialPort(this.components);
            this.OpenCRTFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // IIoTConsoleGrid
            // 
            this.IIoTConsoleGrid.ColumnCount = 1;
            this.IIoTConsoleGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.IIoTConsoleGrid.Controls.Add(this.pnlIoTTitle, 0, 0);
            this.IIoTConsoleGrid.Controls.Add(this.gbIoTDeviceDetails, 0, 1);
            this.IIoTConsoleGrid.Controls.Add(this.SplitView, 0, 2);
            this.IIoTConsoleGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IIoTConsoleGrid.Name = "IIoTConsoleGrid";
            this.IIoTConsoleGrid.RowCount = 3;
            this.IIoTConsoleGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.IIoTConsoleGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.IIoTConsoleGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // pnlIoTTitle
            // 
            this.pnlIoTTitle.Controls.Add(this.btnReadDevice);
            this.pnlIoTTitle.Controls.Add(this.btnUpdateFW);
            this.pnlIoTTitle.Controls.Add(this.btnClearAll);
            this.pnlIoTTitle.Controls.Add(this.btnLogMonitor);
            this.pnlIoTTitle.Controls.Add(this.lblStatus);
            this.pnlIoTTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIoTTitle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlIoTTitle.Name = "pnlIoTTitle";
            // 
            // btnReadDevice
            // 
            this.btnReadDevice.Text = "Read Device";
            this.btnReadDevice.Location = new System.Drawing.Point(10, 8);
            this.btnReadDevice.Size = new System.Drawing.Size(150, 36);
            this.btnReadDevice.BackColor = System.Drawing.Color.AliceBlue;
            this.btnReadDevice.Name = "btnReadDevice";
            this.btnReadDevice.Click += new System.EventHandler(this.btnReadDevice_Click);
            // 
            // btnUpdateFW
            // 
            this.btnUpdateFW.Text = "Update Firmware";
            this.btnUpdateFW.Location = new System.Drawing.Point(170, 8);
            this.btnUpdateFW.Size = new System.Drawing.Size(150, 36);
            this.btnUpdateFW.BackColor = System.Drawing.Color.AliceBlue;
            this.btnUpdateFW.Name = "btnUpdateFW";
            this.btnUpdateFW.Click += new System.EventHandler(this.btnUpdateFW_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Text = "Clear All Data";
            this.btnClearAll.Location = new System.Drawing.Point(330, 8);
            this.btnClearAll.Size = new System.Drawing.Size(150, 36);
            this.btnClearAll.BackColor = System.Drawing.Color.AliceBlue;
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnLogMonitor
            // 
            this.btnLogMonitor.Text = "Log Monitor";
            this.btnLogMonitor.Location = new System.Drawing.Point(490, 8);
            this.btnLogMonitor.Size = new System.Drawing.Size(150, 36);
            this.btnLogMonitor.BackColor = System.Drawing.Color.AliceBlue;
            this.btnLogMonitor.Name = "btnLogMonitor";
            this.btnLogMonitor.Click += new System.EventHandler(this.btnLogMonitor_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Text = "Device not connected";
            this.lblStatus.Location = new System.Drawing.Point(660, 8);
            this.lblStatus.Size = new System.Drawing.Size(480, 40);
            this.lblStatus.ForeColor = System.Drawing.Color.White;
            this.lblStatus.Name = "lblStatus";
            // 
            // gbIoTDeviceDetails
            // 
            this.gbIoTDeviceDetails.Controls.Add(this.lblSerialNumTxt);
            this.gbIoTDeviceDetails.Controls.Add(this.lblSerialNumber);
            this.gbIoTDeviceDetails.Controls.Add(this.lblVersionNumberTxt);
            this.gbIoTDeviceDetails.Controls.Add(this.lblFWVersion);
            this.gbIoTDeviceDetails.Controls.Add(this.label49);
            this.gbIoTDeviceDetails.Controls.Add(this.lblRadioFWVersion);
            this.gbIoTDeviceDetails.Controls.Add(this.lblNetworkTxt);
            this.gbIoTDeviceDetails.Controls.Add(this.lblDataSamplesFlashMem);
            this.gbIoTDeviceDetails.Controls.Add(this.btnReadFlashMem);
            this.gbIoTDeviceDetails.Controls.Add(this.btnEraseFlashMem);
            this.gbIoTDeviceDetails.Controls.Add(this.btnReset);
            this.gbIoTDeviceDetails.Text = "IIoT Gateway Details";
            this.gbIoTDeviceDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbIoTDeviceDetails.Name = "gbIoTDeviceDetails";
            // 
            // lblSerialNumTxt
            // 
            this.lblSerialNumTxt.Text = "Serial Number :";
            this.lblSerialNumTxt.Location = new System.Drawing.Point(8, 22);
            this.lblSerialNumTxt.Size = new System.Drawing.Size(150, 20);
            this.lblSerialNumTxt.Name = "lblSerialNumTxt";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Text = "";
            this.lblSerialNumber.Location = new System.Drawing.Point(160, 22);
            this.lblSerialNumber.Size = new System.Drawing.Size(200, 20);
            this.lblSerialNumber.Name = "lblSerialNumber";
            // 
            // lblVersionNumberTxt
            // 
            this.lblVersionNumberTxt.Text = "Firmware Version :";
            this.lblVersionNumberTxt.Location = new System.Drawing.Point(8, 46);
            this.lblVersionNumberTxt.Size = new System.Drawing.Size(150, 20);
            this.lblVersionNumberTxt.Name = "lblVersionNumberTxt";
            // 
            // lblFWVersion
            // 
            this.lblFWVersion.Text = "";
            this.lblFWVersion.Location = new System.Drawing.Point(160, 46);
            this.lblFWVersion.Size = new System.Drawing.Size(200, 20);
            this.lblFWVersion.Name = "lblFWVersion";
            // 
            // label49
            // 
            this.label49.Text = "Radio FW Version :";
            this.label49.Location = new System.Drawing.Point(8, 70);
            this.label49.Size = new System.Drawing.Size(150, 20);
            this.label49.Name = "label49";
            // 
            // lblRadioFWVersion
            // 
            this.lblRadioFWVersion.Text = "";
            this.lblRadioFWVersion.Location = new System.Drawing.Point(160, 70);
            this.lblRadioFWVersion.Size = new System.Drawing.Size(200, 20);
            this.lblRadioFWVersion.Name = "lblRadioFWVersion";
            // 
            // lblNetworkTxt
            // 
            this.lblNetworkTxt.Text = "Network :";
            this.lblNetworkTxt.Location = new System.Drawing.Point(380, 22);
            this.lblNetworkTxt.Size = new System.Drawing.Size(300, 20);
            this.lblNetworkTxt.Name = "lblNetworkTxt";
            // 
            // lblDataSamplesFlashMem
            // 
            this.lblDataSamplesFlashMem.Text = "Data samples in flash :";
            this.lblDataSamplesFlashMem.Location = new System.Drawing.Point(380, 46);
            this.lblDataSamplesFlashMem.Size = new System.Drawing.Size(300, 20);
            this.lblDataSamplesFlashMem.Name = "lblDataSamplesFlashMem";
            // 
            // btnReadFlashMem
            // 
            this.btnReadFlashMem.Text = "Read Flash Memory";
            this.btnReadFlashMem.Location = new System.Drawing.Point(700, 22);
            this.btnReadFlashMem.Size = new System.Drawing.Size(140, 30);
            this.btnReadFlashMem.Name = "btnReadFlashMem";
            this.btnReadFlashMem.Click += new System.EventHandler(this.btnReadFlashMem_Click);
            // 
            // btnEraseFlashMem
            // 
            this.btnEraseFlashMem.Text = "Erase Flash Memory";
            this.btnEraseFlashMem.Location = new System.Drawing.Point(850, 22);
            this.btnEraseFlashMem.Size = new System.Drawing.Size(140, 30);
            this.btnEraseFlashMem.Name = "btnEraseFlashMem";
            this.btnEraseFlashMem.Click += new System.EventHandler(this.btnEraseFlashMem_Click);
            // 
            // btnReset
            // 
            this.btnReset.Text = "Reset";
            this.btnReset.Location = new System.Drawing.Point(1000, 22);
            this.btnReset.Size = new System.Drawing.Size(140, 30);
            this.btnReset.Name = "btnReset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // SplitView
            // 
            this.SplitView.Panel1.Controls.Add(this.tabControl1);
            this.SplitView.Panel2.Controls.Add(this.tableLayoutPanel2);
            this.SplitView.Panel2Collapsed = true;
            this.SplitView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitView.Name = "SplitView";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.pnlInputs);
            this.tabControl1.Controls.Add(this.pnlRelays);
            this.tabControl1.Controls.Add(this.pnlSecurity);
            this.tabControl1.Controls.Add(this.pnlModbus);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnlIOT);
            this.tabPage1.Text = "IIoT Settings";
            this.tabPage1.Name = "tabPage1";
            // 
            // pnlInputs
            // 
            this.pnlInputs.Controls.Add(this.gbAnalogInputTypes);
            this.pnlInputs.Controls.Add(this.gbAnalogInputData);
            this.pnlInputs.Controls.Add(this.gbDigitalInputData);
            this.pnlInputs.Text = "Inputs";
            this.pnlInputs.Name = "pnlInputs";
            // 
            // pnlRelays
            // 
            this.pnlRelays.Controls.Add(this.groupBox1);
            this.pnlRelays.Controls.Add(this.groupBox2);
            this.pnlRelays.Text = "Relays";
            this.pnlRelays.Name = "pnlRelays";
            // 
            // pnlSecurity
            // 
            this.pnlSecurity.Controls.Add(this.label17);
            this.pnlSecurity.Controls.Add(this.lblSecurityStatus);
            this.pnlSecurity.Controls.Add(this.btnEnterSecurity);
            this.pnlSecurity.Controls.Add(this.cbSecurityKeyControl);
            this.pnlSecurity.Controls.Add(this.lblSecurityKey);
            this.pnlSecurity.Controls.Add(this.tbSecurityKey);
            this.pnlSecurity.Controls.Add(this.btnSetSecurityKey);
            this.pnlSecurity.Controls.Add(this.panel1);
            this.pnlSecurity.Text = "Security";
            this.pnlSecurity.Name = "pnlSecurity";
            // 
            // pnlModbus
            // 
            this.pnlModbus.Controls.Add(this.sgModbus);
            this.pnlModbus.Controls.Add(this.bProgramModbusConfig);
            this.pnlModbus.Controls.Add(this.sgProgressBar);
            this.pnlModbus.Text = "Modbus";
            this.pnlModbus.Name = "pnlModbus";
            // 
            // pnlIOT
            // 
            this.pnlIOT.Controls.Add(this.gbServerDetails);
            this.pnlIOT.Controls.Add(this.gbDataConnection);
            this.pnlIOT.Controls.Add(this.gbTimeDelays);
            this.pnlIOT.Controls.Add(this.gbMQTTAuth);
            this.pnlIOT.Controls.Add(this.gbTLSSecurity);
            this.pnlIOT.Controls.Add(this.gbCASecurity);
            this.pnlIOT.Controls.Add(this.gbAcknowledgements);
            this.pnlIOT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIOT.AutoScroll = true;
            this.pnlIOT.Name = "pnlIOT";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Controls.Add(this.tbSerialMonitor);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // tbSerialMonitor
            // 
            this.tbSerialMonitor.Multiline = true;
            this.tbSerialMonitor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbSerialMonitor.ReadOnly = true;
            this.tbSerialMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSerialMonitor.Name = "tbSerialMonitor";
            // 
            // gbServerDetails
            // 
            this.gbServerDetails.Controls.Add(this.label1);
            this.gbServerDetails.Controls.Add(this.tbIoTGatewayID);
            this.gbServerDetails.Controls.Add(this.label2);
            this.gbServerDetails.Controls.Add(this.tbDeviceDateTime);
            this.gbServerDetails.Controls.Add(this.label3);
            this.gbServerDetails.Controls.Add(this.tbMQTTAddr);
            this.gbServerDetails.Controls.Add(this.label63);
            this.gbServerDetails.Controls.Add(this.tbMQTTAddr2);
            this.gbServerDetails.Controls.Add(this.cboxLongMQTT);
            this.gbServerDetails.Controls.Add(this.label5);
            this.gbServerDetails.Controls.Add(this.tbMQTTServerPort);
            this.gbServerDetails.Controls.Add(this.label4);
            this.gbServerDetails.Controls.Add(this.tbConfigServerAddr);
            this.gbServerDetails.Controls.Add(this.label64);
            this.gbServerDetails.Controls.Add(this.tbConfigServerAddr2);
            this.gbServerDetails.Controls.Add(this.cboxLongConfig);
            this.gbServerDetails.Controls.Add(this.label6);
            this.gbServerDetails.Controls.Add(this.tbConfigServerPort);
            this.gbServerDetails.Text = "Server Details";
            this.gbServerDetails.Location = new System.Drawing.Point(4, 4);
            this.gbServerDetails.Size = new System.Drawing.Size(380, 310);
            this.gbServerDetails.Name = "gbServerDetails";
            // 
            // label1
            // 
            this.label1.Text = "IIoT Gateway ID";
            this.label1.Location = new System.Drawing.Point(8, 25);
            this.label1.Size = new System.Drawing.Size(166, 20);
            this.label1.Name = "label1";
            // 
            // tbIoTGatewayID
            // 
            this.tbIoTGatewayID.Location = new System.Drawing.Point(178, 22);
            this.tbIoTGatewayID.Size = new System.Drawing.Size(180, 24);
            this.tbIoTGatewayID.Name = "tbIoTGatewayID";
            // 
            // label2
            // 
            this.label2.Text = "Date / Time";
            this.label2.Location = new System.Drawing.Point(8, 53);
            this.label2.Size = new System.Drawing.Size(166, 20);
            this.label2.Name = "label2";
            // 
            // tbDeviceDateTime
            // 
            this.tbDeviceDateTime.Location = new System.Drawing.Point(178, 50);
            this.tbDeviceDateTime.Size = new System.Drawing.Size(180, 24);
            this.tbDeviceDateTime.Name = "tbDeviceDateTime";
            // 
            // label3
            // 
            this.label3.Text = "MQTT Server Address";
            this.label3.Location = new System.Drawing.Point(8, 81);
            this.label3.Size = new System.Drawing.Size(166, 20);
            this.label3.Name = "label3";
            // 
            // tbMQTTAddr
            // 
            this.tbMQTTAddr.Location = new System.Drawing.Point(178, 78);
            this.tbMQTTAddr.Size = new System.Drawing.Size(180, 24);
            this.tbMQTTAddr.Name = "tbMQTTAddr";
            // 
            // label63
            // 
            this.label63.Text = "MQTT Server Address 2";
            this.label63.Location = new System.Drawing.Point(8, 109);
            this.label63.Size = new System.Drawing.Size(166, 20);
            this.label63.Name = "label63";
            // 
            // tbMQTTAddr2
            // 
            this.tbMQTTAddr2.Location = new System.Drawing.Point(178, 106);
            this.tbMQTTAddr2.Size = new System.Drawing.Size(180, 24);
            this.tbMQTTAddr2.Name = "tbMQTTAddr2";
            // 
            // cboxLongMQTT
            // 
            this.cboxLongMQTT.Location = new System.Drawing.Point(8, 134);
            this.cboxLongMQTT.Size = new System.Drawing.Size(300, 24);
            this.cboxLongMQTT.Text = "Long MQTT Server Address";
            this.cboxLongMQTT.Name = "cboxLongMQTT";
            this.cboxLongMQTT.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Text = "MQTT Server Port";
            this.label5.Location = new System.Drawing.Point(8, 165);
            this.label5.Size = new System.Drawing.Size(166, 20);
            this.label5.Name = "label5";
            // 
            // tbMQTTServerPort
            // 
            this.tbMQTTServerPort.Location = new System.Drawing.Point(178, 162);
            this.tbMQTTServerPort.Size = new System.Drawing.Size(180, 24);
            this.tbMQTTServerPort.Name = "tbMQTTServerPort";
            // 
            // label4
            // 
            this.label4.Text = "Config Server Address";
            this.label4.Location = new System.Drawing.Point(8, 193);
            this.label4.Size = new System.Drawing.Size(166, 20);
            this.label4.Name = "label4";
            // 
            // tbConfigServerAddr
            // 
            this.tbConfigServerAddr.Location = new System.Drawing.Point(178, 190);
            this.tbConfigServerAddr.Size = new System.Drawing.Size(180, 24);
            this.tbConfigServerAddr.Name = "tbConfigServerAddr";
            // 
            // label64
            // 
            this.label64.Text = "Config Server Address 2";
            this.label64.Location = new System.Drawing.Point(8, 221);
            this.label64.Size = new System.Drawing.Size(166, 20);
            this.label64.Name = "label64";
            // 
            // tbConfigServerAddr2
            // 
            this.tbConfigServerAddr2.Location = new System.Drawing.Point(178, 218);
            this.tbConfigServerAddr2.Size = new System.Drawing.Size(180, 24);
            this.tbConfigServerAddr2.Name = "tbConfigServerAddr2";
            // 
            // cboxLongConfig
            // 
            this.cboxLongConfig.Location = new System.Drawing.Point(8, 246);
            this.cboxLongConfig.Size = new System.Drawing.Size(300, 24);
            this.cboxLongConfig.Text = "Long Config Server Address";
            this.cboxLongConfig.Name = "cboxLongConfig";
            this.cboxLongConfig.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Text = "Config Server Port";
            this.label6.Location = new System.Drawing.Point(8, 277);
            this.label6.Size = new System.Drawing.Size(166, 20);
            this.label6.Name = "label6";
            // 
            // tbConfigServerPort
            // 
            this.tbConfigServerPort.Location = new System.Drawing.Point(178, 274);
            this.tbConfigServerPort.Size = new System.Drawing.Size(180, 24);
            this.tbConfigServerPort.Name = "tbConfigServerPort";
            // 
            // gbDataConnection
            // 
            this.gbDataConnection.Controls.Add(this.label10);
            this.gbDataConnection.Controls.Add(this.tbAPN);
            this.gbDataConnection.Controls.Add(this.label8);
            this.gbDataConnection.Controls.Add(this.tbUserID);
            this.gbDataConnection.Controls.Add(this.label7);
            this.gbDataConnection.Controls.Add(this.tbPassword);
            this.gbDataConnection.Controls.Add(this.label9);
            this.gbDataConnection.Controls.Add(this.cbNetConnectionType);
            this.gbDataConnection.Text = "Data Connection (SIM)";
            this.gbDataConnection.Location = new System.Drawing.Point(4, 320);
            this.gbDataConnection.Size = new System.Drawing.Size(380, 142);
            this.gbDataConnection.Name = "gbDataConnection";
            // 
            // label10
            // 
            this.label10.Text = "APN";
            this.label10.Location = new System.Drawing.Point(8, 25);
            this.label10.Size = new System.Drawing.Size(166, 20);
            this.label10.Name = "label10";
            // 
            // tbAPN
            // 
            this.tbAPN.Location = new System.Drawing.Point(178, 22);
            this.tbAPN.Size = new System.Drawing.Size(180, 24);
            this.tbAPN.Name = "tbAPN";
            // 
            // label8
            // 
            this.label8.Text = "User ID";
            this.label8.Location = new System.Drawing.Point(8, 53);
            this.label8.Size = new System.Drawing.Size(166, 20);
            this.label8.Name = "label8";
            // 
            // tbUserID
            // 
            this.tbUserID.Location = new System.Drawing.Point(178, 50);
            this.tbUserID.Size = new System.Drawing.Size(180, 24);
            this.tbUserID.Name = "tbUserID";
            // 
            // label7
            // 
            this.label7.Text = "Password";
            this.label7.Location = new System.Drawing.Point(8, 81);
            this.label7.Size = new System.Drawing.Size(166, 20);
            this.label7.Name = "label7";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(178, 78);
            this.tbPassword.Size = new System.Drawing.Size(180, 24);
            this.tbPassword.Name = "tbPassword";
            // 
            // label9
            // 
            this.label9.Text = "Network Type";
            this.label9.Location = new System.Drawing.Point(8, 109);
            this.label9.Size = new System.Drawing.Size(166, 20);
            this.label9.Name = "label9";
            // 
            // cbNetConnectionType
            // 
            this.cbNetConnectionType.Location = new System.Drawing.Point(178, 106);
            this.cbNetConnectionType.Size = new System.Drawing.Size(180, 24);
            this.cbNetConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNetConnectionType.Items.AddRange(new object[] {"Auto", "2G", "3G", "4G"});
            this.cbNetConnectionType.Name = "cbNetConnectionType";
            // 
            // gbTimeDelays
            // 
            this.gbTimeDelays.Controls.Add(this.label14);
            this.gbTimeDelays.Controls.Add(this.tbBufferTimeout);
            this.gbTimeDelays.Controls.Add(this.label13);
            this.gbTimeDelays.Controls.Add(this.tbDataStorageTimeout);
            this.gbTimeDelays.Controls.Add(this.label15);
            this.gbTimeDelays.Controls.Add(this.tbReconnectGSMDelay);
            this.gbTimeDelays.Controls.Add(this.label12);
            this.gbTimeDelays.Controls.Add(this.tbReadDelayAnalog);
            this.gbTimeDelays.Controls.Add(this.label11);
            this.gbTimeDelays.Controls.Add(this.tbReadDelayDigital);
            this.gbTimeDelays.Controls.Add(this.label16);
            this.gbTimeDelays.Controls.Add(this.tbReadDelayExtSerial);
            this.gbTimeDelays.Controls.Add(this.label46);
            this.gbTimeDelays.Controls.Add(this.tbReadDelayRelay);
            this.gbTimeDelays.Text = "Time Delays (seconds)";
            this.gbTimeDelays.Location = new System.Drawing.Point(390, 4);
            this.gbTimeDelays.Size = new System.Drawing.Size(380, 226);
            this.gbTimeDelays.Name = "gbTimeDelays";
            // 
            // label14
            // 
            this.label14.Text = "Buffer Data Timeout";
            this.label14.Location = new System.Drawing.Point(8, 25);
            this.label14.Size = new System.Drawing.Size(166, 20);
            this.label14.Name = "label14";
            // 
            // tbBufferTimeout
            // 
            this.tbBufferTimeout.Location = new System.Drawing.Point(178, 22);
            this.tbBufferTimeout.Size = new System.Drawing.Size(180, 24);
            this.tbBufferTimeout.Name = "tbBufferTimeout";
            // 
            // label13
            // 
            this.label13.Text = "Minimum Data Timeout";
            this.label13.Location = new System.Drawing.Point(8, 53);
            this.label13.Size = new System.Drawing.Size(166, 20);
            this.label13.Name = "label13";
            // 
            // tbDataStorageTimeout
            // 
            this.tbDataStorageTimeout.Location = new System.Drawing.Point(178, 50);
            this.tbDataStorageTimeout.Size = new System.Drawing.Size(180, 24);
            this.tbDataStorageTimeout.Name = "tbDataStorageTimeout";
            // 
            // label15
            // 
            this.label15.Text = "Reconnect GSM Delay";
            this.label15.Location = new System.Drawing.Point(8, 81);
            this.label15.Size = new System.Drawing.Size(166, 20);
            this.label15.Name = "label15";
            // 
            // tbReconnectGSMDelay
            // 
            this.tbReconnectGSMDelay.Location = new System.Drawing.Point(178, 78);
            this.tbReconnectGSMDelay.Size = new System.Drawing.Size(180, 24);
            this.tbReconnectGSMDelay.Name = "tbReconnectGSMDelay";
            // 
            // label12
            // 
            this.label12.Text = "Analog Read Delay";
            this.label12.Location = new System.Drawing.Point(8, 109);
            this.label12.Size = new System.Drawing.Size(166, 20);
            this.label12.Name = "label12";
            // 
            // tbReadDelayAnalog
            // 
            this.tbReadDelayAnalog.Location = new System.Drawing.Point(178, 106);
            this.tbReadDelayAnalog.Size = new System.Drawing.Size(180, 24);
            this.tbReadDelayAnalog.Name = "tbReadDelayAnalog";
            // 
            // label11
            // 
            this.label11.Text = "Digital Read Delay";
            this.label11.Location = new System.Drawing.Point(8, 137);
            this.label11.Size = new System.Drawing.Size(166, 20);
            this.label11.Name = "label11";
            // 
            // tbReadDelayDigital
            // 
            this.tbReadDelayDigital.Location = new System.Drawing.Point(178, 134);
            this.tbReadDelayDigital.Size = new System.Drawing.Size(180, 24);
            this.tbReadDelayDigital.Name = "tbReadDelayDigital";
            // 
            // label16
            // 
            this.label16.Text = "External Serial Read Delay";
            this.label16.Location = new System.Drawing.Point(8, 165);
            this.label16.Size = new System.Drawing.Size(166, 20);
            this.label16.Name = "label16";
            // 
            // tbReadDelayExtSerial
            // 
            this.tbReadDelayExtSerial.Location = new System.Drawing.Point(178, 162);
            this.tbReadDelayExtSerial.Size = new System.Drawing.Size(180, 24);
            this.tbReadDelayExtSerial.Name = "tbReadDelayExtSerial";
            // 
            // label46
            // 
            this.label46.Text = "Relay Read Delay";
            this.label46.Location = new System.Drawing.Point(8, 193);
            this.label46.Size = new System.Drawing.Size(166, 20);
            this.label46.Name = "label46";
            // 
            // tbReadDelayRelay
            // 
            this.tbReadDelayRelay.Location = new System.Drawing.Point(178, 190);
            this.tbReadDelayRelay.Size = new System.Drawing.Size(180, 24);
            this.tbReadDelayRelay.Name = "tbReadDelayRelay";
            // 
            // gbMQTTAuth
            // 
            this.gbMQTTAuth.Controls.Add(this.cboxDefaultMQTT);
            this.gbMQTTAuth.Controls.Add(this.lUsername);
            this.gbMQTTAuth.Controls.Add(this.tbMQTTUsername);
            this.gbMQTTAuth.Controls.Add(this.lPassword);
            this.gbMQTTAuth.Controls.Add(this.tbMQTTPassword);
            this.gbMQTTAuth.Controls.Add(this.label62);
            this.gbMQTTAuth.Controls.Add(this.tbMQTTTopic);
            this.gbMQTTAuth.Controls.Add(this.btnIISDefaults);
            this.gbMQTTAuth.Text = "MQTT Authentication";
            this.gbMQTTAuth.Location = new System.Drawing.Point(390, 240);
            this.gbMQTTAuth.Size = new System.Drawing.Size(380, 170);
            this.gbMQTTAuth.Name = "gbMQTTAuth";
            // 
            // cboxDefaultMQTT
            // 
            this.cboxDefaultMQTT.Location = new System.Drawing.Point(8, 22);
            this.cboxDefaultMQTT.Size = new System.Drawing.Size(340, 24);
            this.cboxDefaultMQTT.Text = "Use the VendorCo username and password";
            this.cboxDefaultMQTT.Name = "cboxDefaultMQTT";
            this.cboxDefaultMQTT.UseVisualStyleBackColor = true;
            // 
            // lUsername
            // 
            this.lUsername.Text = "MQTT Username";
            this.lUsername.Location = new System.Drawing.Point(8, 53);
            this.lUsername.Size = new System.Drawing.Size(166, 20);
            this.lUsername.Name = "lUsername";
            // 
            // tbMQTTUsername
            // 
            this.tbMQTTUsername.Location = new System.Drawing.Point(178, 50);
            this.tbMQTTUsername.Size = new System.Drawing.Size(180, 24);
            this.tbMQTTUsername.Name = "tbMQTTUsername";
            // 
            // lPassword
            // 
            this.lPassword.Text = "MQTT Password";
            this.lPassword.Location = new System.Drawing.Point(8, 81);
            this.lPassword.Size = new System.Drawing.Size(166, 20);
            this.lPassword.Name = "lPassword";
            // 
            // tbMQTTPassword
            // 
            this.tbMQTTPassword.Location = new System.Drawing.Point(178, 78);
            this.tbMQTTPassword.Size = new System.Drawing.Size(180, 24);
            this.tbMQTTPassword.Name = "tbMQTTPassword";
            // 
            // label62
            // 
            this.label62.Text = "MQTT Topic";
            this.label62.Location = new System.Drawing.Point(8, 109);
            this.label62.Size = new System.Drawing.Size(166, 20);
            this.label62.Name = "label62";
            // 
            // tbMQTTTopic
            // 
            this.tbMQTTTopic.Location = new System.Drawing.Point(178, 106);
            this.tbMQTTTopic.Size = new System.Drawing.Size(180, 24);
            this.tbMQTTTopic.Name = "tbMQTTTopic";
            // 
            // btnIISDefaults
            // 
            this.btnIISDefaults.Location = new System.Drawing.Point(8, 134);
            this.btnIISDefaults.Size = new System.Drawing.Size(200, 24);
            this.btnIISDefaults.Text = "VendorCo Defaults";
            this.btnIISDefaults.Name = "btnIISDefaults";
            this.btnIISDefaults.Click += new System.EventHandler(this.btnIISDefaults_Click);
            // 
            // gbTLSSecurity
            // 
            this.gbTLSSecurity.Controls.Add(this.lblTLSSec);
            this.gbTLSSecurity.Controls.Add(this.cbTLSSecurity);
            this.gbTLSSecurity.Text = "TLS Security";
            this.gbTLSSecurity.Location = new System.Drawing.Point(776, 4);
            this.gbTLSSecurity.Size = new System.Drawing.Size(300, 58);
            this.gbTLSSecurity.Name = "gbTLSSecurity";
            // 
            // lblTLSSec
            // 
            this.lblTLSSec.Text = "TLS Security";
            this.lblTLSSec.Location = new System.Drawing.Point(8, 25);
            this.lblTLSSec.Size = new System.Drawing.Size(116, 20);
            this.lblTLSSec.Name = "lblTLSSec";
            // 
            // cbTLSSecurity
            // 
            this.cbTLSSecurity.Location = new System.Drawing.Point(128, 22);
            this.cbTLSSecurity.Size = new System.Drawing.Size(120, 24);
            this.cbTLSSecurity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTLSSecurity.Items.AddRange(new object[] {"OFF", "ON"});
            this.cbTLSSecurity.Name = "cbTLSSecurity";
            // 
            // gbCASecurity
            // 
            this.gbCASecurity.Controls.Add(this.label45);
            this.gbCASecurity.Controls.Add(this.cbCASecurity);
            this.gbCASecurity.Controls.Add(this.label50);
            this.gbCASecurity.Controls.Add(this.tbCertificateSize);
            this.gbCASecurity.Text = "CA Security";
            this.gbCASecurity.Location = new System.Drawing.Point(776, 70);
            this.gbCASecurity.Size = new System.Drawing.Size(300, 86);
            this.gbCASecurity.Name = "gbCASecurity";
            // 
            // label45
            // 
            this.label45.Text = "CA Security";
            this.label45.Location = new System.Drawing.Point(8, 25);
            this.label45.Size = new System.Drawing.Size(116, 20);
            this.label45.Name = "label45";
            // 
            // cbCASecurity
            // 
            this.cbCASecurity.Location = new System.Drawing.Point(128, 22);
            this.cbCASecurity.Size = new System.Drawing.Size(120, 24);
            this.cbCASecurity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCASecurity.Items.AddRange(new object[] {"OFF", "ON"});
            this.cbCASecurity.Name = "cbCASecurity";
            // 
            // label50
            // 
            this.label50.Text = "Certificate Size";
            this.label50.Location = new System.Drawing.Point(8, 53);
            this.label50.Size = new System.Drawing.Size(116, 20);
            this.label50.Name = "label50";
            // 
            // tbCertificateSize
            // 
            this.tbCertificateSize.Location = new System.Drawing.Point(128, 50);
            this.tbCertificateSize.Size = new System.Drawing.Size(120, 24);
            this.tbCertificateSize.ReadOnly = true;
            this.tbCertificateSize.Name = "tbCertificateSize";
            // 
            // gbAcknowledgements
            // 
            this.gbAcknowledgements.Controls.Add(this.label56);
            this.gbAcknowledgements.Controls.Add(this.cbAcknowledgements);
            this.gbAcknowledgements.Text = "Acknowledgements";
            this.gbAcknowledgements.Location = new System.Drawing.Point(776, 164);
            this.gbAcknowledgements.Size = new System.Drawing.Size(300, 58);
            this.gbAcknowledgements.Name = "gbAcknowledgements";
            // 
            // label56
            // 
            this.label56.Text = "Acknowledgements";
            this.label56.Location = new System.Drawing.Point(8, 25);
            this.label56.Size = new System.Drawing.Size(116, 20);
            this.label56.Name = "label56";
            // 
            // cbAcknowledgements
            // 
            this.cbAcknowledgements.Location = new System.Drawing.Point(128, 22);
            this.cbAcknowledgements.Size = new System.Drawing.Size(120, 24);
            this.cbAcknowledgements.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAcknowledgements.Items.AddRange(new object[] {"OFF", "ON"});
            this.cbAcknowledgements.Name = "cbAcknowledgements";
            // 
            // gbAnalogInputTypes
            // 
            this.gbAnalogInputTypes.Controls.Add(this.label20);
            this.gbAnalogInputTypes.Controls.Add(this.cbAnalogInput1);
            this.gbAnalogInputTypes.Controls.Add(this.label21);
            this.gbAnalogInputTypes.Controls.Add(this.cbAnalogInput2);
            this.gbAnalogInputTypes.Controls.Add(this.label22);
            this.gbAnalogInputTypes.Controls.Add(this.cbAnalogInput3);
            this.gbAnalogInputTypes.Controls.Add(this.label23);
            this.gbAnalogInputTypes.Controls.Add(this.cbAnalogInput4);
            this.gbAnalogInputTypes.Controls.Add(this.label19);
            this.gbAnalogInputTypes.Text = "Analog Input Types";
            this.gbAnalogInputTypes.Location = new System.Drawing.Point(4, 4);
            this.gbAnalogInputTypes.Size = new System.Drawing.Size(330, 170);
            this.gbAnalogInputTypes.Name = "gbAnalogInputTypes";
            // 
            // label20
            // 
            this.label20.Text = "Analog Input 1";
            this.label20.Location = new System.Drawing.Point(8, 25);
            this.label20.Size = new System.Drawing.Size(146, 20);
            this.label20.Name = "label20";
            // 
            // cbAnalogInput1
            // 
            this.cbAnalogInput1.Location = new System.Drawing.Point(158, 22);
            this.cbAnalogInput1.Size = new System.Drawing.Size(180, 24);
            this.cbAnalogInput1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnalogInput1.Items.AddRange(new object[] {"V", "mA"});
            this.cbAnalogInput1.Name = "cbAnalogInput1";
            // 
            // label21
            // 
            this.label21.Text = "Analog Input 2";
            this.label21.Location = new System.Drawing.Point(8, 53);
            this.label21.Size = new System.Drawing.Size(146, 20);
            this.label21.Name = "label21";
            // 
            // cbAnalogInput2
            // 
            this.cbAnalogInput2.Location = new System.Drawing.Point(158, 50);
            this.cbAnalogInput2.Size = new System.Drawing.Size(180, 24);
            this.cbAnalogInput2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnalogInput2.Items.AddRange(new object[] {"V", "mA"});
            this.cbAnalogInput2.Name = "cbAnalogInput2";
            // 
            // label22
            // 
            this.label22.Text = "Analog Input 3";
            this.label22.Location = new System.Drawing.Point(8, 81);
            this.label22.Size = new System.Drawing.Size(146, 20);
            this.label22.Name = "label22";
            // 
            // cbAnalogInput3
            // 
            this.cbAnalogInput3.Location = new System.Drawing.Point(158, 78);
            this.cbAnalogInput3.Size = new System.Drawing.Size(180, 24);
            this.cbAnalogInput3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnalogInput3.Items.AddRange(new object[] {"V", "mA"});
            this.cbAnalogInput3.Name = "cbAnalogInput3";
            // 
            // label23
            // 
            this.label23.Text = "Analog Input 4";
            this.label23.Location = new System.Drawing.Point(8, 109);
            this.label23.Size = new System.Drawing.Size(146, 20);
            this.label23.Name = "label23";
            // 
            // cbAnalogInput4
            // 
            this.cbAnalogInput4.Location = new System.Drawing.Point(158, 106);
            this.cbAnalogInput4.Size = new System.Drawing.Size(180, 24);
            this.cbAnalogInput4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnalogInput4.Items.AddRange(new object[] {"V", "mA"});
            this.cbAnalogInput4.Name = "cbAnalogInput4";
            // 
            // label19
            // 
            this.label19.Text = "Base-board DIP switch: on = mA, off = V";
            this.label19.Location = new System.Drawing.Point(8, 142);
            this.label19.Size = new System.Drawing.Size(310, 20);
            this.label19.Name = "label19";
            // 
            // gbAnalogInputData
            // 
            this.gbAnalogInputData.Controls.Add(this.label18);
            this.gbAnalogInputData.Controls.Add(this.label36);
            this.gbAnalogInputData.Controls.Add(this.label24);
            this.gbAnalogInputData.Controls.Add(this.lblAnalogInScaledData1);
            this.gbAnalogInputData.Controls.Add(this.lblAnalogInRawData1);
            this.gbAnalogInputData.Controls.Add(this.label25);
            this.gbAnalogInputData.Controls.Add(this.lblAnalogInScaledData2);
            this.gbAnalogInputData.Controls.Add(this.lblAnalogInRawData2);
            this.gbAnalogInputData.Controls.Add(this.label26);
            this.gbAnalogInputData.Controls.Add(this.lblAnalogInScaledData3);
            this.gbAnalogInputData.Controls.Add(this.lblAnalogInRawData3);
            this.gbAnalogInputData.Controls.Add(this.label27);
            this.gbAnalogInputData.Controls.Add(this.lblAnalogInScaledData4);
            this.gbAnalogInputData.Controls.Add(this.lblAnalogInRawData4);
            this.gbAnalogInputData.Controls.Add(this.btnReadAnalogInputData);
            this.gbAnalogInputData.Text = "Analog Input Data";
            this.gbAnalogInputData.Location = new System.Drawing.Point(340, 4);
            this.gbAnalogInputData.Size = new System.Drawing.Size(420, 190);
            this.gbAnalogInputData.Name = "gbAnalogInputData";
            // 
            // label18
            // 
            this.label18.Text = "Scaled";
            this.label18.Location = new System.Drawing.Point(120, 22);
            this.label18.Size = new System.Drawing.Size(130, 20);
            this.label18.Name = "label18";
            // 
            // label36
            // 
            this.label36.Text = "Raw";
            this.label36.Location = new System.Drawing.Point(260, 22);
            this.label36.Size = new System.Drawing.Size(130, 20);
            this.label36.Name = "label36";
            // 
            // label24
            // 
            this.label24.Text = "Analog Input 1";
            this.label24.Location = new System.Drawing.Point(8, 46);
            this.label24.Size = new System.Drawing.Size(110, 20);
            this.label24.Name = "label24";
            // 
            // lblAnalogInScaledData1
            // 
            this.lblAnalogInScaledData1.Text = "";
            this.lblAnalogInScaledData1.Location = new System.Drawing.Point(120, 46);
            this.lblAnalogInScaledData1.Size = new System.Drawing.Size(130, 20);
            this.lblAnalogInScaledData1.Name = "lblAnalogInScaledData1";
            // 
            // lblAnalogInRawData1
            // 
            this.lblAnalogInRawData1.Text = "";
            this.lblAnalogInRawData1.Location = new System.Drawing.Point(260, 46);
            this.lblAnalogInRawData1.Size = new System.Drawing.Size(130, 20);
            this.lblAnalogInRawData1.Name = "lblAnalogInRawData1";
            // 
            // label25
            // 
            this.label25.Text = "Analog Input 2";
            this.label25.Location = new System.Drawing.Point(8, 72);
            this.label25.Size = new System.Drawing.Size(110, 20);
            this.label25.Name = "label25";
            // 
            // lblAnalogInScaledData2
            // 
            this.lblAnalogInScaledData2.Text = "";
            this.lblAnalogInScaledData2.Location = new System.Drawing.Point(120, 72);
            this.lblAnalogInScaledData2.Size = new System.Drawing.Size(130, 20);
            this.lblAnalogInScaledData2.Name = "lblAnalogInScaledData2";
            // 
            // lblAnalogInRawData2
            // 
            this.lblAnalogInRawData2.Text = "";
            this.lblAnalogInRawData2.Location = new System.Drawing.Point(260, 72);
            this.lblAnalogInRawData2.Size = new System.Drawing.Size(130, 20);
            this.lblAnalogInRawData2.Name = "lblAnalogInRawData2";
            // 
            // label26
            // 
            this.label26.Text = "Analog Input 3";
            this.label26.Location = new System.Drawing.Point(8, 98);
            this.label26.Size = new System.Drawing.Size(110, 20);
            this.label26.Name = "label26";
            // 
            // lblAnalogInScaledData3
            // 
            this.lblAnalogInScaledData3.Text = "";
            this.lblAnalogInScaledData3.Location = new System.Drawing.Point(120, 98);
            this.lblAnalogInScaledData3.Size = new System.Drawing.Size(130, 20);
            this.lblAnalogInScaledData3.Name = "lblAnalogInScaledData3";
            // 
            // lblAnalogInRawData3
            // 
            this.lblAnalogInRawData3.Text = "";
            this.lblAnalogInRawData3.Location = new System.Drawing.Point(260, 98);
            this.lblAnalogInRawData3.Size = new System.Drawing.Size(130, 20);
            this.lblAnalogInRawData3.Name = "lblAnalogInRawData3";
            // 
            // label27
            // 
            this.label27.Text = "Analog Input 4";
            this.label27.Location = new System.Drawing.Point(8, 124);
            this.label27.Size = new System.Drawing.Size(110, 20);
            this.label27.Name = "label27";
            // 
            // lblAnalogInScaledData4
            // 
            this.lblAnalogInScaledData4.Text = "";
            this.lblAnalogInScaledData4.Location = new System.Drawing.Point(120, 124);
            this.lblAnalogInScaledData4.Size = new System.Drawing.Size(130, 20);
            this.lblAnalogInScaledData4.Name = "lblAnalogInScaledData4";
            // 
            // lblAnalogInRawData4
            // 
            this.lblAnalogInRawData4.Text = "";
            this.lblAnalogInRawData4.Location = new System.Drawing.Point(260, 124);
            this.lblAnalogInRawData4.Size = new System.Drawing.Size(130, 20);
            this.lblAnalogInRawData4.Name = "lblAnalogInRawData4";
            // 
            // btnReadAnalogInputData
            // 
            this.btnReadAnalogInputData.Text = "Read Analog Input Data";
            this.btnReadAnalogInputData.Location = new System.Drawing.Point(120, 152);
            this.btnReadAnalogInputData.Size = new System.Drawing.Size(200, 30);
            this.btnReadAnalogInputData.Name = "btnReadAnalogInputData";
            this.btnReadAnalogInputData.Click += new System.EventHandler(this.btnReadAnalogInputData_Click);
            // 
            // gbDigitalInputData
            // 
            this.gbDigitalInputData.Controls.Add(this.label51);
            this.gbDigitalInputData.Controls.Add(this.lblDigitalInData1);
            this.gbDigitalInputData.Controls.Add(this.label52);
            this.gbDigitalInputData.Controls.Add(this.lblDigitalInData2);
            this.gbDigitalInputData.Controls.Add(this.label53);
            this.gbDigitalInputData.Controls.Add(this.lblDigitalInData3);
            this.gbDigitalInputData.Controls.Add(this.label54);
            this.gbDigitalInputData.Controls.Add(this.lblDigitalInData4);
            this.gbDigitalInputData.Controls.Add(this.label55);
            this.gbDigitalInputData.Controls.Add(this.lblDigitalInData5);
            this.gbDigitalInputData.Controls.Add(this.label57);
            this.gbDigitalInputData.Controls.Add(this.lblDigitalInData6);
            this.gbDigitalInputData.Controls.Add(this.label58);
            this.gbDigitalInputData.Controls.Add(this.lblDigitalInData7);
            this.gbDigitalInputData.Controls.Add(this.label59);
            this.gbDigitalInputData.Controls.Add(this.lblDigitalInData8);
            this.gbDigitalInputData.Controls.Add(this.btnReadDigitalInputData);
            this.gbDigitalInputData.Text = "Digital Input Data";
            this.gbDigitalInputData.Location = new System.Drawing.Point(766, 4);
            this.gbDigitalInputData.Size = new System.Drawing.Size(300, 290);
            this.gbDigitalInputData.Name = "gbDigitalInputData";
            // 
            // label51
            // 
            this.label51.Text = "Digital Input 1";
            this.label51.Location = new System.Drawing.Point(8, 22);
            this.label51.Size = new System.Drawing.Size(120, 20);
            this.label51.Name = "label51";
            // 
            // lblDigitalInData1
            // 
            this.lblDigitalInData1.Text = "";
            this.lblDigitalInData1.Location = new System.Drawing.Point(130, 22);
            this.lblDigitalInData1.Size = new System.Drawing.Size(120, 20);
            this.lblDigitalInData1.Name = "lblDigitalInData1";
            // 
            // label52
            // 
            this.label52.Text = "Digital Input 2";
            this.label52.Location = new System.Drawing.Point(8, 48);
            this.label52.Size = new System.Drawing.Size(120, 20);
            this.label52.Name = "label52";
            // 
            // lblDigitalInData2
            // 
            this.lblDigitalInData2.Text = "";
            this.lblDigitalInData2.Location = new System.Drawing.Point(130, 48);
            this.lblDigitalInData2.Size = new System.Drawing.Size(120, 20);
            this.lblDigitalInData2.Name = "lblDigitalInData2";
            // 
            // label53
            // 
            this.label53.Text = "Digital Input 3";
            this.label53.Location = new System.Drawing.Point(8, 74);
            this.label53.Size = new System.Drawing.Size(120, 20);
            this.label53.Name = "label53";
            // 
            // lblDigitalInData3
            // 
            this.lblDigitalInData3.Text = "";
            this.lblDigitalInData3.Location = new System.Drawing.Point(130, 74);
            this.lblDigitalInData3.Size = new System.Drawing.Size(120, 20);
            this.lblDigitalInData3.Name = "lblDigitalInData3";
            // 
            // label54
            // 
            this.label54.Text = "Digital Input 4";
            this.label54.Location = new System.Drawing.Point(8, 100);
            this.label54.Size = new System.Drawing.Size(120, 20);
            this.label54.Name = "label54";
            // 
            // lblDigitalInData4
            // 
            this.lblDigitalInData4.Text = "";
            this.lblDigitalInData4.Location = new System.Drawing.Point(130, 100);
            this.lblDigitalInData4.Size = new System.Drawing.Size(120, 20);
            this.lblDigitalInData4.Name = "lblDigitalInData4";
            // 
            // label55
            // 
            this.label55.Text = "Digital Input 5";
            this.label55.Location = new System.Drawing.Point(8, 126);
            this.label55.Size = new System.Drawing.Size(120, 20);
            this.label55.Name = "label55";
            // 
            // lblDigitalInData5
            // 
            this.lblDigitalInData5.Text = "";
            this.lblDigitalInData5.Location = new System.Drawing.Point(130, 126);
            this.lblDigitalInData5.Size = new System.Drawing.Size(120, 20);
            this.lblDigitalInData5.Name = "lblDigitalInData5";
            // 
            // label57
            // 
            this.label57.Text = "Digital Input 6";
            this.label57.Location = new System.Drawing.Point(8, 152);
            this.label57.Size = new System.Drawing.Size(120, 20);
            this.label57.Name = "label57";
            // 
            // lblDigitalInData6
            // 
            this.lblDigitalInData6.Text = "";
            this.lblDigitalInData6.Location = new System.Drawing.Point(130, 152);
            this.lblDigitalInData6.Size = new System.Drawing.Size(120, 20);
            this.lblDigitalInData6.Name = "lblDigitalInData6";
            // 
            // label58
            // 
            this.label58.Text = "Digital Input 7";
            this.label58.Location = new System.Drawing.Point(8, 178);
            this.label58.Size = new System.Drawing.Size(120, 20);
            this.label58.Name = "label58";
            // 
            // lblDigitalInData7
            // 
            this.lblDigitalInData7.Text = "";
            this.lblDigitalInData7.Location = new System.Drawing.Point(130, 178);
            this.lblDigitalInData7.Size = new System.Drawing.Size(120, 20);
            this.lblDigitalInData7.Name = "lblDigitalInData7";
            // 
            // label59
            // 
            this.label59.Text = "Digital Input 8";
            this.label59.Location = new System.Drawing.Point(8, 204);
            this.label59.Size = new System.Drawing.Size(120, 20);
            this.label59.Name = "label59";
            // 
            // lblDigitalInData8
            // 
            this.lblDigitalInData8.Text = "";
            this.lblDigitalInData8.Location = new System.Drawing.Point(130, 204);
            this.lblDigitalInData8.Size = new System.Drawing.Size(120, 20);
            this.lblDigitalInData8.Name = "lblDigitalInData8";
            // 
            // btnReadDigitalInputData
            // 
            this.btnReadDigitalInputData.Text = "Read Digital Input Data";
            this.btnReadDigitalInputData.Location = new System.Drawing.Point(8, 236);
            this.btnReadDigitalInputData.Size = new System.Drawing.Size(200, 30);
            this.btnReadDigitalInputData.Name = "btnReadDigitalInputData";
            this.btnReadDigitalInputData.Click += new System.EventHandler(this.btnReadDigitalInputData_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.tbIWTChannelRelay1);
            this.groupBox1.Controls.Add(this.tbHighSetpointRelay1);
            this.groupBox1.Controls.Add(this.tbLowSetpointRelay1);
            this.groupBox1.Controls.Add(this.cbTripFunctionRelay1);
            this.groupBox1.Controls.Add(this.cboxFailSafe1);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.tbIWTChannelRelay2);
            this.groupBox1.Controls.Add(this.tbHighSetpointRelay2);
            this.groupBox1.Controls.Add(this.tbLowSetpointRelay2);
            this.groupBox1.Controls.Add(this.cbTripFunctionRelay2);
            this.groupBox1.Controls.Add(this.cboxFailSafe2);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.tbIWTChannelRelay3);
            this.groupBox1.Controls.Add(this.tbHighSetpointRelay3);
            this.groupBox1.Controls.Add(this.tbLowSetpointRelay3);
            this.groupBox1.Controls.Add(this.cbTripFunctionRelay3);
            this.groupBox1.Controls.Add(this.cboxFailSafe3);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.tbIWTChannelRelay4);
            this.groupBox1.Controls.Add(this.tbHighSetpointRelay4);
            this.groupBox1.Controls.Add(this.tbLowSetpointRelay4);
            this.groupBox1.Controls.Add(this.cbTripFunctionRelay4);
            this.groupBox1.Controls.Add(this.cboxFailSafe4);
            this.groupBox1.Text = "Relays";
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Size = new System.Drawing.Size(820, 200);
            this.groupBox1.Name = "groupBox1";
            // 
            // label34
            // 
            this.label34.Text = "IWT Channel";
            this.label34.Location = new System.Drawing.Point(100, 22);
            this.label34.Size = new System.Drawing.Size(130, 20);
            this.label34.Name = "label34";
            // 
            // label35
            // 
            this.label35.Text = "High Setpoint";
            this.label35.Location = new System.Drawing.Point(240, 22);
            this.label35.Size = new System.Drawing.Size(130, 20);
            this.label35.Name = "label35";
            // 
            // label37
            // 
            this.label37.Text = "Low Setpoint";
            this.label37.Location = new System.Drawing.Point(380, 22);
            this.label37.Size = new System.Drawing.Size(130, 20);
            this.label37.Name = "label37";
            // 
            // label32
            // 
            this.label32.Text = "Trip Function";
            this.label32.Location = new System.Drawing.Point(520, 22);
            this.label32.Size = new System.Drawing.Size(130, 20);
            this.label32.Name = "label32";
            // 
            // label33
            // 
            this.label33.Text = "Fail Safe";
            this.label33.Location = new System.Drawing.Point(660, 22);
            this.label33.Size = new System.Drawing.Size(130, 20);
            this.label33.Name = "label33";
            // 
            // label28
            // 
            this.label28.Text = "Relay 1";
            this.label28.Location = new System.Drawing.Point(8, 49);
            this.label28.Size = new System.Drawing.Size(90, 20);
            this.label28.Name = "label28";
            // 
            // tbIWTChannelRelay1
            // 
            this.tbIWTChannelRelay1.Location = new System.Drawing.Point(100, 46);
            this.tbIWTChannelRelay1.Size = new System.Drawing.Size(130, 24);
            this.tbIWTChannelRelay1.Name = "tbIWTChannelRelay1";
            // 
            // tbHighSetpointRelay1
            // 
            this.tbHighSetpointRelay1.Location = new System.Drawing.Point(240, 46);
            this.tbHighSetpointRelay1.Size = new System.Drawing.Size(130, 24);
            this.tbHighSetpointRelay1.Name = "tbHighSetpointRelay1";
            // 
            // tbLowSetpointRelay1
            // 
            this.tbLowSetpointRelay1.Location = new System.Drawing.Point(380, 46);
            this.tbLowSetpointRelay1.Size = new System.Drawing.Size(130, 24);
            this.tbLowSetpointRelay1.Name = "tbLowSetpointRelay1";
            // 
            // cbTripFunctionRelay1
            // 
            this.cbTripFunctionRelay1.Location = new System.Drawing.Point(520, 46);
            this.cbTripFunctionRelay1.Size = new System.Drawing.Size(130, 24);
            this.cbTripFunctionRelay1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTripFunctionRelay1.Items.AddRange(new object[] {"Off", "High Alarm", "Low Alarm", "Band Alarm"});
            this.cbTripFunctionRelay1.Name = "cbTripFunctionRelay1";
            // 
            // cboxFailSafe1
            // 
            this.cboxFailSafe1.Text = "Fail Safe";
            this.cboxFailSafe1.Location = new System.Drawing.Point(660, 46);
            this.cboxFailSafe1.Size = new System.Drawing.Size(130, 24);
            this.cboxFailSafe1.Name = "cboxFailSafe1";
            this.cboxFailSafe1.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.Text = "Relay 2";
            this.label29.Location = new System.Drawing.Point(8, 77);
            this.label29.Size = new System.Drawing.Size(90, 20);
            this.label29.Name = "label29";
            // 
            // tbIWTChannelRelay2
            // 
            this.tbIWTChannelRelay2.Location = new System.Drawing.Point(100, 74);
            this.tbIWTChannelRelay2.Size = new System.Drawing.Size(130, 24);
            this.tbIWTChannelRelay2.Name = "tbIWTChannelRelay2";
            // 
            // tbHighSetpointRelay2
            // 
            this.tbHighSetpointRelay2.Location = new System.Drawing.Point(240, 74);
            this.tbHighSetpointRelay2.Size = new System.Drawing.Size(130, 24);
            this.tbHighSetpointRelay2.Name = "tbHighSetpointRelay2";
            // 
            // tbLowSetpointRelay2
            // 
            this.tbLowSetpointRelay2.Location = new System.Drawing.Point(380, 74);
            this.tbLowSetpointRelay2.Size = new System.Drawing.Size(130, 24);
            this.tbLowSetpointRelay2.Name = "tbLowSetpointRelay2";
            // 
            // cbTripFunctionRelay2
            // 
            this.cbTripFunctionRelay2.Location = new System.Drawing.Point(520, 74);
            this.cbTripFunctionRelay2.Size = new System.Drawing.Size(130, 24);
            this.cbTripFunctionRelay2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTripFunctionRelay2.Items.AddRange(new object[] {"Off", "High Alarm", "Low Alarm", "Band Alarm"});
            this.cbTripFunctionRelay2.Name = "cbTripFunctionRelay2";
            // 
            // cboxFailSafe2
            // 
            this.cboxFailSafe2.Text = "Fail Safe";
            this.cboxFailSafe2.Location = new System.Drawing.Point(660, 74);
            this.cboxFailSafe2.Size = new System.Drawing.Size(130, 24);
            this.cboxFailSafe2.Name = "cboxFailSafe2";
            this.cboxFailSafe2.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.Text = "Relay 3";
            this.label30.Location = new System.Drawing.Point(8, 105);
            this.label30.Size = new System.Drawing.Size(90, 20);
            this.label30.Name = "label30";
            // 
            // tbIWTChannelRelay3
            // 
            this.tbIWTChannelRelay3.Location = new System.Drawing.Point(100, 102);
            this.tbIWTChannelRelay3.Size = new System.Drawing.Size(130, 24);
            this.tbIWTChannelRelay3.Name = "tbIWTChannelRelay3";
            // 
            // tbHighSetpointRelay3
            // 
            this.tbHighSetpointRelay3.Location = new System.Drawing.Point(240, 102);
            this.tbHighSetpointRelay3.Size = new System.Drawing.Size(130, 24);
            this.tbHighSetpointRelay3.Name = "tbHighSetpointRelay3";
            // 
            // tbLowSetpointRelay3
            // 
            this.tbLowSetpointRelay3.Location = new System.Drawing.Point(380, 102);
            this.tbLowSetpointRelay3.Size = new System.Drawing.Size(130, 24);
            this.tbLowSetpointRelay3.Name = "tbLowSetpointRelay3";
            // 
            // cbTripFunctionRelay3
            // 
            this.cbTripFunctionRelay3.Location = new System.Drawing.Point(520, 102);
            this.cbTripFunctionRelay3.Size = new System.Drawing.Size(130, 24);
            this.cbTripFunctionRelay3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTripFunctionRelay3.Items.AddRange(new object[] {"Off", "High Alarm", "Low Alarm", "Band Alarm"});
            this.cbTripFunctionRelay3.Name = "cbTripFunctionRelay3";
            // 
            // cboxFailSafe3
            // 
            this.cboxFailSafe3.Text = "Fail Safe";
            this.cboxFailSafe3.Location = new System.Drawing.Point(660, 102);
            this.cboxFailSafe3.Size = new System.Drawing.Size(130, 24);
            this.cboxFailSafe3.Name = "cboxFailSafe3";
            this.cboxFailSafe3.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.Text = "Relay 4";
            this.label31.Location = new System.Drawing.Point(8, 133);
            this.label31.Size = new System.Drawing.Size(90, 20);
            this.label31.Name = "label31";
            // 
            // tbIWTChannelRelay4
            // 
            this.tbIWTChannelRelay4.Location = new System.Drawing.Point(100, 130);
            this.tbIWTChannelRelay4.Size = new System.Drawing.Size(130, 24);
            this.tbIWTChannelRelay4.Name = "tbIWTChannelRelay4";
            // 
            // tbHighSetpointRelay4
            // 
            this.tbHighSetpointRelay4.Location = new System.Drawing.Point(240, 130);
            this.tbHighSetpointRelay4.Size = new System.Drawing.Size(130, 24);
            this.tbHighSetpointRelay4.Name = "tbHighSetpointRelay4";
            // 
            // tbLowSetpointRelay4
            // 
            this.tbLowSetpointRelay4.Location = new System.Drawing.Point(380, 130);
            this.tbLowSetpointRelay4.Size = new System.Drawing.Size(130, 24);
            this.tbLowSetpointRelay4.Name = "tbLowSetpointRelay4";
            // 
            // cbTripFunctionRelay4
            // 
            this.cbTripFunctionRelay4.Location = new System.Drawing.Point(520, 130);
            this.cbTripFunctionRelay4.Size = new System.Drawing.Size(130, 24);
            this.cbTripFunctionRelay4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTripFunctionRelay4.Items.AddRange(new object[] {"Off", "High Alarm", "Low Alarm", "Band Alarm"});
            this.cbTripFunctionRelay4.Name = "cbTripFunctionRelay4";
            // 
            // cboxFailSafe4
            // 
            this.cboxFailSafe4.Text = "Fail Safe";
            this.cboxFailSafe4.Location = new System.Drawing.Point(660, 130);
            this.cboxFailSafe4.Size = new System.Drawing.Size(130, 24);
            this.cboxFailSafe4.Name = "cboxFailSafe4";
            this.cboxFailSafe4.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.cbModbusBaud);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Controls.Add(this.label48);
            this.groupBox2.Controls.Add(this.label47);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.tbModbusOffset1);
            this.groupBox2.Controls.Add(this.tbModbusQuantity1);
            this.groupBox2.Controls.Add(this.tbModbusAddress1);
            this.groupBox2.Controls.Add(this.tbModbusCommand1);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.tbModbusOffset2);
            this.groupBox2.Controls.Add(this.tbModbusQuantity2);
            this.groupBox2.Controls.Add(this.tbModbusAddress2);
            this.groupBox2.Controls.Add(this.tbModbusCommand2);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.tbModbusOffset3);
            this.groupBox2.Controls.Add(this.tbModbusQuantity3);
            this.groupBox2.Controls.Add(this.tbModbusAddress3);
            this.groupBox2.Controls.Add(this.tbModbusCommand3);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.tbModbusOffset4);
            this.groupBox2.Controls.Add(this.tbModbusQuantity4);
            this.groupBox2.Controls.Add(this.tbModbusAddress4);
            this.groupBox2.Controls.Add(this.tbModbusCommand4);
            this.groupBox2.Text = "Modbus";
            this.groupBox2.Location = new System.Drawing.Point(4, 210);
            this.groupBox2.Size = new System.Drawing.Size(820, 200);
            this.groupBox2.Name = "groupBox2";
            // 
            // label44
            // 
            this.label44.Text = "Baud Rate";
            this.label44.Location = new System.Drawing.Point(8, 25);
            this.label44.Size = new System.Drawing.Size(90, 20);
            this.label44.Name = "label44";
            // 
            // cbModbusBaud
            // 
            this.cbModbusBaud.Location = new System.Drawing.Point(100, 22);
            this.cbModbusBaud.Size = new System.Drawing.Size(130, 24);
            this.cbModbusBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModbusBaud.Items.AddRange(new object[] {"9600", "19200", "38400", "57600", "115200"});
            this.cbModbusBaud.Name = "cbModbusBaud";
            // 
            // label38
            // 
            this.label38.Text = "Offset";
            this.label38.Location = new System.Drawing.Point(100, 52);
            this.label38.Size = new System.Drawing.Size(130, 20);
            this.label38.Name = "label38";
            // 
            // label39
            // 
            this.label39.Text = "Quantity";
            this.label39.Location = new System.Drawing.Point(240, 52);
            this.label39.Size = new System.Drawing.Size(130, 20);
            this.label39.Name = "label39";
            // 
            // label48
            // 
            this.label48.Text = "Slave Address";
            this.label48.Location = new System.Drawing.Point(380, 52);
            this.label48.Size = new System.Drawing.Size(130, 20);
            this.label48.Name = "label48";
            // 
            // label47
            // 
            this.label47.Text = "Command";
            this.label47.Location = new System.Drawing.Point(520, 52);
            this.label47.Size = new System.Drawing.Size(130, 20);
            this.label47.Name = "label47";
            // 
            // label40
            // 
            this.label40.Text = "Modbus 1";
            this.label40.Location = new System.Drawing.Point(8, 79);
            this.label40.Size = new System.Drawing.Size(90, 20);
            this.label40.Name = "label40";
            // 
            // tbModbusOffset1
            // 
            this.tbModbusOffset1.Location = new System.Drawing.Point(100, 76);
            this.tbModbusOffset1.Size = new System.Drawing.Size(130, 24);
            this.tbModbusOffset1.Name = "tbModbusOffset1";
            // 
            // tbModbusQuantity1
            // 
            this.tbModbusQuantity1.Location = new System.Drawing.Point(240, 76);
            this.tbModbusQuantity1.Size = new System.Drawing.Size(130, 24);
            this.tbModbusQuantity1.Name = "tbModbusQuantity1";
            // 
            // tbModbusAddress1
            // 
            this.tbModbusAddress1.Location = new System.Drawing.Point(380, 76);
            this.tbModbusAddress1.Size = new System.Drawing.Size(130, 24);
            this.tbModbusAddress1.Name = "tbModbusAddress1";
            // 
            // tbModbusCommand1
            // 
            this.tbModbusCommand1.Location = new System.Drawing.Point(520, 76);
            this.tbModbusCommand1.Size = new System.Drawing.Size(130, 24);
            this.tbModbusCommand1.Name = "tbModbusCommand1";
            // 
            // label41
            // 
            this.label41.Text = "Modbus 2";
            this.label41.Location = new System.Drawing.Point(8, 107);
            this.label41.Size = new System.Drawing.Size(90, 20);
            this.label41.Name = "label41";
            // 
            // tbModbusOffset2
            // 
            this.tbModbusOffset2.Location = new System.Drawing.Point(100, 104);
            this.tbModbusOffset2.Size = new System.Drawing.Size(130, 24);
            this.tbModbusOffset2.Name = "tbModbusOffset2";
            // 
            // tbModbusQuantity2
            // 
            this.tbModbusQuantity2.Location = new System.Drawing.Point(240, 104);
            this.tbModbusQuantity2.Size = new System.Drawing.Size(130, 24);
            this.tbModbusQuantity2.Name = "tbModbusQuantity2";
            // 
            // tbModbusAddress2
            // 
            this.tbModbusAddress2.Location = new System.Drawing.Point(380, 104);
            this.tbModbusAddress2.Size = new System.Drawing.Size(130, 24);
            this.tbModbusAddress2.Name = "tbModbusAddress2";
            // 
            // tbModbusCommand2
            // 
            this.tbModbusCommand2.Location = new System.Drawing.Point(520, 104);
            this.tbModbusCommand2.Size = new System.Drawing.Size(130, 24);
            this.tbModbusCommand2.Name = "tbModbusCommand2";
            // 
            // label42
            // 
            this.label42.Text = "Modbus 3";
            this.label42.Location = new System.Drawing.Point(8, 135);
            this.label42.Size = new System.Drawing.Size(90, 20);
            this.label42.Name = "label42";
            // 
            // tbModbusOffset3
            // 
            this.tbModbusOffset3.Location = new System.Drawing.Point(100, 132);
            this.tbModbusOffset3.Size = new System.Drawing.Size(130, 24);
            this.tbModbusOffset3.Name = "tbModbusOffset3";
            // 
            // tbModbusQuantity3
            // 
            this.tbModbusQuantity3.Location = new System.Drawing.Point(240, 132);
            this.tbModbusQuantity3.Size = new System.Drawing.Size(130, 24);
            this.tbModbusQuantity3.Name = "tbModbusQuantity3";
            // 
            // tbModbusAddress3
            // 
            this.tbModbusAddress3.Location = new System.Drawing.Point(380, 132);
            this.tbModbusAddress3.Size = new System.Drawing.Size(130, 24);
            this.tbModbusAddress3.Name = "tbModbusAddress3";
            // 
            // tbModbusCommand3
            // 
            this.tbModbusCommand3.Location = new System.Drawing.Point(520, 132);
            this.tbModbusCommand3.Size = new System.Drawing.Size(130, 24);
            this.tbModbusCommand3.Name = "tbModbusCommand3";
            // 
            // label43
            // 
            this.label43.Text = "Modbus 4";
            this.label43.Location = new System.Drawing.Point(8, 163);
            this.label43.Size = new System.Drawing.Size(90, 20);
            this.label43.Name = "label43";
            // 
            // tbModbusOffset4
            // 
            this.tbModbusOffset4.Location = new System.Drawing.Point(100, 160);
            this.tbModbusOffset4.Size = new System.Drawing.Size(130, 24);
            this.tbModbusOffset4.Name = "tbModbusOffset4";
            // 
            // tbModbusQuantity4
            // 
            this.tbModbusQuantity4.Location = new System.Drawing.Point(240, 160);
            this.tbModbusQuantity4.Size = new System.Drawing.Size(130, 24);
            this.tbModbusQuantity4.Name = "tbModbusQuantity4";
            // 
            // tbModbusAddress4
            // 
            this.tbModbusAddress4.Location = new System.Drawing.Point(380, 160);
            this.tbModbusAddress4.Size = new System.Drawing.Size(130, 24);
            this.tbModbusAddress4.Name = "tbModbusAddress4";
            // 
            // tbModbusCommand4
            // 
            this.tbModbusCommand4.Location = new System.Drawing.Point(520, 160);
            this.tbModbusCommand4.Size = new System.Drawing.Size(130, 24);
            this.tbModbusCommand4.Name = "tbModbusCommand4";
            // 
            // label17
            // 
            this.label17.Text = "Security Status :";
            this.label17.Location = new System.Drawing.Point(8, 12);
            this.label17.Size = new System.Drawing.Size(130, 20);
            this.label17.Name = "label17";
            // 
            // lblSecurityStatus
            // 
            this.lblSecurityStatus.Text = "N/A";
            this.lblSecurityStatus.Location = new System.Drawing.Point(140, 12);
            this.lblSecurityStatus.Size = new System.Drawing.Size(100, 20);
            this.lblSecurityStatus.Name = "lblSecurityStatus";
            // 
            // btnEnterSecurity
            // 
            this.btnEnterSecurity.Text = "Enter Security";
            this.btnEnterSecurity.Location = new System.Drawing.Point(250, 6);
            this.btnEnterSecurity.Size = new System.Drawing.Size(150, 30);
            this.btnEnterSecurity.Name = "btnEnterSecurity";
            this.btnEnterSecurity.Click += new System.EventHandler(this.btnEnterSecurity_Click);
            // 
            // cbSecurityKeyControl
            // 
            this.cbSecurityKeyControl.Location = new System.Drawing.Point(410, 8);
            this.cbSecurityKeyControl.Size = new System.Drawing.Size(80, 24);
            this.cbSecurityKeyControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSecurityKeyControl.Items.AddRange(new object[] {"ON", "OFF"});
            this.cbSecurityKeyControl.Enabled = false;
            this.cbSecurityKeyControl.Name = "cbSecurityKeyControl";
            this.cbSecurityKeyControl.SelectionChangeCommitted += new System.EventHandler(this.cbSecurityKeyControl_SelectionChangeCommitted);
            // 
            // lblSecurityKey
            // 
            this.lblSecurityKey.Text = "Security Key :";
            this.lblSecurityKey.Location = new System.Drawing.Point(8, 48);
            this.lblSecurityKey.Size = new System.Drawing.Size(130, 20);
            this.lblSecurityKey.Name = "lblSecurityKey";
            // 
            // tbSecurityKey
            // 
            this.tbSecurityKey.Location = new System.Drawing.Point(140, 44);
            this.tbSecurityKey.Size = new System.Drawing.Size(250, 24);
            this.tbSecurityKey.Enabled = false;
            this.tbSecurityKey.Name = "tbSecurityKey";
            // 
            // btnSetSecurityKey
            // 
            this.btnSetSecurityKey.Text = "Set Key";
            this.btnSetSecurityKey.Location = new System.Drawing.Point(410, 42);
            this.btnSetSecurityKey.Size = new System.Drawing.Size(100, 30);
            this.btnSetSecurityKey.Enabled = false;
            this.btnSetSecurityKey.Name = "btnSetSecurityKey";
            this.btnSetSecurityKey.Click += new System.EventHandler(this.btnSetSecurityKey_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bOpenCert);
            this.panel1.Controls.Add(this.bProgram);
            this.panel1.Controls.Add(this.bVerify);
            this.panel1.Controls.Add(this.bClear);
            this.panel1.Controls.Add(this.ProgressBar1);
            this.panel1.Controls.Add(this.tbCert);
            this.panel1.Location = new System.Drawing.Point(4, 84);
            this.panel1.Size = new System.Drawing.Size(820, 320);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Name = "panel1";
            // 
            // bOpenCert
            // 
            this.bOpenCert.Text = "Open Certificate";
            this.bOpenCert.Location = new System.Drawing.Point(8, 8);
            this.bOpenCert.Size = new System.Drawing.Size(140, 30);
            this.bOpenCert.Name = "bOpenCert";
            this.bOpenCert.Click += new System.EventHandler(this.bOpenCert_Click);
            // 
            // bProgram
            // 
            this.bProgram.Text = "Program";
            this.bProgram.Location = new System.Drawing.Point(158, 8);
            this.bProgram.Size = new System.Drawing.Size(140, 30);
            this.bProgram.Name = "bProgram";
            this.bProgram.Click += new System.EventHandler(this.bProgram_Click);
            // 
            // bVerify
            // 
            this.bVerify.Text = "Verify";
            this.bVerify.Location = new System.Drawing.Point(308, 8);
            this.bVerify.Size = new System.Drawing.Size(140, 30);
            this.bVerify.Name = "bVerify";
            this.bVerify.Click += new System.EventHandler(this.bVerify_Click);
            // 
            // bClear
            // 
            this.bClear.Text = "Clear";
            this.bClear.Location = new System.Drawing.Point(458, 8);
            this.bClear.Size = new System.Drawing.Size(140, 30);
            this.bClear.Name = "bClear";
            this.bClear.Click += new System.EventHandler(this.bClear_Click);
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Location = new System.Drawing.Point(610, 12);
            this.ProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.ProgressBar1.Name = "ProgressBar1";
            // 
            // tbCert
            // 
            this.tbCert.Multiline = true;
            this.tbCert.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbCert.ReadOnly = true;
            this.tbCert.Location = new System.Drawing.Point(8, 46);
            this.tbCert.Size = new System.Drawing.Size(800, 264);
            this.tbCert.Name = "tbCert";
            // 
            // sgModbus
            // 
            this.sgModbus.AllowUserToAddRows = false;
            this.sgModbus.AllowUserToDeleteRows = false;
            this.sgModbus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Set,
            this.ID,
            this.Offset,
            this.Register,
            this.RegisterType,
            this.Scaling,
            this.ScalingMin,
            this.ScalingMax,
            this.RangeMin,
            this.RangeMax,
            this.Units});
            this.sgModbus.Location = new System.Drawing.Point(4, 4);
            this.sgModbus.Size = new System.Drawing.Size(1000, 330);
            this.sgModbus.Name = "sgModbus";
            // 
            // bProgramModbusConfig
            // 
            this.bProgramModbusConfig.Text = "Program Modbus Settings";
            this.bProgramModbusConfig.Location = new System.Drawing.Point(4, 340);
            this.bProgramModbusConfig.Size = new System.Drawing.Size(220, 30);
            this.bProgramModbusConfig.Name = "bProgramModbusConfig";
            this.bProgramModbusConfig.Click += new System.EventHandler(this.bProgramModbusConfig_Click);
            // 
            // sgProgressBar
            // 
            this.sgProgressBar.Location = new System.Drawing.Point(240, 344);
            this.sgProgressBar.Size = new System.Drawing.Size(300, 22);
            this.sgProgressBar.Name = "sgProgressBar";
            // 
            // Set
            // 
            this.Set.HeaderText = "Set";
            this.Set.Name = "Set";
            this.Set.ReadOnly = true;
            // 
            // ID
            // 
            this.ID.HeaderText = "Slave ID";
            this.ID.Name = "ID";
            // 
            // Offset
            // 
            this.Offset.HeaderText = "Offset";
            this.Offset.Name = "Offset";
            // 
            // Register
            // 
            this.Register.HeaderText = "Register";
            this.Register.Name = "Register";
            // 
            // RegisterType
            // 
            this.RegisterType.HeaderText = "Register Type";
            this.RegisterType.Name = "RegisterType";
            this.RegisterType.Items.AddRange(new object[] {"Holding", "Input", "Coil", "Discrete"});
            // 
            // Scaling
            // 
            this.Scaling.HeaderText = "Scaling";
            this.Scaling.Name = "Scaling";
            this.Scaling.Items.AddRange(new object[] {"None", "Linear"});
            // 
            // ScalingMin
            // 
            this.ScalingMin.HeaderText = "Scaling Min";
            this.ScalingMin.Name = "ScalingMin";
            // 
            // ScalingMax
            // 
            this.ScalingMax.HeaderText = "Scaling Max";
            this.ScalingMax.Name = "ScalingMax";
            // 
            // RangeMin
            // 
            this.RangeMin.HeaderText = "Range Min";
            this.RangeMin.Name = "RangeMin";
            // 
            // RangeMax
            // 
            this.RangeMax.HeaderText = "Range Max";
            this.RangeMax.Name = "RangeMax";
            // 
            // Units
            // 
            this.Units.HeaderText = "Units";
            this.Units.Name = "Units";
            // 
            // ResponseTimer
            // 
            this.ResponseTimer.Interval = 100;
            this.ResponseTimer.Tick += new System.EventHandler(this.ResponseTimer_Tick);
            // 
            // OpenCRTFileDialog
            // 
            this.OpenCRTFileDialog.Filter = "Certificate files (*.crt;*.pem)|*.crt;*.pem|All files (*.*)|*.*";
            this.OpenCRTFileDialog.Title = "Open Certificate";
            // 
            // IIoTConsole
            // 
            this.Controls.Add(this.IIoTConsoleGrid);
            this.Name = "IIoTConsole";
            this.Size = new System.Drawing.Size(1148, 760);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
