/*
 * Checks the host window: it lists the supported device controls, and it shows or hides a control,
 * with the USB ids on the property labels, as that control's device is plugged in or removed.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelnoZo.UsbDevices.Common;
using TelnoZo.UsbDevices.Example;
using Xunit;

namespace TelnoZo.UsbDevices.Tests
{
    public class HostTests
    {
        [Fact]
        public void ListsTheSupportedDevices()
        {
            using (var sim = new Simulated())
            {
                MainForm host = sim.Show(new MainForm());
                var names = Simulated.Find<ListBox>(host, "lbDevices").Items.Cast<DeviceBase>().Select(d => d.DeviceName);
                Assert.Contains("General device", names);
            }
        }

        [Fact]
        public void PluggedDeviceIsShownWithItsPropertiesAndHiddenWhenUnplugged()
        {
            using (var sim = new Simulated())
            {
                // The plug name carries vendor id, product id and product string, and an empty
                // image is enough here. Plug returns the backing file so that the test can delete
                // it to unplug.
                string file = sim.Plug("0000-0000 Test pad", new byte[0]);
                MainForm host = sim.Show(new MainForm());
                DeviceBase device = Simulated.Find<DeviceBase>(host, "GeneralDevice");

                Assert.True(device.Visible);
                Assert.Equal("0000", Simulated.Find<Label>(host, "lbVidVal").Text);
                Assert.Equal("0000", Simulated.Find<Label>(host, "lbPidVal").Text);
                Assert.Equal("Test pad", Simulated.Find<Label>(host, "lbProdStrVal").Text);

                File.Delete(file);
                device.Usb.CheckDevicePresent();
                Assert.False(device.Visible);
                // The labels fall back to ... once the device is gone.
                Assert.Equal("...", Simulated.Find<Label>(host, "lbVidVal").Text);
            }
        }
    }
}
