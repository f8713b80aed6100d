using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace TelnoZo.UsbDevices.Common
{
    /// <summary>
    /// Direct memory access window: reads a block of device memory at a hex address, shows it in
    /// hex and writes the edited bytes back.
    /// </summary>
    public partial class FDMA : Form
    {
        private readonly CommHandlerBase m_comm;

        /// <summary>
        /// Addresses of 16 bits when 1, of 8 bits when 0.
        /// </summary>
        private readonly int m_addressMode;

        /// <summary>
        /// Opens the window for a device with 8-bit addresses.
        /// </summary>
        public FDMA(CommHandlerBase comm)
            : this(comm, 0)
        {
        }

        /// <summary>
        /// Opens the window for a device with 8-bit (addressMode 0) or 16-bit (addressMode 1)
        /// addresses.
        /// </summary>
        public FDMA(CommHandlerBase comm, int addressMode)
        {
            InitializeComponent();

            m_comm = comm;
            m_addressMode = addressMode;
            tbAddress.MaxLength = addressMode == 1 ? 4 : 2;
        }

        private void btRead_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] mem;
                if (m_addressMode == 1)
                    m_comm.ReadMemory(Convert.ToUInt16(tbAddress.Text, 16), (int)nudLength.Value, out mem);
                else
                    m_comm.ReadMemory(Convert.ToByte(tbAddress.Text, 16), (int)nudLength.Value, out mem);

                // 16 bytes a line
                StringBuilder text = new StringBuilder();
                for (int i = 0; i < mem.Length; i++)
                {
                    text.Append(mem[i].ToString("X2"));
                    text.Append(i % 16 == 15 ? Environment.NewLine : " ");
                }
                tbData.Text = text.ToString();
            }
            catch (Exception ex)
            {
                ExHandler.ShowMsg(ex);
            }
        }

        private void btWrite_Click(object sender, EventArgs e)
        {
            try
            {
                List<byte> mem = new List<byte>();
                foreach (string b in tbData.Text.Split(new[] { ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    mem.Add(byte.Parse(b, NumberStyles.HexNumber));
                }

                if (m_addressMode == 1)
                    m_comm.WriteMemory(Convert.ToUInt16(tbAddress.Text, 16), mem.ToArray());
                else
                    m_comm.WriteMemory(Convert.ToByte(tbAddress.Text, 16), mem.ToArray());
            }
            catch (Exception ex)
            {
                ExHandler.ShowMsg(ex);
            }
        }
    }
}
