// Stand-in for the outside USB HID library: no USB is used. Each file named "VVVV-PPPP.bin" or
// "VVVV-PPPP <product string>.bin" in the folder named by the environment variable
// USB_DEVICES_DIR is one plugged-in device, simulated by SpecifiedDevice.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace UsbLibrary
{
    /// <summary>
    /// Handler of received reports.
    /// </summary>
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    /// <summary>
    /// A received report: report id byte 0, then 64 bytes.
    /// </summary>
    public class DataRecievedEventArgs : EventArgs
    {
        public readonly byte[] data;

        public DataRecievedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }

    /// <summary>
    /// Watches the devices folder and raises arrival and removal events; the device whose ids
    /// match VendorId and ProductId is the specified device.
    /// </summary>
    public class UsbHidPort
    {
        public event EventHandler OnDeviceArrived;
        public event EventHandler OnDeviceRemoved;
        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event EventHandler OnDataSend;
        public event DataRecievedEventHandler OnDataRecieved;

        private readonly Dictionary<string, SpecifiedDevice> m_devices = new Dictionary<string, SpecifiedDevice>();
        private readonly Timer m_timer = new Timer();

        public UsbHidPort()
        {
            m_timer.Interval = 1000;
            m_timer.Tick += delegate { CheckDevicePresent(); };
            m_timer.Start();
        }

        public int VendorId { get; set; }

        public int ProductId { get; set; }

        public SpecifiedDevice SpecifiedDevice { get; private set; }

        /// <summary>
        /// Looks at the devices folder and raises the events for what was plugged in or out since
        /// the last look.
        /// </summary>
        public void CheckDevicePresent()
        {
            string dir = Environment.GetEnvironmentVariable("USB_DEVICES_DIR");
            var present = new HashSet<string>();
            if (!string.IsNullOrEmpty(dir) && Directory.Exists(dir))
            {
                foreach (string file in Directory.GetFiles(dir, "*.bin"))
                {
                    present.Add(file);
                    if (m_devices.ContainsKey(file)) { continue; }
                    SpecifiedDevice device = SpecifiedDevice.FromFile(file, this);
                    if (device == null) { continue; }
                    m_devices[file] = device;
                    Raise(OnDeviceArrived);
                }
            }
            foreach (string file in new List<string>(m_devices.Keys))
            {
                if (present.Contains(file)) { continue; }
                m_devices.Remove(file);
                Raise(OnDeviceRemoved);
            }

            SpecifiedDevice matching = null;
            foreach (SpecifiedDevice device in m_devices.Values)
            {
                if (device.Attributes.VendorID == VendorId && device.Attributes.ProductID == ProductId) { matching = device; }
            }
            if (matching == SpecifiedDevice) { return; }
            if (SpecifiedDevice != null)
            {
                SpecifiedDevice = null;
                Raise(OnSpecifiedDeviceRemoved);
            }
            if (matching != null)
            {
                SpecifiedDevice = matching;
                Raise(OnSpecifiedDeviceArrived);
            }
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null) { handler(this, EventArgs.Empty); }
        }

        internal void DataSent()
        {
            Raise(OnDataSend);
        }

        internal void DataReceived(byte[] report)
        {
            if (OnDataRecieved != null) { OnDataRecieved(this, new DataRecievedEventArgs(report)); }
        }
    }

    /// <summary>
    /// Ids of a HID device.
    /// </summary>
    public class HidAttributes
    {
        public int VendorID { get; internal set; }
        public int ProductID { get; internal set; }
        public int VersionNumber { get; internal set; }
    }

    /// <summary>
    /// A HID device and its descriptor strings.
    /// </summary>
    public class HIDDevice
    {
        private readonly HidAttributes m_attributes = new HidAttributes();

        public HidAttributes Attributes { get { return m_attributes; } }
        public string ManufacturerString { get; protected set; }
        public string ProductString { get; protected set; }
        public string SerialNumberString { get; protected set; }
    }

    /// <summary>
    /// The simulated device: its memory is the file's bytes, its ROM the file of the same name
    /// ending in ".rom".
    /// </summary>
    public class SpecifiedDevice : HIDDevice
    {
        private const int REPORT_LEN = 64;

        private readonly string m_file;
        private readonly UsbHidPort m_port;
        private byte[] m_buffer = new byte[0];

        private SpecifiedDevice(string file, UsbHidPort port)
        {
            m_file = file;
            m_port = port;
        }

        internal static SpecifiedDevice FromFile(string file, UsbHidPort port)
        {
            string name = Path.GetFileNameWithoutExtension(file);
            int vid, pid;
            if (name.Length < 9 || name[4] != '-'
                || !int.TryParse(name.Substring(0, 4), NumberStyles.HexNumber, null, out vid)
                || !int.TryParse(name.Substring(5, 4), NumberStyles.HexNumber, null, out pid))
            {
                return null;
            }
            var device = new SpecifiedDevice(file, port);
            device.Attributes.VendorID = vid;
            device.Attributes.ProductID = pid;
            device.ProductString = name.Substring(9).Trim();
            device.ManufacturerString = device.SerialNumberString = string.Empty;
            return device;
        }

        /// <summary>
        /// Sends the data in reports of 64 bytes, padded with zeros, and raises the device's reply
        /// to each; a device whose file is gone does not answer.
        /// </summary>
        public void SendData(byte[] data)
        {
            int offset = 0;
            do
            {
                byte[] report = new byte[REPORT_LEN + 1];
                int count = Math.Min(REPORT_LEN, data.Length - offset);
                Array.Copy(data, offset, report, 1, count);
                offset += count;
                Trace(">", report);
                m_port.DataSent();
                if (!File.Exists(m_file)) { continue; }

                byte[] reply = new byte[REPORT_LEN + 1];
                byte[] answer = Answer(report);
                Array.Copy(answer, 0, reply, 1, Math.Min(answer.Length, REPORT_LEN));
                Trace("<", reply);
                m_port.DataReceived(reply);
            }
            while (offset < data.Length);
        }

        private static void Trace(string direction, byte[] report)
        {
            Console.WriteLine("USB {0} {1}", direction, BitConverter.ToString(report).Replace('-', ' '));
        }

        /// <summary>
        /// Carries out a packet (operation, address of 1 or 2 bytes, length, data) and gives the
        /// reply: the request's header, then the data. Time sync and unknown packets are echoed.
        /// </summary>
        private byte[] Answer(byte[] report)
        {
            byte oper = report[1];
            bool wide = oper >= 0x38 && oper <= 0x3A;
            if ((oper < 0x30 || oper > 0x33) && !wide)
            {
                return Copy(report, 1, REPORT_LEN);
            }
            int header = wide ? 4 : 3;
            int address = wide ? report[2] | (report[3] << 8) : report[2];
            int count = report[header];
            byte[] data = Copy(report, header + 1, Math.Min(count, REPORT_LEN - header));
            byte[] reply = Copy(report, 1, header);
            switch (oper & 0x37)
            {
                case 0x30:
                    Write(m_file, address, data);
                    return reply;
                case 0x33:
                    Write(Path.ChangeExtension(m_file, ".rom"), address * 32, data);
                    return reply;
                case 0x31:
                    m_buffer = Read(address, count);
                    break;
            }
            Array.Resize(ref reply, header + m_buffer.Length);
            Array.Copy(m_buffer, 0, reply, header, m_buffer.Length);
            return reply;
        }

        private static byte[] Copy(byte[] source, int offset, int count)
        {
            byte[] result = new byte[count];
            Array.Copy(source, offset, result, 0, count);
            return result;
        }

        private byte[] Read(int address, int count)
        {
            byte[] memory = File.ReadAllBytes(m_file);
            byte[] result = new byte[count];
            for (int i = 0; i < count; i++)
            {
                result[i] = address + i < memory.Length ? memory[address + i] : (byte)0xFF;
            }
            return result;
        }

        private static void Write(string file, int address, byte[] data)
        {
            using (var stream = new FileStream(file, FileMode.OpenOrCreate, FileAccess.Write))
            {
                stream.Position = address;
                stream.Write(data, 0, data.Length);
            }
        }
    }
}
