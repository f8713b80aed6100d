using System;
using System.Windows.Forms;
using System.Threading;
using UsbLibrary;
using TelnoZo.UsbDevices.Common.Texts;

namespace TelnoZo.UsbDevices.Common
{
    /// <summary>
    /// Request/reply exchange with the device over USB HID. Each call sends one packet and blocks
    /// until a reply arrives or about a second passes.
    /// </summary>
    public class CommHandlerBase
    {
        public const int MAX_MSG_LEN = 32;
        public const int ROM_BLOCK_LEN = 64;

        public const byte WRITE_MEM_8 = 0x30;
        public const byte FILL_BUFF_8 = 0x31;
        public const byte READ_BUFF_8 = 0x32;
        public const byte WRITE_ROM = 0x33;
        public const byte TIME_SYNC = 0x34;

        public const byte WRITE_MEM_16 = 0x38;
        public const byte FILL_BUFF_16 = 0x39;
        public const byte READ_BUFF_16 = 0x3A;

        private UsbHidPort m_usb;
        private volatile byte[] m_DataReceived;

        public CommHandlerBase(UsbHidPort usb)
        {
            m_usb = usb; 
            m_usb.OnDataRecieved += new DataRecievedEventHandler(m_usb_OnDataRecieved);
        }

        void m_usb_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
            // Byte 0 of each report is dropped, so reply offsets count from the byte after it.
            // The reply is filled before it is published, so the polling sender never sees it
            // half copied.
            byte[] data = new byte[args.data.Length - 1];
            Array.Copy(args.data, 1, data, 0, data.Length);
            m_DataReceived = data;
        }

        /// <summary>
        /// Zabali data do paketu s parametry pro 8 bitovy pristup
        /// </summary>
        /// <param name="oper">Byte (kod) operace</param>
        /// <param name="adr">8-bitova adresa</param>
        /// <param name="data">Pole dat</param>
        /// <returns>Paket dat</returns>
        private byte[] BuildDataMessage(byte oper, byte adr, byte[] data)
        {
            // A packet carries at most 32 data bytes. Larger blocks go through WriteMemory, which
            // splits them.
            if (data.Length > MAX_MSG_LEN)
            {
                throw new ArgumentException(Messages.MsgLenExceeded);
            }

            // The layout is operation, address, length, data. A full 32-byte block makes a 35-byte
            // packet.
            byte[] message = new byte[data.Length + 3];

            message[0] = oper;
            message[1] = adr;
            message[2] = (byte)data.Length;
            Array.Copy(data, 0, message, 3, data.Length);

            return message;
        }

        /// <summary>
        /// Zabali data do paketu
        /// </summary>
        /// <param name="oper">Byte (kod) operace</param>
        /// <param name="adr">16-bitova adresa</param>
        /// <param name="data">Pole dat</param>
        /// <returns>Paket dat</returns>
        private byte[] BuildDataMessage(byte oper, UInt16 adr, byte[] data)
        {
            if (data.Length > MAX_MSG_LEN)
            {
                throw new ArgumentException(Messages.MsgLenExceeded);
            }

            byte[] message = new byte[data.Length + 4];

            message[0] = oper;
            // The 16-bit address fills bytes 1-2 in BitConverter order, low byte first on
            // little-endian hosts: 0x1234 gives 0x34, 0x12.
            Array.Copy(BitConverter.GetBytes(adr), 0, message, 1, 2);
            message[3] = (byte)data.Length;
            Array.Copy(data, 0, message, 4, data.Length);

            return message;
        }

        /// <summary>
        /// Zabali info o pozadavku do paketu s parametry pro 8 bitovy pristup
        /// </summary>
        /// <param name="oper">Byte (kod) operace</param>
        /// <param name="adr">8-bitova adresa</param>
        /// <param name="count">Počet dat</param>
        /// <returns>Paket s požadavkem</returns>
        private byte[] BuildRequestMessage(byte oper, byte adr, byte count)
        {
            byte[] message = new byte[3];

            message[0] = oper;
            message[1] = adr;
            message[2] = count;

            return message;
        }

        /// <summary>
        /// Zabali info o pozadavku do paketu
        /// </summary>
        /// <param name="oper">Byte (kod) operace</param>
        /// <param name="adr">16-bitova adresa</param>
        /// <param name="count">Počet dat</param>
        /// <returns>Paket s požadavkem</returns>
        private byte[] BuildRequestMessage(byte oper, UInt16 adr, byte count)
        {
            byte[] message = new byte[4];

            message[0] = oper;
            Array.Copy(BitConverter.GetBytes(adr), 0, message, 1, 2);
            message[3] = count;

            return message;
        }

        /// <summary>
        /// Zabali dotaz na synchronizaci casu
        /// </summary>
        /// <param name="time">čas</param>
        /// <returns>Paket komunikace</returns>
        private byte[] BuildTimeSyncMessage(DateTime time)
        {
            // Byte 8 is never set and stays zero.
            byte[] message = new byte[9];

            // prazdny pozadavek
            message[0] = TIME_SYNC;

            // cas
            message[1] = Convert.ToByte(time.Second);  // sekundy
            message[2] = Convert.ToByte(time.Minute);  // minuty
            message[3] = Convert.ToByte(time.Hour);   // hodiny
            message[4] = Convert.ToByte(time.DayOfWeek); // den v tydnu
            // DayOfWeek counts Sunday as 0. The device gets Monday 1 through Sunday 7.
            if (message[4] == 0)
            {
                message[4] = 7;
            }
            message[5] = Convert.ToByte(time.Day); // den
            message[6] = Convert.ToByte(time.Month); // mesic
            // The year is sent as two digits: 2024 is sent as 24. Years before 2000 or after 2255
            // make Convert.ToByte throw OverflowException.
            message[7] = Convert.ToByte(time.Year - 2000); // rok

            return message;
        }

        /// <summary>
        /// Rozparsuje data
        /// </summary>
        /// <param name="data">Data k rozparsovani</param>
        /// <param name="offset">vyseti vybranych dat</param>
        /// <param name="count">pocet vybranych dat</param>
        private byte[] ParseDataMessage(byte[] data, int offset, int count)
        {
            byte[] dataout = new byte[count];
            Array.Copy(data, offset, dataout, 0, count);
            return dataout;
        }

        /// <summary>
        /// Odešle data
        /// </summary>
        private void SendAndWaitForAnswer(byte[] dataout)
        {
            // Cleared before sending, so a reply left over from an earlier exchange is not taken
            // as this one's.
            m_DataReceived = null;

            m_usb.SpecifiedDevice.SendData(dataout);

            // Polls 1000 times with a 1 ms sleep. Sleep granularity makes the real wait at least a
            // second and often longer.
            for (int i = 0; i < 1000; i++)
            {
                if (m_DataReceived != null)
                {
                    return;
                }
                Thread.Sleep(1);
            }

            throw new TimeoutException(Messages.CommTimeout);
        }

        /// <summary>
        /// Načte blok dat
        /// </summary>
        /// <param name="adr">adresa dat v pameti</param>
        protected void ReadMemoryBlock(byte adr, out byte[] dataout, byte count)
        {
            // Reading takes two steps: FILL_BUFF has the device load its buffer, then READ_BUFF
            // fetches it. The data follow a header as long as the request header, 3 bytes here.
            dataout = new byte[count];

            byte[] message = BuildRequestMessage(FILL_BUFF_8, adr, count);
            SendAndWaitForAnswer(message); // potvzeni o napoceni bufferu

            ParseDataMessage(m_DataReceived, 3, count);

            Application.DoEvents();
            // Gives the device count milliseconds to fill the buffer. DoEvents keeps the form
            // responsive meanwhile.
            Thread.Sleep(count);
            message = BuildRequestMessage(READ_BUFF_8, adr, count);
            SendAndWaitForAnswer(message); // prece data

            dataout = ParseDataMessage(m_DataReceived, 3, count);
        }

        /// <summary>
        /// Načte blok dat
        /// </summary>
        /// <param name="adr">adresa dat v pameti</param>
        protected void ReadMemoryBlock(UInt16 adr, out byte[] dataout, byte count)
        {
            // Same sequence as the 8-bit read, with a 4-byte header.
            dataout = new byte[count];

            byte[] message = BuildRequestMessage(FILL_BUFF_16, adr, count);
            SendAndWaitForAnswer(message); // potvzeni o napoceni bufferu

            ParseDataMessage(m_DataReceived, 4, count);

            Application.DoEvents();
            Thread.Sleep(count);
            message = BuildRequestMessage(READ_BUFF_16, adr, count);
            SendAndWaitForAnswer(message); // prece data

            dataout = ParseDataMessage(m_DataReceived, 4, count);
        }

        /// <summary>
        /// Zapíše blok dat
        /// </summary>
        protected void WriteMemoryBlock(byte adr, byte[] datain)
        {
            byte[] message = BuildDataMessage(WRITE_MEM_8, adr, datain);
            SendAndWaitForAnswer(message);

            Application.DoEvents();
            // The wait is 3 ms per byte written, so a 32-byte block waits 96 ms.
            Thread.Sleep(datain.Length * 3); // cekani na zapsani
        }

        /// <summary>
        /// Zapíše blok dat
        /// </summary>
        protected void WriteMemoryBlock(UInt16 adr, byte[] datain)
        {
            byte[] message = BuildDataMessage(WRITE_MEM_16, adr, datain);
            SendAndWaitForAnswer(message);

            Application.DoEvents();
            Thread.Sleep(datain.Length * 3); // cekani na zapsani
        }

        internal void ReadMemory(byte adr, int len, out byte[] mem)
        {
            mem = new byte[len];

            // Only whole 32-byte blocks are read: len 70 reads two blocks and leaves bytes 64-69
            // zero. The 8-bit address wraps past 255.
            for (int i = 0; i < (len / MAX_MSG_LEN); i++)
            {
                byte[] data;
                ReadMemoryBlock((byte)(adr + (i * MAX_MSG_LEN)), out data, MAX_MSG_LEN);
                Array.Copy(data, 0, mem, (i * MAX_MSG_LEN), MAX_MSG_LEN);
            }
        }

        internal void ReadMemory(UInt16 adr, int len, out byte[] mem)
        {
            mem = new byte[len];

            for (int i = 0; i < (len / MAX_MSG_LEN); i++)
            {
                byte[] data;
                ReadMemoryBlock((UInt16)(adr + (i * MAX_MSG_LEN)), out data, MAX_MSG_LEN);
                Array.Copy(data, 0, mem, (i * MAX_MSG_LEN), MAX_MSG_LEN);
            }
        }

        internal void WriteMemory(byte adr, byte[] mem)
        {
            // One buffer is reused for every block. BuildDataMessage copies it into a new packet
            // before the next copy overwrites it.
            byte[] data = new byte[MAX_MSG_LEN];
            // A trailing part shorter than 32 bytes is not written.
            for (int i = 0; i < (mem.Length / MAX_MSG_LEN); i++)
            {
                Array.Copy(mem, i * MAX_MSG_LEN, data, 0, MAX_MSG_LEN);
                WriteMemoryBlock((byte)(adr + (i * MAX_MSG_LEN)), data);
            }
        }

        internal void WriteMemory(UInt16 adr, byte[] mem)
        {
            byte[] data = new byte[MAX_MSG_LEN];
            for (int i = 0; i < (mem.Length / MAX_MSG_LEN); i++)
            {
                Array.Copy(mem, i * MAX_MSG_LEN, data, 0, MAX_MSG_LEN);
                WriteMemoryBlock((UInt16)(adr + (i * MAX_MSG_LEN)), data);
            }
        }

        internal void ClearMemory(byte adr, int length)
        {
            // Fills the range with 0xFF. A length that is not a multiple of 32 leaves its tail
            // unwritten.
            byte[] data = new byte[length];

            for (int i = 0; i < data.Length; i++)
            {
                data[i] = 0xFF;
            }

            WriteMemory(adr, data);
        }

        internal void ClearMemory(UInt16 adr, int length)
        {
            byte[] data = new byte[length];

            for (int i = 0; i < data.Length; i++)
            {
                data[i] = 0xFF;
            }

            WriteMemory(adr, data);
        }

        protected void WriteROMHalfBlock(byte half_block, byte[] datain)
        {
            byte[] message = BuildDataMessage(WRITE_ROM, half_block, datain);
            SendAndWaitForAnswer(message);

            Application.DoEvents();
            Thread.Sleep(datain.Length * 3); // cekani na zapsani
        }

        /// <summary>
        /// Zapiše blok
        /// </summary>
        protected void WriteROM(byte block, byte[] datain)
        {
            // A 64-byte ROM block is sent as two 32-byte halves numbered block*2 and block*2+1, so
            // block 3 goes to halves 6 and 7.
            byte[] data = new byte[MAX_MSG_LEN];
            for (int i = 0; i < (datain.Length / MAX_MSG_LEN); i++)
            {
                Array.Copy(datain, i * MAX_MSG_LEN, data, 0, MAX_MSG_LEN);
                WriteROMHalfBlock((byte)(block * 2 + i), data);
            }
        }

        /// <summary>
        /// Zapiše čas
        /// </summary>
        internal void SetTime(DateTime time)
        {
            byte[] datain = BuildTimeSyncMessage(time);
            SendAndWaitForAnswer(datain);
            Application.DoEvents();
            Thread.Sleep(3);
        }
    }
}
