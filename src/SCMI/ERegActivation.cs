namespace TelnoZo.UsbDevices.SCMI
{
  /// <summary>
  /// Values are not consecutive. RegisterView.Activation shows any value other than these three as
  /// Off.
  /// </summary>
  public enum ERegActivation { Off = 0, Daily = 2, Weekly = 4 }
}
