using System;
using System.Windows.Forms;
using System.Text;
using TelnoZo.UsbDevices.Common;
using UsbLibrary;

namespace TelnoZo.UsbDevices.GeneralDevice
{
    /// <summary>
    /// Lite device description based on ThinInstrument.
    /// </summary>
    public partial class GeneralDevice : DeviceBase
    {
        /// <summary>
        /// Constructor. Add IDs of known devices here via base() constructor and give device nickname.
        /// </summary>
        public GeneralDevice()
            : base(0x0000, 0x0000, "General device")
        {
            // Controls must exist before SetFormDependency touches the send buttons, so this call
            // stays first.
            InitializeComponent();

            SetFormDependency();
        }

        /// <summary>
        /// Change enabled/disabled controls, set nicknames to current form etc...
        /// </summary>
        private void SetFormDependency()
        {
            // Send buttons are enabled only while a specified device is known; both send handlers
            // dereference SpecifiedDevice without a null check.
            btSendText.Enabled = btSendHex.Enabled = (!(m_usb.SpecifiedDevice == null));
        }

        /// <summary>
        /// Notify user - usb device was plugged in.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void usb_OnDeviceArrived(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            lbInfo.Items.Add(String.Format("{0}.{1} : {2}", now.ToString("HH:mm:ss"), now.Millisecond.ToString("D3"), "Some HID device was plugged in."));
            lbInfo.TopIndex = lbInfo.Items.Count - 1;
        }

        /// <summary>
        /// Notify user - usb device was unplugged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void usb_OnDeviceRemoved(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            lbInfo.Items.Add(String.Format("{0}.{1} : {2}", now.ToString("HH:mm:ss"), now.Millisecond.ToString("D3"), "Some HID device was unplugged."));
            lbInfo.TopIndex = lbInfo.Items.Count - 1;
        }

        /// <summary>
        /// Device with custom ID is plugged in - let's inform user!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void usb_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            lbInfo.Items.Add(String.Format("{0}.{1} : {2}", now.ToString("HH:mm:ss"), now.Millisecond.ToString("D3"), "Specified device was plugged in!"));
            lbInfo.TopIndex = lbInfo.Items.Count - 1;

            SetFormDependency();
            base.usb_OnSpecifiedDeviceArrived(sender, e);
        }

        /// <summary>
        /// Device with custom ID was unplugged - let's inform user!!!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void usb_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            lbInfo.Items.Add(String.Format("{0}.{1} : {2}", now.ToString("HH:mm:ss"), now.Millisecond.ToString("D3"), "Specified device was unplugged in!"));
            lbInfo.TopIndex = lbInfo.Items.Count - 1;

            SetFormDependency();
            base.usb_OnSpecifiedDeviceRemoved(sender, e);
        }

        /// <summary>
        /// Bytes has been sent to specified device.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void usb_OnDataSend(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            lbInfo.Items.Add(String.Format("{0}.{1} : {2}", now.ToString("HH:mm:ss"), now.Millisecond.ToString("D3"), "Data sent."));
            lbInfo.TopIndex = lbInfo.Items.Count - 1;
        }

        /// <summary>
        /// Bytes has been recieved from specified device.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected override void usb_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
            // Received data arrives on a non-UI thread; list boxes may only be touched on the UI
            // thread, so the handler re-enters itself through Invoke.
            if (InvokeRequired)
            {
                this.Invoke(new DataRecievedEventHandler(usb_OnDataRecieved), new object[] { sender, args });
                return;
            }

            // Base handling runs once, on the UI thread.
            base.usb_OnDataRecieved(sender, args);  //  handle this event in base class also

            DateTime now = DateTime.Now;

            lbInfo.Items.Add(String.Format("{0}.{1} : {2}", now.ToString("HH:mm:ss"), now.Millisecond.ToString("D3"), "Data received."));
            lbInfo.TopIndex = lbInfo.Items.Count - 1;
            // Same timestamp is used for all three lists so entries can be matched across the
            // info, text and hex views.
            lbRxText.Items.Add(String.Format("{0}.{1} : {2}", now.ToString("HH:mm:ss"), now.Millisecond.ToString("D3"), BA2VisibleText(args.data)));
            lbRxText.TopIndex = lbRxText.Items.Count - 1;
            lbRxHex.Items.Add(String.Format("{0}.{1} : {2}", now.ToString("HH:mm:ss"), now.Millisecond.ToString("D3"), BA2String(args.data)));
            lbRxHex.TopIndex = lbRxHex.Items.Count - 1;
        }

        /// <summary>
        /// By clicking this button we sets requested VID and PID for searching device and ask driver for specified device.
        /// </summary>
        private void btCheckPresent_Click(object sender, System.EventArgs e)
        {
            // Both numeric boxes are limited to 0..0xFFFF, so the casts cannot overflow.
            m_usb.VendorId = (int)nudVid.Value;
            m_usb.ProductId = (int)nudPid.Value;
            m_usb.CheckDevicePresent();

            // Refresh the send buttons, since CheckDevicePresent may have found or lost the
            // specified device.
            SetFormDependency();
        }

        /// <summary>
        /// Clear recieved data.
        /// </summary>
        private void btClear_Click(object sender, EventArgs e)
        {
            lbRxText.Items.Clear();
            lbRxHex.Items.Clear();
        }

        /// <summary>
        /// Send text to specified device.
        /// </summary>
        private void btSendText_Click(object sender, EventArgs e)
        {
            m_usb.SpecifiedDevice.SendData(Encoding.ASCII.GetBytes(tbSendText.Text));
            tbSendText.Clear();
        }

        /// <summary>
        /// Send data to specified device.
        /// </summary>
        private void btSendHex_Click(object sender, EventArgs e)
        {
            String tmp = String.Empty;
            char t;
            for (int i = 0; i < tbSendHex.Text.Length; i++)
            {
                t = tbSendHex.Text[i];
                // Separators are dropped so "01 02", "01,02" and "01-02" all give the same digit
                // string "0102".
                if (t != ' ' && t != '\r' && t != '\n' && t != ',' && t != ';' && t != '-')
                {
                    tmp += t;
                }
            }

            // An odd trailing digit is ignored: "ABC" gives one byte, 0xAB. Empty input gives an
            // empty array.
            byte[] SendToDevice = new byte[tmp.Length / 2];
            try
            {
                // On a bad digit pair nothing is sent; the user is told and the text stays for
                // mending.
                for (int i = 0; i < SendToDevice.Length; i++)
                {
                    SendToDevice[i] = Convert.ToByte(tmp.Substring(i * 2, 2), 16);
                }
            }
            catch (Exception ex)
            {
                ExHandler.ShowMsg(ex);
                return;
            }

            m_usb.SpecifiedDevice.SendData(SendToDevice);
            tbSendHex.Clear();
        }

        /// <summary>
        /// Key down event for text.
        /// </summary>
        private void tbSendText_KeyDown(object sender, KeyEventArgs e)
        {
            // Return only sends while the button is enabled, so it is blocked when no specified
            // device is present.
            if (e.KeyCode == Keys.Return && btSendText.Enabled)
            {
                btSendText_Click(this, new EventArgs());    //  fake button
            }
        }

        /// <summary>
        /// Key down event for hex data.
        /// </summary>
        private void tbSendHex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && btSendHex.Enabled)
            {
                btSendHex_Click(this, new EventArgs());    //  fake button
            }
        }

        /// <summary>
        /// Notify Form owner, that we want to hide.
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            OnHideMeRequest(this, new EventArgs());
        }

        /// <summary>
        /// Convert ByteArray to string of characters - replace all unreadable chars with "_".
        /// </summary>
        string BA2VisibleText(byte[] data)
        {
            string retString = string.Empty;
            foreach (byte b in data)
            {
                // Control bytes below 0x20 become "_"; bytes 0x80..0xFF are cast straight to the
                // matching Latin-1 char.
                if (b < 0x20)
                    retString += "_";
                else
                    retString += (char)b;
            }
            return retString;
        }

        /// <summary>
        /// Convert ByteArray to HEX string.
        /// </summary>
        string BA2String(byte[] data)
        {
            string retString = string.Empty;
            foreach (byte b in data)
            {
                // Each byte is two uppercase digits plus a space, e.g. {0x0A, 0xFF} gives "0A FF
                // ".
                retString += b.ToString("X2") + " ";
            }
            return retString;
        }
    }
}
