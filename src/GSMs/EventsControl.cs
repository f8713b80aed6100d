using System;
using System.Windows.Forms;

namespace TelnoZo.UsbDevices.GSMs
{
    /// <summary>
    /// List of the device's events with a button asking for them to be read.
    /// </summary>
    public partial class EventsControl : UserControl
    {
        public event EventHandler<EventArgs> ReadRequested;

        public EventsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empties the list.
        /// </summary>
        public void Clear()
        {
            lbEvents.Items.Clear();
        }

        private void btReadEvents_Click(object sender, EventArgs e)
        {
            EventHandler<EventArgs> handler = ReadRequested;
            if (handler != null)
                handler(this, e);
        }
    }
}
