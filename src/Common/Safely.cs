using System;
using System.Windows.Forms;


namespace TelnoZo.UsbDevices.Common
{
    ///<summary>
    ///Class containing utility static functions related to Windows Forms controls.
    ///</summary>
    internal static class Safely
    {

        ///<summary>
        ///Internal: Set selected value of a combo box and ensure that it is valid.
        ///</summary>
        internal static void SetCB(ComboBox cb, int idx)
        {
            // An index past the last item clears the selection (-1) rather than throwing. Negative
            // indexes are passed through unchanged.
            cb.SelectedIndex = idx > (cb.Items.Count - 1) ? -1 : idx;
        }

        ///<summary>
        ///Internal: Set value of a numeric value and ensure that it is valid.
        ///</summary>
        internal static void SetNUD(NumericUpDown nud, decimal val)
        {
            // Rounds to 6 decimals first so that float noise does not push a value just past a
            // bound. An out-of-range value falls back to Minimum rather than being clamped.
            decimal roundedVal = Math.Round(val, 6, MidpointRounding.AwayFromZero);
            nud.Value = (roundedVal > nud.Maximum || roundedVal < nud.Minimum) ? nud.Minimum : roundedVal;

            //display within updown
            if (nud.Text == "")
                nud.Text = nud.Value.ToString();
        }
    }
}
