/*
 * Shows a HID device's identity in label pairs; assigning HidDevice refreshes every value label at
 * once, and SerialNumber overwrites only the serial label.
 */
using System.Windows.Forms;
using UsbLibrary;

namespace TelnoZo.UsbDevices.Common
{
	public partial class HidProperties : UserControl
	{
		public HidProperties()
		{
			InitializeComponent();
		}

		public HIDDevice HidDevice
		{
			set
			{
				// A null device resets all six value labels to an ellipsis.
				if (value == null)
					lbVidVal.Text = lbPidVal.Text = lbVerVal.Text =
						lbManStrVal.Text = lbProdStrVal.Text = lbSNStrVal.Text = "...";
				else
				{
					lbVidVal.Text = value.Attributes.VendorID.ToString("X4");
					lbPidVal.Text = value.Attributes.ProductID.ToString("X4");
					lbVerVal.Text = value.Attributes.VersionNumber.ToString();
					lbManStrVal.Text = value.ManufacturerString;
					lbProdStrVal.Text = value.ProductString;
					lbSNStrVal.Text = value.SerialNumberString;
				}
			}
		}

		public string SerialNumber
		{
			set { lbSNStrVal.Text = value; }
		}
	}
}
