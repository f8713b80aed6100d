using System;
using System.Collections.Generic;
using System.Text;
using UsbLibrary;
using TelnoZo.UsbDevices.Common;
using TelnoZo.UsbDevices.GSMs.Texts;

namespace TelnoZo.UsbDevices.GSMs
{
    ///<summary>
    ///Class for communication with the GSM bridges.
    ///</summary>
    ///<remarks>
    ///Device memory, 8-bit addresses:
    /// 0x00 - 0x5F  16 phone numbers of PhoneNumber.SIZE (6) bytes, slots 0 to 9 overwritable
    /// 0x60 - 0x67  settings, G2SSettings.SIZE (8) bytes
    /// 0x68 - 0x6F  serial number, ASCII, padded with 0x00 or 0xFF
    ///</remarks>
    public class CommHandler : CommHandlerBase
    {
        public const int PHONES_COUNT = 16;
        private const byte PHONES_ADDRESS = 0x00;
        private const byte SETTINGS_ADDRESS = 0x60;
        private const byte SERIAL_ADDRESS = 0x68;
        private const byte SERIAL_LENGTH = 8;

        ///<summary>
        ///Create a handler.
        ///</summary>
        public CommHandler(UsbHidPort usb)
            : base(usb)
        {
        }

        ///<summary>
        ///Read all phone numbers.
        ///</summary>
        ///<param name="numbers">List to receive the numbers, indexed by slot.</param>
        public void ReadPhones(out List<PhoneNumber> numbers)
        {
            byte[] data;
            ReadMemory(PHONES_ADDRESS, PHONES_COUNT * PhoneNumber.SIZE, out data);

            numbers = new List<PhoneNumber>();
            for (int i = 0; i < PHONES_COUNT; i++)
            {
                byte[] raw = new byte[PhoneNumber.SIZE];
                Array.Copy(data, i * PhoneNumber.SIZE, raw, 0, raw.Length);
                numbers.Add(new PhoneNumber(i, raw));
            }
        }

        ///<summary>
        ///Write all phone numbers, in slot order.
        ///</summary>
        ///<param name="numbers">One number per slot.</param>
        public void WritePhones(List<PhoneNumber> numbers)
        {
            if (numbers.Count != PHONES_COUNT)
                throw new ArgumentException(Messages.InvalidPhonesCount);

            byte[] data = new byte[PHONES_COUNT * PhoneNumber.SIZE];
            for (int i = 0; i < PHONES_COUNT; i++)
            {
                Array.Copy(numbers[i].RawData, 0, data, i * PhoneNumber.SIZE, PhoneNumber.SIZE);
            }
            WriteMemory(PHONES_ADDRESS, data);
        }

        ///<summary>
        ///Read settings.
        ///</summary>
        ///<param name="settings">Object to receive settings data.</param>
        public void ReadSettings(out G2SSettings settings)
        {
            byte[] data;
            ReadMemoryBlock(SETTINGS_ADDRESS, out data, G2SSettings.SIZE);
            settings = new G2SSettings(data);
        }

        ///<summary>
        ///Transfer settings to device.
        ///</summary>
        ///<param name="settings">Settings to transfer.</param>
        public void WriteSettings(G2SSettings settings)
        {
            WriteMemoryBlock(SETTINGS_ADDRESS, settings.RawData);
        }

        ///<summary>
        ///Read the serial number.
        ///</summary>
        ///<returns>The serial number as text.</returns>
        public string ReadSerial()
        {
            byte[] data;
            ReadMemoryBlock(SERIAL_ADDRESS, out data, SERIAL_LENGTH);
            // the padding ends the text
            int length = Array.FindIndex(data, b => b == 0x00 || b == 0xFF);
            return Encoding.ASCII.GetString(data, 0, length < 0 ? data.Length : length);
        }
    }
}
