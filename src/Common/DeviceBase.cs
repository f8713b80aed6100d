using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UsbLibrary;

namespace TelnoZo.UsbDevices.Common
{
    /// <summary>
    /// Provides USB communication initialization and basic properties for all USB devices.
    /// </summary>
    public class DeviceBase : UserControl
    {
        /// <summary>
        /// Raised when asked to display itself.
        /// </summary>
        public event EventHandler ShowMeRequest;

        /// <summary>
        /// Raised when asked to hide itself.
        /// </summary>
        public event EventHandler HideMeRequest;

        /// <summary>
        /// Rase with any update that should be noticed to the programmer (e.g. hardware error).
        /// </summary>
        public event EventHandler<MessageEventArgs> StatusUpdate;

        /// <summary>
        /// Designer container. It may stay null, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Gets the USB interface.
        /// </summary>
        protected UsbHidPort m_usb;

        /// <summary>
        /// Name of the device.
        /// </summary>
        protected readonly string m_deviceName;

        /// <summary>
        /// Handles dispose of the class.
        /// </summary>
        /// <param name="disposing">Indicates undergoing dispose.</param>
        protected override void Dispose( bool disposing )
        {
            // Components are released only on explicit disposal, not from a finalizer.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            // Always reached, so the base control is disposed even when there are no components.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer layout only. It sets size and font scaling and touches no USB state.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DeviceBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DeviceBase";
            this.Size = new System.Drawing.Size(257, 150);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Raises event <see cref="ShowMeRequest"/>.
        /// </summary>
        /// <param name="sender">Information about the sender.</param>
        /// <param name="e">Event data.</param>
        protected void OnShowMeRequest(object sender, EventArgs e)
        {
            // Handlers always receive this control as sender, not the sender argument.
            if (ShowMeRequest != null) { ShowMeRequest(this, e); }
        }

        /// <summary>
        /// Raises event <see cref="HideMeRequest"/>.
        /// </summary>
        /// <param name="sender">Information about the sender.</param>
        /// <param name="e">Event data.</param>
        protected void OnHideMeRequest(object sender, EventArgs e)
        {
            // As with ShowMeRequest, this control is passed as sender.
            if (HideMeRequest != null) { HideMeRequest(this, e); }
        }

        /// <summary>
        /// Raises event <see cref="StatusUpdate"/>.
        /// </summary>
        /// <param name="sender">Information about the sender.</param>
        /// <param name="e">Event data.</param>
        protected void OnStatusUpdate(object sender, MessageEventArgs e)
        {
            // Subscribers always see this control as sender, whichever object reported the status.
            if (StatusUpdate != null) { StatusUpdate(this, e); }
        }

        /// <summary>
        /// Constructs a simple instance of <see cref="DeviceBase"/>.
        /// </summary>
        public DeviceBase()
        {
            // This form subscribes no USB handlers, so show and hide requests never come from the
            // port, and DeviceName is empty.
            InitializeComponent();

            m_usb = new UsbHidPort();
            m_deviceName = string.Empty;
        }
        
        /// <summary>
        /// Constructs a new instance of <see cref="DeviceBase"/> and intializes basic UI elements.
        /// </summary>
        /// <param name="vid">USB vendor id (hexa form).</param>
        /// <param name="pid">USB product id (hexa form).</param>
        /// <param name="name">Name of the device.</param>
        public DeviceBase(int vid, int pid, string name)
        {
            InitializeComponent();

            // Vendor and product ids are set before any handler is attached.
            m_usb = new UsbHidPort();
            m_usb.VendorId = vid;
            m_usb.ProductId = pid;
            m_deviceName = name;

            // The any-device handlers are empty hooks for derived classes.
            m_usb.OnDeviceArrived += usb_OnDeviceArrived;
            m_usb.OnDeviceRemoved += usb_OnDeviceRemoved;
            // Only the specified-device events raise ShowMeRequest and HideMeRequest.
            m_usb.OnSpecifiedDeviceArrived += usb_OnSpecifiedDeviceArrived;
            m_usb.OnSpecifiedDeviceRemoved += usb_OnSpecifiedDeviceRemoved;
            m_usb.OnDataSend += usb_OnDataSend;
            m_usb.OnDataRecieved += usb_OnDataRecieved;
        }

        /// <summary>
        /// Gets USB device.
        /// </summary>
        public UsbHidPort Usb { get { return m_usb; } }
        
        /// <summary>
        /// Gets the name of the device.
        /// </summary>
        public string DeviceName { get { return m_deviceName; } }

        /// <summary>
        /// Called when any device is connected.
        /// </summary>
        /// <param name="sender">Information about the sender.</param>
        /// <param name="e">Event data.</param>
        protected virtual void usb_OnDeviceArrived(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called when any device is removed.
        /// </summary>
        /// <param name="sender">Information about the sender.</param>
        /// <param name="e">Event data.</param>
        protected virtual void usb_OnDeviceRemoved(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called when specified device is connected.
        /// </summary>
        /// <param name="sender">Information about the sender.</param>
        /// <param name="e">Event data.</param>
        protected virtual void usb_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            // An override that does not call the base method stops ShowMeRequest for the specified
            // device.
            OnShowMeRequest(this, e);
        }

        /// <summary>
        /// Called when specified device is removed.
        /// </summary>
        /// <param name="sender">Information about the sender.</param>
        /// <param name="e">Event data.</param>
        protected virtual void usb_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            // An override that does not call the base method stops HideMeRequest on removal.
            OnHideMeRequest(this, e);
        }

        /// <summary>
        /// Called when any data is sent to device.
        /// </summary>
        /// <param name="sender">Information about the sender.</param>
        /// <param name="e">Event data.</param>
        protected virtual void usb_OnDataSend(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called when any data arrives from the device.
        /// </summary>
        /// <param name="sender">Information about the sender.</param>
        /// <param name="args">Event data.</param>
        protected virtual void usb_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
        }
    }
}
