/*
 * Drives a phone-number editor for one USB device. On arrival it reads the stored numbers into the
 * view, and on removal it clears the view. Read and write requests from the view go through the
 * shared comm handler, with the view disabled while the transfer runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelnoZo.UsbDevices.Common;
using TelnoZo.UsbDevices.GSMs.Texts;

namespace TelnoZo.UsbDevices.GSMs
{
	public partial class HeatPump : DeviceBase
	{
		#region Init

		private CommHandler m_comm;

		public HeatPump() : base(0x534D, 0x2001, "GSM to Bellavex HP")
		{
			InitializeComponent();

			m_comm = new CommHandler(m_usb);
		}

		#endregion

		#region Device handling

		protected override void usb_OnSpecifiedDeviceArrived(object sender, EventArgs e)
		{
			// A device reporting the bootloader product string gets no phone access, so the view
			// stays disabled.
			if (m_usb.SpecifiedDevice.ProductString == "USB HID Bootloader")
				PhonesView.Enabled = false;
			else
			{
				PhonesView.Enabled = true;
				// Read failures on arrival are swallowed so the base arrival handling below still
				// runs.
				try { Phones_ReadAndFill(); } catch { }
			}
			base.usb_OnSpecifiedDeviceArrived(sender, e);
		}

		protected override void usb_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
		{
			PhonesView.Clear();
			base.usb_OnSpecifiedDeviceRemoved(sender, e);
		}

		#endregion

		#region Phones

		private void Phones_ReadAndFill()
		{
			List<PhoneNumber> numbers;
			m_comm.ReadPhones(out numbers);
			PhonesView.Numbers = numbers;
			OnStatusUpdate(this, new MessageEventArgs(Messages.PhonesRead));
		}

		private void Phones_GetAndWrite()
		{
			m_comm.WritePhones(PhonesView.Numbers);
			OnStatusUpdate(this, new MessageEventArgs(Messages.PhonesWritten));
		}

		private void PhonesView_ReadRequested(object sender, EventArgs e)
		{
			try
			{
				// The view is disabled before Clear so no edit or second request happens
				// mid-transfer; finally re-enables it even after an error.
				PhonesView.Enabled = false;
				PhonesView.Clear();
				Phones_ReadAndFill();
			}
			catch (Exception ex) { ExHandler.ShowMsg(ex); }
			finally { PhonesView.Enabled = true; }
		}

		private void PhonesView_WriteRequested(object sender, EventArgs e)
		{
			try
			{
				PhonesView.Enabled = false;
				Phones_GetAndWrite();
			}
			catch (Exception ex) { ExHandler.ShowMsg(ex); }
			finally { PhonesView.Enabled = true; }
		}

		#endregion
	}
}
