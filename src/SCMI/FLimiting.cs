using System;
using System.Windows.Forms;

namespace TelnoZo.UsbDevices.SCMI
{
    public partial class FLimiting : Form
    {
        private SCMISettings m_Settings;

        public FLimiting(SCMISettings settings)
        {
            InitializeComponent();

            m_Settings = settings;
        }

        /// <summary>
        /// Nacteni parametru
        /// </summary>
        private void FLimiting_Load(object sender, EventArgs e)
        {
            if (m_Settings == null)
            {
                return;
            }

            // Bounds are first opened to the whole range less one, so that any stored pair with a
            // gap loads as it is. As the stored values load, the ValueChanged handlers keep a gap
            // of at least 1.
            nudMin.Maximum = nudMax.Maximum - 1;
            nudMax.Minimum = nudMin.Minimum + 1;

            TelnoZo.UsbDevices.Common.Safely.SetNUD(nudMin, m_Settings.LimitingMinimum);
            TelnoZo.UsbDevices.Common.Safely.SetNUD(nudMax, m_Settings.LimitingMaximum);
            TelnoZo.UsbDevices.Common.Safely.SetNUD(nudDelay, m_Settings.LimitingDelay);
        }

        /// <summary>
        /// Potvrzeni nastaveni
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            // As in Load, with no settings there is nothing to copy to.
            if (m_Settings != null)
            {
                m_Settings.LimitingMinimum = Convert.ToUInt16(nudMin.Value);
                m_Settings.LimitingMaximum = Convert.ToUInt16(nudMax.Value);
                m_Settings.LimitingDelay = nudDelay.Value;
            }

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Zmena minima
        /// </summary>
        private void nudMin_ValueChanged(object sender, EventArgs e)
        {
            // Keeps nudMax at least 1 above nudMin; for example, a minimum of 80 forces the
            // maximum to at least 81.
            nudMax.Minimum = nudMin.Value + 1;
        }

        /// <summary>
        /// Zmena maxima
        /// </summary>
        private void nudMax_ValueChanged(object sender, EventArgs e)
        {
            nudMin.Maximum = nudMax.Value - 1;
        }
    }
}
