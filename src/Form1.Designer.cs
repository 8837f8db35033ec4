namespace ZenreTor
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBoxCommandLogs = new System.Windows.Forms.TextBox();
            this.tabControlPeripherals = new System.Windows.Forms.TabControl();
            this.tabPageCFMS = new System.Windows.Forms.TabPage();
            this.comboBoxCFMS_Connect_COM = new System.Windows.Forms.ComboBox();
            this.buttonCFMS_GetDeviceInfo = new System.Windows.Forms.Button();
            this.buttonCFMS_GetHostBatteryLevel = new System.Windows.Forms.Button();
            this.buttonCFMS_WakeUp = new System.Windows.Forms.Button();
            this.buttonCFMS_DeepSleep = new System.Windows.Forms.Button();
            this.tabPageFP = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.radioButtonFPModWakeUp1 = new System.Windows.Forms.RadioButton();
            this.radioButtonFPModWakeUp0 = new System.Windows.Forms.RadioButton();
            this.buttonFP_SetFPReaderWakeUpLine = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButtonFPReaderPwrOn = new System.Windows.Forms.RadioButton();
            this.radioButtonFPReaderPwrOff = new System.Windows.Forms.RadioButton();
            this.buttonFP_SetFPReaderPower = new System.Windows.Forms.Button();
            this.tabPageHID = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioButtonHIDReaderPwrOn = new System.Windows.Forms.RadioButton();
            this.radioButtonHIDReaderPwrOff = new System.Windows.Forms.RadioButton();
            this.buttonHID_SetHIDReaderPower = new System.Windows.Forms.Button();
            this.textBoxHID_SendCommand = new System.Windows.Forms.TextBox();
            this.buttonHID_SetnHoldLine = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonHIDnHoldLine1 = new System.Windows.Forms.RadioButton();
            this.radioButtonHIDnHoldLine0 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonHIDnResetLine1 = new System.Windows.Forms.RadioButton();
            this.radioButtonHIDnResetLine0 = new System.Windows.Forms.RadioButton();
            this.buttonHID_SendCommand = new System.Windows.Forms.Button();
            this.buttonHID_SetnResetLine = new System.Windows.Forms.Button();
            this.tabPageMSR = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.radioButtonMSRReaderPwrOn = new System.Windows.Forms.RadioButton();
            this.radioButtonMSRReaderPwrOff = new System.Windows.Forms.RadioButton();
            this.buttonMSR_SetMSRReaderPower = new System.Windows.Forms.Button();
            this.tabPageSC = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radioButtonSCReaderPwrOn = new System.Windows.Forms.RadioButton();
            this.radioButtonSCReaderPwrOff = new System.Windows.Forms.RadioButton();
            this.buttonSC_SetSCReaderPower = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonSC_SendALPAR = new System.Windows.Forms.Button();
            this.textBoxSC_ALPARData = new System.Windows.Forms.TextBox();
            this.textBoxSC_ALPARCommand = new System.Windows.Forms.TextBox();
            this.comboBoxSC_PowerOnMode = new System.Windows.Forms.ComboBox();
            this.buttonSC_PowerOff = new System.Windows.Forms.Button();
            this.buttonSC_SendAPDU = new System.Windows.Forms.Button();
            this.textBoxSC_APDUCommand = new System.Windows.Forms.TextBox();
            this.buttonSC_PowerUp = new System.Windows.Forms.Button();
            this.buttonSC_GetCardPresence = new System.Windows.Forms.Button();
            this.labelSDKVersion = new System.Windows.Forms.Label();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonGetSDKVersion = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tabControlPeripherals.SuspendLayout();
            this.tabPageCFMS.SuspendLayout();
            this.tabPageFP.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPageHID.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPageMSR.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPageSC.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxCommandLogs
            // 
            this.textBoxCommandLogs.AcceptsReturn = true;
            this.textBoxCommandLogs.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxCommandLogs.Location = new System.Drawing.Point(2, 23);
            this.textBoxCommandLogs.Multiline = true;
            this.textBoxCommandLogs.Name = "textBoxCommandLogs";
            this.textBoxCommandLogs.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxCommandLogs.Size = new System.Drawing.Size(237, 100);
            this.textBoxCommandLogs.TabIndex = 108;
            // 
            // tabControlPeripherals
            // 
            this.tabControlPeripherals.Controls.Add(this.tabPageCFMS);
            this.tabControlPeripherals.Controls.Add(this.tabPageFP);
            this.tabControlPeripherals.Controls.Add(this.tabPageHID);
            this.tabControlPeripherals.Controls.Add(this.tabPageMSR);
            this.tabControlPeripherals.Controls.Add(this.tabPageSC);
            this.tabControlPeripherals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControlPeripherals.Location = new System.Drawing.Point(0, 136);
            this.tabControlPeripherals.Name = "tabControlPeripherals";
            this.tabControlPeripherals.SelectedIndex = 0;
            this.tabControlPeripherals.Size = new System.Drawing.Size(240, 144);
            this.tabControlPeripherals.TabIndex = 109;
            // 
            // tabPageCFMS
            // 
            this.tabPageCFMS.Controls.Add(this.comboBoxCFMS_Connect_COM);
            this.tabPageCFMS.Controls.Add(this.buttonCFMS_GetDeviceInfo);
            this.tabPageCFMS.Controls.Add(this.buttonCFMS_GetHostBatteryLevel);
            this.tabPageCFMS.Controls.Add(this.buttonCFMS_WakeUp);
            this.tabPageCFMS.Controls.Add(this.buttonCFMS_DeepSleep);
            this.tabPageCFMS.Location = new System.Drawing.Point(0, 0);
            this.tabPageCFMS.Name = "tabPageCFMS";
            this.tabPageCFMS.Size = new System.Drawing.Size(240, 121);
            this.tabPageCFMS.Text = "CN70_FMS";
            // 
            // comboBoxCFMS_Connect_COM
            // 
            this.comboBoxCFMS_Connect_COM.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.comboBoxCFMS_Connect_COM.Items.Add("COM1");
            this.comboBoxCFMS_Connect_COM.Items.Add("COM2");
            this.comboBoxCFMS_Connect_COM.Items.Add("COM3");
            this.comboBoxCFMS_Connect_COM.Items.Add("COM4");
            this.comboBoxCFMS_Connect_COM.Items.Add("COM5");
            this.comboBoxCFMS_Connect_COM.Items.Add("COM6");
            this.comboBoxCFMS_Connect_COM.Items.Add("COM7");
            this.comboBoxCFMS_Connect_COM.Items.Add("COM8");
            this.comboBoxCFMS_Connect_COM.Location = new System.Drawing.Point(4, 1);
            this.comboBoxCFMS_Connect_COM.Name = "comboBoxCFMS_Connect_COM";
            this.comboBoxCFMS_Connect_COM.Size = new System.Drawing.Size(70, 20);
            this.comboBoxCFMS_Connect_COM.TabIndex = 94;
            this.comboBoxCFMS_Connect_COM.SelectedIndexChanged += new System.EventHandler(this.comboBoxCFMS_Connect_COM_SelectedIndexChanged);
            // 
            // buttonCFMS_GetDeviceInfo
            // 
            this.buttonCFMS_GetDeviceInfo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonCFMS_GetDeviceInfo.Location = new System.Drawing.Point(4, 25);
            this.buttonCFMS_GetDeviceInfo.Name = "buttonCFMS_GetDeviceInfo";
            this.buttonCFMS_GetDeviceInfo.Size = new System.Drawing.Size(114, 20);
            this.buttonCFMS_GetDeviceInfo.TabIndex = 95;
            this.buttonCFMS_GetDeviceInfo.Text = "CFMS_GetDeviceInfo";
            this.buttonCFMS_GetDeviceInfo.Click += new System.EventHandler(this.buttonCFMS_GetDeviceInfo_Click);
            // 
            // buttonCFMS_GetHostBatteryLevel
            // 
            this.buttonCFMS_GetHostBatteryLevel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonCFMS_GetHostBatteryLevel.Location = new System.Drawing.Point(122, 25);
            this.buttonCFMS_GetHostBatteryLevel.Name = "buttonCFMS_GetHostBatteryLevel";
            this.buttonCFMS_GetHostBatteryLevel.Size = new System.Drawing.Size(114, 20);
            this.buttonCFMS_GetHostBatteryLevel.TabIndex = 93;
            this.buttonCFMS_GetHostBatteryLevel.Text = "CFMS_GetHostBattery";
            this.buttonCFMS_GetHostBatteryLevel.Click += new System.EventHandler(this.buttonCFMS_GetHostBatteryLevel_Click);
            // 
            // buttonCFMS_WakeUp
            // 
            this.buttonCFMS_WakeUp.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonCFMS_WakeUp.Location = new System.Drawing.Point(122, 48);
            this.buttonCFMS_WakeUp.Name = "buttonCFMS_WakeUp";
            this.buttonCFMS_WakeUp.Size = new System.Drawing.Size(114, 20);
            this.buttonCFMS_WakeUp.TabIndex = 92;
            this.buttonCFMS_WakeUp.Text = "CFMS_WakeUp";
            this.buttonCFMS_WakeUp.Click += new System.EventHandler(this.buttonCFMS_WakeUp_Click);
            // 
            // buttonCFMS_DeepSleep
            // 
            this.buttonCFMS_DeepSleep.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonCFMS_DeepSleep.Location = new System.Drawing.Point(4, 48);
            this.buttonCFMS_DeepSleep.Name = "buttonCFMS_DeepSleep";
            this.buttonCFMS_DeepSleep.Size = new System.Drawing.Size(114, 20);
            this.buttonCFMS_DeepSleep.TabIndex = 91;
            this.buttonCFMS_DeepSleep.Text = "CFMS_DeepSleep";
            this.buttonCFMS_DeepSleep.Click += new System.EventHandler(this.buttonCFMS_DeepSleep_Click);
            // 
            // tabPageFP
            // 
            this.tabPageFP.Controls.Add(this.panel7);
            this.tabPageFP.Controls.Add(this.buttonFP_SetFPReaderWakeUpLine);
            this.tabPageFP.Controls.Add(this.panel3);
            this.tabPageFP.Controls.Add(this.buttonFP_SetFPReaderPower);
            this.tabPageFP.Location = new System.Drawing.Point(0, 0);
            this.tabPageFP.Name = "tabPageFP";
            this.tabPageFP.Size = new System.Drawing.Size(240, 121);
            this.tabPageFP.Text = "FP";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.radioButtonFPModWakeUp1);
            this.panel7.Controls.Add(this.radioButtonFPModWakeUp0);
            this.panel7.Location = new System.Drawing.Point(158, 26);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(79, 18);
            // 
            // radioButtonFPModWakeUp1
            // 
            this.radioButtonFPModWakeUp1.Location = new System.Drawing.Point(6, 1);
            this.radioButtonFPModWakeUp1.Name = "radioButtonFPModWakeUp1";
            this.radioButtonFPModWakeUp1.Size = new System.Drawing.Size(32, 15);
            this.radioButtonFPModWakeUp1.TabIndex = 56;
            this.radioButtonFPModWakeUp1.TabStop = false;
            this.radioButtonFPModWakeUp1.Text = "1";
            // 
            // radioButtonFPModWakeUp0
            // 
            this.radioButtonFPModWakeUp0.Checked = true;
            this.radioButtonFPModWakeUp0.Location = new System.Drawing.Point(45, 1);
            this.radioButtonFPModWakeUp0.Name = "radioButtonFPModWakeUp0";
            this.radioButtonFPModWakeUp0.Size = new System.Drawing.Size(32, 15);
            this.radioButtonFPModWakeUp0.TabIndex = 57;
            this.radioButtonFPModWakeUp0.Text = "0";
            // 
            // buttonFP_SetFPReaderWakeUpLine
            // 
            this.buttonFP_SetFPReaderWakeUpLine.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonFP_SetFPReaderWakeUpLine.Location = new System.Drawing.Point(3, 26);
            this.buttonFP_SetFPReaderWakeUpLine.Name = "buttonFP_SetFPReaderWakeUpLine";
            this.buttonFP_SetFPReaderWakeUpLine.Size = new System.Drawing.Size(150, 20);
            this.buttonFP_SetFPReaderWakeUpLine.TabIndex = 119;
            this.buttonFP_SetFPReaderWakeUpLine.Text = "FP_SetFPReaderWakeUpLine";
            this.buttonFP_SetFPReaderWakeUpLine.Click += new System.EventHandler(this.buttonFP_SetFPReaderWakeUpLine_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioButtonFPReaderPwrOn);
            this.panel3.Controls.Add(this.radioButtonFPReaderPwrOff);
            this.panel3.Location = new System.Drawing.Point(158, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(83, 18);
            // 
            // radioButtonFPReaderPwrOn
            // 
            this.radioButtonFPReaderPwrOn.Location = new System.Drawing.Point(6, 1);
            this.radioButtonFPReaderPwrOn.Name = "radioButtonFPReaderPwrOn";
            this.radioButtonFPReaderPwrOn.Size = new System.Drawing.Size(39, 15);
            this.radioButtonFPReaderPwrOn.TabIndex = 56;
            this.radioButtonFPReaderPwrOn.TabStop = false;
            this.radioButtonFPReaderPwrOn.Text = "On";
            // 
            // radioButtonFPReaderPwrOff
            // 
            this.radioButtonFPReaderPwrOff.Checked = true;
            this.radioButtonFPReaderPwrOff.Location = new System.Drawing.Point(45, 1);
            this.radioButtonFPReaderPwrOff.Name = "radioButtonFPReaderPwrOff";
            this.radioButtonFPReaderPwrOff.Size = new System.Drawing.Size(39, 15);
            this.radioButtonFPReaderPwrOff.TabIndex = 57;
            this.radioButtonFPReaderPwrOff.Text = "Off";
            // 
            // buttonFP_SetFPReaderPower
            // 
            this.buttonFP_SetFPReaderPower.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonFP_SetFPReaderPower.Location = new System.Drawing.Point(3, 3);
            this.buttonFP_SetFPReaderPower.Name = "buttonFP_SetFPReaderPower";
            this.buttonFP_SetFPReaderPower.Size = new System.Drawing.Size(150, 20);
            this.buttonFP_SetFPReaderPower.TabIndex = 116;
            this.buttonFP_SetFPReaderPower.Text = "FP_SetFPReaderPower";
            this.buttonFP_SetFPReaderPower.Click += new System.EventHandler(this.buttonFP_SetFPReaderPower_Click);
            // 
            // tabPageHID
            // 
            this.tabPageHID.Controls.Add(this.panel4);
            this.tabPageHID.Controls.Add(this.buttonHID_SetHIDReaderPower);
            this.tabPageHID.Controls.Add(this.textBoxHID_SendCommand);
            this.tabPageHID.Controls.Add(this.buttonHID_SetnHoldLine);
            this.tabPageHID.Controls.Add(this.panel1);
            this.tabPageHID.Controls.Add(this.panel2);
            this.tabPageHID.Controls.Add(this.buttonHID_SendCommand);
            this.tabPageHID.Controls.Add(this.buttonHID_SetnResetLine);
            this.tabPageHID.Location = new System.Drawing.Point(0, 0);
            this.tabPageHID.Name = "tabPageHID";
            this.tabPageHID.Size = new System.Drawing.Size(240, 121);
            this.tabPageHID.Text = "HID iClass";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radioButtonHIDReaderPwrOn);
            this.panel4.Controls.Add(this.radioButtonHIDReaderPwrOff);
            this.panel4.Location = new System.Drawing.Point(152, 1);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(83, 20);
            // 
            // radioButtonHIDReaderPwrOn
            // 
            this.radioButtonHIDReaderPwrOn.Location = new System.Drawing.Point(4, 1);
            this.radioButtonHIDReaderPwrOn.Name = "radioButtonHIDReaderPwrOn";
            this.radioButtonHIDReaderPwrOn.Size = new System.Drawing.Size(39, 15);
            this.radioButtonHIDReaderPwrOn.TabIndex = 56;
            this.radioButtonHIDReaderPwrOn.TabStop = false;
            this.radioButtonHIDReaderPwrOn.Text = "On";
            // 
            // radioButtonHIDReaderPwrOff
            // 
            this.radioButtonHIDReaderPwrOff.Checked = true;
            this.radioButtonHIDReaderPwrOff.Location = new System.Drawing.Point(43, 1);
            this.radioButtonHIDReaderPwrOff.Name = "radioButtonHIDReaderPwrOff";
            this.radioButtonHIDReaderPwrOff.Size = new System.Drawing.Size(39, 15);
            this.radioButtonHIDReaderPwrOff.TabIndex = 57;
            this.radioButtonHIDReaderPwrOff.Text = "Off";
            // 
            // buttonHID_SetHIDReaderPower
            // 
            this.buttonHID_SetHIDReaderPower.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonHID_SetHIDReaderPower.Location = new System.Drawing.Point(2, 0);
            this.buttonHID_SetHIDReaderPower.Name = "buttonHID_SetHIDReaderPower";
            this.buttonHID_SetHIDReaderPower.Size = new System.Drawing.Size(147, 20);
            this.buttonHID_SetHIDReaderPower.TabIndex = 119;
            this.buttonHID_SetHIDReaderPower.Text = "HID_SetHIDReaderPower";
            this.buttonHID_SetHIDReaderPower.Click += new System.EventHandler(this.buttonHID_SetHIDReaderPower_Click);
            // 
            // textBoxHID_SendCommand
            // 
            this.textBoxHID_SendCommand.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxHID_SendCommand.Location = new System.Drawing.Point(2, 97);
            this.textBoxHID_SendCommand.Name = "textBoxHID_SendCommand";
            this.textBoxHID_SendCommand.Size = new System.Drawing.Size(234, 19);
            this.textBoxHID_SendCommand.TabIndex = 101;
            this.textBoxHID_SendCommand.Text = "000A440A44000000A002820089C9";
            // 
            // buttonHID_SetnHoldLine
            // 
            this.buttonHID_SetnHoldLine.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonHID_SetnHoldLine.Location = new System.Drawing.Point(2, 24);
            this.buttonHID_SetnHoldLine.Name = "buttonHID_SetnHoldLine";
            this.buttonHID_SetnHoldLine.Size = new System.Drawing.Size(113, 20);
            this.buttonHID_SetnHoldLine.TabIndex = 97;
            this.buttonHID_SetnHoldLine.Text = "HID_SetnHoldLine";
            this.buttonHID_SetnHoldLine.Click += new System.EventHandler(this.buttonHID_SetnHoldLine_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonHIDnHoldLine1);
            this.panel1.Controls.Add(this.radioButtonHIDnHoldLine0);
            this.panel1.Location = new System.Drawing.Point(152, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(83, 22);
            // 
            // radioButtonHIDnHoldLine1
            // 
            this.radioButtonHIDnHoldLine1.Checked = true;
            this.radioButtonHIDnHoldLine1.Location = new System.Drawing.Point(4, 1);
            this.radioButtonHIDnHoldLine1.Name = "radioButtonHIDnHoldLine1";
            this.radioButtonHIDnHoldLine1.Size = new System.Drawing.Size(30, 20);
            this.radioButtonHIDnHoldLine1.TabIndex = 56;
            this.radioButtonHIDnHoldLine1.Text = "1";
            // 
            // radioButtonHIDnHoldLine0
            // 
            this.radioButtonHIDnHoldLine0.Location = new System.Drawing.Point(43, 1);
            this.radioButtonHIDnHoldLine0.Name = "radioButtonHIDnHoldLine0";
            this.radioButtonHIDnHoldLine0.Size = new System.Drawing.Size(30, 20);
            this.radioButtonHIDnHoldLine0.TabIndex = 57;
            this.radioButtonHIDnHoldLine0.TabStop = false;
            this.radioButtonHIDnHoldLine0.Text = "0";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonHIDnResetLine1);
            this.panel2.Controls.Add(this.radioButtonHIDnResetLine0);
            this.panel2.Location = new System.Drawing.Point(152, 47);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(83, 22);
            // 
            // radioButtonHIDnResetLine1
            // 
            this.radioButtonHIDnResetLine1.Checked = true;
            this.radioButtonHIDnResetLine1.Location = new System.Drawing.Point(4, 1);
            this.radioButtonHIDnResetLine1.Name = "radioButtonHIDnResetLine1";
            this.radioButtonHIDnResetLine1.Size = new System.Drawing.Size(30, 20);
            this.radioButtonHIDnResetLine1.TabIndex = 56;
            this.radioButtonHIDnResetLine1.Text = "1";
            // 
            // radioButtonHIDnResetLine0
            // 
            this.radioButtonHIDnResetLine0.Location = new System.Drawing.Point(43, 1);
            this.radioButtonHIDnResetLine0.Name = "radioButtonHIDnResetLine0";
            this.radioButtonHIDnResetLine0.Size = new System.Drawing.Size(30, 20);
            this.radioButtonHIDnResetLine0.TabIndex = 57;
            this.radioButtonHIDnResetLine0.Text = "0";
            // 
            // buttonHID_SendCommand
            // 
            this.buttonHID_SendCommand.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonHID_SendCommand.Location = new System.Drawing.Point(2, 73);
            this.buttonHID_SendCommand.Name = "buttonHID_SendCommand";
            this.buttonHID_SendCommand.Size = new System.Drawing.Size(235, 20);
            this.buttonHID_SendCommand.TabIndex = 98;
            this.buttonHID_SendCommand.Text = "HID_SendCommand (Ex. GetVersion )";
            this.buttonHID_SendCommand.Click += new System.EventHandler(this.buttonHID_SendCommand_Click);
            // 
            // buttonHID_SetnResetLine
            // 
            this.buttonHID_SetnResetLine.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonHID_SetnResetLine.Location = new System.Drawing.Point(2, 48);
            this.buttonHID_SetnResetLine.Name = "buttonHID_SetnResetLine";
            this.buttonHID_SetnResetLine.Size = new System.Drawing.Size(113, 20);
            this.buttonHID_SetnResetLine.TabIndex = 99;
            this.buttonHID_SetnResetLine.Text = "HID_SetnResetLine";
            this.buttonHID_SetnResetLine.Click += new System.EventHandler(this.buttonHID_SetnResetLine_Click);
            // 
            // tabPageMSR
            // 
            this.tabPageMSR.Controls.Add(this.panel6);
            this.tabPageMSR.Controls.Add(this.buttonMSR_SetMSRReaderPower);
            this.tabPageMSR.Location = new System.Drawing.Point(0, 0);
            this.tabPageMSR.Name = "tabPageMSR";
            this.tabPageMSR.Size = new System.Drawing.Size(240, 121);
            this.tabPageMSR.Text = "MSR";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.radioButtonMSRReaderPwrOn);
            this.panel6.Controls.Add(this.radioButtonMSRReaderPwrOff);
            this.panel6.Location = new System.Drawing.Point(153, 1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(83, 18);
            // 
            // radioButtonMSRReaderPwrOn
            // 
            this.radioButtonMSRReaderPwrOn.Location = new System.Drawing.Point(6, 1);
            this.radioButtonMSRReaderPwrOn.Name = "radioButtonMSRReaderPwrOn";
            this.radioButtonMSRReaderPwrOn.Size = new System.Drawing.Size(39, 15);
            this.radioButtonMSRReaderPwrOn.TabIndex = 56;
            this.radioButtonMSRReaderPwrOn.TabStop = false;
            this.radioButtonMSRReaderPwrOn.Text = "On";
            // 
            // radioButtonMSRReaderPwrOff
            // 
            this.radioButtonMSRReaderPwrOff.Checked = true;
            this.radioButtonMSRReaderPwrOff.Location = new System.Drawing.Point(45, 1);
            this.radioButtonMSRReaderPwrOff.Name = "radioButtonMSRReaderPwrOff";
            this.radioButtonMSRReaderPwrOff.Size = new System.Drawing.Size(39, 15);
            this.radioButtonMSRReaderPwrOff.TabIndex = 57;
            this.radioButtonMSRReaderPwrOff.Text = "Off";
            // 
            // buttonMSR_SetMSRReaderPower
            // 
            this.buttonMSR_SetMSRReaderPower.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonMSR_SetMSRReaderPower.Location = new System.Drawing.Point(2, 0);
            this.buttonMSR_SetMSRReaderPower.Name = "buttonMSR_SetMSRReaderPower";
            this.buttonMSR_SetMSRReaderPower.Size = new System.Drawing.Size(147, 20);
            this.buttonMSR_SetMSRReaderPower.TabIndex = 117;
            this.buttonMSR_SetMSRReaderPower.Text = "MSR_SetMSRReaderPower";
            this.buttonMSR_SetMSRReaderPower.Click += new System.EventHandler(this.buttonMSR_SetMSRReaderPower_Click);
            // 
            // tabPageSC
            // 
            this.tabPageSC.Controls.Add(this.panel5);
            this.tabPageSC.Controls.Add(this.buttonSC_SetSCReaderPower);
            this.tabPageSC.Controls.Add(this.label4);
            this.tabPageSC.Controls.Add(this.buttonSC_SendALPAR);
            this.tabPageSC.Controls.Add(this.textBoxSC_ALPARData);
            this.tabPageSC.Controls.Add(this.textBoxSC_ALPARCommand);
            this.tabPageSC.Controls.Add(this.comboBoxSC_PowerOnMode);
            this.tabPageSC.Controls.Add(this.buttonSC_PowerOff);
            this.tabPageSC.Controls.Add(this.buttonSC_SendAPDU);
            this.tabPageSC.Controls.Add(this.textBoxSC_APDUCommand);
            this.tabPageSC.Controls.Add(this.buttonSC_PowerUp);
            this.tabPageSC.Controls.Add(this.buttonSC_GetCardPresence);
            this.tabPageSC.Location = new System.Drawing.Point(0, 0);
            this.tabPageSC.Name = "tabPageSC";
            this.tabPageSC.Size = new System.Drawing.Size(240, 121);
            this.tabPageSC.Text = "SC ISO-7816";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.radioButtonSCReaderPwrOn);
            this.panel5.Controls.Add(this.radioButtonSCReaderPwrOff);
            this.panel5.Location = new System.Drawing.Point(151, 1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(83, 18);
            // 
            // radioButtonSCReaderPwrOn
            // 
            this.radioButtonSCReaderPwrOn.Location = new System.Drawing.Point(6, 1);
            this.radioButtonSCReaderPwrOn.Name = "radioButtonSCReaderPwrOn";
            this.radioButtonSCReaderPwrOn.Size = new System.Drawing.Size(39, 15);
            this.radioButtonSCReaderPwrOn.TabIndex = 56;
            this.radioButtonSCReaderPwrOn.TabStop = false;
            this.radioButtonSCReaderPwrOn.Text = "On";
            // 
            // radioButtonSCReaderPwrOff
            // 
            this.radioButtonSCReaderPwrOff.Checked = true;
            this.radioButtonSCReaderPwrOff.Location = new System.Drawing.Point(45, 1);
            this.radioButtonSCReaderPwrOff.Name = "radioButtonSCReaderPwrOff";
            this.radioButtonSCReaderPwrOff.Size = new System.Drawing.Size(39, 15);
            this.radioButtonSCReaderPwrOff.TabIndex = 57;
            this.radioButtonSCReaderPwrOff.Text = "Off";
            // 
            // buttonSC_SetSCReaderPower
            // 
            this.buttonSC_SetSCReaderPower.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonSC_SetSCReaderPower.Location = new System.Drawing.Point(2, 0);
            this.buttonSC_SetSCReaderPower.Name = "buttonSC_SetSCReaderPower";
            this.buttonSC_SetSCReaderPower.Size = new System.Drawing.Size(147, 20);
            this.buttonSC_SetSCReaderPower.TabIndex = 120;
            this.buttonSC_SetSCReaderPower.Text = "SC_SetSCReaderPower";
            this.buttonSC_SetSCReaderPower.Click += new System.EventHandler(this.buttonSC_SetSCReaderPower_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(2, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(180, 13);
            this.label4.Text = "Low Level ALPAR      CMD DATA";
            // 
            // buttonSC_SendALPAR
            // 
            this.buttonSC_SendALPAR.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonSC_SendALPAR.Location = new System.Drawing.Point(2, 100);
            this.buttonSC_SendALPAR.Name = "buttonSC_SendALPAR";
            this.buttonSC_SendALPAR.Size = new System.Drawing.Size(96, 20);
            this.buttonSC_SendALPAR.TabIndex = 113;
            this.buttonSC_SendALPAR.Text = "SC_SendALPAR";
            this.buttonSC_SendALPAR.Click += new System.EventHandler(this.buttonSC_SendALPAR_Click);
            // 
            // textBoxSC_ALPARData
            // 
            this.textBoxSC_ALPARData.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxSC_ALPARData.Location = new System.Drawing.Point(136, 101);
            this.textBoxSC_ALPARData.Name = "textBoxSC_ALPARData";
            this.textBoxSC_ALPARData.Size = new System.Drawing.Size(100, 19);
            this.textBoxSC_ALPARData.TabIndex = 112;
            // 
            // textBoxSC_ALPARCommand
            // 
            this.textBoxSC_ALPARCommand.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxSC_ALPARCommand.Location = new System.Drawing.Point(110, 101);
            this.textBoxSC_ALPARCommand.Name = "textBoxSC_ALPARCommand";
            this.textBoxSC_ALPARCommand.Size = new System.Drawing.Size(23, 19);
            this.textBoxSC_ALPARCommand.TabIndex = 111;
            this.textBoxSC_ALPARCommand.Text = "69";
            // 
            // comboBoxSC_PowerOnMode
            // 
            this.comboBoxSC_PowerOnMode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.comboBoxSC_PowerOnMode.Items.Add("PowerOn ISO");
            this.comboBoxSC_PowerOnMode.Items.Add("PowerOn 1.8V");
            this.comboBoxSC_PowerOnMode.Items.Add("PowerOn 3V, ISO");
            this.comboBoxSC_PowerOnMode.Items.Add("PowerOn 3V, EMV");
            this.comboBoxSC_PowerOnMode.Items.Add("PowerOn 5V, ISO");
            this.comboBoxSC_PowerOnMode.Items.Add("PowerOn 5V, EMV");
            this.comboBoxSC_PowerOnMode.Location = new System.Drawing.Point(110, 22);
            this.comboBoxSC_PowerOnMode.Name = "comboBoxSC_PowerOnMode";
            this.comboBoxSC_PowerOnMode.Size = new System.Drawing.Size(126, 20);
            this.comboBoxSC_PowerOnMode.TabIndex = 110;
            // 
            // buttonSC_PowerOff
            // 
            this.buttonSC_PowerOff.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonSC_PowerOff.Location = new System.Drawing.Point(2, 44);
            this.buttonSC_PowerOff.Name = "buttonSC_PowerOff";
            this.buttonSC_PowerOff.Size = new System.Drawing.Size(96, 20);
            this.buttonSC_PowerOff.TabIndex = 109;
            this.buttonSC_PowerOff.Text = "SC_PoweOff";
            this.buttonSC_PowerOff.Click += new System.EventHandler(this.buttonSC_PowerOff_Click);
            // 
            // buttonSC_SendAPDU
            // 
            this.buttonSC_SendAPDU.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonSC_SendAPDU.Location = new System.Drawing.Point(2, 66);
            this.buttonSC_SendAPDU.Name = "buttonSC_SendAPDU";
            this.buttonSC_SendAPDU.Size = new System.Drawing.Size(96, 20);
            this.buttonSC_SendAPDU.TabIndex = 103;
            this.buttonSC_SendAPDU.Text = "SC_SendAPDU";
            this.buttonSC_SendAPDU.Click += new System.EventHandler(this.buttonSC_SendAPDUCommand_Click);
            // 
            // textBoxSC_APDUCommand
            // 
            this.textBoxSC_APDUCommand.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxSC_APDUCommand.Location = new System.Drawing.Point(110, 67);
            this.textBoxSC_APDUCommand.Name = "textBoxSC_APDUCommand";
            this.textBoxSC_APDUCommand.Size = new System.Drawing.Size(126, 19);
            this.textBoxSC_APDUCommand.TabIndex = 102;
            this.textBoxSC_APDUCommand.Text = "00C0000000";
            // 
            // buttonSC_PowerUp
            // 
            this.buttonSC_PowerUp.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonSC_PowerUp.Location = new System.Drawing.Point(2, 22);
            this.buttonSC_PowerUp.Name = "buttonSC_PowerUp";
            this.buttonSC_PowerUp.Size = new System.Drawing.Size(96, 20);
            this.buttonSC_PowerUp.TabIndex = 86;
            this.buttonSC_PowerUp.Text = "SC_PowerOn";
            this.buttonSC_PowerUp.Click += new System.EventHandler(this.buttonSC_PowerOn_Click);
            // 
            // buttonSC_GetCardPresence
            // 
            this.buttonSC_GetCardPresence.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonSC_GetCardPresence.Location = new System.Drawing.Point(110, 44);
            this.buttonSC_GetCardPresence.Name = "buttonSC_GetCardPresence";
            this.buttonSC_GetCardPresence.Size = new System.Drawing.Size(126, 20);
            this.buttonSC_GetCardPresence.TabIndex = 89;
            this.buttonSC_GetCardPresence.Text = "SC_GetCardPresence";
            this.buttonSC_GetCardPresence.Click += new System.EventHandler(this.buttonSC_GetCardPresence_Click);
            // 
            // labelSDKVersion
            // 
            this.labelSDKVersion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelSDKVersion.Location = new System.Drawing.Point(134, 4);
            this.labelSDKVersion.Name = "labelSDKVersion";
            this.labelSDKVersion.Size = new System.Drawing.Size(58, 16);
            this.labelSDKVersion.Text = "Ver";
            // 
            // buttonClear
            // 
            this.buttonClear.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonClear.Location = new System.Drawing.Point(2, 2);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(49, 18);
            this.buttonClear.TabIndex = 96;
            this.buttonClear.Text = "Clear";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonExit.Location = new System.Drawing.Point(201, 2);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(37, 18);
            this.buttonExit.TabIndex = 112;
            this.buttonExit.Text = "Exit";
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonGetSDKVersion
            // 
            this.buttonGetSDKVersion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonGetSDKVersion.Location = new System.Drawing.Point(57, 2);
            this.buttonGetSDKVersion.Name = "buttonGetSDKVersion";
            this.buttonGetSDKVersion.Size = new System.Drawing.Size(73, 18);
            this.buttonGetSDKVersion.TabIndex = 113;
            this.buttonGetSDKVersion.Text = "SDK Version";
            this.buttonGetSDKVersion.Click += new System.EventHandler(this.buttonGetSDKVersion_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.Items.Add("COM1");
            this.comboBox1.Items.Add("COM2");
            this.comboBox1.Items.Add("COM3");
            this.comboBox1.Items.Add("COM4");
            this.comboBox1.Items.Add("COM5");
            this.comboBox1.Items.Add("COM6");
            this.comboBox1.Items.Add("COM7");
            this.comboBox1.Items.Add("COM8");
            this.comboBox1.Location = new System.Drawing.Point(4, 2);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(70, 22);
            this.comboBox1.TabIndex = 94;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.button1.Location = new System.Drawing.Point(122, 30);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(114, 20);
            this.button1.TabIndex = 93;
            this.button1.Text = "CFMS_GetHostBattery";
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.button2.Location = new System.Drawing.Point(122, 57);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(114, 20);
            this.button2.TabIndex = 92;
            this.button2.Text = "CFMS_WakeUp";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 280);
            this.Controls.Add(this.buttonGetSDKVersion);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.labelSDKVersion);
            this.Controls.Add(this.tabControlPeripherals);
            this.Controls.Add(this.textBoxCommandLogs);
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "CN70FMS Sample";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControlPeripherals.ResumeLayout(false);
            this.tabPageCFMS.ResumeLayout(false);
            this.tabPageFP.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPageHID.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPageMSR.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.tabPageSC.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox textBoxCommandLogs;
        private System.Windows.Forms.TabControl tabControlPeripherals;
        private System.Windows.Forms.TabPage tabPageCFMS;
        private System.Windows.Forms.ComboBox comboBoxCFMS_Connect_COM;
        private System.Windows.Forms.Button buttonCFMS_GetHostBatteryLevel;
        private System.Windows.Forms.TabPage tabPageSC;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonSC_SendALPAR;
        private System.Windows.Forms.TextBox textBoxSC_ALPARData;
        private System.Windows.Forms.TextBox textBoxSC_ALPARCommand;
        private System.Windows.Forms.ComboBox comboBoxSC_PowerOnMode;
        private System.Windows.Forms.Button buttonSC_PowerOff;
        private System.Windows.Forms.Button buttonSC_SendAPDU;
        private System.Windows.Forms.TextBox textBoxSC_APDUCommand;
        private System.Windows.Forms.Button buttonSC_PowerUp;
        private System.Windows.Forms.Button buttonSC_GetCardPresence;
        private System.Windows.Forms.TabPage tabPageHID;
        private System.Windows.Forms.TextBox textBoxHID_SendCommand;
        private System.Windows.Forms.Button buttonHID_SetnHoldLine;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButtonHIDnHoldLine1;
        private System.Windows.Forms.RadioButton radioButtonHIDnHoldLine0;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButtonHIDnResetLine1;
        private System.Windows.Forms.RadioButton radioButtonHIDnResetLine0;
        private System.Windows.Forms.Button buttonHID_SendCommand;
        private System.Windows.Forms.Button buttonHID_SetnResetLine;
        private System.Windows.Forms.TabPage tabPageMSR;
        private System.Windows.Forms.Label labelSDKVersion;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonGetSDKVersion;
        private System.Windows.Forms.Button buttonCFMS_GetDeviceInfo;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button buttonCFMS_WakeUp;
        private System.Windows.Forms.Button buttonCFMS_DeepSleep;
        private System.Windows.Forms.TabPage tabPageFP;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton radioButtonFPModWakeUp1;
        private System.Windows.Forms.RadioButton radioButtonFPModWakeUp0;
        private System.Windows.Forms.Button buttonFP_SetFPReaderWakeUpLine;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioButtonFPReaderPwrOn;
        private System.Windows.Forms.RadioButton radioButtonFPReaderPwrOff;
        private System.Windows.Forms.Button buttonFP_SetFPReaderPower;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton radioButtonSCReaderPwrOn;
        private System.Windows.Forms.RadioButton radioButtonSCReaderPwrOff;
        private System.Windows.Forms.Button buttonSC_SetSCReaderPower;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton radioButtonHIDReaderPwrOn;
        private System.Windows.Forms.RadioButton radioButtonHIDReaderPwrOff;
        private System.Windows.Forms.Button buttonHID_SetHIDReaderPower;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton radioButtonMSRReaderPwrOn;
        private System.Windows.Forms.RadioButton radioButtonMSRReaderPwrOff;
        private System.Windows.Forms.Button buttonMSR_SetMSRReaderPower;
    }
}
