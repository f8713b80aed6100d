/*
 * Dialog that edits three values of the SCMISettings object given to the constructor: Load copies
 * them into the numeric boxes, and OK writes the boxes back and closes with DialogResult.OK, while
 * Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;
using TelnoZo.UsbDevices.Common;

namespace TelnoZo.UsbDevices.SCMI
{
  public partial class FRegPT : Form
  {
    SCMISettings m_Settings;

    public FRegPT(SCMISettings settings)
    {
      InitializeComponent();
      m_Settings = settings;
    }

    private void FRegPT_Load(object sender, EventArgs e)
    {
      if (m_Settings == null)
        return;
      Safely.SetNUD(nudRegPTDelta, m_Settings.RegPTDelta);
      Safely.SetNUD(nudRegPTTime, m_Settings.RegPTTime);
      Safely.SetNUD(nudRegPTSpeed, m_Settings.RegPTSpeed);
    }

    private void btOK_Click(object sender, EventArgs e)
    {
      // As in Load, with no settings there is nothing to copy to.
      if (m_Settings != null)
      {
        m_Settings.RegPTDelta = nudRegPTDelta.Value;
        m_Settings.RegPTTime = nudRegPTTime.Value;
        // Speed is stored as an int, and Convert.ToInt32 rounds the decimal to the nearest whole
        // number, with ties going to the even one.
        m_Settings.RegPTSpeed = Convert.ToInt32(nudRegPTSpeed.Value);
      }

      DialogResult = DialogResult.OK;
    }
  }
}
