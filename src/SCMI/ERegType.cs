using System.Drawing.Design;
using System.ComponentModel;

namespace TelnoZo.UsbDevices.SCMI
{
  [TypeConverter(typeof(ERegType))]
  public enum ERegType
  {
    /// <summary>
    /// RegisterView uses this to choose the value column header, its limits and its number format.
    /// </summary>
    Attenuation, CompMaxSpeed, Dhw
  }
}
