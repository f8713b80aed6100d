using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TelnoZo.UsbDevices.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelnoZo.UsbDevices.Tests
{
    /// <summary>
    /// A folder of simulated devices, named by USB_DEVICES_DIR while a test lasts, and the windows
    /// the test showed; disposing stops their ports looking at the folder.
    /// </summary>
    internal sealed class Simulated : IDisposable
    {
        private readonly List<Form> m_forms = new List<Form>();

        public readonly string Dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public Simulated()
        {
            Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("USB_DEVICES_DIR", Dir);
        }

        public string Plug(string name, byte[] memory)
        {
            string path = Path.Combine(Dir, name + ".bin");
            File.WriteAllBytes(path, memory);
            return path;
        }

        public byte[] Memory(string name)
        {
            return File.ReadAllBytes(Path.Combine(Dir, name + ".bin"));
        }

        /// <summary>
        /// Shows the control in a window of its own, so that its buttons can be clicked.
        /// </summary>
        public T Show<T>(T control) where T : Control
        {
            Form form = control as Form;
            if (form == null)
            {
                form = new Form { AutoSize = true };
                form.Controls.Add(control);
            }
            m_forms.Add(form);
            form.Show();
            return control;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        public void Dispose()
        {
            foreach (Form form in m_forms)
            {
                foreach (DeviceBase device in Devices(form))
                {
                    ((Timer)typeof(UsbLibrary.UsbHidPort).GetField("m_timer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(device.Usb)).Stop();
                }
                form.Dispose();
            }
            Directory.Delete(Dir, true);
        }

        private static IEnumerable<DeviceBase> Devices(Control root)
        {
            foreach (Control child in root.Controls)
            {
                if (child is DeviceBase) { yield return (DeviceBase)child; }
                foreach (DeviceBase device in Devices(child)) { yield return device; }
            }
        }
    }
}
