/*
 * Drives a set of peripheral readers from a Windows Forms test panel. Most buttons call one method
 * on a single shared SmartCardAndMSR instance, passing values read from the form's radio buttons,
 * combo box and hex text boxes. On a Success status the handler writes its entry into strText and
 * calls Invoke, which runs updateTextBox to append the entry to the log box. On any other status
 * it shows a message box and logs nothing. Magnetic-stripe and HID data arrive through events
 * subscribed in the constructor and reach the log through the same updateTextBox path, with their
 * text handed over as the sender.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalreNex.SmartCardAndMSR;

namespace ZenreTor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The one accessory object every handler talks to. It carries results back as properties
        /// (device info, ATR, responses, error code) that the handlers read only after a call
        /// returns Success.
        /// </summary>
        private SmartCardAndMSR MyAccessory = new SmartCardAndMSR();
        /// <summary>
        /// The pending log entry. Each button handler sets it just before calling Invoke, and
        /// updateTextBox reads it, so it must be assigned first. The reader events arrive on
        /// another thread, so they hand their entry to Invoke instead.
        /// </summary>
        private string strText = "";

        public Form1()
        {
            // The data handlers write into textBoxCommandLogs, which InitializeComponent creates,
            // so the controls are built before the reader events are subscribed.
            InitializeComponent();
            MyAccessory.MSR_DataReceived += new EventHandler<SmartCardAndMSR.MSRDataEventArgs>(MSR_DataReceived);
            MyAccessory.HID_DataReceived += new EventHandler<SmartCardAndMSR.HIDDataEventArgs>(HID_DataReceived);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Both strings match items that InitializeComponent adds to the lists. For the
            // power-on mode, the list order matters, because buttonSC_PowerOn_Click sends the
            // selected index, not the text.
            comboBoxCFMS_Connect_COM.Text = "COM5";
            comboBoxSC_PowerOnMode.Text = "PowerOn ISO";
        }

        private void comboBoxCFMS_Connect_COM_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This runs on every selection change. The current connection is dropped before
            // connecting to the newly chosen port, so switching ports always starts from a
            // disconnect.
            MyAccessory.CFMS_Disconnect();
            SmartCardAndMSR.Status status = MyAccessory.CFMS_Connect(comboBoxCFMS_Connect_COM.Text);
            if (status == SmartCardAndMSR.Status.Success)
            {
                strText = ">CFMS_Connect(" + comboBoxCFMS_Connect_COM.Text + ")" + Environment.NewLine + "Connection success.";
                Invoke(new EventHandler(updateTextBox));
                return;
            }
            // On failure only a message box appears and the log is left unchanged. This
            // success/failure split is repeated by every status-returning handler below.
            MessageBox.Show("CFMS_Connect to " + comboBoxCFMS_Connect_COM.Text + " failed with error: " + status);
        }

        private void buttonCFMS_GetDeviceInfo_Click(object sender, EventArgs e)
        {
            SmartCardAndMSR.Status status = MyAccessory.CFMS_GetDeviceInfo();
            if (status == SmartCardAndMSR.Status.Success)
            {
                // The model, firmware and serial number properties are read only after
                // GetDeviceInfo reports Success.
                strText = ">GetDeviceInfo:" + Environment.NewLine
                    + "Model.......:" + MyAccessory.CFMS_ModelNumber + Environment.NewLine
                    + "Firmware....:" + MyAccessory.CFMS_FirmwareVersion + Environment.NewLine
                    + "SerialNumber:" + MyAccessory.CFMS_SerialNumber;
                Invoke(new EventHandler(updateTextBox));
                return;
            }
            MessageBox.Show("GetDeviceInfo error: " + status);
        }

        private void buttonCFMS_GetHostBatteryLevel_Click(object sender, EventArgs e)
        {
            SmartCardAndMSR.Status status = MyAccessory.CFMS_GetHostBatteryLevel();
            if (status == SmartCardAndMSR.Status.Success)
            {
                // The level is shown with a fixed " mV" suffix, so a property value of 3700 is
                // logged as "Host Battery Level: 3700 mV".
                strText = ">CFMS_GetHostBatteryLevel:" + Environment.NewLine + "Host Battery Level: " + MyAccessory.CFMS_HostBatteryLevel + " mV";
                Invoke(new EventHandler(updateTextBox));
                return;
            }
            MessageBox.Show("Get Host Battery Level error: " + status);
        }

        private void buttonCFMS_DeepSleep_Click(object sender, EventArgs e)
        {
            SmartCardAndMSR.Status status = MyAccessory.CFMS_DeepSleep();
            if (status == SmartCardAndMSR.Status.Success)
            {
                strText = ">CFMS_DeepSleep: " + Environment.NewLine + "CN70_FMS is now in deep sleep.";
                Invoke(new EventHandler(updateTextBox));
                return;
            }
            MessageBox.Show("CFMS_DeepSleep error: " + status);
        }

        private void buttonCFMS_WakeUp_Click(object sender, EventArgs e)
        {
            SmartCardAndMSR.Status status = MyAccessory.CFMS_WakeUp();
            if (status == SmartCardAndMSR.Status.Success)
            {
                strText = ">CFMS_WakeUp: " + Environment.NewLine + "CN70_FMS is now awoke.";
                Invoke(new EventHandler(updateTextBox));
                return;
            }
            MessageBox.Show("CFMS_WakeUp error: " + status);
        }

        private void buttonFP_SetFPReaderPower_Click(object sender, EventArgs e)
        {
            // The On/Off pair sits in its own panel, so exactly one of them is checked, with Off
            // checked at start. On maps to 1 and Off to 0. The same mapping is used for the HID,
            // MSR and SC power buttons.
            SmartCardAndMSR.Status status = MyAccessory.FP_SetFPReaderPower(radioButtonFPReaderPwrOn.Checked ? (byte)1 : (byte)0);
            if (status == SmartCardAndMSR.Status.Success)
            {
                strText = ">FP_SetFPReaderPower:" + Environment.NewLine + "FP Reader Power set to: " + (radioButtonFPReaderPwrOn.Checked ? "On" : "Off");
                Invoke(new EventHandler(updateTextBox));
                return;
            }
            MessageBox.Show("FP_SetFPReaderPower error: " + status);
        }

        private void buttonFP_SetFPReaderWakeUpLine_Click(object sender, EventArgs e)
        {
            // The wake-up line value follows the "1" radio button: 1 when it is checked and 0
            // otherwise. Line "0" is checked when the form opens.
            SmartCardAndMSR.Status status = MyAccessory.FP_SetFPReaderWakeUpLine(radioButtonFPModWakeUp1.Checked ? (byte)1 : (byte)0);
            if (status == SmartCardAndMSR.Status.Success)
            {
                strText = ">FP_SetFPReaderWakeUpLine:" + Environment.NewLine + "FP WakeUp line set to: " + (radioButtonFPModWakeUp1.Checked ? 1 : 0).ToString();
                Invoke(new EventHandler(updateTextBox));
                return;
            }
            MessageBox.Show("FP_SetFPReaderWakeUp error: " + status);
        }

        public void HID_DataReceived(object sender, SmartCardAndMSR.HIDDataEventArgs args)
        {
            // The length and the hex dump come from the same array. For example, { 0x01, 0xAB }
            // logs "2 bytes" followed by "01AB".
            string text = ">HID data received: " + Environment.NewLine
                + args.HID_Data.Length.ToString() + " bytes" + Environment.NewLine
                + BytesToHexString(args.HID_Data);
            // Passing the text as the sender leaves strText untouched, so an entry that a button
            // handler has just prepared is not overwritten by this event.
            Invoke(new EventHandler(updateTextBox), text, EventArgs.Empty);
        }

        private void buttonHID_SetHIDReaderPower_Click(object sender, EventArgs e)
        {
            SmartCardAndMSR.Status status = MyAccessory.HID_SetHIDReaderPower(radioButtonHIDReaderPwrOn.Checked ? (byte)1 : (byte)0);
            if (status == SmartCardAndMSR.Status.Success)
            {
                strText = ">HID_SetHIDReaderPower:" + Environment.NewLine + "HID Reader Power set to: " + (radioButtonHIDReaderPwrOn.Checked ? "On" : "Off");
                Invoke(new EventHandler(updateTextBox));
                return;
            }
            MessageBox.Show("HID_SetHIDReaderPower error: " + status);
        }

        private void buttonHID_SetnHoldLine_Click(object sender, EventArgs e)
        {
            // The nHold and nReset radio pairs both start with "1" checked, so a first click
            // without changing them sends 1.
            SmartCardAndMSR.Status status = MyAccessory.HID_SetnHoldLine(radioButtonHIDnHoldLine1.Checked ? (byte)1 : (byte)0);
            if (status == SmartCardAndMSR.Status.Success)
            {
                strText = ">HID_SetnHoldLine:" + Environment.NewLine + "HID nHold line set to: " + (radioButtonHIDnHoldLine1.Checked ? 1 : 0).ToString();
                Invoke(new EventHandler(updateTextBox));
                return;
            }
            MessageBox.Show("HID_SetnHoldLine error: " + status);
        }

        private void buttonHID_SetnResetLine_Click(object sender, EventArgs e)
        {
            SmartCardAndMSR.Status status = MyAccessory.HID_SetnResetLine(radioButtonHIDnResetLine1.Checked ? (byte)1 : (byte)0);
            if (status == SmartCardAndMSR.Status.Success)
            {
                strText = ">HID_SetnResetLine:" + Environment.NewLine + "HID nReset line set to: " + (radioButtonHIDnResetLine1.Checked ? 1 : 0).ToString();
                Invoke(new EventHandler(updateTextBox));
                return;
            }
            MessageBox.Show("HID_SetnResetLine error: " + status);
        }

        private void buttonHID_SendCommand_Click(object sender, EventArgs e)
        {
            string commandText = textBoxHID_SendCommand.Text;
            // Two hex digits make one byte, so odd lengths and other characters are rejected. An
            // empty box passes this check and builds an empty command.
            if (commandText.Length % 2 == 0 && commandText.All(Uri.IsHexDigit))
            {
                byte[] command = new byte[commandText.Length / 2];
                for (int i = 0; i < command.Length; i++)
                {
                    // Each pair holds only hex digits. For example, "A0FF" gives { 0xA0, 0xFF }.
                    command[i] = byte.Parse(commandText.Substring(i * 2, 2), NumberStyles.AllowHexSpecifier);
                }
                // A command that passes the check is sent as a whole. Only on Success is
                // HID_CommandResponse read and hex-formatted.
                SmartCardAndMSR.Status status = MyAccessory.HID_SendCommand(command);
                if (status == SmartCardAndMSR.Status.Success)
                {
                    strText = ">HID_SendCommand:" + Environment.NewLine + "HID_CommandResponse = " + Environment.NewLine + BytesToHexString(MyAccessory.HID_CommandResponse);
                    Invoke(new EventHandler(updateTextBox));
                    return;
                }
                MessageBox.Show("HID_SendCommand error: " + status);
                return;
            }
            // The input check failed here, so the HID command was not sent.
            MessageBox.Show("Enter a valid (length) HID command.");
        }

        private void buttonMSR_SetMSRReaderPower_Click(object sender, EventArgs e)
        {
            SmartCardAndMSR.Status status = MyAccessory.MSR_SetMSRReaderPower(radioButtonMSRReaderPwrOn.Checked ? (byte)1 : (byte)0);
            if (status == SmartCardAndMSR.Status.Success)
            {
                strText = ">MSR_SetMSRReaderPower:" + Environment.NewLine + "MSR Reader Power set to: " + (radioButtonMSRReaderPwrOn.Checked ? "On" : "Off");
                Invoke(new EventHandler(updateTextBox));
                return;
            }
            MessageBox.Show("MSR_SetMSRReaderPower error: " + status);
        }

        public void MSR_DataReceived(object sender, SmartCardAndMSR.MSRDataEventArgs args)
        {
            // MSR_Data is appended as it arrives, with no hex conversion, unlike the HID event
            // above.
            string text = ">MSR data received: " + Environment.NewLine + args.MSR_Data;
            Invoke(new EventHandler(updateTextBox), text, EventArgs.Empty);
        }

        private void buttonSC_SetSCReaderPower_Click(object sender, EventArgs e)
        {
            SmartCardAndMSR.Status status = MyAccessory.SC_SetSCReaderPower(radioButtonSCReaderPwrOn.Checked ? (byte)1 : (byte)0);
            if (status == SmartCardAndMSR.Status.Success)
            {
                strText = ">SC_SetSCReaderPower:" + Environment.NewLine + "SC Reader Power set to: " + (radioButtonSCReaderPwrOn.Checked ? "On" : "Off");
                Invoke(new EventHandler(updateTextBox));
                return;
            }
            MessageBox.Show("SC_SetSCReaderPower error: " + status);
        }

        private void buttonSC_PowerOn_Click(object sender, EventArgs e)
        {
            // The combo's SelectedIndex becomes the mode byte. "PowerOn ISO" sends 0, and "PowerOn
            // 5V, EMV", the sixth item, sends 5.
            SmartCardAndMSR.Status status = MyAccessory.SC_PowerOn((byte)comboBoxSC_PowerOnMode.SelectedIndex);
            if (status == SmartCardAndMSR.Status.Success)
            {
                strText = ">SC_PowerOn(" + comboBoxSC_PowerOnMode.Text + ")" + Environment.NewLine
                    + "SC_ATR: " + Environment.NewLine + BytesToHexString(MyAccessory.SC_ATR);
                Invoke(new EventHandler(updateTextBox));
                return;
            }
            // SC_Error is formatted in upper-case hex with no padding. For example, 31 is shown as
            // "0x1F".
            MessageBox.Show("SC_PowewOn status: " + status + Environment.NewLine + "SC_Error: 0x" + MyAccessory.SC_Error.ToString("X"));
        }

        private void buttonSC_PowerOff_Click(object sender, EventArgs e)
        {
            SmartCardAndMSR.Status status = MyAccessory.SC_PowerOff();
            if (status == SmartCardAndMSR.Status.Success)
            {
                strText = ">SC_PowerOff: " + Environment.NewLine + "Card power off.";
                Invoke(new EventHandler(updateTextBox));
                return;
            }
            MessageBox.Show("SC_PowerOff error: " + status);
        }

        private void buttonSC_GetCardPresence_Click(object sender, EventArgs e)
        {
            SmartCardAndMSR.Status status = MyAccessory.SC_GetCardPresence();
            if (status == SmartCardAndMSR.Status.Success)
            {
                // SC_CardPresence is logged as the SDK returns it, with no interpretation here.
                strText = ">SC_GetCardPresence: " + Environment.NewLine + "SC_CardPresence: " + MyAccessory.SC_CardPresence;
                Invoke(new EventHandler(updateTextBox));
                return;
            }
            MessageBox.Show("SC_GetCardPresence error: " + status);
        }

        private void buttonSC_SendAPDUCommand_Click(object sender, EventArgs e)
        {
            // The timeout is assigned before the input check, so it is set even when the APDU text
            // is then rejected.
            MyAccessory.CFMS_CommandTimeoutDelay = 1500;
            string commandText = textBoxSC_APDUCommand.Text;
            // At least ten hex digits, meaning five bytes, are required, and the length must be
            // even. "00C0000000" is exactly that minimum, giving five bytes.
            if (commandText.Length % 2 == 0 && commandText.Length >= 10 && commandText.All(Uri.IsHexDigit))
            {
                byte[] command = new byte[commandText.Length / 2];
                for (int i = 0; i < command.Length; i++)
                {
                    command[i] = byte.Parse(commandText.Substring(i * 2, 2), NumberStyles.AllowHexSpecifier);
                }
                SmartCardAndMSR.Status status = MyAccessory.SC_SendAPDUCommand(command);
                if (status == SmartCardAndMSR.Status.Success)
                {
                    strText = ">SC_SendAPDUCommand:" + Environment.NewLine + "SC_APDUResponse:" + BytesToHexString(MyAccessory.SC_APDUResponse);
                    Invoke(new EventHandler(updateTextBox));
                    return;
                }
                MessageBox.Show("SC_SendAPDUCommand status: " + status + Environment.NewLine + "SC_Error: 0x" + MyAccessory.SC_Error.ToString("X"));
                return;
            }
            MessageBox.Show("Enter a valid (length) APDU command.");
        }

        private void buttonSC_SendALPAR_Click(object sender, EventArgs e)
        {
            string commandText = textBoxSC_ALPARCommand.Text;
            // The command box must hold an even number of hex digits, at least two, and the data
            // box is checked only for hex characters. An empty data box passes and sends an empty
            // data array.
            if (commandText.Length % 2 == 0 && commandText.Length >= 2 && (commandText + textBoxSC_ALPARData.Text).All(Uri.IsHexDigit))
            {
                MyAccessory.CFMS_CommandTimeoutDelay = 1500;
                // Only the first two digits become the command byte, so the default "69" gives
                // 0x69, and any further digits are validated but ignored.
                byte command = byte.Parse(commandText.Substring(0, 2), NumberStyles.AllowHexSpecifier);
                string dataText = textBoxSC_ALPARData.Text;
                // Data is parsed in digit pairs like the APDU path. For example, "01A2" gives {
                // 0x01, 0xA2 }.
                byte[] data = new byte[dataText.Length / 2];
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = byte.Parse(dataText.Substring(i * 2, 2), NumberStyles.AllowHexSpecifier);
                }
                SmartCardAndMSR.Status status = MyAccessory.SC_SendALPARCommand(command, data);
                if (status == SmartCardAndMSR.Status.Success)
                {
                    strText = ">SC_SendALPARCommand" + Environment.NewLine + "SC_ALPARResponse" + Environment.NewLine + BytesToHexString(MyAccessory.SC_ALPARResponse);
                    Invoke(new EventHandler(updateTextBox));
                    return;
                }
                MessageBox.Show("SC_SendALPARCommand status: " + status + Environment.NewLine + "SC_Error: 0x" + MyAccessory.SC_Error.ToString("X"));
                return;
            }
            MessageBox.Show("Enter a valid (length) ALPAR command.");
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // This clears only the visible log. strText keeps its last entry.
            textBoxCommandLogs.Text = "";
        }

        private void buttonGetSDKVersion_Click(object sender, EventArgs e)
        {
            // The SDK assembly is loaded by a relative file name, and its assembly version is
            // read, not a version reported by the device.
            Assembly sdkAssembly = Assembly.LoadFrom("JalreNex.Mobile.SmartCardAndMSR.dll");
            Version version = sdkAssembly.GetName().Version;
            labelSDKVersion.Text = "Ver:" + version.ToString().Substring(0, 5);
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Each entry is prefixed with a newline, so entries stay separated and the log begins with
        /// an empty line. The entry is the sender when a reader event hands it on, else strText.
        /// </summary>
        private void updateTextBox(object sender, EventArgs e)
        {
            // When a button handler calls Invoke with no arguments, the sender is not a string, so
            // the cast yields null and strText is logged instead.
            textBoxCommandLogs.Text = textBoxCommandLogs.Text + Environment.NewLine + (sender as string ?? strText);
            // Moving the caret to the end and scrolling to it keeps the newest entry in view after
            // each append.
            textBoxCommandLogs.SelectionStart = textBoxCommandLogs.TextLength;
            textBoxCommandLogs.ScrollToCaret();
        }

        private static string BytesToHexString(byte[] bytesArray)
        {
            // Every byte becomes exactly two characters, high nibble first, with no separators. An
            // empty array gives an empty string.
            char[] hexChars = new char[bytesArray.Length * 2];
            for (int i = 0; i < bytesArray.Length; i++)
            {
                int nibble = bytesArray[i] >> 4;
                // Values 0 to 9 map to '0' to '9', and 10 to 15 map to 'A' to 'F'. For 0xA7, the
                // high nibble 10 gives 'A' + 0 = 'A', and the low nibble 7 gives '0' + 7 = '7',
                // producing "A7".
                hexChars[i * 2] = (char)(nibble < 10 ? '0' + nibble : 'A' + nibble - 10);
                nibble = bytesArray[i] & 0x0F;
                hexChars[i * 2 + 1] = (char)(nibble < 10 ? '0' + nibble : 'A' + nibble - 10);
            }
            return new string(hexChars);
        }
    }
}
