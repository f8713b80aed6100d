using System;
using System.Windows.Forms;
using TelnoZo.UsbDevices.Common;

namespace TelnoZo.UsbDevices.Example
{
    /// <summary>
    /// Lists the supported devices and shows the selected one's control with its HID properties.
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();

            foreach (DeviceBase device in Devices.GetSupportedDevices())
            {
                device.Visible = false;
                device.ShowMeRequest += device_ShowMeRequest;
                device.HideMeRequest += device_HideMeRequest;
                device.StatusUpdate += device_StatusUpdate;
                panDevice.Controls.Add(device);
                lbDevices.Items.Add(device);
            }
        }

        /// <summary>
        /// Looks for the devices already plugged in.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            foreach (DeviceBase device in lbDevices.Items)
            {
                device.Usb.CheckDevicePresent();
            }
        }

        /// <summary>
        /// Shows only the selected device and its HID properties.
        /// </summary>
        private void lbDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            DeviceBase selected = lbDevices.SelectedItem as DeviceBase;
            foreach (DeviceBase device in lbDevices.Items)
            {
                device.Visible = device == selected;
            }
            hidProperties.HidDevice = selected == null ? null : selected.Usb.SpecifiedDevice;
            // the properties stand below the shown control, and both scroll together
            hidProperties.Top = selected == null ? 0 : selected.Bottom;
            panDevice.PerformLayout();
        }

        private void device_ShowMeRequest(object sender, EventArgs e)
        {
            // selected anew, so that a device already selected gets its properties refreshed
            lbDevices.SelectedItem = null;
            lbDevices.SelectedItem = sender;
        }

        private void device_HideMeRequest(object sender, EventArgs e)
        {
            if (lbDevices.SelectedItem == sender)
            {
                lbDevices.SelectedItem = null;
            }
            ((DeviceBase)sender).Visible = false;
        }

        private void device_StatusUpdate(object sender, MessageEventArgs e)
        {
            lbStatus.Text = e.Message;
        }

        /// <summary>
        /// Offers to save each device's unsaved changes; Cancel keeps the window open.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (DeviceBase device in lbDevices.Items)
            {
                ISaving saving = device as ISaving;
                if (saving == null || !saving.HasUnsavedChanges) { continue; }
                DialogResult answer = MessageBox.Show(string.Format("Save the changes of {0}?", device.DeviceName),
                    Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                if (answer == DialogResult.Yes) { saving.SaveChanges(); }
            }
        }
    }
}
