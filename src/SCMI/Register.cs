/*
 * Wraps a 256-byte block where erased slots read 0xFF. Its first 32 bytes are exposed as eight
 * daily four-byte program items, and bytes 32 to 255 as 56 weekly items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TelnoZo.UsbDevices.SCMI
{
	public class Register
	{
		private byte[] m_Data;  // 256 bytes

		public Register()
		{
			m_Data = new byte[256];
			for (int i = 0; i < 256; i++)
				m_Data[i] = 0xFF;
		}

		public Register(byte[] data)
		{
			if (data.Length != 256) throw new ArgumentOutOfRangeException("Invalid data length.");
			// The array is kept by reference rather than copied, so later changes to the caller's
			// array show through.
			m_Data = data;
		}

		public Register(byte[] data, int index)
		{
			if (index + 256 > data.Length) throw new ArgumentOutOfRangeException("Invalid data length.");
			m_Data = new byte[256];
			Array.Copy(data, index, m_Data, 0, 256);
		}


		public byte[] RawData
		{
			get { return m_Data; }
			set { m_Data = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public List<ProgramItem> ProgramDaily
		{
			get
			{
				List<ProgramItem> result = new List<ProgramItem>();
				// Item i starts at byte i*4; for example, item 3 starts at byte 12.
				for (int i = 0; i < 8; i++)
					result.Add(new ProgramItem(m_Data, i * 4));
				return result;
			}
			set
			{
				if (value.Count > 8) throw new ArgumentOutOfRangeException("Invalid data length.");
				int i = 0;
				for (; i < value.Count; i++)
					Array.Copy(value[i].RawData, 0, m_Data, i * 4, 4);
				// Slots beyond the supplied count are reset to 0xFF, so a shorter list erases the
				// rest; for example, 3 items fill bytes 0-11 and bytes 12-31 become 0xFF.
				for (; i < 8; i++)
					for (int j = 0; j < 4; j++)
						m_Data[i * 4 + j] = 0xFF;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<ProgramItem> ProgramWeekly
		{
			get
			{
				List<ProgramItem> result = new List<ProgramItem>();
				for (int i = 8; i < 64; i++)
					result.Add(new ProgramItem(m_Data, i * 4));
				return result;
			}
			set
			{
				if (value.Count > 56) throw new ArgumentOutOfRangeException("Invalid data length.");
				int i = 0;
				for (; i < value.Count; i++)
					Array.Copy(value[i].RawData, 0, m_Data, 32 + i * 4, 4);
				for (; i < 56; i++)
					for (int j = 0; j < 4; j++)
						m_Data[32 + i * 4 + j] = 0xFF;
			}
		}
	}
}
