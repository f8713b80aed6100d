using System;
using System.Windows.Forms;

namespace TelnoZo.UsbDevices.Example
{
    /// <summary>
    /// Example host: one window with every supported device's control.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
