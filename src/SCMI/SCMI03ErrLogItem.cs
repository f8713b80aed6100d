/*
 * Decodes one 16-byte error log record. Bytes 0 to 5 hold seconds, minutes, hours, day, month and
 * the year counted from 2000. Bytes 6 to 13 form an error bitmask, shown as hex in Code and as
 * text labels in Meanings; neither property reads the last two bytes. An all-0xFF record, as the
 * default constructor builds, cannot form a date, so it reads as not valid.
 */
using System;
using System.Collections.Generic;

namespace TelnoZo.UsbDevices.SCMI
{
	public class SCMI03ErrLogItem
	{
		private byte[] m_Data; // 16 bytes


		public SCMI03ErrLogItem()
		{
			m_Data = new byte[16] {0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
				0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
		}

		public SCMI03ErrLogItem(byte[] data)
		{
			if (data.Length != 16) throw new ArgumentOutOfRangeException("Invalid data length.");
			// Keeps the caller's array by reference; the indexed constructor below instead copies
			// 16 bytes starting at index.
			m_Data = data;
		}

		public SCMI03ErrLogItem(byte[] data, int index)
		{
			if (index + 16 > data.Length) throw new ArgumentOutOfRangeException("Invalid data length.");
			m_Data = new byte[16];
			Array.Copy(data, index, m_Data, 0, 16);
		}

		public byte[] RawData
		{
			get { return m_Data; }
			set { m_Data = value; }
		}

		public bool IsValid
		{
			// The comparison is strictly later than the fallback date, so a record that fails to
			// decode, or one stamped exactly midnight 1 January 2000, counts as invalid.
			get { return Time > new DateTime(2000, 1, 1); }
		}

		public DateTime Time
		{
			get
			{
				try
				{
					// Any out-of-range field, such as month 0 or 13, makes the DateTime
					// constructor throw, and the catch maps that to 1 January 2000. For example,
					// bytes 30, 15, 8, 24, 12, 23 give 24 December 2023 08:15:30.
					return new DateTime(m_Data[5] + 2000, m_Data[4], m_Data[3],
						m_Data[2], m_Data[1], m_Data[0]);
				}
				catch { return new DateTime(2000, 1 , 1); }
			}
		}

		public string Code
		{
			get
			{
				string code = string.Empty;
				// Stops two bytes before the end, so for a 16-byte record it walks bytes 6 to 13
				// at two hex digits each and yields 16 characters; a record whose byte 6 is 0x01
				// and the rest zero gives 0100000000000000.
				for (int i = 6 ; i < m_Data.Length - 2; i++)
					code += m_Data[i].ToString("X2");
				return code;
			}
		}

		public List<string> Meanings
		{
			get
			{
				List<string> result = new List<string>();
				// Each set bit adds its own label, checked from byte 6 bit 0 upward, so several
				// faults can be listed together; for example, byte 6 = 0x05 gives Ambient sensor
				// and Disch sensor. An empty list means bytes 6 to 13 are all zero.
				if ((m_Data[6] & 0x01) > 0) result.Add("Ambient sensor");
				if ((m_Data[6] & 0x02) > 0) result.Add("Cond sensor");
				if ((m_Data[6] & 0x04) > 0) result.Add("Disch sensor");
				if ((m_Data[6] & 0x08) > 0) result.Add("Suction sensor");
				if ((m_Data[6] & 0x10) > 0) result.Add("Outdoor fan");
				if ((m_Data[6] & 0x20) > 0) result.Add("Comp overload");
				if ((m_Data[6] & 0x40) > 0) result.Add("High pressure");
				if ((m_Data[6] & 0x80) > 0) result.Add("Low pressure");
				if ((m_Data[7] & 0x01) > 0) result.Add("Hi-discharge");
				if ((m_Data[7] & 0x02) > 0) result.Add("Capacity DIP");
				if ((m_Data[7] & 0x04) > 0) result.Add("ODU-IDU Com");
				// Labels such as B08, C02, F01, G80 and H01 to H80 are a letter plus the bit's hex
				// value, with the letter advancing by byte: byte 7 is B, 8 is C, 11 is F, 12 is G
				// and 13 is H.
				if ((m_Data[7] & 0x08) > 0) result.Add("B08");
				if ((m_Data[7] & 0x10) > 0) result.Add("Refri-loss");
				if ((m_Data[7] & 0x20) > 0) result.Add("HI-Pre. sensor");
				if ((m_Data[7] & 0x40) > 0) result.Add("Recoverable error");
				if ((m_Data[7] & 0x80) > 0) result.Add("Irrecoverable error");
				if ((m_Data[8] & 0x01) > 0) result.Add("Water freeze");
				if ((m_Data[8] & 0x02) > 0) result.Add("C02");
				if ((m_Data[8] & 0x04) > 0) result.Add("Water hi-temp");
				if ((m_Data[8] & 0x08) > 0) result.Add("C08");
				if ((m_Data[8] & 0x10) > 0) result.Add("Water hi-temp");
				if ((m_Data[8] & 0x20) > 0) result.Add("C20");
				if ((m_Data[8] & 0x40) > 0) result.Add("C40");
				if ((m_Data[8] & 0x80) > 0) result.Add("C80");
				if ((m_Data[9] & 0x01) > 0) result.Add("DC under-vol");
				if ((m_Data[9] & 0x02) > 0) result.Add("DC over-vol");
				if ((m_Data[9] & 0x04) > 0) result.Add("AC curr pro");
				if ((m_Data[9] & 0x08) > 0) result.Add("IPM defective");
				if ((m_Data[9] & 0x10) > 0) result.Add("FPC defective");
				if ((m_Data[9] & 0x20) > 0) result.Add("Start failure");
				if ((m_Data[9] & 0x40) > 0) result.Add("Phase loss");
				if ((m_Data[9] & 0x80) > 0) result.Add("Driver reset");
				if ((m_Data[10] & 0x01) > 0) result.Add("Comp over-curr");
				if ((m_Data[10] & 0x02) > 0) result.Add("Overspeed");
				if ((m_Data[10] & 0x04) > 0) result.Add("Current sen");
				if ((m_Data[10] & 0x08) > 0) result.Add("Desynchronize");
				if ((m_Data[10] & 0x10) > 0) result.Add("Comp stalling");
				if ((m_Data[10] & 0x20) > 0) result.Add("Drive-main com");
				if ((m_Data[10] & 0x40) > 0) result.Add("Overtemp-mod");
				if ((m_Data[10] & 0x80) > 0) result.Add("T-mod Sensor");
				if ((m_Data[11] & 0x01) > 0) result.Add("F01");
				if ((m_Data[11] & 0x02) > 0) result.Add("F02");
				if ((m_Data[11] & 0x04) > 0) result.Add("Charge circuit");
				if ((m_Data[11] & 0x08) > 0) result.Add("AC voltage");
				if ((m_Data[11] & 0x10) > 0) result.Add("Temp-driver");
				if ((m_Data[11] & 0x20) > 0) result.Add("AC contactor");
				if ((m_Data[11] & 0x40) > 0) result.Add("Temp drift");
				if ((m_Data[11] & 0x80) > 0) result.Add("Sensor con");
				if ((m_Data[12] & 0x01) > 0) result.Add("Communication error");
				if ((m_Data[12] & 0x02) > 0) result.Add("Low flow");
				if ((m_Data[12] & 0x04) > 0) result.Add("High OT");
				if ((m_Data[12] & 0x08) > 0) result.Add("Sensor IT");
				if ((m_Data[12] & 0x10) > 0) result.Add("Sensor OT");
				if ((m_Data[12] & 0x20) > 0) result.Add("Sensor DHW");
				if ((m_Data[12] & 0x40) > 0) result.Add("Sensor REF");
				if ((m_Data[12] & 0x80) > 0) result.Add("G80");
				if ((m_Data[13] & 0x01) > 0) result.Add("H01");
				if ((m_Data[13] & 0x02) > 0) result.Add("H02");
				if ((m_Data[13] & 0x04) > 0) result.Add("H04");
				if ((m_Data[13] & 0x08) > 0) result.Add("H08");
				if ((m_Data[13] & 0x10) > 0) result.Add("H10");
				if ((m_Data[13] & 0x20) > 0) result.Add("H20");
				if ((m_Data[13] & 0x40) > 0) result.Add("H40");
				if ((m_Data[13] & 0x80) > 0) result.Add("H80");
				return result;
			}
		}
	}
}
