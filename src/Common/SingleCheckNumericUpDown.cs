/*
 * Combines a NumericUpDown with a button-style CheckBox, so one value is either a number in range
 * or a single sentinel just below it. The range and format properties pass straight to the inner
 * controls. Value is read and written through both controls: a checked box disables the field and
 * makes Value report Minimum minus Increment, and assigning an out-of-range Value checks the box.
 */
using System;
using System.Windows.Forms;

namespace TelnoZo.UsbDevices.Common
{
    /// <summary>
    /// Numeric control with a check button;
    /// when checked, the value is one increment below the minimum
    /// </summary>
    public partial class SingleCheckNumericUpDown : UserControl
    {
        public SingleCheckNumericUpDown()
        {
            InitializeComponent();
        }

        public decimal Minimum
        {
            get 
            {
                return nudValue.Minimum;
            }
            set
            {
                nudValue.Minimum = value;
            }
        }

        public decimal Maximum
        {
            get
            {
                return nudValue.Maximum;
            }
            set
            {
                nudValue.Maximum = value;
            }
        }

        public decimal Increment
        {
            get
            {
                return nudValue.Increment;
            }
            set
            {
                nudValue.Increment = value;
            }
        }

        public int DecimalPlaces
        {
            get
            {
                return nudValue.DecimalPlaces;
            }
            set
            {
                nudValue.DecimalPlaces = value;
            }
        }

        public string MinCheckText
        {
            get
            {
                return chbMin.Text;
            }
            set
            {
                chbMin.Text = value;
            }
        }

        public decimal Value
        {
            get 
            {
                // With Minimum 0 and Increment 1, a checked box yields -1, whatever the disabled
                // field still shows.
                return chbMin.Checked ? nudValue.Minimum - nudValue.Increment : nudValue.Value;
            }
            set
            {
                // Any value outside Minimum..Maximum, including the sentinel read back from the
                // getter, selects the checked state. The field is parked at Minimum because
                // NumericUpDown rejects out-of-range values.
                if (value < nudValue.Minimum || value > nudValue.Maximum)
                {
                    chbMin.Checked = true;
                    nudValue.Value = nudValue.Minimum;
                }
                else
                {
                    chbMin.Checked = false;
                    nudValue.Value = value;
                }
            }
        }

        private void chbMin_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both user and code changes to Checked.
            this.nudValue.Enabled = !chbMin.Checked;
        }
    }
}
