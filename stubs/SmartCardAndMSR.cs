// Replacement of the maker's SDK for the CN70_FMS accessory (JalreNex.Mobile.SmartCardAndMSR.dll), which can't be
// had here. It holds only what Form1 calls: it keeps the link to the accessory stand-in (Accessory.cs), hands each
// call to it, fills its members from the answer and raises the reader events when the accessory delivers data.
using System;

namespace JalreNex.SmartCardAndMSR
{
    public class SmartCardAndMSR
    {
        public enum Status
        {
            Success,
            PortNotFound,
            NotConnected,
            DeviceAsleep,
            ReaderPoweredOff,
            ReaderInReset,
            SmartCardError
        }

        public class MSRDataEventArgs : EventArgs
        {
            public string MSR_Data;

            public MSRDataEventArgs(string data)
            {
                MSR_Data = data;
            }
        }

        public class HIDDataEventArgs : EventArgs
        {
            public byte[] HID_Data;

            public HIDDataEventArgs(byte[] data)
            {
                HID_Data = data;
            }
        }

        public event EventHandler<MSRDataEventArgs> MSR_DataReceived;
        public event EventHandler<HIDDataEventArgs> HID_DataReceived;

        public string CFMS_ModelNumber;
        public string CFMS_FirmwareVersion;
        public string CFMS_SerialNumber;
        public int CFMS_HostBatteryLevel;
        public int CFMS_CommandTimeoutDelay;
        public byte[] HID_CommandResponse;
        public byte[] SC_ATR;
        public bool SC_CardPresence;
        public byte[] SC_APDUResponse;
        public byte[] SC_ALPARResponse;
        public int SC_Error;

        private Accessory link;

        public Status CFMS_Connect(string port)
        {
            if (port != Accessory.Port)
            {
                return Status.PortNotFound;
            }
            link = Accessory.Current;
            link.Host = this;
            return Status.Success;
        }

        public Status CFMS_Disconnect()
        {
            if (link != null)
            {
                link.Host = null;
                link = null;
            }
            return Status.Success;
        }

        public Status CFMS_GetDeviceInfo()
        {
            return Call(accessory =>
            {
                CFMS_ModelNumber = Accessory.Model;
                CFMS_FirmwareVersion = Accessory.Firmware;
                CFMS_SerialNumber = Accessory.SerialNumber;
                return Status.Success;
            });
        }

        public Status CFMS_GetHostBatteryLevel()
        {
            return Call(accessory =>
            {
                CFMS_HostBatteryLevel = Accessory.HostBatteryLevel;
                return Status.Success;
            });
        }

        public Status CFMS_DeepSleep()
        {
            return Set(accessory => accessory.Asleep = true);
        }

        public Status CFMS_WakeUp()
        {
            if (link == null)
            {
                return Status.NotConnected;
            }
            link.Asleep = false;
            return Status.Success;
        }

        public Status FP_SetFPReaderPower(byte power)
        {
            return Set(accessory => accessory.FPPower = power);
        }

        public Status FP_SetFPReaderWakeUpLine(byte level)
        {
            return Set(accessory => accessory.FPWakeUp = level);
        }

        public Status HID_SetHIDReaderPower(byte power)
        {
            return Set(accessory => accessory.HIDPower = power);
        }

        public Status HID_SetnHoldLine(byte level)
        {
            return Set(accessory => accessory.HIDnHold = level);
        }

        public Status HID_SetnResetLine(byte level)
        {
            return Set(accessory => accessory.HIDnReset = level);
        }

        public Status HID_SendCommand(byte[] command)
        {
            return Call(accessory => accessory.SendHIDCommand(command, out HID_CommandResponse));
        }

        public Status MSR_SetMSRReaderPower(byte power)
        {
            return Set(accessory => accessory.MSRPower = power);
        }

        public Status SC_SetSCReaderPower(byte power)
        {
            return Set(accessory => accessory.SCPower = power);
        }

        public Status SC_PowerOn(byte mode)
        {
            return SmartCard(accessory => accessory.PowerOnCard(mode, out SC_ATR));
        }

        public Status SC_PowerOff()
        {
            return Set(accessory => accessory.CardPowered = false);
        }

        public Status SC_GetCardPresence()
        {
            return Call(accessory =>
            {
                SC_CardPresence = accessory.CardAtr != null;
                return Status.Success;
            });
        }

        public Status SC_SendAPDUCommand(byte[] apdu)
        {
            return SmartCard(accessory => accessory.SendAPDU(apdu, out SC_APDUResponse));
        }

        public Status SC_SendALPARCommand(byte command, byte[] data)
        {
            return SmartCard(accessory => accessory.SendALPAR(command, data, out SC_ALPARResponse));
        }

        internal void RaiseMSRData(string data)
        {
            MSR_DataReceived?.Invoke(this, new MSRDataEventArgs(data));
        }

        internal void RaiseHIDData(byte[] data)
        {
            HID_DataReceived?.Invoke(this, new HIDDataEventArgs(data));
        }

        /// <summary>
        /// Hands a command to the linked accessory; without a link, or while it sleeps, the command fails.
        /// </summary>
        private Status Call(Func<Accessory, Status> command)
        {
            if (link == null)
            {
                return Status.NotConnected;
            }
            return link.Asleep ? Status.DeviceAsleep : command(link);
        }

        private Status Set(Action<Accessory> store)
        {
            return Call(accessory =>
            {
                store(accessory);
                return Status.Success;
            });
        }

        /// <summary>
        /// A smart card command answers with the accessory's own error code, 0 on success, kept in SC_Error.
        /// </summary>
        private Status SmartCard(Func<Accessory, int> command)
        {
            return Call(accessory =>
            {
                SC_Error = command(accessory);
                return SC_Error == 0 ? Status.Success : Status.SmartCardError;
            });
        }
    }
}
