/*
 * Wraps a 256-byte device settings block and exposes its fields as typed properties. Each property
 * reads or writes a fixed offset in one shared array, applying a bias, a ×10 scale or a bit mask.
 * The array is held by reference, so edits through properties and edits through RawData see the
 * same bytes. Several properties gate features or limits on VersionNumber, which is built from
 * bytes 10–11. Errors walks an eight-slot ring of four-byte records starting at ErrorIndex.
 */
using System;
using System.Collections.Generic;

namespace TelnoZo.UsbDevices.SCMI
{
	public class SCMISettings
	{
		internal const int SIZE = 256; // ByteSettings array length

		private byte[] m_RawSettings;

		/// <summary>
		/// Keeps the caller's array as-is, without the length check the RawData setter applies, so
		/// any property whose offset lies beyond a shorter array throws IndexOutOfRangeException
		/// when accessed.
		/// </summary>
		public SCMISettings(byte[] sett)
		{
			m_RawSettings = sett;
		}

		public SCMISettings()
		{
			// Every byte starts at 0xFF, so a fresh instance reads Function as 244 and DispGlow as
			// 0.
			m_RawSettings = new byte[SIZE];
			for(int i = 0; i < SIZE; i++)
			{
				m_RawSettings[i] = 0xFF;
			}
		}


		public byte[] RawData
		{
			get
			{
				return m_RawSettings;
			}
			set
			{
				// A null value throws NullReferenceException here, before the length test.
				if (value.Length != SIZE)
					throw new ArgumentException("Invalid raw data length (device settings).");

				m_RawSettings = value;
			}
		}





		public int Function
		{
			get
			{
				// Stored with a +11 bias: byte 11 reads as 0. The setter casts unchecked, so
				// values outside -11..244 wrap instead of throwing.
				return ((int)m_RawSettings[16]) - 11;
			}
			set
			{
				m_RawSettings[16] = (byte)(value + 11);
			}
		}

		public decimal Goal				// * 10
		{
			get
			{
				// Signed tenths in host byte order: bytes 0xD2,0x00 on a little-endian host give
				// 210, which reads as 21.0. The setter rounds to the nearest even tenth (21.25
				// becomes 212) and throws OverflowException outside the Int16 range.
				return ((decimal)BitConverter.ToInt16(m_RawSettings, 20)) / 10;
			}
			set
			{
				byte[] a = BitConverter.GetBytes(Convert.ToInt16(value * 10));
				m_RawSettings[20] = a[0];
				m_RawSettings[21] = a[1];
			}
		}

		public decimal GoalC			// * 10
		{
			get
			{
				return ((decimal)BitConverter.ToInt16(m_RawSettings, 4)) / 10;
			}
			set
			{
				byte[] a = BitConverter.GetBytes(Convert.ToInt16(value * 10));
				m_RawSettings[4] = a[0];
				m_RawSettings[5] = a[1];
			}
		}

		public decimal GoalMinimum
		{
			get
			{
				// Byte 6 is accepted only in 0x58..0xA8 and read with a -128 bias, giving -40..40;
				// 0x76 yields -10. Otherwise, and before version 266, the fixed -10 is returned.
				if ((VersionNumber < 266) || (m_RawSettings[6] < 0x58) || (m_RawSettings[6] > 0xa8))
					return -10;
				return (decimal)(m_RawSettings[6] - 128);
			}
		}

		public decimal GoalMaximum
		{
			get
			{
				if (VersionNumber < 801)
					return 60;
				return 55;
			}
		}

		public int DefMode
		{
			get
			{
				// Same biased-byte scheme as Function, with a bias of 52.
				return ((int)m_RawSettings[18]) - 52;
			}
			set
			{
				m_RawSettings[18] = (byte)(value + 52);
			}
		}

		public decimal DefPeriod		// * 10
		{
			get
			{
				// Unsigned tenths, so the setter throws OverflowException for negative values or
				// values above 6553.5.
				return ((decimal)BitConverter.ToUInt16(m_RawSettings, 30)) / 10;
			}
			set
			{
				byte[] a = BitConverter.GetBytes(Convert.ToUInt16(value * 10));
				m_RawSettings[30] = a[0];
				m_RawSettings[31] = a[1];
			}
		}

		public decimal DefLength		// * 10
		{
			get
			{
				return ((decimal)BitConverter.ToUInt16(m_RawSettings, 32)) / 10;
			}
			set
			{
				byte[] a = BitConverter.GetBytes(Convert.ToUInt16(value * 10));
				m_RawSettings[32] = a[0];
				m_RawSettings[33] = a[1];
			}
		}

		public decimal DefStart			// * 10
		{
			get
			{
				return ((decimal)BitConverter.ToInt16(m_RawSettings, 34)) / 10;
			}
			set
			{
				byte[] a = BitConverter.GetBytes(Convert.ToInt16(value * 10));
				m_RawSettings[34] = a[0];
				m_RawSettings[35] = a[1];
			}
		}

		public decimal DefStartMinimum
		{
			get
			{
				if ((VersionNumber < 267) || (m_RawSettings[6] < 0x58) || (m_RawSettings[6] > 0xa8))
					return -20;
				// Uses the same byte-6 window as GoalMinimum, but with a threshold of version 267,
				// and sits 10 lower: 0x76 gives -20.
				return (decimal)(m_RawSettings[6] - 128 - 10);
			}
		}


		public decimal DefStop			// * 10
		{
			get
			{
				return ((decimal)BitConverter.ToInt16(m_RawSettings, 36)) / 10;
			}
			set
			{
				byte[] a = BitConverter.GetBytes(Convert.ToInt16(value * 10));
				m_RawSettings[36] = a[0];
				m_RawSettings[37] = a[1];
			}
		}

		public int Rel1Function
		{
			get
			{
				// Relay settings interleave function and logic bytes per relay (24/25, 26/27,
				// 28/29); functions use a bias of 36 and logic a bias of 44.
				return ((int)m_RawSettings[24]) - 36;
			}
			set
			{
				m_RawSettings[24] = (byte)(value + 36);
			}
		}

		public int Rel2Function
		{
			get
			{
				return ((int)m_RawSettings[26]) - 36;
			}
			set
			{
				m_RawSettings[26] = (byte)(value + 36);
			}
		}

		public int Rel3Function
		{
			get
			{
				return ((int)m_RawSettings[28]) - 36;
			}
			set
			{
				m_RawSettings[28] = (byte)(value + 36);
			}
		}

		public int Rel1Logic
		{
			get
			{
				return ((int)m_RawSettings[25]) - 44;
			}
			set
			{
				m_RawSettings[25] = (byte)(value + 44);
			}
		}

		public int Rel2Logic
		{
			get
			{
				return ((int)m_RawSettings[27]) - 44;
			}
			set
			{
				m_RawSettings[27] = (byte)(value + 44);
			}
		}

		public int Rel3Logic
		{
			get
			{
				return ((int)m_RawSettings[29]) - 44;
			}
			set
			{
				m_RawSettings[29] = (byte)(value + 44);
			}
		}

		public ushort RegPeriod
		{
			get
			{
				// Raw unscaled 16-bit values in host byte order, unlike the ×10 decimal
				// properties.
				return (BitConverter.ToUInt16(m_RawSettings, 38));
			}
			set
			{
				byte[] a = BitConverter.GetBytes(value);
				m_RawSettings[38] = a[0];
				m_RawSettings[39] = a[1];
			}
		}

		public ushort RegP
		{
			get
			{
				return (BitConverter.ToUInt16(m_RawSettings, 40));
			}
			set
			{
				byte[] a = BitConverter.GetBytes(value);
				m_RawSettings[40] = a[0];
				m_RawSettings[41] = a[1];
			}
		}

		public ushort RegI
		{
			get
			{
				return (BitConverter.ToUInt16(m_RawSettings, 42));
			}
			set
			{
				byte[] a = BitConverter.GetBytes(value);
				m_RawSettings[42] = a[0];
				m_RawSettings[43] = a[1];
			}
		}

		public ushort RegD
		{
			get
			{
				return (BitConverter.ToUInt16(m_RawSettings, 44));
			}
			set
			{
				byte[] a = BitConverter.GetBytes(value);
				m_RawSettings[44] = a[0];
				m_RawSettings[45] = a[1];
			}
		}

		public ushort DispTimeout
		{
			get
			{
				return (BitConverter.ToUInt16(m_RawSettings, 46));
			}
			set
			{
				byte[] a = BitConverter.GetBytes(value);
				m_RawSettings[46] = a[0];
				m_RawSettings[47] = a[1];
			}
		}

		public int DispGlow
		{
			get
			{
				// Stored inverted in steps of 14: level 3 writes 255-42=213, and (255-213)/14
				// reads back 3. Integer division floors stray bytes, so 250 reads as 0. Levels
				// above 18 wrap when cast.
				return (255 - (int)m_RawSettings[22]) / 14;
			}
			set
			{
				m_RawSettings[22] = (byte)(255 - value * 14);
			}
		}

		public int DispContrast
		{
			get
			{
				return (255 - (int)m_RawSettings[23]) / 14;
			}
			set
			{
				m_RawSettings[23] = (byte)(255 - value * 14);
			}
		}




		public byte ErrorIndex
		{
			get
			{
				return m_RawSettings[19];
			}
			set
			{
				m_RawSettings[19] = value;
			}
		}
		public List<SCMI01ErrLogItem> Errors
		{
			get
			{
				List<SCMI01ErrLogItem> errItems = new List<SCMI01ErrLogItem>();
				byte startI = ErrorIndex;
				for (int i = 0; i < 8; i++)
				{
					// Record slots occupy bytes 224–255. startI is a byte, so decrementing 0 wraps
					// to 255, and 255 % 8 = 7 keeps the ring going. With ErrorIndex 1 the order is
					// slots 1, 0, 7, 6 … 2. Items whose IsValid is false are skipped, so fewer
					// than eight may return.
					SCMI01ErrLogItem errItem = new SCMI01ErrLogItem(m_RawSettings, 224 + ((startI % 8) * 4));
					if (errItem.IsValid)
						errItems.Add(errItem);
					startI--;
				}
				return errItems;
			}
		}





		public UInt32 Password
		{
			get
			{
				// A 24-bit value with byte 12 most significant. The setter takes the low three
				// bytes from BitConverter, least significant first on a little-endian host, and
				// drops bits above 24.
				UInt32 pass = m_RawSettings[14];
				pass += ((UInt32)m_RawSettings[13]) << 8;
				pass += ((UInt32)m_RawSettings[12]) << 16;
				return pass;
			}
			set
			{
				m_RawSettings[14] = BitConverter.GetBytes(value)[0];
				m_RawSettings[13] = BitConverter.GetBytes(value)[1];
				m_RawSettings[12] = BitConverter.GetBytes(value)[2];
			}
		}

		public bool PasswordUse
		{
			get
			{
				// Writing this property replaces the whole of byte 15, including the exception
				// bits, so those must be set after it.
				return (m_RawSettings[15] != 0x00);
			}
			set
			{
				m_RawSettings[15] = (byte)(value ? 0xff : 0x00);
			}
		}

		public bool HasPasswordExceptions
		{
			get
			{
				return VersionNumber >= 0x0205;
			}
		}

		public bool PasswordExceptionGoalH
		{
			get
			{
				// The bits are inverted: a cleared 0x10 means the exception is on. The setter
				// clears the bit first, so adding 0x10 cannot carry.
				return ((m_RawSettings[15] & 0x10) == 0x00);
			}
			set
			{
				m_RawSettings[15] &= 0xef;
				if (!value)
					m_RawSettings[15] += 0x10;
			}
		}

		public bool PasswordExceptionGoalC
		{
			get
			{
				return ((m_RawSettings[15] & 0x08) == 0x00);
			}
			set
			{
				m_RawSettings[15] &= 0xf7;
				if (!value)
					m_RawSettings[15] += 0x08;
			}
		}

		public string VersionString
		{
			get
			{
				// Both bytes print as hex: 0x02,0x05 gives "2.05", and VersionNumber is 0x0205
				// (517).
				return String.Format("{0}.{1}", m_RawSettings[10].ToString("X1"), m_RawSettings[11].ToString("X2"));
			}
		}
		public int VersionNumber
		{
			get
			{
				return (m_RawSettings[10] << 8) + m_RawSettings[11];
			}
		}




		public bool PWM_Enabled
		{
			get
			{
				// Byte 8 packs the mode in bits 0–1, the fix option in bits 2–3 and the inverted
				// stop-on-defrost flag in bit 4. PWM counts as disabled only when PWM_FixOption is
				// 3.
				return ((m_RawSettings[8] & 0x0c) != 0x0c);
			}
		}

		public int PWM_Mode
		{
			get
			{
				return Convert.ToInt32(m_RawSettings[8] & 0x03);
			}
			set
			{
				m_RawSettings[8] &= 0xfc;
				// The value is added unmasked, so it must be 0..3 or it carries into the
				// fix-option bits. PWM_FixOption has the same 0..3 limit.
				m_RawSettings[8] += (byte)value;
			}
		}

		public int PWM_FixSpeed
		{
			get
			{
				return m_RawSettings[9];
			}
			set
			{
				// Convert.ToByte throws OverflowException outside 0..255.
				m_RawSettings[9] = Convert.ToByte(value);
			}
		}
		public int PWM_FixSpeedMinimum
		{
			get
			{
				if (VersionNumber >= 0x0201)
					return 15;
				return 30;
			}
		}

		public int PWM_FixOption
		{
			get
			{
				return (Convert.ToInt32(m_RawSettings[8] & 0x0c)) >> 2;
			}
			set
			{
				m_RawSettings[8] &= 0xf3;
				m_RawSettings[8] += (byte)(value << 2);
			}
		}

		public decimal PWM_Auto2Multiplier
		{
			get
			{
				return Convert.ToDecimal(m_RawSettings[7]);
			}
			set
			{
				// The explicit decimal-to-byte cast truncates the fraction and throws
				// OverflowException outside 0..255.
				m_RawSettings[7] = (byte)value;
			}
		}

		public decimal PWM_Auto2MultiplierMinimum
		{
			get
			{
				return Convert.ToDecimal((VersionNumber >= 0x0201) ? 30 : 60);
			}
		}

		public bool PWM_HasStopOnDefrost
		{
			get
			{
				return VersionNumber >= 0x0205;
			}
		}
		public bool PWM_StopOnDefrost
		{
			get
			{
				// Older versions report false regardless of bit 4, whose cleared state means stop.
				if (!PWM_HasStopOnDefrost)
					return false;
				return ((m_RawSettings[8] & 0x10) == 0);
			}
			set
			{
				m_RawSettings[8] &= 0xef;
				if (!value)
					m_RawSettings[8] += 0x10;
			}
		}





		public bool HasLimitingRelay
		{
			get
			{
				return VersionNumber >= 0x0201;
			}
		}
		public ushort LimitingMinimum // * 10
		{
			get
			{
				// The getter's integer division drops the stored tenths. In the setter, value * 10
				// is an int, and only its low two bytes are kept, so 25 stores 250 as 0xFA,0x00,
				// and values above 6553 wrap.
				return ((ushort)(BitConverter.ToUInt16(m_RawSettings, 48) / 10));
			}
			set
			{
				byte[] temp = BitConverter.GetBytes(value * 10);
				m_RawSettings[48] = temp[0];
				m_RawSettings[49] = temp[1];
			}
		}
		public ushort LimitingMaximum // * 10
		{
			get
			{
				return ((ushort)(BitConverter.ToUInt16(m_RawSettings, 50) / 10));
			}
			set
			{
				byte[] temp = BitConverter.GetBytes(value * 10);
				m_RawSettings[50] = temp[0];
				m_RawSettings[51] = temp[1];
			}
		}
		public decimal LimitingDelay // * 10
		{
			get
			{
				return ((decimal)BitConverter.ToInt16(m_RawSettings, 52)) / 10;
			}
			set
			{
				byte[] temp = BitConverter.GetBytes(Convert.ToInt16(value * 10));
				m_RawSettings[52] = temp[0];
				m_RawSettings[53] = temp[1];
			}
		}

		public bool HasAntifreezeProtection
		{
			get
			{
				return VersionNumber >= 0x0204;
			}
		}
		public bool AntifreezeProtectionEnabled
		{
			get
			{
				// Bit 0 is inverted: cleared means enabled. The setter mirrors the same bit into
				// byte 0.
				return ((m_RawSettings[64] & 0x01) == 0);
			}
			set
			{
				m_RawSettings[64] &= 0xfe;
				if (!value)
					m_RawSettings[64] += 0x01;
				m_RawSettings[0] &= 0xfe;
				if (!value)
					m_RawSettings[0] += 0x01;
			}
		}

		public bool HasRegTxMode
		{
			get
			{
				return VersionNumber >= 0x0205;
			}
		}

		public bool Has330Features
		{
			get
			{
				return VersionNumber >= 0x0330;
			}
		}

		public int CompMinSpeed
		{
			get
			{
				return m_RawSettings[78];
			}
			set
			{
				m_RawSettings[78] = Convert.ToByte(value);
			}
		}

		public decimal CompMinDuration // * 10
		{
			get
			{
				return (Convert.ToDecimal(m_RawSettings[79]) / 10);
			}
			set
			{
				// A single byte of tenths limits this to 0..25.5. Convert.ToByte rounds and throws
				// beyond that range.
				m_RawSettings[79] = Convert.ToByte(value * 10);
			}
		}

		public decimal RegPTDelta // * 10
		{
			get
			{
				return (Convert.ToDecimal(m_RawSettings[68]) / 10);
			}
			set
			{
				m_RawSettings[68] = Convert.ToByte(value * 10);
			}
		}

		public decimal RegPTTime // * 10
		{
			get
			{
				return (Convert.ToDecimal(m_RawSettings[69]) / 10);
			}
			set
			{
				m_RawSettings[69] = Convert.ToByte(value * 10);
			}
		}

		public int RegPTSpeed
		{
			get
			{
				return m_RawSettings[70];
			}
			set
			{
				m_RawSettings[70] = Convert.ToByte(value);
			}
		}

		public bool OilActive
		{
			get
			{
				return ((m_RawSettings[72] & 0x01) > 0);
			}
			set
			{
				m_RawSettings[72] &= 0xfe;
				if (value)
					m_RawSettings[72] += 0x01;
			}
		}
		public decimal OilPeriod // * 10
		{
			get
			{
				// The period shares byte 72 with OilActive's bit 0, so it is masked to even
				// tenths. Bytes 0x2D,0x01 give 0x012D → 300 → 30.0 with OilActive true. The setter
				// preserves that bit.
				return (Convert.ToDecimal((BitConverter.ToUInt16(m_RawSettings, 72) & 0xfffe))) / 10;
			}
			set
			{
				byte[] temp = BitConverter.GetBytes(Convert.ToUInt16(value * 10));
				m_RawSettings[72] = (byte)((temp[0] & 0xfe) + (m_RawSettings[72] & 0x01));
				m_RawSettings[73] = temp[1];
			}
		}
		public int OilMinSpeed
		{
			get
			{
				return m_RawSettings[75];
			}
			set
			{
				m_RawSettings[75] = Convert.ToByte(value);
			}
		}
		public decimal OilActionTime // * 10
		{
			get
			{
				return (Convert.ToDecimal(m_RawSettings[74]) / 10);
			}
			set
			{
				m_RawSettings[74] = Convert.ToByte(value * 10);
			}
		}
		public int OilActionSpeed
		{
			get
			{
				return m_RawSettings[76];
			}
			set
			{
				m_RawSettings[76] = Convert.ToByte(value);
			}
		}


		public bool HasOduFanControl
		{
			get
			{
				return VersionNumber >= 0x0333;
			}
		}

		public bool OduFanControlActive
		{
			get
			{
				return (m_RawSettings[56] != 0x00);
			}
			set
			{
				// Writes 0x64 for true, but any nonzero byte reads as active.
				m_RawSettings[56] = (byte)(value ? 0x64 : 0x00);
			}
		}




		public bool HasTxUMode
		{
			get
			{
				return VersionNumber >= 0x0340;
			}
		}

		public decimal DeltaC // * 10
		{
			get
			{
				// Same signed-tenths encoding as Goal, at offsets 60 and 62.
				return ((decimal)BitConverter.ToInt16(m_RawSettings, 60)) / 10;
			}
			set
			{
				byte[] a = BitConverter.GetBytes(Convert.ToInt16(value * 10));
				m_RawSettings[60] = a[0];
				m_RawSettings[61] = a[1];
			}
		}

		public decimal DeltaH // * 10
		{
			get
			{
				return ((decimal)BitConverter.ToInt16(m_RawSettings, 62)) / 10;
			}
			set
			{
				byte[] a = BitConverter.GetBytes(Convert.ToInt16(value * 10));
				m_RawSettings[62] = a[0];
				m_RawSettings[63] = a[1];
			}
		}

		public bool HasTxAMode
		{
			get
			{
				return VersionNumber >= 0x0341;
			}
		}

	}
}
