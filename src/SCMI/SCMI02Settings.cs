using System;
using System.Text;

namespace TelnoZo.UsbDevices.SCMI
{
    /// <summary>
    /// Represents SCM-02 settings.
    /// </summary>
    public class SCMI02Settings
    {
        /// <summary>
        /// Data size [bytes].
        /// </summary>
        internal const int SIZE = 256;

        private byte[] m_RawSettings;

        /// <summary>
        /// Constructs new instance of <see cref="SCMI02Settings"/> and fills it with given data.
        /// </summary>
        /// <param name="sett">Array of bytes to put into the device.</param>
        public SCMI02Settings(byte[] sett)
        {
            m_RawSettings = sett;
        }

        /// <summary>
        /// Constructs new instance of <see cref="SCMI02Settings"/> with default values.
        /// </summary>
        public SCMI02Settings()
        {
            m_RawSettings = new byte[SIZE];
            for (int cntr = 0; cntr < SIZE; cntr++)
            {
                m_RawSettings[cntr] = 0xFF;
            }
        }

        /// <summary>
        /// Array of bytes representing control unit's settings as firmware expects.
        /// </summary>
        public byte[] RawData
        {
            get { return m_RawSettings; }
            set
            {
                if (value.Length != SIZE) throw new ArgumentException("Invalid raw data length (device settings).");
                m_RawSettings = value;
            }
        }

        /// <summary>
        /// Percentage corresponding to 0.5V (in 0.1 % steps).
        /// </summary>
        public int Percentage0V5 { get { return m_RawSettings[16]; } set { m_RawSettings[16] = (byte)value; } }

        /// <summary>
        /// Percentage corresponding to 10V (in 0.1 % steps).
        /// </summary>
        public int Percentage10V { get { return m_RawSettings[17]; } set { m_RawSettings[17] = (byte)value; } }

        /// <summary>
        /// Default measuring period [ms].
        /// </summary>
        public int DefPeriod { get { return m_RawSettings[24]; } set { m_RawSettings[24] = (byte)value; } }

        /// <summary>
        /// Default output pulse length [ms].
        /// </summary>
        public int DefLength { get { return m_RawSettings[25]; } set { m_RawSettings[25] = (byte)value; } }

        /// <summary>
        /// Default stop limit [%].
        /// </summary>
        public int DefStop { get { return m_RawSettings[27] - 100; } set { m_RawSettings[27] = (byte)(value + 100); } }

        /// <summary>
        /// C1 constant for default settings - path loading determination - do not edit!
        /// </summary>
        public float DefConst1 { get { return Convert.ToSingle(BitConverter.ToInt32(m_RawSettings, 32)) / 1000000; } set { Array.Copy(BitConverter.GetBytes(Convert.ToInt32(value * 1000000)), 0, m_RawSettings, 32, 4); } }

        /// <summary>
        /// C2 constant for default settings - path loading determination - do not edit!
        /// </summary>
        public float DefConst2 { get { return Convert.ToSingle(BitConverter.ToInt32(m_RawSettings, 36)) / 1000000; } set { Array.Copy(BitConverter.GetBytes(Convert.ToInt32(value * 1000000)), 0, m_RawSettings, 36, 4); } }

        /// <summary>
        /// C3 constant for default settings - path loading determination - do not edit!
        /// </summary>
        public float DefConst3 { get { return Convert.ToSingle(BitConverter.ToInt32(m_RawSettings, 40)) / 1000000; } set { Array.Copy(BitConverter.GetBytes(Convert.ToInt32(value * 1000000)), 0, m_RawSettings, 40, 4); } }

        /// <summary>
        /// C4 constant for default settings - path loading determination - do not edit!
        /// </summary>
        public float DefConst4 { get { return Convert.ToSingle(BitConverter.ToInt32(m_RawSettings, 44)) / 1000000; } set { Array.Copy(BitConverter.GetBytes(Convert.ToInt32(value * 1000000)), 0, m_RawSettings, 44, 4); } }

        /// <summary>
        /// C5 constant for default settings - path loading determination - do not edit!
        /// </summary>
        public float DefConst5 { get { return Convert.ToSingle(BitConverter.ToInt32(m_RawSettings, 48)) / 1000000; } set { Array.Copy(BitConverter.GetBytes(Convert.ToInt32(value * 1000000)), 0, m_RawSettings, 48, 4); } }
    }
}
