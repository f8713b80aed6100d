using System;
using System.Text;

namespace TelnoZo.UsbDevices.GSMs
{
    /// <summary>
    /// Wraps the 32-byte settings block of the GSM relay controller. Every property reads or writes
    /// straight into the array, and multi-byte fields use BitConverter in the platform's byte
    /// order. For example, RelayTime 12.5 s is stored as 125 in bytes 0-1, and T1 -5.25 is stored
    /// as the Int16 -525 in bytes 4-5. Version bytes 0x01 and 0x11 give "1.11" and 273, which is
    /// too low for HasAlarmDelay because that needs more than 273.
    /// </summary>
    public class GM02Settings
    {
        /// <summary>
        /// Data size [bytes].
        /// </summary>
        public static byte SIZE = 32;

        /// <summary>
        /// May be the caller's own array, because the byte[] constructor and the RawData setter
        /// keep the reference without copying it.
        /// </summary>
        private byte[] m_RawSettings;

        /// <summary>
        /// Constructs new instance of <see cref="GM02Settings"/> and fills it with given data.
        /// </summary>
        /// <param name="sett">Array of bytes to put into the device.</param>
        public GM02Settings(byte[] sett)
        {
            // No copy is made, so this object and the caller share one buffer, and the masking
            // below also changes the caller's array.
            m_RawSettings = sett;
            // Bit 0x80 of byte 2 is always cleared on construction, whatever the source data
            // holds.
            m_RawSettings[2] &= 0x7F;
        }

        /// <summary>
        /// Constructs new instance of <see cref="GM02Settings"/> with default values.
        /// </summary>
        public GM02Settings()
        {
            // Every byte starts as 0xFF, so untouched fields read as all bits set. The version
            // bytes 0xFF 0xFF are reported as "1.00" and version 1.
            m_RawSettings = new byte[SIZE];
            for (int cntr = 0; cntr < SIZE; cntr++)
            {
                m_RawSettings[cntr] = 0xFF;
            }
            // With the 0xFF fill, byte 2 ends up as 0x7F, so flag bits 0x01 to 0x40 all read as
            // set.
            m_RawSettings[2] &= 0x7F;
        }

        /// <summary>
        /// Array of bytes representing control unit's settings as the firmware expects.
        /// </summary>
        public byte[] RawData
        {
            // Returns the live array, so writes made through it change these settings directly.
            get { return m_RawSettings; }
            set
            {
                // Only the length is checked. Unlike the constructors, bit 0x80 of byte 2 keeps
                // whatever value is supplied.
                if (value.Length != SIZE) throw new ArgumentException("Invalid raw data length (device settings).");
                m_RawSettings = value;
            }
        }

        /// <summary>
        /// Relay's reset time, swings from 0.1 s to 6553.5 s.
        /// </summary>
        public float RelayTime { get { return BitConverter.ToUInt16(m_RawSettings, 0) / 10.0f; } set { ushort x = Convert.ToUInt16(value * 10); m_RawSettings[0] = BitConverter.GetBytes(x)[0]; m_RawSettings[1] = BitConverter.GetBytes(x)[1]; } }

        /// <summary>
        /// Determines if the relay will be in monostable or bistable state.
        /// <para/>Default: bistable.
        /// </summary>
        public bool RelayMonostable { get { return (m_RawSettings[2] & 0x01) > 0; } set { m_RawSettings[2] &= 0xFE; if (value) { m_RawSettings[2] += 0x01; } } }

        /// <summary>
        /// Should the relay open if any call appears on the GSM.
        /// <para/>Default: closed.
        /// </summary>
        public bool SafeOpen { get { return (m_RawSettings[2] & 0x02) > 0; } set { m_RawSettings[2] &= 0xFD; if (value) { m_RawSettings[2] += 0x02; } } }

        /// <summary>
        /// Enables or disables a feature that causes the relay to turn on/off in response to
        /// a missed call as well as switching off GSM's ringing.
        /// <para/>Default: disabled.
        /// </summary>
        public bool HostileMode { get { return (m_RawSettings[2] & 0x04) > 0; } set { m_RawSettings[2] &= 0xFB; if (value) { m_RawSettings[2] += 0x04; } } }

        /// <summary>
        /// Determines the relay's logic in monostable state.
        /// </summary>
        public bool MonostableLogic { get { return (m_RawSettings[2] & 0x08) > 0; } set { m_RawSettings[2] &= 0xF7; if (value) { m_RawSettings[2] += 0x08; } } }

        /// <summary>
        /// Determines the alarm's logic.
        /// </summary>
        public bool AlarmLogic { get { return (m_RawSettings[3] & 0x80) > 0; } set { m_RawSettings[3] &= 0x7F; if (value) { m_RawSettings[3] += 0x80; } } }

        /// <summary>
        /// Determines the relay's state after device restart in bistable state.
        /// </summary>
        public EAfterReset BistableAfterReset
        {
            // Byte 2 holds two bits here. 0x10 means a fixed state is used, and 0x20 picks which
            // one.
            get
            {
                // When 0x10 is clear, bit 0x20 is ignored, whatever it holds.
                if ((m_RawSettings[2] & 0x10) == 0x00) { return EAfterReset.LastState; }
                // Bit 0x20 is shifted down to 0 or 1 and cast directly, so the numeric values of
                // EAfterReset decide what is returned.
                return (EAfterReset)((m_RawSettings[2] & 0x20) >> 5);
            }
            set
            {
                // Each flag setter in this class clears its bits before adding, so += acts as a
                // bitwise OR and can never carry into a neighbouring bit.
                switch (value)
                {
                    case EAfterReset.LastState:
                        // Only 0x10 is cleared, and the leftover 0x20 has no effect while 0x10 is
                        // clear.
                        m_RawSettings[2] &= 0xEF;
                        break;
                    case EAfterReset.Off:
                        // Both bits (0x30) are cleared first so that the addition below sets
                        // exactly 0x10.
                        m_RawSettings[2] &= 0xCF;
                        m_RawSettings[2] += 0x10;
                        break;
                    case EAfterReset.On:
                        // After clearing 0x30, adding 0x30 sets both the enable bit and the
                        // selector bit.
                        m_RawSettings[2] &= 0xCF;
                        m_RawSettings[2] += 0x30;
                        break;
                    // Any other value leaves byte 2 unchanged.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// First temperature's limit that is only applied when the limit's enabled.
        /// </summary>
        public decimal T1 { get { return Convert.ToDecimal(BitConverter.ToInt16(m_RawSettings, 4)) / 100; } set { byte[] x = BitConverter.GetBytes(Convert.ToInt16(value * 100)); m_RawSettings[4] = x[0]; m_RawSettings[5] = x[1]; } }

        /// <summary>
        /// Second temperature's limit that is only applied when the limit's enabled.
        /// </summary>
        public decimal T2 { get { return Convert.ToDecimal(BitConverter.ToInt16(m_RawSettings, 6)) / 100; } set { byte[] x = BitConverter.GetBytes(Convert.ToInt16(value * 100)); m_RawSettings[6] = x[0]; m_RawSettings[7] = x[1]; } }

        /// <summary>
        /// Specifies limit (T1) state the controller sends to users in SMS when the limit is reached.
        /// <para/>Default - Rise, hysteresis are applied to other settings, like the relay.
        /// </summary>
        public bool T1_on_rise { get { return (m_RawSettings[8] & 0x01) > 0; } set { m_RawSettings[8] &= 0xFE; if (value) { m_RawSettings[8] += 0x01; } } }

        /// <summary>
        /// Specifies limit (T2) state the controller sends to users in SMS when the limit is reached.
        /// <para/>Default - Rise, hysteresis are applied to other settings, like the relay.
        /// </summary>
        public bool T2_on_rise { get { return (m_RawSettings[8] & 0x10) > 0; } set { m_RawSettings[8] &= 0xEF; if (value) { m_RawSettings[8] += 0x10; } } }

        /// <summary>
        /// Determines if the limit (T1) activates when requested by one of the authorized users.
        /// </summary>
        public bool T1_by_SMS { get { return (m_RawSettings[8] & 0x02) > 0; } set { m_RawSettings[8] &= 0xFD; if (value) { m_RawSettings[8] += 0x02; } } }

        /// <summary>
        /// Determines if the limit (T2) activates when requested by one of the authorized users.
        /// </summary>
        public bool T2_by_SMS { get { return (m_RawSettings[8] & 0x20) > 0; } set { m_RawSettings[8] &= 0xDF; if (value) { m_RawSettings[8] += 0x20; } } }

        /// <summary>
        /// Determines if the limit (T1) is to be checked or all requests shall be ignored.
        /// </summary>
        public bool T1_enabled { get { return (m_RawSettings[8] & 0x08) > 0; } set { m_RawSettings[8] &= 0xF7; if (value) { m_RawSettings[8] += 0x08; } } }

        /// <summary>
        /// Determines if the limit (T2) is to be checked or all requests shall be ignored.
        /// </summary>
        public bool T2_enabled { get { return (m_RawSettings[8] & 0x80) > 0; } set { m_RawSettings[8] &= 0x7F; if (value) { m_RawSettings[8] += 0x80; } } }

        /// <summary>
        /// Specifies whether limit (T1) state shall be sent to user via SMS when requested.
        /// </summary>
        public bool T1_state { get { return (m_RawSettings[8] & 0x04) > 0; } set { m_RawSettings[8] &= 0xFB; if (value) { m_RawSettings[8] += 0x04; } } }

        /// <summary>
        /// Specifies whether limit (T2) state shall be sent to user via SMS when requested.
        /// </summary>
        public bool T2_state { get { return (m_RawSettings[8] & 0x40) > 0; } set { m_RawSettings[8] &= 0xBF; if (value) { m_RawSettings[8] += 0x40; } } }

        /// <summary>
        /// Determines how many users the controller will notify when limit (T1) is reached.
        /// </summary>
        public decimal T1_UsersCountToNotify { get { return Convert.ToDecimal(m_RawSettings[9] & 0xF); } set { m_RawSettings[9] &= 0xF0; m_RawSettings[9] += Convert.ToByte(value); } }

        /// <summary>
        /// Determines how many users the controller will notify when limit (T2) is reached.
        /// </summary>
        public decimal T2_UsersCountToNotify { get { return Convert.ToDecimal(m_RawSettings[9] >> 4); } set { m_RawSettings[9] &= 0xF; m_RawSettings[9] += (byte)(Convert.ToByte(value) << 4); } }

        /// <summary>
        /// Alarm notification interval. Alarm notifications will be sent periodically
        /// with this interval until the alarm is acknowledged.
        /// <para/>Default 3 min.
        /// </summary>
        public byte Tx_AlarmNotificationInterval { get { return m_RawSettings[10]; } set { m_RawSettings[10] = value; } }

        /// <summary>
        /// Defines how long will the controller try to notify an alarm. If this period elapses,
        /// no further notifications will be done and alarm will remain active until reset.
        /// <para/>Default 15 min
        /// </summary>
        public byte Tx_AlarmNotificationDuration { get { return m_RawSettings[11]; } set { m_RawSettings[11] = value; } }

        /// <summary>
        /// Firmware version number in hexa presentation.
        /// <para/>Hint: Newer versions support blackout settings as well.
        /// </summary>
        public string VersionString { get { if (m_RawSettings[16] != 0xFF || m_RawSettings[17] != 0xFF) { return string.Format("{0}.{1}", m_RawSettings[16].ToString("X1"), m_RawSettings[17].ToString("X2")); } else { return "1.00"; } } }

        /// <summary>
        /// Firmware version number in decadic form (256*mainnumber + subnumber).
        /// </summary>
        public int VersionNumber { get { if (m_RawSettings[16] != 0xFF || m_RawSettings[17] != 0xFF) { return (m_RawSettings[16] << 8) + m_RawSettings[17]; } else { return 1; } } }

        /// <summary>
        /// Checks if the device has got the firmware that is able to support blackout settings.
        /// </summary>
        public bool HasBlackouts { get { return VersionNumber >= 257; } }

        /// <summary>
        /// Delay in seconds to do blackout restart the device (for cellular reception).
        /// </summary>
        public byte BlackoutDelay { get { return m_RawSettings[12]; } set { m_RawSettings[12] = value; } }

        /// <summary>
        /// Number of delay in seconds to do switch-off and on the device (for cellular reception).
        /// </summary>
        public byte BlackoutCount { get { return m_RawSettings[14]; } set { m_RawSettings[14] = value; } }

        /// <summary>
        /// Delay in seconds to do blackout house reset.
        /// </summary>
        public byte SwitchOffDelay { get { return m_RawSettings[13]; } set { m_RawSettings[13] = value; } }

        /// <summary>
        /// Number of delay in seconds to do house reset.
        /// </summary>
        public byte SwitchOffCount { get { return m_RawSettings[15]; } set { m_RawSettings[15] = value; } }

        /// <summary>
        /// Checks if the device has all the settings required for the alarm delay.
        /// </summary>
        public bool HasAlarmDelay { get { return VersionNumber > 273; } }

        /// <summary>
        /// Delay between an alarm onset and alarm notification.
        /// </summary>
        public decimal AlarmDelay { get { return Convert.ToDecimal(m_RawSettings[31]) / 10; } set { m_RawSettings[31] = Convert.ToByte(value * 10); } }

        /// <summary>
        /// Determines hardware relay reactions on alarm.
        /// <para/>Since versions 1.11 of the firmware.
        /// </summary>
        public bool RelayOnAlarm { get { return (m_RawSettings[3] & 0x01) > 0; } set { m_RawSettings[3] &= 0xFE; if (value) { m_RawSettings[3] += 0x01; } } }
    }
}
