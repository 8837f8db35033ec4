// Stand-in for the CN70_FMS accessory, a device that can't be had here. It sits on COM5, keeps its reader powers,
// control lines and smart card across links, and computes each answer from what it was sent. What a person does to
// the hardware comes from the program's standard input, one line each: "swipe TEXT", "hid HEX", "insert HEX" (a smart
// card with that ATR) or "remove"; tests call the same methods.
using System;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace JalreNex.SmartCardAndMSR
{
    public class Accessory
    {
        public const string Port = "COM5";
        internal const string Model = "CN70_FMS stand-in";
        internal const string Firmware = "1.0";
        internal const string SerialNumber = "0000000001";
        internal const int HostBatteryLevel = 3700;

        // SC_Error codes, one per cause of a smart card failure.
        internal const int ReaderOff = 1, NoCard = 2, CardNotPowered = 3, ModeOutOfRange = 4;

        /// <summary>
        /// The accessory on COM5; a test may put a fresh one in place before it connects.
        /// </summary>
        public static Accessory Current = new Accessory();

        internal SmartCardAndMSR Host;
        internal bool Asleep;
        internal byte FPPower, FPWakeUp, HIDPower, HIDnHold = 1, HIDnReset = 1, MSRPower, SCPower;
        internal byte[] CardAtr;
        internal bool CardPowered;

        static Accessory()
        {
            new Thread(ReadActions) { IsBackground = true }.Start();
        }

        public void Swipe(string text)
        {
            if (MSRPower == 1)
            {
                Deliver(host => host.RaiseMSRData(text));
            }
        }

        public void PresentHIDCard(byte[] data)
        {
            if (HIDPower == 1 && HIDnHold == 1 && HIDnReset == 1)
            {
                Deliver(host => host.RaiseHIDData(data));
            }
        }

        public void InsertCard(byte[] atr)
        {
            CardAtr = atr;
            CardPowered = false;
        }

        public void RemoveCard()
        {
            InsertCard(null);
        }

        /// <summary>
        /// The HID module answers each command with its own bytes.
        /// </summary>
        internal SmartCardAndMSR.Status SendHIDCommand(byte[] command, out byte[] response)
        {
            response = null;
            if (HIDPower != 1)
            {
                return SmartCardAndMSR.Status.ReaderPoweredOff;
            }
            if (HIDnReset != 1)
            {
                return SmartCardAndMSR.Status.ReaderInReset;
            }
            response = command;
            return SmartCardAndMSR.Status.Success;
        }

        internal int PowerOnCard(byte mode, out byte[] atr)
        {
            int error = SCPower != 1 ? ReaderOff : CardAtr == null ? NoCard : mode > 5 ? ModeOutOfRange : 0;
            atr = error == 0 ? CardAtr : null;
            if (error == 0)
            {
                CardPowered = true;
            }
            return error;
        }

        /// <summary>
        /// The card answers the APDU's data field (the Lc bytes after the 5-byte header) and 90 00, or 67 00 when the
        /// APDU's length does not match its Lc.
        /// </summary>
        internal int SendAPDU(byte[] apdu, out byte[] response)
        {
            int error = SCPower != 1 ? ReaderOff : CardAtr == null ? NoCard : !CardPowered ? CardNotPowered : 0;
            response = error != 0 ? null
                : apdu.Length > 4 && apdu.Length == 5 + apdu[4] ? apdu.Skip(5).Concat(new byte[] { 0x90, 0x00 }).ToArray()
                : new byte[] { 0x67, 0x00 };
            return error;
        }

        /// <summary>
        /// The reader answers an ALPAR command with the command byte followed by its data.
        /// </summary>
        internal int SendALPAR(byte command, byte[] data, out byte[] response)
        {
            if (SCPower != 1)
            {
                response = null;
                return ReaderOff;
            }
            response = new[] { command }.Concat(data).ToArray();
            return 0;
        }

        private void Deliver(Action<SmartCardAndMSR> raise)
        {
            SmartCardAndMSR host = Host;
            if (host != null && !Asleep)
            {
                raise(host);
            }
        }

        private static void ReadActions()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ' }, 2);
                try
                {
                    switch (words[0])
                    {
                        case "swipe": Current.Swipe(words[1]); break;
                        case "hid": Current.PresentHIDCard(Hex(words[1])); break;
                        case "insert": Current.InsertCard(Hex(words[1])); break;
                        case "remove": Current.RemoveCard(); break;
                        default: throw new FormatException();
                    }
                }
                catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
                {
                    Console.WriteLine("usage: swipe TEXT | hid HEX | insert HEX | remove");
                }
            }
        }

        private static byte[] Hex(string text)
        {
            if (text.Length % 2 != 0)
            {
                throw new FormatException();
            }
            return Enumerable.Range(0, text.Length / 2).Select(i => byte.Parse(text.Substring(i * 2, 2), NumberStyles.AllowHexSpecifier)).ToArray();
        }
    }
}
