using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalreNex.SmartCardAndMSR;
using Xunit;

// Mono's WinForms crashes when test classes run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenreTor.Tests
{
    /// <summary>
    /// Each test opens Form1 as Program does, on a fresh accessory stand-in, puts the user's input into its controls,
    /// clicks and reads the log.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        private readonly Form1 form;

        public Form1Tests()
        {
            // This must come before new Form1(): CFMS_Connect takes Accessory.Current as its link,
            // so replacing it later would leave the form on the previous test's accessory, powers
            // and card included.
            Accessory.Current = new Accessory();
            form = new Form1();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Get<T>(string name)
        {
            // GetField gives null for a name Form1 does not have, so a misspelt control name ends
            // in a NullReferenceException, and a wrong T in an InvalidCastException.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private string Log
        {
            get { return Get<TextBox>("textBoxCommandLogs").Text; }
        }

        /// <summary>
        /// Selects the button's tab, since Mono ignores a click on a tab that is not shown, and clicks it.
        /// </summary>
        private void Click(string button)
        {
            Button control = Get<Button>(button);
            // Only a button placed directly on a page moves the tab; one inside a group box on a
            // page leaves the selected tab as it is.
            if (control.Parent is TabPage page)
            {
                Get<TabControl>("tabControlPeripherals").SelectedTab = page;
            }
            control.PerformClick();
        }

        /// <summary>
        /// Runs the action, closing any message box it opens; true when one opened.
        /// </summary>
        private bool ShowsMessage(Action action)
        {
            bool shown = false;
            // A WinForms timer ticks only while this thread pumps messages, which a modal message
            // box does, so the check runs inside the box's own loop every 200 ms.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // Any open form other than the test's form counts as the message box; closing it
                // ends the modal call, so action returns.
                foreach (Form open in Application.OpenForms)
                {
                    if (open != form)
                    {
                        shown = true;
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            action();
            // Once action has returned, no box is open any more; disposing stops the timer before
            // the next test.
            timer.Dispose();
            return shown;
        }

        /// <summary>
        /// The action's failure goes to a message box and leaves the log as it was.
        /// </summary>
        private void AssertFails(Action action)
        {
            // The whole log text is compared, so a failure that appended anything, even just the
            // command line, breaks the assertion.
            string log = Log;
            Assert.True(ShowsMessage(action));
            Assert.Equal(log, Log);
        }

        private void CheckAndClick(string radioButton, string button)
        {
            // Checking the radio button first lets the button's handler read the chosen option.
            Get<RadioButton>(radioButton).Checked = true;
            Click(button);
        }

        [Fact]
        public void StartConnectsToCOM5()
        {
            Assert.Equal("CN70FMS Sample", form.Text);
            // Nothing is clicked: the connect lines are already in the log once the constructor
            // has shown the form.
            Assert.Contains(">CFMS_Connect(COM5)" + Environment.NewLine + "Connection success.", Log);
        }

        [Fact]
        public void PickingAPortDropsTheLinkAndOpensThePickedPort()
        {
            ComboBox ports = Get<ComboBox>("comboBoxCFMS_Connect_COM");
            AssertFails(() => ports.Text = "COM1");
            AssertFails(() => Click("buttonCFMS_GetDeviceInfo"));
            Click("buttonClear");
            ports.Text = "COM5";
            // After Clear the log is empty, so the whole log is exactly the reconnect entry, which
            // starts with a line break.
            Assert.Equal(Environment.NewLine + ">CFMS_Connect(COM5)" + Environment.NewLine + "Connection success.", Log);
        }

        [Fact]
        public void DeviceInfoAndHostBattery()
        {
            Click("buttonCFMS_GetDeviceInfo");
            Click("buttonCFMS_GetHostBatteryLevel");
            Assert.Contains("Model.......:CN70_FMS stand-in" + Environment.NewLine + "Firmware....:1.0" + Environment.NewLine + "SerialNumber:0000000001", Log);
            Assert.Contains("Host Battery Level: 3700 mV", Log);
        }

        [Fact]
        public void DeepSleepFailsCommandsUntilWakeUp()
        {
            // MSR power is turned on so that the swipe below would be delivered if the device were
            // awake.
            CheckAndClick("radioButtonMSRReaderPwrOn", "buttonMSR_SetMSRReaderPower");
            Click("buttonCFMS_DeepSleep");
            Assert.EndsWith("CN70_FMS is now in deep sleep.", Log);
            AssertFails(() => Click("buttonCFMS_GetHostBatteryLevel"));
            // Deliver drops this swipe while Asleep is set; it is not queued for after wake-up,
            // which the check on the log below confirms.
            Accessory.Current.Swipe("%ASLEEP?");
            Click("buttonCFMS_WakeUp");
            Assert.EndsWith("CN70_FMS is now awoke.", Log);
            Click("buttonCFMS_GetHostBatteryLevel");
            Assert.DoesNotContain("%ASLEEP?", Log);
            Assert.EndsWith("Host Battery Level: 3700 mV", Log);
        }

        [Fact]
        public void ReaderPowers()
        {
            CheckAndClick("radioButtonFPReaderPwrOn", "buttonFP_SetFPReaderPower");
            Assert.EndsWith("FP Reader Power set to: On", Log);
            CheckAndClick("radioButtonHIDReaderPwrOn", "buttonHID_SetHIDReaderPower");
            Assert.EndsWith("HID Reader Power set to: On", Log);
            // No radio button is checked here, so Off is the option the form starts with.
            Click("buttonMSR_SetMSRReaderPower");
            Assert.EndsWith("MSR Reader Power set to: Off", Log);
            CheckAndClick("radioButtonSCReaderPwrOn", "buttonSC_SetSCReaderPower");
            Assert.EndsWith("SC Reader Power set to: On", Log);
        }

        [Fact]
        public void ControlLines()
        {
            CheckAndClick("radioButtonFPModWakeUp1", "buttonFP_SetFPReaderWakeUpLine");
            Assert.EndsWith("FP WakeUp line set to: 1", Log);
            CheckAndClick("radioButtonHIDnHoldLine0", "buttonHID_SetnHoldLine");
            Assert.EndsWith("HID nHold line set to: 0", Log);
            CheckAndClick("radioButtonHIDnResetLine0", "buttonHID_SetnResetLine");
            Assert.EndsWith("HID nReset line set to: 0", Log);
        }

        [Fact]
        public void HIDCommandIsAnswered()
        {
            CheckAndClick("radioButtonHIDReaderPwrOn", "buttonHID_SetHIDReaderPower");
            Get<TextBox>("textBoxHID_SendCommand").Text = "A0ff01";
            Click("buttonHID_SendCommand");
            Assert.EndsWith("HID_CommandResponse = " + Environment.NewLine + "A0FF01", Log);
        }

        [Fact]
        public void HIDCardDataIsLogged()
        {
            CheckAndClick("radioButtonHIDReaderPwrOn", "buttonHID_SetHIDReaderPower");
            // Delivery needs HID power, nHold and nReset all at 1, and Deliver raises the event on
            // this thread, so the log is written before the assertion.
            Accessory.Current.PresentHIDCard(new byte[] { 0x0A, 0xFF });
            Assert.EndsWith(">HID data received: " + Environment.NewLine + "2 bytes" + Environment.NewLine + "0AFF", Log);
        }

        [Fact]
        public void MSRSwipeIsLogged()
        {
            CheckAndClick("radioButtonMSRReaderPwrOn", "buttonMSR_SetMSRReaderPower");
            Accessory.Current.Swipe("%B1234^TEST^?");
            Assert.EndsWith(">MSR data received: " + Environment.NewLine + "%B1234^TEST^?", Log);
        }

        [Fact]
        public void CardPresence()
        {
            // Card presence goes through Call rather than SmartCard, so it works with the SC
            // reader still off.
            Click("buttonSC_GetCardPresence");
            Assert.EndsWith("SC_CardPresence: False", Log);
            Accessory.Current.InsertCard(new byte[] { 0x3B, 0x02, 0x01 });
            Click("buttonSC_GetCardPresence");
            Assert.EndsWith("SC_CardPresence: True", Log);
        }

        [Fact]
        public void SmartCardPowerOnAPDUAndPowerOff()
        {
            CheckAndClick("radioButtonSCReaderPwrOn", "buttonSC_SetSCReaderPower");
            Accessory.Current.InsertCard(new byte[] { 0x3B, 0x02, 0x01 });
            Get<ComboBox>("comboBoxSC_PowerOnMode").SelectedIndex = 5;
            Click("buttonSC_PowerUp");
            Assert.EndsWith(">SC_PowerOn(PowerOn 5V, EMV)" + Environment.NewLine + "SC_ATR: " + Environment.NewLine + "3B0201", Log);
            Get<TextBox>("textBoxSC_APDUCommand").Text = "00A4040002AABB";
            Click("buttonSC_SendAPDU");
            Assert.EndsWith("SC_APDUResponse:AABB9000", Log);
            Click("buttonSC_PowerOff");
            Assert.EndsWith("Card power off.", Log);
            // After power off, SendAPDU returns CardNotPowered, which SmartCard turns into
            // SmartCardError.
            AssertFails(() => Click("buttonSC_SendAPDU"));
        }

        [Fact]
        public void ALPARCommandIsAnswered()
        {
            CheckAndClick("radioButtonSCReaderPwrOn", "buttonSC_SetSCReaderPower");
            Get<TextBox>("textBoxSC_ALPARData").Text = "01020";
            Click("buttonSC_SendALPAR");
            // The answer is the command byte 69 from the command box's starting text followed by
            // the data bytes 01 02; the fifth digit of 01020 does not appear in it.
            Assert.EndsWith("SC_ALPARResponse" + Environment.NewLine + "690102", Log);
        }

        [Fact]
        public void ClearEmptiesTheLog()
        {
            Click("buttonClear");
            Assert.Equal("", Log);
        }

        [Fact]
        public void SDKVersionShowsTheLoadedSDK()
        {
            Click("buttonGetSDKVersion");
            Assert.Equal("Ver:1.0.0", Get<Label>("labelSDKVersion").Text);
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Click("buttonExit");
            Assert.DoesNotContain(form, Application.OpenForms.Cast<Form>());
            // Application.Exit leaves a quit message for this thread; taking it keeps later message boxes open.
            Application.DoEvents();
        }

        [Fact]
        public void FailedCommandsShowTheirStatus()
        {
            // The HID reader of a fresh accessory is off, so the command fails with
            // ReaderPoweredOff.
            AssertFails(() => Click("buttonHID_SendCommand"));
            CheckAndClick("radioButtonSCReaderPwrOn", "buttonSC_SetSCReaderPower");
            Accessory.Current.InsertCard(new byte[] { 0x3B, 0x00 });
            Get<ComboBox>("comboBoxSC_PowerOnMode").SelectedIndex = -1;
            // With no power-on mode selected the click must fail, although the reader is on and a
            // card is in.
            AssertFails(() => Click("buttonSC_PowerUp"));
        }

        [Fact]
        public void InputChecks()
        {
            CheckAndClick("radioButtonHIDReaderPwrOn", "buttonHID_SetHIDReaderPower");
            CheckAndClick("radioButtonSCReaderPwrOn", "buttonSC_SetSCReaderPower");
            Accessory.Current.InsertCard(new byte[] { 0x3B, 0x00 });
            // The card is powered here so that the APDU failures below depend only on the typed
            // text.
            Click("buttonSC_PowerUp");
            // Odd number of hex digits.
            Get<TextBox>("textBoxHID_SendCommand").Text = "A0F";
            AssertFails(() => Click("buttonHID_SendCommand"));
            Get<TextBox>("textBoxSC_APDUCommand").Text = "00C00000";
            AssertFails(() => Click("buttonSC_SendAPDU"));
            Get<TextBox>("textBoxSC_ALPARCommand").Text = "690";
            AssertFails(() => Click("buttonSC_SendALPAR"));
            // Even lengths with a character that is not a hex digit.
            Get<TextBox>("textBoxHID_SendCommand").Text = "A0 F";
            AssertFails(() => Click("buttonHID_SendCommand"));
            Get<TextBox>("textBoxSC_APDUCommand").Text = "00C00000G0";
            AssertFails(() => Click("buttonSC_SendAPDU"));
            Get<TextBox>("textBoxSC_ALPARCommand").Text = "69";
            // The earlier test accepted odd-length data, but a space is no hex digit, so this data
            // is rejected.
            Get<TextBox>("textBoxSC_ALPARData").Text = "01 2";
            AssertFails(() => Click("buttonSC_SendALPAR"));
        }
    }
}
