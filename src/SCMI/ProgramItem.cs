using System;
using System.Text;

namespace TelnoZo.UsbDevices.SCMI
{
    /// <summary>
    /// Jedna položka programu pro SCMI-02
    /// </summary>
    [Serializable]
    public class ProgramItem
    {
        /// <summary>
        /// Always four bytes: bytes 0 and 1 hold the time slot as a little-endian UInt16, and byte
        /// 2 holds the signed correction.
        /// </summary>
        private byte[] m_Data;

        #region Konstruktory

        /// <summary>
        /// Vytvoří nový prázdný
        /// </summary>
        public ProgramItem()
        {
            // An empty item is all 0xFF, so its slot reads as 65535 and IsValid is false.
            m_Data = new byte[] { 0xff, 0xff, 0xff, 0xff };
        }

        /// <summary>
        /// Vytvoří novou položku programu z bytů pole
        /// </summary>
        /// <param name="data"></param>
        public ProgramItem(byte[] data)
        {
            if (data.Length != 4)
                throw new ArgumentOutOfRangeException("Invalid data length.");

            // The caller's array is kept without a copy, so later changes made by either side are
            // visible to the other.
            m_Data = data;
        }

        public ProgramItem(byte[] data, int index)
        {
            if (index + 4 > data.Length)
                throw new ArgumentOutOfRangeException("Invalid data length.");

            m_Data = new byte[4];
            // Copies the four bytes starting at index, so the source buffer can be reused
            // afterwards.
            Array.Copy(data, index, m_Data, 0, 4);
        }

        #endregion

        #region Vlastnosti

        /// <summary>
        /// Neupravená data pamětové jednotky SCMI
        /// </summary>
        public byte[] RawData
        {
            get { return m_Data; }
            set { m_Data = value; }
        }

        public bool IsValid
        {
            get
            {
                UInt16 slot = BitConverter.ToUInt16(m_Data, 0);
                // Valid slots are 1 to 1008, the last being day 7 at 23:50; 0 and the empty value
                // 0xFFFF are rejected.
                return slot > 0 && slot <= 1008;
            }
        }

        /// <summary>
        /// Hodina času položky programu
        /// </summary>
        public DateTime Time
        {
            get
            {
                // Slot n is (n-1)*10 minutes after midnight on 1 Jan 2000; for example slot 7 is
                // 01:00 and slot 1008 is 6 days 23:50 later.
                return new DateTime(2000, 1, 1, 0, 0, 0).AddMinutes(((BitConverter.ToUInt16(m_Data, 0) - 1) * 10));
               
            }
            set
            {
                // The reverse of the getter: 01:00 gives 60/10+1 = 7. Minutes that are not a
                // multiple of ten are truncated when cast.
                Byte[] arr = BitConverter.GetBytes((UInt16)((value - new DateTime(2000, 1, 1, 0, 0, 0)).TotalMinutes / 10.0 + 1.0));
                Array.Copy(arr, 0, m_Data, 0, arr.Length);
            }
        }

        /// <summary>
        /// Korekce odpovídající této položce programu
        /// </summary>
        public float CorFloat
        {
            // Byte 2 is read as a signed tenth, so 0xFB gives -5 * 0.1 = -0.5.
            get { return (sbyte)m_Data[2] * 0.1f; }
            // Convert.ToSByte rounds and throws OverflowException for values outside -12.8 to
            // 12.7.
            set { m_Data[2] = (byte)Convert.ToSByte(value * 10); }
        }

        /// <summary>
        /// Korekce odpovídající této položce programu
        /// </summary>
        public byte CorByte
        {
            get { return m_Data[2]; }
            set { m_Data[2] = value; }
        }
        #endregion
    }
}
