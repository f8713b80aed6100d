using System;
using System.Windows.Forms;

namespace TelnoZo.UsbDevices.Common
{
    /// <summary>
    /// Text box for a hexadecimal number: typed keys other than hex digits are ignored, and
    /// letters are shown in upper case.
    /// </summary>
    public class HexBox : TextBox
    {
        public HexBox()
        {
            CharacterCasing = CharacterCasing.Upper;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !Uri.IsHexDigit(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
