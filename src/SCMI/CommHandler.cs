using System;
using UsbLibrary;
using TelnoZo.UsbDevices.Common;

namespace TelnoZo.UsbDevices.SCMI
{
    ///<summary>
    ///Classs for communication with SCMI thermostat.
    ///</summary>
    ///<remarks>Defines methods for reading and writing SCMI settings.</remarks>
    public class CommHandler : CommHandlerBase
    {
        ///<summary>
        ///Create a handler.
        ///</summary>
        public CommHandler(UsbHidPort usb)
            : base(usb)
        {
        }


        ///<summary>
        ///Read settings.
        ///</summary>
        ///<param name="settings">Object to receive settings data.</param>
        public void ReadSettings(out SCMISettings settings)
        {
            byte[] data;
            // Reads 0x100 bytes from address 0, the whole SCMI settings block.
            ReadMemory(0x0000, 0x0100, out data);

            //fix language
            if (data[64] != data[0])
            {
                data[0] = data[64];
                WriteMemory(0x0000, data);
            }

            settings = new SCMISettings(data);
        }

        ///<summary>
        ///Read settings.
        ///</summary>
        ///<param name="settings">Object to receive settings data.</param>
        public void ReadSettings(out SCMI02Settings settings)
        {
            byte[] data;
            ReadMemory(0x0000, 0x0100, out data);
            // SCMI02 uses the same 0x100-byte block but does no language sync.
            settings = new SCMI02Settings(data);
        }

        ///<summary>
        ///Read settings.
        ///</summary>
        ///<param name="settings">Object to receive settings data.</param>
        public void ReadSettings(out SCMI03Settings settings)
        {
            byte[] data;
            // SCMI03 settings span 0x500 bytes, five times the older models.
            ReadMemory((ushort)0x0000, 0x0500, out data);
            settings = new SCMI03Settings(data);
        }

        ///<summary>
        ///Transfer settings to device.
        ///</summary>
        ///<param name="settings">Settings to transfer.</param>
        public void WriteSettings(SCMISettings settings)
        {
            WriteMemory(0x0000, settings.RawData);
        }

        ///<summary>
        ///Transfer settings to device.
        ///</summary>
        ///<param name="settings">Settings to transfer.</param>
        public void WriteSettings(SCMI02Settings settings)
        {
            WriteMemory(0x0000, settings.RawData);
        }

        ///<summary>
        ///Transfer settings to device.
        ///</summary>
        ///<param name="settings">Settings to transfer.</param>
        public void WriteSettings(SCMI03Settings settings)
        {
            WriteMemory((ushort)0x0000, settings.RawData);
        }


        /// <summary>
        /// Write language set.
        /// </summary>
        /// <param name="set">Byte array containing set.</param>
        public void WriteLanguageSet(byte[] set)
        {
            //write langs
            WriteROM(0, set);
        }

    }
}
