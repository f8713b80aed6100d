/*
 * A tabbed user control that reads a settings object from a USB device through a CommHandler,
 * shows it in form inputs and writes the edited values back. Settings_ReadAndFill copies
 * m_Settings into the controls, and Settings_GetAndWrite copies the controls back into that same
 * object before sending it. The object read last is therefore the base for every write, and fields
 * with no input keep their device values. Every input under panAll is wired to one handler that
 * sets the unsaved flag; a successful read or write clears it, and ISaving exposes that flag and a
 * save call. The service and producer tabs are gated by password prompts, and panAll is disabled
 * during each device exchange and while the device reports itself as a bootloader.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using TelnoZo.UsbDevices.Common;
using TelnoZo.UsbDevices.SCMI.Texts;

namespace TelnoZo.UsbDevices.SCMI
{
	/// <summary>
	/// Device driver
	/// </summary>
	public class SCMI03 : DeviceBase, ISaving
	{
		/// <summary>
		/// Created once in the constructor on the base class's USB handle. Every read, write, clock
		/// sync and memory clear goes through it, as does the FDMA window.
		/// </summary>
		private CommHandler m_comm;
		/// <summary>
		/// Starts as null. The key handler appends to it, and C# string concatenation treats null
		/// as empty, so the first key gives a one-character string.
		/// </summary>
		private string m_keyBuff;
		/// <summary>
		/// Each flag is set once its tab's password has been accepted. After that, later visits to
		/// that tab skip the prompt.
		/// </summary>
		private bool m_SerPassOK, m_ProdPassOK;
		/// <summary>
		/// Null until the first successful read. The write path, the goal fields, the error list
		/// and the equitherm dialog all work on this one instance.
		/// </summary>
		private SCMI03Settings m_Settings;
		/// <summary>
		/// Set by any input event and by an accepted equitherm dialog. It is cleared only after a
		/// read or write that finished without throwing.
		/// </summary>
		private bool m_HasUnsavedChanges;

		/// <summary>
		/// Constructor
		/// </summary>
		public SCMI03()
			: base(0x534D, 0x300C, "SCMI-03 Bellavex driver")
		{
			// The controls must exist before the handler is built and before WatchChanges walks
			// them. Hooking after designer setup means the designer's initial values do not mark
			// the form as changed.
			InitializeComponent();
			m_comm = new CommHandler(this.m_usb);
			WatchChanges(panAll);
		}

		/// <summary>
		/// Marks the settings as changed whenever an input below the parent is edited.
		/// </summary>
		private void WatchChanges(Control parent)
		{
			// Recurses through every nesting level, so inputs inside group boxes, tab pages and
			// composite controls such as RegisterView are hooked too. Programmatic value changes
			// raise these events as well, which is why each read resets the flag after filling the
			// form.
			foreach (Control c in parent.Controls)
			{
				if (c is NumericUpDown) ((NumericUpDown)c).ValueChanged += Input_Changed;
				else if (c is ComboBox) ((ComboBox)c).SelectedIndexChanged += Input_Changed;
				else if (c is CheckBox) ((CheckBox)c).CheckedChanged += Input_Changed;
				else if (c is RadioButton) ((RadioButton)c).CheckedChanged += Input_Changed;
				else if (c is TrackBar) ((TrackBar)c).Scroll += Input_Changed;
				else if (c is TextBox) c.TextChanged += Input_Changed;
				else if (c is DataGridView) ((DataGridView)c).CellValueChanged += Input_Changed;
				// Runs for every child, matched or not, so controls nested inside an input control
				// are inspected too.
				WatchChanges(c);
			}
		}

		private void Input_Changed(object sender, EventArgs e) { m_HasUnsavedChanges = true; }

		#region DeviceBase implementation
		/// <summary>
		/// Driver initialization
		/// </summary>
		protected override void usb_OnSpecifiedDeviceArrived(object sender, EventArgs e)
		{
			// A device that names itself as the bootloader has no settings to read, so the whole
			// editor is locked. Any other product enables the editor and tries an initial read.
			if (this.m_usb.SpecifiedDevice.ProductString == "USB HID Bootloader")
				panAll.Enabled = false;
			else
			{
				panAll.Enabled = true;
				// A failure here is swallowed with no message. The form contents and the unsaved
				// flag stay as they were.
				try
				{ Settings_ReadAndFill(); m_HasUnsavedChanges = false; }
				catch
				{ }	// ignore silently,controller not running
			}
			base.usb_OnSpecifiedDeviceArrived(sender, e);
		}

		/// <summary>
		/// Driver deinitialization
		/// </summary>
		protected override void usb_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
		{
			// Only forwards to the base. The password flags and m_Settings are left as they are
			// while the device is away.
			base.usb_OnSpecifiedDeviceRemoved(sender, e);
		}
		#endregion

		#region ISaving implementation
		public bool HasUnsavedChanges
		{
			get { return m_HasUnsavedChanges; }
		}

		/// <summary>
		/// Reuses the button handler, so a failure shows the error box instead of throwing to the
		/// caller. HasUnsavedChanges then stays true, because the flag is cleared only after
		/// Settings_GetAndWrite returns.
		/// </summary>
		public void SaveChanges()
		{
			this.btWriteSettings_Click(this, new EventArgs());
		}
		#endregion

		#region User controls eventhandling

		#region Button clicks
		/// <summary>
		/// User clicked "Read Settings"
		/// </summary>
		private void btReadSettings_Click(object sender, EventArgs e)
		{
			// The panel is disabled for the exchange and re-enabled in finally, even when the read
			// throws. The flag is reset after the fill because filling the inputs raises their
			// change events.
			try
			{
				this.panAll.Enabled = false;
				Settings_ReadAndFill();
				m_HasUnsavedChanges = false;
			}
			catch (Exception exc)
			{
				ExHandler.ShowMsg(exc);
			}
			finally
			{ this.panAll.Enabled = true; }
		}

		/// <summary>
		/// User clicked "Write Settings"
		/// </summary>
		private void btWriteSettings_Click(object sender, EventArgs e)
		{
			// An exception from any conversion or from the device write skips the flag reset, so
			// the form still counts as unsaved.
			try
			{
				this.panAll.Enabled = false;
				Settings_GetAndWrite();
				m_HasUnsavedChanges = false;
			}
			catch (Exception exc)
			{
				ExHandler.ShowMsg(exc);
			}
			finally
			{ this.panAll.Enabled = true; }
		}

		private void btRtcSync_Click(object sender, EventArgs e)
		{
			try
			{
				this.panAll.Enabled = false;
				// Sends the PC's local clock as it is at the moment of the click.
				m_comm.SetTime(DateTime.Now);
			}
			catch (Exception exc)
			{
				ExHandler.ShowMsg(exc);
			}
			finally
			{ this.panAll.Enabled = true; }
		}
		#endregion

		/// <summary>
		/// Keypress handling
		/// </summary>
		private void btWriteSettings_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Characters collect here while the write button has focus. Once at least five exist,
			// only the last five are compared with a fixed sequence, so earlier keystrokes do not
			// matter. A match opens the FDMA window as a modeless child that shares this control's
			// CommHandler.
			m_keyBuff += e.KeyChar;
			if ((m_keyBuff.Length >= 5) && (m_keyBuff.Substring(m_keyBuff.Length - 5, 5) == "ucdma"))
			{
				// special - enable FDMA
				FDMA frm = new FDMA(m_comm, 1);
				frm.Show(this);
			}
		}
		#endregion

		#region Helper functions

		/// <summary>
		/// Read settings from device and fill form with data
		/// </summary>
		private void Settings_ReadAndFill()
		{
			// The device result is written into m_Settings through the out parameter, and every
			// later step of this method reads from it.
			m_comm.ReadSettings(out m_Settings);
			lbVersionX.Text = m_Settings.VersionString;

			// DHW controls
			switch(m_Settings.DhwMode)
			{
				// The device's four DHW modes fold into two controls. 0 is off; 1, 2 and 3 all
				// select on in the combo box, with the DHW register activation set to off, daily
				// or weekly. For example, mode 2 gives index 1 plus Daily, and
				// Settings_GetAndWrite maps that pair back to 2. Any other value leaves both
				// controls as they were.
				case 0:	// DHW off
					cbDhwMode.SelectedIndex = 0;		// DHW off
					rvDhw.Activation = ERegActivation.Off;
					break;
				case 1:	// DHW on
					cbDhwMode.SelectedIndex = 1;		// DHW on
					rvDhw.Activation = ERegActivation.Off;
					break;
				case 2:	// DHW daily
					cbDhwMode.SelectedIndex = 1;		// DHW on
					rvDhw.Activation = ERegActivation.Daily;
					break;
                case 3: // DHW weekly
					cbDhwMode.SelectedIndex = 1;		// DHW on
					rvDhw.Activation = ERegActivation.Weekly;
					break;
			}
			chbTurboDhw.Checked = m_Settings.TurboDhwOn;
			chbDesinfection.Checked = m_Settings.DesinfectionOn;
			// Set before cbFunction so the function handler's emergency clamp already applies
			// while the function loads. Example: Function 3 with EmergencyMode true is forced to
			// index 1, so the goal box shows HeatFixGoal in the range 25 to 59.9.
			chbEmergency.Checked = m_Settings.EmergencyMode;
			Safely.SetNUD(nudDesinfection, m_Settings.DesinfectionValue);

			// att tables
			this.rvAttenuation.Activation = m_Settings.AttRegisterActivation;
			this.rvAttenuation.RegisterData = m_Settings.AttRegister;
			this.rvMSp.Activation = m_Settings.MSpRegisterActivation;
			this.rvMSp.RegisterData = m_Settings.MSpRegister;
			this.rvDhw.RegisterData = m_Settings.DhwRegister;

			// Operation area
			Safely.SetCB(cbFunction, m_Settings.Function);

            // Comfort
            Safely.SetNUD(nudComfort, m_Settings.Comfort);

			// Called explicitly because setting cbFunction raises SelectedIndexChanged only when
			// the index actually changes. This refreshes the goal range and value even when the
			// function read equals the one already shown.
			SetGoalDependency();

			// dhw
			Safely.SetNUD(nudDhwStart, m_Settings.DhwStart);
			Safely.SetNUD(nudDhwStop, m_Settings.DhwStop);
			Safely.SetNUD(nudDhwMaxCompSpeed, m_Settings.DhwMaxCompSpeed);

			// biv
			Safely.SetNUD(nudBivAtMin, m_Settings.BivATMin);
			Safely.SetNUD(nudBivCompBelow, m_Settings.BivCompBelow);
			Safely.SetNUD(nudBivDelay, m_Settings.BivDelay);

			// display
			trbDispGlow.Value = (m_Settings.DispGlow < trbDispGlow.Minimum) || (m_Settings.DispGlow > trbDispGlow.Maximum) ? trbDispGlow.Minimum : m_Settings.DispGlow;
			// Out-of-range values are replaced, not clamped. A glow outside 1..16 shows as 1,
			// while a contrast outside that range shows as 16. Assigning a TrackBar Value outside
			// its range would throw.
			trbDispContrast.Value = (m_Settings.DispContrast < trbDispContrast.Minimum) || (m_Settings.DispContrast > trbDispContrast.Maximum) ? trbDispContrast.Maximum : m_Settings.DispContrast;
			scnudDispTimeout.Value = m_Settings.DispTimeout;

			// errors
			libErrList.Items.Clear();
			// Only entries whose IsValid is true are listed, formatted as day.month.year
			// hours:minutes. The meanings box is emptied because its content belonged to the old
			// selection.
			foreach (SCMI03ErrLogItem item in this.m_Settings.Errors)
			{
				if (item.IsValid)
					libErrList.Items.Add(item.Time.ToString("dd.MM.yyyy HH:mm"));
			}
			libErrMeanings.Items.Clear();

			// defrost
			Safely.SetNUD(nudDefC1, Convert.ToDecimal(m_Settings.DefConstGet(0)));
			// Each stored constant is widened to decimal for a box with six decimal places.
			// Settings_GetAndWrite converts it back through float, so values with more than about
			// seven significant digits come back rounded; for example, 123.456789 returns as
			// roughly 123.45679.
			Safely.SetNUD(nudDefC2, Convert.ToDecimal(m_Settings.DefConstGet(1)));
			Safely.SetNUD(nudDefC3, Convert.ToDecimal(m_Settings.DefConstGet(2)));
			Safely.SetNUD(nudDefC4, Convert.ToDecimal(m_Settings.DefConstGet(3)));
			Safely.SetNUD(nudDefC5, Convert.ToDecimal(m_Settings.DefConstGet(4)));
			Safely.SetNUD(nudDefOffset, m_Settings.DefrostOffset);
			Safely.SetNUD(nudDefStop, m_Settings.DefrostStop);
			Safely.SetNUD(nudDefLength, m_Settings.DefrostLength);
			Safely.SetNUD(nudDefPeriod, m_Settings.DefrostPeriod);
			Safely.SetNUD(nudDefITBiv, m_Settings.DefrostITBiv);
			Safely.SetNUD(nudDefITForbid, m_Settings.DefrostITForbid);

			// Water
			Safely.SetNUD(nudWaterReqDelta, m_Settings.WaterReqDelta);
			Safely.SetNUD(nudWaterPumpMin, m_Settings.WaterPumpMin);
			Safely.SetNUD(nudWaterPumpMax, m_Settings.WaterPumpMax);
			Safely.SetNUD(nudWaterRegPeriod, m_Settings.WaterRegPeriod);
			Safely.SetNUD(nudWaterRegP, m_Settings.WaterRegP);
			Safely.SetNUD(nudWaterRegD, m_Settings.WaterRegD);
			Safely.SetNUD(nudWaterOverheatTime, m_Settings.WaterOverheatTime);
			Safely.SetNUD(nudWaterOverheatValue, m_Settings.WaterOverheatValue);
			Safely.SetNUD(nudWaterMinPause, m_Settings.WaterMinPause);
			Safely.SetCB(cbHdoInfluence, m_Settings.HdoInfluence);

			// Control Box
			Safely.SetCB(cbRel1Function, m_Settings.Rel1Function);
			Safely.SetCB(cbRel1Logic, m_Settings.Rel1Logic);
			Safely.SetCB(cbRel2Function, m_Settings.Rel2Function);
			Safely.SetCB(cbRel2Logic, m_Settings.Rel2Logic);
			Safely.SetCB(cbRel3Function, m_Settings.Rel3Function);
			Safely.SetCB(cbRel3Logic, m_Settings.Rel3Logic);
			Safely.SetNUD(nudProtOtMin, m_Settings.ProtOtMin);
			Safely.SetNUD(nudProtOtMax, m_Settings.ProtOtMax);
			Safely.SetNUD(nudProtFlowMin, m_Settings.ProtFlowMin);

			// Service password
			this.hbPassword.Text = m_Settings.Password.ToString("X6");

			// Producer
			Safely.SetNUD(nudCompRegPeriod, m_Settings.CompRegPeriod);
			Safely.SetNUD(nudCompRegP, m_Settings.CompRegP);
			Safely.SetNUD(nudCompRegMinVal, m_Settings.CompRegMinVal);
			Safely.SetNUD(nudCompRegMaxVal, m_Settings.CompRegMaxVal);
			Safely.SetNUD(nudCompSpeedDivider, m_Settings.CompSpeedDivider);
			Safely.SetNUD(nudFlowConst, m_Settings.FlowmeterConstant);

			// loaded ok
			OnStatusUpdate(this, new MessageEventArgs(Messages.SettingsRead));
		}

		/// <summary>
		/// Write settings from form to device
		/// </summary>
		private void Settings_GetAndWrite()
		{
			// DHW controls
			if (cbDhwMode.SelectedIndex == 0)
				m_Settings.DhwMode = 0;	// off
			else
			{
				// Reverses the read mapping. Combo index 0 always writes 0, whatever the register
				// shows. Otherwise the register activation picks 1, 2 or 3, and any activation
				// other than Daily or Weekly writes 1.
				switch (rvDhw.Activation)
				{
					case ERegActivation.Off:
					case ERegActivation.Weekdays:	// error but not possible
					default:
						m_Settings.DhwMode = 1;	// on, reg off
						break;
					case ERegActivation.Daily:
						m_Settings.DhwMode = 2;	// on,daily
						break;
					case ERegActivation.Weekly:
						m_Settings.DhwMode = 3;	// on,weekly
						break;
				}
			}
			m_Settings.TurboDhwOn = chbTurboDhw.Checked;
			m_Settings.DesinfectionOn = chbDesinfection.Checked;
			m_Settings.DesinfectionValue = Convert.ToByte(nudDesinfection.Value);

			// att tables
			m_Settings.AttRegisterActivation = rvAttenuation.Activation;
			m_Settings.AttRegister = rvAttenuation.RegisterData;
			m_Settings.MSpRegisterActivation = rvMSp.Activation;
			m_Settings.MSpRegister = rvMSp.RegisterData;
			m_Settings.DhwRegister = rvDhw.RegisterData;

			// Operation area
			m_Settings.Function = cbFunction.SelectedIndex;

            // Comfort
            m_Settings.Comfort = nudComfort.Value;

			GetGoalDependency();

			// dhw
			m_Settings.DhwStart = Convert.ToInt16(nudDhwStart.Value);
			m_Settings.DhwStop = Convert.ToInt16(nudDhwStop.Value);
			m_Settings.DhwMaxCompSpeed = Convert.ToInt16(nudDhwMaxCompSpeed.Value);

			// biv
			m_Settings.BivATMin = Convert.ToInt16(nudBivAtMin.Value);
			m_Settings.BivCompBelow = Convert.ToInt16(nudBivCompBelow.Value);
			m_Settings.BivDelay = Convert.ToInt16(nudBivDelay.Value);
			m_Settings.EmergencyMode = chbEmergency.Checked;

			// display
			m_Settings.DispGlow = trbDispGlow.Value;
			m_Settings.DispContrast = trbDispContrast.Value;
			m_Settings.DispTimeout = Convert.ToByte(scnudDispTimeout.Value);

			// defrost
			m_Settings.DefConstSet(Convert.ToSingle(nudDefC1.Value), 0);
			m_Settings.DefConstSet(Convert.ToSingle(nudDefC2.Value), 1);
			m_Settings.DefConstSet(Convert.ToSingle(nudDefC3.Value), 2);
			m_Settings.DefConstSet(Convert.ToSingle(nudDefC4.Value), 3);
			m_Settings.DefConstSet(Convert.ToSingle(nudDefC5.Value), 4);
			m_Settings.DefrostOffset = nudDefOffset.Value;
			m_Settings.DefrostStop = Convert.ToInt16(nudDefStop.Value);
			m_Settings.DefrostLength = Convert.ToInt16(nudDefLength.Value);
			m_Settings.DefrostPeriod = Convert.ToInt16(nudDefPeriod.Value);
			m_Settings.DefrostITBiv = Convert.ToInt16(nudDefITBiv.Value);
			m_Settings.DefrostITForbid = Convert.ToInt16(nudDefITForbid.Value);

			// Water
			m_Settings.WaterReqDelta = Convert.ToInt16(nudWaterReqDelta.Value);
			m_Settings.WaterPumpMin = Convert.ToInt16(nudWaterPumpMin.Value);
			m_Settings.WaterPumpMax = Convert.ToInt16(nudWaterPumpMax.Value);
			m_Settings.WaterRegPeriod = Convert.ToInt16(nudWaterRegPeriod.Value);
			m_Settings.WaterRegP = Convert.ToInt16(nudWaterRegP.Value);
			m_Settings.WaterRegD = Convert.ToInt16(nudWaterRegD.Value);
			m_Settings.WaterOverheatTime = nudWaterOverheatTime.Value;
			m_Settings.WaterOverheatValue = nudWaterOverheatValue.Value;
			m_Settings.WaterMinPause = nudWaterMinPause.Value;
			m_Settings.HdoInfluence = cbHdoInfluence.SelectedIndex;

			// Control Box
			m_Settings.Rel1Function = cbRel1Function.SelectedIndex;
			m_Settings.Rel1Logic = cbRel1Logic.SelectedIndex;
			m_Settings.Rel2Function = cbRel2Function.SelectedIndex;
			m_Settings.Rel2Logic = cbRel2Logic.SelectedIndex;
			m_Settings.Rel3Function = cbRel3Function.SelectedIndex;
			m_Settings.Rel3Logic = cbRel3Logic.SelectedIndex;
			m_Settings.ProtOtMin = nudProtOtMin.Value;
			m_Settings.ProtOtMax = nudProtOtMax.Value;
			m_Settings.ProtFlowMin = nudProtFlowMin.Value;

			// Service password
			m_Settings.Password = Convert.ToUInt32(this.hbPassword.Text, 16);

			// Producer
			m_Settings.CompRegPeriod = Convert.ToByte(nudCompRegPeriod.Value);
			m_Settings.CompRegP = Convert.ToByte(nudCompRegP.Value);
			m_Settings.CompRegMinVal = Convert.ToByte(nudCompRegMinVal.Value);
			m_Settings.CompRegMaxVal = Convert.ToByte(nudCompRegMaxVal.Value);
			m_Settings.CompSpeedDivider = Convert.ToByte(nudCompSpeedDivider.Value);
			// The producer boxes' maximums of 255 and 65535 match the Byte and UInt16 targets, so
			// these conversions stay in range for any value the boxes allow.
			m_Settings.FlowmeterConstant = Convert.ToUInt16(nudFlowConst.Value);

			// Every field above is converted first. A conversion that throws, such as password
			// text that is not valid hex, stops the method before this call, so nothing reaches
			// the device. In that case m_Settings already holds the fields copied before the
			// failure.
			m_comm.WriteSettings(m_Settings);

			// saved ok
			OnStatusUpdate(this, new MessageEventArgs(Messages.SettingsWritten));
        }
		
		/// <summary>
		/// Login box - check the password
		/// </summary>
		private void tcMain_Selecting(object sender, TabControlCancelEventArgs e)
		{
			// Check passw for service settings 
			if ((e.TabPage == this.tpService) && (!m_SerPassOK))
			{
				// The length limit of 6 matches the six hex digits hbPassword shows. A stored
				// 0x1A2B appears as 001A2B, and typing 1a2b or 001A2B parses to the same number,
				// because the comparison is numeric and case-insensitive.
				FLogin login = new FLogin();
				login.PassMaxLength = 6;
				if (login.ShowDialog() == DialogResult.OK)
				{
					uint givenPass;
					// The typed text is parsed as hex with the invariant culture and compared with
					// the password read from the device. Text that is not hex, or no settings read
					// yet, cancels the tab change, just as a wrong password does.
					if (uint.TryParse(login.GivenPass, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out givenPass) && (this.m_Settings != null) && (givenPass == this.m_Settings.Password))
						m_SerPassOK = true;
					else
						e.Cancel = true;
				}
				else
					e.Cancel = true;
				// Disposed on every path. Setting e.Cancel keeps the current tab selected, so a
				// failed prompt leaves the service inputs hidden.
				login.Dispose();
			}

			// Check passw for producer settings 
			if ((e.TabPage == this.tpProducer) && (!m_ProdPassOK))
			{
				// The producer tab compares the typed text with a fixed string, exactly and
				// case-sensitively, rather than with a device value. It therefore works before any
				// read has happened.
				FLogin login = new FLogin();
				if (login.ShowDialog() == DialogResult.OK)
				{
					if (login.GivenPass == "3641")
						m_ProdPassOK = true;
					else
						e.Cancel = true;
				}
				else
					e.Cancel = true;
				login.Dispose();
			}
		}

		/// <summary>
		/// The dialog edits the m_Settings object it is given. Those changes go to the device only
		/// with the next write, so OK marks them unsaved. Before the first successful read there
		/// is no curve to edit.
		/// </summary>
		private bool ShowEkvi()
		{
			if (m_Settings == null)
				return false;
			using (FEkvitherm frm = new FEkvitherm(m_Settings))
				return (frm.ShowDialog() == DialogResult.OK);
		}

		/// <summary>
		/// Sets the range before the value so the value lands inside it. Index 1 shows HeatFixGoal
		/// in 25..59.9, index 4 shows CoolFixGoal in 10..25, and index 3 shows RefRoomGoal in
		/// 15..30. Indexes 0 and 2 and any unknown index disable the box at 0 within 0..59.9. btEq
		/// is enabled only for indexes 2 and 3, and stored goals are loaded only once m_Settings
		/// exists.
		/// </summary>
		private void SetGoalDependency()
		{
			switch(this.cbFunction.SelectedIndex)
			{
				case 0:	// vypnutí
				default:
					nudGoalTemp.Enabled = false;
					nudGoalTemp.Minimum = 0;
					nudGoalTemp.Maximum = 59.9m;
					Safely.SetNUD(nudGoalTemp, 0);
					btEq.Enabled = false;
					break;
                case 1:   // otop.fix
					nudGoalTemp.Enabled = true;
					nudGoalTemp.Minimum = 25.0m;
					nudGoalTemp.Maximum = 59.9m;
					if (m_Settings != null) Safely.SetNUD(nudGoalTemp, m_Settings.HeatFixGoal);
					btEq.Enabled = false;
					break;
				case 4:	// chlaz.fix
					nudGoalTemp.Enabled = true;
					nudGoalTemp.Minimum = 10.0m;
					nudGoalTemp.Maximum = 25.0m;
					if (m_Settings != null) Safely.SetNUD(nudGoalTemp, m_Settings.CoolFixGoal);
					btEq.Enabled = false;
					break;
				case 2:	// ekviterm
					nudGoalTemp.Enabled = false;
					nudGoalTemp.Minimum = 0;
					nudGoalTemp.Maximum = 59.9m;
					Safely.SetNUD(nudGoalTemp, 0);
					btEq.Enabled = true;
					break;
				case 3:	// ekviterm ref.m.
					nudGoalTemp.Enabled = true;
					nudGoalTemp.Minimum = 15.0m;
					nudGoalTemp.Maximum = 30.0m;
					if (m_Settings != null) Safely.SetNUD(nudGoalTemp, m_Settings.RefRoomGoal);
					btEq.Enabled = true;
					break;
			}
		}

		/// <summary>
		/// Writes the goal box only into the field that belongs to the selected function. The other
		/// goal fields keep the values from the last read, and indexes 0 and 2 write nothing.
		/// </summary>
		private void GetGoalDependency()
		{
			switch(this.cbFunction.SelectedIndex)
			{
				case 0:	// vypnutí
				default:
					break;
				case 1:   // otop.fix
					m_Settings.HeatFixGoal = nudGoalTemp.Value;
					break;
				case 4:	// chlaz.fix
					m_Settings.CoolFixGoal = nudGoalTemp.Value;
					break;
				case 2:	// ekviterm
					break;
				case 3:	// ekviterm ref.m.
					m_Settings.RefRoomGoal = nudGoalTemp.Value;
					break;
			}
		}

		/// <summary>
		/// Operation function changed
		/// </summary>
		private void cbFunction_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// ref.m. or equitherm if emergency
			if ((this.chbEmergency.Checked) && (this.cbFunction.SelectedIndex > 1))
				this.cbFunction.SelectedIndex = 1;

			// With emergency mode on, indexes above 1 are pushed back to 1. That assignment raises
			// this handler again, which runs SetGoalDependency for index 1; the outer call then
			// runs it a second time with the same index.
			SetGoalDependency();
		}

		/// <summary>
		/// Only clamps the function. The goal refresh happens in the function handler raised by the
		/// index change, and nothing is restored when emergency mode is switched off.
		/// </summary>
		private void chbEmergency_CheckedChanged(object sender, EventArgs e)
		{
			// ref.m. or equitherm if emergency
			if ((this.chbEmergency.Checked) && (this.cbFunction.SelectedIndex > 1))
				this.cbFunction.SelectedIndex = 1;
		}

		private void btEq_Click(object sender, EventArgs e)
		{
			// The compound OR keeps an earlier true. A cancelled dialog, or one refused because
			// nothing has been read yet, leaves the flag as it was.
			m_HasUnsavedChanges |= ShowEkvi();
		}

		private void libErrList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// -1 means nothing is selected. Otherwise the meanings box gets the error code
			// followed by a colon, then one line per meaning.
			if (this.libErrList.SelectedIndex < 0)
				return;
			SCMI03ErrLogItem item = this.m_Settings.Errors[this.libErrList.SelectedIndex];
			this.libErrMeanings.Items.Clear();
			this.libErrMeanings.Items.Add(string.Format("{0}:", item.Code));
			foreach (string str in item.Meanings)
				this.libErrMeanings.Items.Add(str);
		}

		private void btDeleteAllErrors_Click(object sender, EventArgs e)
		{
			try
			{
				this.panAll.Enabled = false;
				// Both lists are emptied without a reread, so m_Settings.Errors still holds the
				// old entries until the next read.
				m_comm.ClearMemory(768, 256);
				libErrList.Items.Clear();
				libErrMeanings.Items.Clear();
			}
			catch (Exception exc)
			{
				ExHandler.ShowMsg(exc);
			}
			finally
			{ this.panAll.Enabled = true; }
		}
		
		#endregion

		#region Component Designer generated code

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container only on an explicit dispose, then lets
			// the base release the rest.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-style setup: texts, positions and sizes come from resources, and event handlers
		/// are wired here. The four-int decimal constructor keeps the sign in the top bit of the
		/// last int and the scale in bits 16 to 23. So {599,0,0,65536} is 59.9 and
		/// {99,0,0,-2147418112} is -9.9, giving nudComfort a range of -9.9 to 9.9.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCMI03));
			this.panAll = new System.Windows.Forms.Panel();
			this.lbVersionX = new System.Windows.Forms.Label();
			this.tcMain = new System.Windows.Forms.TabControl();
			this.tpUser = new System.Windows.Forms.TabPage();
			this.gbDHW = new System.Windows.Forms.GroupBox();
			this.cbDhwMode = new System.Windows.Forms.ComboBox();
			this.label57 = new System.Windows.Forms.Label();
			this.nudDesinfection = new System.Windows.Forms.NumericUpDown();
			this.chbDesinfection = new System.Windows.Forms.CheckBox();
			this.chbTurboDhw = new System.Windows.Forms.CheckBox();
			this.label12 = new System.Windows.Forms.Label();
			this.nudDhwMaxCompSpeed = new System.Windows.Forms.NumericUpDown();
			this.label13 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.nudDhwStop = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.nudDhwStart = new System.Windows.Forms.NumericUpDown();
			this.lbDhwStart = new System.Windows.Forms.Label();
			this.gbErrors = new System.Windows.Forms.GroupBox();
			this.btDeleteAllErrors = new System.Windows.Forms.Button();
			this.libErrMeanings = new System.Windows.Forms.ListBox();
			this.libErrList = new System.Windows.Forms.ListBox();
			this.gbRTC = new System.Windows.Forms.GroupBox();
			this.btRtcSync = new System.Windows.Forms.Button();
			this.gbBivalence = new System.Windows.Forms.GroupBox();
			this.chbEmergency = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.nudBivDelay = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.nudBivCompBelow = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.nudBivAtMin = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.gbAttTables = new System.Windows.Forms.GroupBox();
			this.tcRegisters = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.rvAttenuation = new RegisterView();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.rvMSp = new RegisterView();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.rvDhw = new RegisterView();
			this.gbDisplay = new System.Windows.Forms.GroupBox();
			this.trbDispContrast = new System.Windows.Forms.TrackBar();
			this.trbDispGlow = new System.Windows.Forms.TrackBar();
			this.lbDispContrast = new System.Windows.Forms.Label();
			this.lbDispGlow = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.lbDispIdle = new System.Windows.Forms.Label();
			this.gbOperation = new System.Windows.Forms.GroupBox();
			this.label37 = new System.Windows.Forms.Label();
			this.nudComfort = new System.Windows.Forms.NumericUpDown();
			this.btEq = new System.Windows.Forms.Button();
			this.label35 = new System.Windows.Forms.Label();
			this.nudGoalTemp = new System.Windows.Forms.NumericUpDown();
			this.label36 = new System.Windows.Forms.Label();
			this.cbFunction = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tpService = new System.Windows.Forms.TabPage();
			this.gbOtherSettings = new System.Windows.Forms.GroupBox();
			this.label52 = new System.Windows.Forms.Label();
			this.hbPassword = new TelnoZo.UsbDevices.Common.HexBox();
			this.gbProtection = new System.Windows.Forms.GroupBox();
			this.label15 = new System.Windows.Forms.Label();
			this.nudProtFlowMin = new System.Windows.Forms.NumericUpDown();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.nudProtOtMax = new System.Windows.Forms.NumericUpDown();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.nudProtOtMin = new System.Windows.Forms.NumericUpDown();
			this.label20 = new System.Windows.Forms.Label();
			this.gbRelays = new System.Windows.Forms.GroupBox();
			this.cbRel3Logic = new System.Windows.Forms.ComboBox();
			this.cbRel3Function = new System.Windows.Forms.ComboBox();
			this.lbRel3 = new System.Windows.Forms.Label();
			this.cbRel2Logic = new System.Windows.Forms.ComboBox();
			this.cbRel2Function = new System.Windows.Forms.ComboBox();
			this.lbRel2 = new System.Windows.Forms.Label();
			this.cbRel1Logic = new System.Windows.Forms.ComboBox();
			this.cbRel1Function = new System.Windows.Forms.ComboBox();
			this.lbRel1 = new System.Windows.Forms.Label();
			this.lbRelLogic = new System.Windows.Forms.Label();
			this.lbRelFunction = new System.Windows.Forms.Label();
			this.gbHeatingCircuit = new System.Windows.Forms.GroupBox();
			this.label56 = new System.Windows.Forms.Label();
			this.cbHdoInfluence = new System.Windows.Forms.ComboBox();
			this.label54 = new System.Windows.Forms.Label();
			this.nudWaterMinPause = new System.Windows.Forms.NumericUpDown();
			this.label55 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.nudWaterOverheatValue = new System.Windows.Forms.NumericUpDown();
			this.label48 = new System.Windows.Forms.Label();
			this.nudWaterOverheatTime = new System.Windows.Forms.NumericUpDown();
			this.label42 = new System.Windows.Forms.Label();
			this.nudWaterRegD = new System.Windows.Forms.NumericUpDown();
			this.lbRegD = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.nudWaterRegP = new System.Windows.Forms.NumericUpDown();
			this.lbRegP = new System.Windows.Forms.Label();
			this.nudWaterRegPeriod = new System.Windows.Forms.NumericUpDown();
			this.lbRegPeriod = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.nudWaterPumpMax = new System.Windows.Forms.NumericUpDown();
			this.label26 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.nudWaterPumpMin = new System.Windows.Forms.NumericUpDown();
			this.label24 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.nudWaterReqDelta = new System.Windows.Forms.NumericUpDown();
			this.label22 = new System.Windows.Forms.Label();
			this.gbDefrost = new System.Windows.Forms.GroupBox();
			this.label38 = new System.Windows.Forms.Label();
			this.nudDefOffset = new System.Windows.Forms.NumericUpDown();
			this.label39 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.nudDefITForbid = new System.Windows.Forms.NumericUpDown();
			this.label34 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.nudDefITBiv = new System.Windows.Forms.NumericUpDown();
			this.label32 = new System.Windows.Forms.Label();
			this.lbStartPoly = new System.Windows.Forms.Label();
			this.nudDefC5 = new System.Windows.Forms.NumericUpDown();
			this.nudDefC4 = new System.Windows.Forms.NumericUpDown();
			this.nudDefC3 = new System.Windows.Forms.NumericUpDown();
			this.nudDefC2 = new System.Windows.Forms.NumericUpDown();
			this.nudDefC1 = new System.Windows.Forms.NumericUpDown();
			this.label30 = new System.Windows.Forms.Label();
			this.nudDefStop = new System.Windows.Forms.NumericUpDown();
			this.lbDefStop = new System.Windows.Forms.Label();
			this.nudDefLength = new System.Windows.Forms.NumericUpDown();
			this.lbDefLength = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.nudDefPeriod = new System.Windows.Forms.NumericUpDown();
			this.lbDefPeriod = new System.Windows.Forms.Label();
			this.tpProducer = new System.Windows.Forms.TabPage();
			this.gbFlow = new System.Windows.Forms.GroupBox();
			this.nudFlowConst = new System.Windows.Forms.NumericUpDown();
			this.label49 = new System.Windows.Forms.Label();
			this.gbCompressor = new System.Windows.Forms.GroupBox();
			this.nudCompSpeedDivider = new System.Windows.Forms.NumericUpDown();
			this.label51 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.nudCompRegMaxVal = new System.Windows.Forms.NumericUpDown();
			this.label47 = new System.Windows.Forms.Label();
			this.nudCompRegMinVal = new System.Windows.Forms.NumericUpDown();
			this.label41 = new System.Windows.Forms.Label();
			this.nudCompRegP = new System.Windows.Forms.NumericUpDown();
			this.label43 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.nudCompRegPeriod = new System.Windows.Forms.NumericUpDown();
			this.label45 = new System.Windows.Forms.Label();
			this.btWriteSettings = new System.Windows.Forms.Button();
			this.btReadSettings = new System.Windows.Forms.Button();
			this.scnudDispTimeout = new TelnoZo.UsbDevices.Common.SingleCheckNumericUpDown();
			this.panAll.SuspendLayout();
			this.tcMain.SuspendLayout();
			this.tpUser.SuspendLayout();
			this.gbDHW.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudDesinfection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDhwMaxCompSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDhwStop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDhwStart)).BeginInit();
			this.gbErrors.SuspendLayout();
			this.gbRTC.SuspendLayout();
			this.gbBivalence.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudBivDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBivCompBelow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBivAtMin)).BeginInit();
			this.gbAttTables.SuspendLayout();
			this.tcRegisters.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.gbDisplay.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbDispContrast)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbDispGlow)).BeginInit();
			this.gbOperation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudComfort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudGoalTemp)).BeginInit();
			this.tpService.SuspendLayout();
			this.gbOtherSettings.SuspendLayout();
			this.gbProtection.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudProtFlowMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudProtOtMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudProtOtMin)).BeginInit();
			this.gbRelays.SuspendLayout();
			this.gbHeatingCircuit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudWaterMinPause)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWaterOverheatValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWaterOverheatTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWaterRegD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWaterRegP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWaterRegPeriod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWaterPumpMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWaterPumpMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWaterReqDelta)).BeginInit();
			this.gbDefrost.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudDefOffset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefITForbid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefITBiv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefC5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefC4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefC3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefC2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefC1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefStop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefPeriod)).BeginInit();
			this.tpProducer.SuspendLayout();
			this.gbFlow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudFlowConst)).BeginInit();
			this.gbCompressor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudCompSpeedDivider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCompRegMaxVal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCompRegMinVal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCompRegP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCompRegPeriod)).BeginInit();
			this.SuspendLayout();
			// 
			// panAll
			// 
			this.panAll.Controls.Add(this.lbVersionX);
			this.panAll.Controls.Add(this.tcMain);
			this.panAll.Controls.Add(this.btWriteSettings);
			this.panAll.Controls.Add(this.btReadSettings);
			resources.ApplyResources(this.panAll, "panAll");
			this.panAll.Name = "panAll";
			// 
			// lbVersionX
			// 
			resources.ApplyResources(this.lbVersionX, "lbVersionX");
			this.lbVersionX.Name = "lbVersionX";
			// 
			// tcMain
			// 
			this.tcMain.Controls.Add(this.tpUser);
			this.tcMain.Controls.Add(this.tpService);
			this.tcMain.Controls.Add(this.tpProducer);
			resources.ApplyResources(this.tcMain, "tcMain");
			this.tcMain.Name = "tcMain";
			this.tcMain.SelectedIndex = 0;
			this.tcMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcMain_Selecting);
			// 
			// tpUser
			// 
			this.tpUser.Controls.Add(this.gbDHW);
			this.tpUser.Controls.Add(this.gbErrors);
			this.tpUser.Controls.Add(this.gbRTC);
			this.tpUser.Controls.Add(this.gbBivalence);
			this.tpUser.Controls.Add(this.gbAttTables);
			this.tpUser.Controls.Add(this.gbDisplay);
			this.tpUser.Controls.Add(this.gbOperation);
			resources.ApplyResources(this.tpUser, "tpUser");
			this.tpUser.Name = "tpUser";
			this.tpUser.UseVisualStyleBackColor = true;
			// 
			// gbDHW
			// 
			this.gbDHW.Controls.Add(this.cbDhwMode);
			this.gbDHW.Controls.Add(this.label57);
			this.gbDHW.Controls.Add(this.nudDesinfection);
			this.gbDHW.Controls.Add(this.chbDesinfection);
			this.gbDHW.Controls.Add(this.chbTurboDhw);
			this.gbDHW.Controls.Add(this.label12);
			this.gbDHW.Controls.Add(this.nudDhwMaxCompSpeed);
			this.gbDHW.Controls.Add(this.label13);
			this.gbDHW.Controls.Add(this.label4);
			this.gbDHW.Controls.Add(this.nudDhwStop);
			this.gbDHW.Controls.Add(this.label5);
			this.gbDHW.Controls.Add(this.label3);
			this.gbDHW.Controls.Add(this.nudDhwStart);
			this.gbDHW.Controls.Add(this.lbDhwStart);
			resources.ApplyResources(this.gbDHW, "gbDHW");
			this.gbDHW.Name = "gbDHW";
			this.gbDHW.TabStop = false;
			// 
			// cbDhwMode
			// 
			this.cbDhwMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDhwMode.FormattingEnabled = true;
			this.cbDhwMode.Items.AddRange(new object[] {
            resources.GetString("cbDhwMode.Items"),
            resources.GetString("cbDhwMode.Items1")});
			resources.ApplyResources(this.cbDhwMode, "cbDhwMode");
			this.cbDhwMode.Name = "cbDhwMode";
			// 
			// label57
			// 
			resources.ApplyResources(this.label57, "label57");
			this.label57.Name = "label57";
			// 
			// nudDesinfection
			// 
			resources.ApplyResources(this.nudDesinfection, "nudDesinfection");
			this.nudDesinfection.Maximum = new decimal(new int[] { 75, 0, 0, 0 });
			this.nudDesinfection.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
			this.nudDesinfection.Name = "nudDesinfection";
			this.nudDesinfection.Value = new decimal(new int[] { 60, 0, 0, 0 });
			// 
			// chbDesinfection
			// 
			resources.ApplyResources(this.chbDesinfection, "chbDesinfection");
			this.chbDesinfection.Name = "chbDesinfection";
			this.chbDesinfection.UseVisualStyleBackColor = true;
			// 
			// chbTurboDhw
			// 
			resources.ApplyResources(this.chbTurboDhw, "chbTurboDhw");
			this.chbTurboDhw.Name = "chbTurboDhw";
			this.chbTurboDhw.UseVisualStyleBackColor = true;
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// nudDhwMaxCompSpeed
			// 
			resources.ApplyResources(this.nudDhwMaxCompSpeed, "nudDhwMaxCompSpeed");
			this.nudDhwMaxCompSpeed.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
			this.nudDhwMaxCompSpeed.Name = "nudDhwMaxCompSpeed";
			this.nudDhwMaxCompSpeed.Value = new decimal(new int[] { 50, 0, 0, 0 });
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// nudDhwStop
			// 
			resources.ApplyResources(this.nudDhwStop, "nudDhwStop");
			this.nudDhwStop.Maximum = new decimal(new int[] { 55, 0, 0, 0 });
			this.nudDhwStop.Minimum = new decimal(new int[] { 35, 0, 0, 0 });
			this.nudDhwStop.Name = "nudDhwStop";
			this.nudDhwStop.Value = new decimal(new int[] { 35, 0, 0, 0 });
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// nudDhwStart
			// 
			resources.ApplyResources(this.nudDhwStart, "nudDhwStart");
			this.nudDhwStart.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.nudDhwStart.Minimum = new decimal(new int[] { 35, 0, 0, 0 });
			this.nudDhwStart.Name = "nudDhwStart";
			this.nudDhwStart.Value = new decimal(new int[] { 35, 0, 0, 0 });
			// 
			// lbDhwStart
			// 
			resources.ApplyResources(this.lbDhwStart, "lbDhwStart");
			this.lbDhwStart.Name = "lbDhwStart";
			// 
			// gbErrors
			// 
			this.gbErrors.Controls.Add(this.btDeleteAllErrors);
			this.gbErrors.Controls.Add(this.libErrMeanings);
			this.gbErrors.Controls.Add(this.libErrList);
			resources.ApplyResources(this.gbErrors, "gbErrors");
			this.gbErrors.Name = "gbErrors";
			this.gbErrors.TabStop = false;
			// 
			// btDeleteAllErrors
			// 
			resources.ApplyResources(this.btDeleteAllErrors, "btDeleteAllErrors");
			this.btDeleteAllErrors.Name = "btDeleteAllErrors";
			this.btDeleteAllErrors.UseVisualStyleBackColor = true;
			this.btDeleteAllErrors.Click += new System.EventHandler(this.btDeleteAllErrors_Click);
			// 
			// libErrMeanings
			// 
			resources.ApplyResources(this.libErrMeanings, "libErrMeanings");
			this.libErrMeanings.FormattingEnabled = true;
			this.libErrMeanings.Name = "libErrMeanings";
			// 
			// libErrList
			// 
			resources.ApplyResources(this.libErrList, "libErrList");
			this.libErrList.FormattingEnabled = true;
			this.libErrList.Name = "libErrList";
			this.libErrList.SelectedIndexChanged += new System.EventHandler(this.libErrList_SelectedIndexChanged);
			// 
			// gbRTC
			// 
			this.gbRTC.Controls.Add(this.btRtcSync);
			resources.ApplyResources(this.gbRTC, "gbRTC");
			this.gbRTC.Name = "gbRTC";
			this.gbRTC.TabStop = false;
			// 
			// btRtcSync
			// 
			resources.ApplyResources(this.btRtcSync, "btRtcSync");
			this.btRtcSync.Name = "btRtcSync";
			this.btRtcSync.UseVisualStyleBackColor = true;
			this.btRtcSync.Click += new System.EventHandler(this.btRtcSync_Click);
			// 
			// gbBivalence
			// 
			this.gbBivalence.Controls.Add(this.chbEmergency);
			this.gbBivalence.Controls.Add(this.label10);
			this.gbBivalence.Controls.Add(this.nudBivDelay);
			this.gbBivalence.Controls.Add(this.label11);
			this.gbBivalence.Controls.Add(this.label8);
			this.gbBivalence.Controls.Add(this.nudBivCompBelow);
			this.gbBivalence.Controls.Add(this.label9);
			this.gbBivalence.Controls.Add(this.label6);
			this.gbBivalence.Controls.Add(this.nudBivAtMin);
			this.gbBivalence.Controls.Add(this.label7);
			resources.ApplyResources(this.gbBivalence, "gbBivalence");
			this.gbBivalence.Name = "gbBivalence";
			this.gbBivalence.TabStop = false;
			// 
			// chbEmergency
			// 
			resources.ApplyResources(this.chbEmergency, "chbEmergency");
			this.chbEmergency.Name = "chbEmergency";
			this.chbEmergency.UseVisualStyleBackColor = true;
			this.chbEmergency.CheckedChanged += new System.EventHandler(this.chbEmergency_CheckedChanged);
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// nudBivDelay
			// 
			resources.ApplyResources(this.nudBivDelay, "nudBivDelay");
			this.nudBivDelay.Maximum = new decimal(new int[] { 480, 0, 0, 0 });
			this.nudBivDelay.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
			this.nudBivDelay.Name = "nudBivDelay";
			this.nudBivDelay.Value = new decimal(new int[] { 5, 0, 0, 0 });
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// nudBivCompBelow
			// 
			resources.ApplyResources(this.nudBivCompBelow, "nudBivCompBelow");
			this.nudBivCompBelow.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nudBivCompBelow.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
			this.nudBivCompBelow.Name = "nudBivCompBelow";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// nudBivAtMin
			// 
			resources.ApplyResources(this.nudBivAtMin, "nudBivAtMin");
			this.nudBivAtMin.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.nudBivAtMin.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
			this.nudBivAtMin.Name = "nudBivAtMin";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// gbAttTables
			// 
			this.gbAttTables.Controls.Add(this.tcRegisters);
			resources.ApplyResources(this.gbAttTables, "gbAttTables");
			this.gbAttTables.Name = "gbAttTables";
			this.gbAttTables.TabStop = false;
			// 
			// tcRegisters
			// 
			this.tcRegisters.Controls.Add(this.tabPage1);
			this.tcRegisters.Controls.Add(this.tabPage2);
			this.tcRegisters.Controls.Add(this.tabPage3);
			resources.ApplyResources(this.tcRegisters, "tcRegisters");
			this.tcRegisters.Name = "tcRegisters";
			this.tcRegisters.SelectedIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.rvAttenuation);
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// rvAttenuation
			// 
			this.rvAttenuation.Activation = ERegActivation.Off;
			resources.ApplyResources(this.rvAttenuation, "rvAttenuation");
			this.rvAttenuation.Name = "rvAttenuation";
			this.rvAttenuation.RegType = ERegType.Attenuation;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.rvMSp);
			resources.ApplyResources(this.tabPage2, "tabPage2");
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// rvMSp
			// 
			this.rvMSp.Activation = ERegActivation.Off;
			resources.ApplyResources(this.rvMSp, "rvMSp");
			this.rvMSp.Name = "rvMSp";
			this.rvMSp.RegType = ERegType.CompMaxSpeed;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.rvDhw);
			resources.ApplyResources(this.tabPage3, "tabPage3");
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// rvDhw
			// 
			this.rvDhw.Activation = ERegActivation.Off;
			resources.ApplyResources(this.rvDhw, "rvDhw");
			this.rvDhw.Name = "rvDhw";
			this.rvDhw.RegType = ERegType.Dhw;
			// 
			// gbDisplay
			// 
			this.gbDisplay.Controls.Add(this.scnudDispTimeout);
			this.gbDisplay.Controls.Add(this.trbDispContrast);
			this.gbDisplay.Controls.Add(this.trbDispGlow);
			this.gbDisplay.Controls.Add(this.lbDispContrast);
			this.gbDisplay.Controls.Add(this.lbDispGlow);
			this.gbDisplay.Controls.Add(this.label14);
			this.gbDisplay.Controls.Add(this.lbDispIdle);
			resources.ApplyResources(this.gbDisplay, "gbDisplay");
			this.gbDisplay.Name = "gbDisplay";
			this.gbDisplay.TabStop = false;
			// 
			// trbDispContrast
			// 
			resources.ApplyResources(this.trbDispContrast, "trbDispContrast");
			this.trbDispContrast.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.trbDispContrast.Maximum = 16;
			this.trbDispContrast.Minimum = 1;
			this.trbDispContrast.Name = "trbDispContrast";
			this.trbDispContrast.Value = 1;
			// 
			// trbDispGlow
			// 
			resources.ApplyResources(this.trbDispGlow, "trbDispGlow");
			this.trbDispGlow.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.trbDispGlow.Maximum = 16;
			this.trbDispGlow.Minimum = 1;
			this.trbDispGlow.Name = "trbDispGlow";
			this.trbDispGlow.Value = 1;
			// 
			// lbDispContrast
			// 
			resources.ApplyResources(this.lbDispContrast, "lbDispContrast");
			this.lbDispContrast.Name = "lbDispContrast";
			// 
			// lbDispGlow
			// 
			resources.ApplyResources(this.lbDispGlow, "lbDispGlow");
			this.lbDispGlow.Name = "lbDispGlow";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// lbDispIdle
			// 
			resources.ApplyResources(this.lbDispIdle, "lbDispIdle");
			this.lbDispIdle.Name = "lbDispIdle";
			// 
			// gbOperation
			// 
			this.gbOperation.Controls.Add(this.label37);
			this.gbOperation.Controls.Add(this.nudComfort);
			this.gbOperation.Controls.Add(this.btEq);
			this.gbOperation.Controls.Add(this.label35);
			this.gbOperation.Controls.Add(this.nudGoalTemp);
			this.gbOperation.Controls.Add(this.label36);
			this.gbOperation.Controls.Add(this.cbFunction);
			this.gbOperation.Controls.Add(this.label2);
			this.gbOperation.Controls.Add(this.label1);
			resources.ApplyResources(this.gbOperation, "gbOperation");
			this.gbOperation.Name = "gbOperation";
			this.gbOperation.TabStop = false;
			// 
			// label37
			// 
			resources.ApplyResources(this.label37, "label37");
			this.label37.Name = "label37";
			// 
			// nudComfort
			// 
			this.nudComfort.DecimalPlaces = 1;
			this.nudComfort.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			resources.ApplyResources(this.nudComfort, "nudComfort");
			this.nudComfort.Maximum = new decimal(new int[] { 99, 0, 0, 65536 });
			this.nudComfort.Minimum = new decimal(new int[] { 99, 0, 0, -2147418112 });
			this.nudComfort.Name = "nudComfort";
			// 
			// btEq
			// 
			resources.ApplyResources(this.btEq, "btEq");
			this.btEq.Name = "btEq";
			this.btEq.UseVisualStyleBackColor = true;
			this.btEq.Click += new System.EventHandler(this.btEq_Click);
			// 
			// label35
			// 
			resources.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			// 
			// nudGoalTemp
			// 
			this.nudGoalTemp.DecimalPlaces = 1;
			this.nudGoalTemp.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			resources.ApplyResources(this.nudGoalTemp, "nudGoalTemp");
			this.nudGoalTemp.Maximum = new decimal(new int[] { 599, 0, 0, 65536 });
			this.nudGoalTemp.Name = "nudGoalTemp";
			// 
			// label36
			// 
			resources.ApplyResources(this.label36, "label36");
			this.label36.Name = "label36";
			// 
			// cbFunction
			// 
			this.cbFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFunction.FormattingEnabled = true;
			this.cbFunction.Items.AddRange(new object[] {
            resources.GetString("cbFunction.Items"),
            resources.GetString("cbFunction.Items1"),
            resources.GetString("cbFunction.Items2"),
            resources.GetString("cbFunction.Items3"),
            resources.GetString("cbFunction.Items4")});
			resources.ApplyResources(this.cbFunction, "cbFunction");
			this.cbFunction.Name = "cbFunction";
			this.cbFunction.SelectedIndexChanged += new System.EventHandler(this.cbFunction_SelectedIndexChanged);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// tpService
			// 
			this.tpService.Controls.Add(this.gbOtherSettings);
			this.tpService.Controls.Add(this.gbProtection);
			this.tpService.Controls.Add(this.gbRelays);
			this.tpService.Controls.Add(this.gbHeatingCircuit);
			this.tpService.Controls.Add(this.gbDefrost);
			resources.ApplyResources(this.tpService, "tpService");
			this.tpService.Name = "tpService";
			this.tpService.UseVisualStyleBackColor = true;
			// 
			// gbOtherSettings
			// 
			this.gbOtherSettings.Controls.Add(this.label52);
			this.gbOtherSettings.Controls.Add(this.hbPassword);
			resources.ApplyResources(this.gbOtherSettings, "gbOtherSettings");
			this.gbOtherSettings.Name = "gbOtherSettings";
			this.gbOtherSettings.TabStop = false;
			// 
			// label52
			// 
			resources.ApplyResources(this.label52, "label52");
			this.label52.Name = "label52";
			// 
			// hbPassword
			// 
			resources.ApplyResources(this.hbPassword, "hbPassword");
			this.hbPassword.Name = "hbPassword";
			// 
			// gbProtection
			// 
			this.gbProtection.Controls.Add(this.label15);
			this.gbProtection.Controls.Add(this.nudProtFlowMin);
			this.gbProtection.Controls.Add(this.label16);
			this.gbProtection.Controls.Add(this.label17);
			this.gbProtection.Controls.Add(this.nudProtOtMax);
			this.gbProtection.Controls.Add(this.label18);
			this.gbProtection.Controls.Add(this.label19);
			this.gbProtection.Controls.Add(this.nudProtOtMin);
			this.gbProtection.Controls.Add(this.label20);
			resources.ApplyResources(this.gbProtection, "gbProtection");
			this.gbProtection.Name = "gbProtection";
			this.gbProtection.TabStop = false;
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// nudProtFlowMin
			// 
			this.nudProtFlowMin.DecimalPlaces = 1;
			this.nudProtFlowMin.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			resources.ApplyResources(this.nudProtFlowMin, "nudProtFlowMin");
			this.nudProtFlowMin.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
			this.nudProtFlowMin.Minimum = new decimal(new int[] { 8, 0, 0, 0 });
			this.nudProtFlowMin.Name = "nudProtFlowMin";
			this.nudProtFlowMin.Value = new decimal(new int[] { 8, 0, 0, 0 });
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// nudProtOtMax
			// 
			this.nudProtOtMax.DecimalPlaces = 1;
			this.nudProtOtMax.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			resources.ApplyResources(this.nudProtOtMax, "nudProtOtMax");
			this.nudProtOtMax.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
			this.nudProtOtMax.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
			this.nudProtOtMax.Name = "nudProtOtMax";
			this.nudProtOtMax.Value = new decimal(new int[] { 50, 0, 0, 0 });
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// nudProtOtMin
			// 
			this.nudProtOtMin.DecimalPlaces = 1;
			this.nudProtOtMin.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			resources.ApplyResources(this.nudProtOtMin, "nudProtOtMin");
			this.nudProtOtMin.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
			this.nudProtOtMin.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.nudProtOtMin.Name = "nudProtOtMin";
			this.nudProtOtMin.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			// 
			// gbRelays
			// 
			this.gbRelays.Controls.Add(this.cbRel3Logic);
			this.gbRelays.Controls.Add(this.cbRel3Function);
			this.gbRelays.Controls.Add(this.lbRel3);
			this.gbRelays.Controls.Add(this.cbRel2Logic);
			this.gbRelays.Controls.Add(this.cbRel2Function);
			this.gbRelays.Controls.Add(this.lbRel2);
			this.gbRelays.Controls.Add(this.cbRel1Logic);
			this.gbRelays.Controls.Add(this.cbRel1Function);
			this.gbRelays.Controls.Add(this.lbRel1);
			this.gbRelays.Controls.Add(this.lbRelLogic);
			this.gbRelays.Controls.Add(this.lbRelFunction);
			resources.ApplyResources(this.gbRelays, "gbRelays");
			this.gbRelays.Name = "gbRelays";
			this.gbRelays.TabStop = false;
			// 
			// cbRel3Logic
			// 
			this.cbRel3Logic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRel3Logic.FormattingEnabled = true;
			this.cbRel3Logic.Items.AddRange(new object[] {
            resources.GetString("cbRel3Logic.Items"),
            resources.GetString("cbRel3Logic.Items1")});
			resources.ApplyResources(this.cbRel3Logic, "cbRel3Logic");
			this.cbRel3Logic.Name = "cbRel3Logic";
			// 
			// cbRel3Function
			// 
			this.cbRel3Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRel3Function.FormattingEnabled = true;
			this.cbRel3Function.Items.AddRange(new object[] {
            resources.GetString("cbRel3Function.Items"),
            resources.GetString("cbRel3Function.Items1"),
            resources.GetString("cbRel3Function.Items2"),
            resources.GetString("cbRel3Function.Items3")});
			resources.ApplyResources(this.cbRel3Function, "cbRel3Function");
			this.cbRel3Function.Name = "cbRel3Function";
			// 
			// lbRel3
			// 
			resources.ApplyResources(this.lbRel3, "lbRel3");
			this.lbRel3.Name = "lbRel3";
			// 
			// cbRel2Logic
			// 
			this.cbRel2Logic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRel2Logic.FormattingEnabled = true;
			this.cbRel2Logic.Items.AddRange(new object[] {
            resources.GetString("cbRel2Logic.Items"),
            resources.GetString("cbRel2Logic.Items1")});
			resources.ApplyResources(this.cbRel2Logic, "cbRel2Logic");
			this.cbRel2Logic.Name = "cbRel2Logic";
			// 
			// cbRel2Function
			// 
			this.cbRel2Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRel2Function.FormattingEnabled = true;
			this.cbRel2Function.Items.AddRange(new object[] {
            resources.GetString("cbRel2Function.Items"),
            resources.GetString("cbRel2Function.Items1"),
            resources.GetString("cbRel2Function.Items2"),
            resources.GetString("cbRel2Function.Items3")});
			resources.ApplyResources(this.cbRel2Function, "cbRel2Function");
			this.cbRel2Function.Name = "cbRel2Function";
			// 
			// lbRel2
			// 
			resources.ApplyResources(this.lbRel2, "lbRel2");
			this.lbRel2.Name = "lbRel2";
			// 
			// cbRel1Logic
			// 
			this.cbRel1Logic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRel1Logic.FormattingEnabled = true;
			this.cbRel1Logic.Items.AddRange(new object[] {
            resources.GetString("cbRel1Logic.Items"),
            resources.GetString("cbRel1Logic.Items1")});
			resources.ApplyResources(this.cbRel1Logic, "cbRel1Logic");
			this.cbRel1Logic.Name = "cbRel1Logic";
			// 
			// cbRel1Function
			// 
			this.cbRel1Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRel1Function.FormattingEnabled = true;
			this.cbRel1Function.Items.AddRange(new object[] {
            resources.GetString("cbRel1Function.Items"),
            resources.GetString("cbRel1Function.Items1"),
            resources.GetString("cbRel1Function.Items2"),
            resources.GetString("cbRel1Function.Items3")});
			resources.ApplyResources(this.cbRel1Function, "cbRel1Function");
			this.cbRel1Function.Name = "cbRel1Function";
			// 
			// lbRel1
			// 
			resources.ApplyResources(this.lbRel1, "lbRel1");
			this.lbRel1.Name = "lbRel1";
			// 
			// lbRelLogic
			// 
			resources.ApplyResources(this.lbRelLogic, "lbRelLogic");
			this.lbRelLogic.Name = "lbRelLogic";
			// 
			// lbRelFunction
			// 
			resources.ApplyResources(this.lbRelFunction, "lbRelFunction");
			this.lbRelFunction.Name = "lbRelFunction";
			// 
			// gbHeatingCircuit
			// 
			this.gbHeatingCircuit.Controls.Add(this.label56);
			this.gbHeatingCircuit.Controls.Add(this.cbHdoInfluence);
			this.gbHeatingCircuit.Controls.Add(this.label54);
			this.gbHeatingCircuit.Controls.Add(this.nudWaterMinPause);
			this.gbHeatingCircuit.Controls.Add(this.label55);
			this.gbHeatingCircuit.Controls.Add(this.label53);
			this.gbHeatingCircuit.Controls.Add(this.label50);
			this.gbHeatingCircuit.Controls.Add(this.nudWaterOverheatValue);
			this.gbHeatingCircuit.Controls.Add(this.label48);
			this.gbHeatingCircuit.Controls.Add(this.nudWaterOverheatTime);
			this.gbHeatingCircuit.Controls.Add(this.label42);
			this.gbHeatingCircuit.Controls.Add(this.nudWaterRegD);
			this.gbHeatingCircuit.Controls.Add(this.lbRegD);
			this.gbHeatingCircuit.Controls.Add(this.label27);
			this.gbHeatingCircuit.Controls.Add(this.nudWaterRegP);
			this.gbHeatingCircuit.Controls.Add(this.lbRegP);
			this.gbHeatingCircuit.Controls.Add(this.nudWaterRegPeriod);
			this.gbHeatingCircuit.Controls.Add(this.lbRegPeriod);
			this.gbHeatingCircuit.Controls.Add(this.label25);
			this.gbHeatingCircuit.Controls.Add(this.nudWaterPumpMax);
			this.gbHeatingCircuit.Controls.Add(this.label26);
			this.gbHeatingCircuit.Controls.Add(this.label23);
			this.gbHeatingCircuit.Controls.Add(this.nudWaterPumpMin);
			this.gbHeatingCircuit.Controls.Add(this.label24);
			this.gbHeatingCircuit.Controls.Add(this.label21);
			this.gbHeatingCircuit.Controls.Add(this.nudWaterReqDelta);
			this.gbHeatingCircuit.Controls.Add(this.label22);
			resources.ApplyResources(this.gbHeatingCircuit, "gbHeatingCircuit");
			this.gbHeatingCircuit.Name = "gbHeatingCircuit";
			this.gbHeatingCircuit.TabStop = false;
			// 
			// label56
			// 
			resources.ApplyResources(this.label56, "label56");
			this.label56.Name = "label56";
			// 
			// cbHdoInfluence
			// 
			this.cbHdoInfluence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbHdoInfluence.FormattingEnabled = true;
			this.cbHdoInfluence.Items.AddRange(new object[] {
            resources.GetString("cbHdoInfluence.Items"),
            resources.GetString("cbHdoInfluence.Items1"),
            resources.GetString("cbHdoInfluence.Items2")});
			resources.ApplyResources(this.cbHdoInfluence, "cbHdoInfluence");
			this.cbHdoInfluence.Name = "cbHdoInfluence";
			// 
			// label54
			// 
			resources.ApplyResources(this.label54, "label54");
			this.label54.Name = "label54";
			// 
			// nudWaterMinPause
			// 
			this.nudWaterMinPause.DecimalPlaces = 1;
			resources.ApplyResources(this.nudWaterMinPause, "nudWaterMinPause");
			this.nudWaterMinPause.Maximum = new decimal(new int[] { 25, 0, 0, 0 });
			this.nudWaterMinPause.Name = "nudWaterMinPause";
			// 
			// label55
			// 
			resources.ApplyResources(this.label55, "label55");
			this.label55.Name = "label55";
			// 
			// label53
			// 
			resources.ApplyResources(this.label53, "label53");
			this.label53.Name = "label53";
			// 
			// label50
			// 
			resources.ApplyResources(this.label50, "label50");
			this.label50.Name = "label50";
			// 
			// nudWaterOverheatValue
			// 
			this.nudWaterOverheatValue.DecimalPlaces = 1;
			this.nudWaterOverheatValue.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			resources.ApplyResources(this.nudWaterOverheatValue, "nudWaterOverheatValue");
			this.nudWaterOverheatValue.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
			this.nudWaterOverheatValue.Name = "nudWaterOverheatValue";
			// 
			// label48
			// 
			resources.ApplyResources(this.label48, "label48");
			this.label48.Name = "label48";
			// 
			// nudWaterOverheatTime
			// 
			this.nudWaterOverheatTime.DecimalPlaces = 1;
			resources.ApplyResources(this.nudWaterOverheatTime, "nudWaterOverheatTime");
			this.nudWaterOverheatTime.Maximum = new decimal(new int[] { 25, 0, 0, 0 });
			this.nudWaterOverheatTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudWaterOverheatTime.Name = "nudWaterOverheatTime";
			this.nudWaterOverheatTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label42
			// 
			resources.ApplyResources(this.label42, "label42");
			this.label42.Name = "label42";
			// 
			// nudWaterRegD
			// 
			resources.ApplyResources(this.nudWaterRegD, "nudWaterRegD");
			this.nudWaterRegD.Name = "nudWaterRegD";
			// 
			// lbRegD
			// 
			resources.ApplyResources(this.lbRegD, "lbRegD");
			this.lbRegD.Name = "lbRegD";
			// 
			// label27
			// 
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			// 
			// nudWaterRegP
			// 
			resources.ApplyResources(this.nudWaterRegP, "nudWaterRegP");
			this.nudWaterRegP.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
			this.nudWaterRegP.Name = "nudWaterRegP";
			// 
			// lbRegP
			// 
			resources.ApplyResources(this.lbRegP, "lbRegP");
			this.lbRegP.Name = "lbRegP";
			// 
			// nudWaterRegPeriod
			// 
			resources.ApplyResources(this.nudWaterRegPeriod, "nudWaterRegPeriod");
			this.nudWaterRegPeriod.Maximum = new decimal(new int[] { 240, 0, 0, 0 });
			this.nudWaterRegPeriod.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.nudWaterRegPeriod.Name = "nudWaterRegPeriod";
			this.nudWaterRegPeriod.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// lbRegPeriod
			// 
			resources.ApplyResources(this.lbRegPeriod, "lbRegPeriod");
			this.lbRegPeriod.Name = "lbRegPeriod";
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// nudWaterPumpMax
			// 
			resources.ApplyResources(this.nudWaterPumpMax, "nudWaterPumpMax");
			this.nudWaterPumpMax.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
			this.nudWaterPumpMax.Name = "nudWaterPumpMax";
			this.nudWaterPumpMax.Value = new decimal(new int[] { 30, 0, 0, 0 });
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// nudWaterPumpMin
			// 
			resources.ApplyResources(this.nudWaterPumpMin, "nudWaterPumpMin");
			this.nudWaterPumpMin.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
			this.nudWaterPumpMin.Name = "nudWaterPumpMin";
			this.nudWaterPumpMin.Value = new decimal(new int[] { 30, 0, 0, 0 });
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// nudWaterReqDelta
			// 
			resources.ApplyResources(this.nudWaterReqDelta, "nudWaterReqDelta");
			this.nudWaterReqDelta.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
			this.nudWaterReqDelta.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
			this.nudWaterReqDelta.Name = "nudWaterReqDelta";
			this.nudWaterReqDelta.Value = new decimal(new int[] { 3, 0, 0, 0 });
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// gbDefrost
			// 
			this.gbDefrost.Controls.Add(this.label38);
			this.gbDefrost.Controls.Add(this.nudDefOffset);
			this.gbDefrost.Controls.Add(this.label39);
			this.gbDefrost.Controls.Add(this.label33);
			this.gbDefrost.Controls.Add(this.nudDefITForbid);
			this.gbDefrost.Controls.Add(this.label34);
			this.gbDefrost.Controls.Add(this.label31);
			this.gbDefrost.Controls.Add(this.nudDefITBiv);
			this.gbDefrost.Controls.Add(this.label32);
			this.gbDefrost.Controls.Add(this.lbStartPoly);
			this.gbDefrost.Controls.Add(this.nudDefC5);
			this.gbDefrost.Controls.Add(this.nudDefC4);
			this.gbDefrost.Controls.Add(this.nudDefC3);
			this.gbDefrost.Controls.Add(this.nudDefC2);
			this.gbDefrost.Controls.Add(this.nudDefC1);
			this.gbDefrost.Controls.Add(this.label30);
			this.gbDefrost.Controls.Add(this.nudDefStop);
			this.gbDefrost.Controls.Add(this.lbDefStop);
			this.gbDefrost.Controls.Add(this.nudDefLength);
			this.gbDefrost.Controls.Add(this.lbDefLength);
			this.gbDefrost.Controls.Add(this.label28);
			this.gbDefrost.Controls.Add(this.label29);
			this.gbDefrost.Controls.Add(this.nudDefPeriod);
			this.gbDefrost.Controls.Add(this.lbDefPeriod);
			resources.ApplyResources(this.gbDefrost, "gbDefrost");
			this.gbDefrost.Name = "gbDefrost";
			this.gbDefrost.TabStop = false;
			// 
			// label38
			// 
			resources.ApplyResources(this.label38, "label38");
			this.label38.Name = "label38";
			// 
			// nudDefOffset
			// 
			this.nudDefOffset.DecimalPlaces = 1;
			this.nudDefOffset.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			resources.ApplyResources(this.nudDefOffset, "nudDefOffset");
			this.nudDefOffset.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
			this.nudDefOffset.Minimum = new decimal(new int[] { 5, 0, 0, -2147483648 });
			this.nudDefOffset.Name = "nudDefOffset";
			// 
			// label39
			// 
			resources.ApplyResources(this.label39, "label39");
			this.label39.Name = "label39";
			// 
			// label33
			// 
			resources.ApplyResources(this.label33, "label33");
			this.label33.Name = "label33";
			// 
			// nudDefITForbid
			// 
			resources.ApplyResources(this.nudDefITForbid, "nudDefITForbid");
			this.nudDefITForbid.Maximum = new decimal(new int[] { 25, 0, 0, 0 });
			this.nudDefITForbid.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
			this.nudDefITForbid.Name = "nudDefITForbid";
			this.nudDefITForbid.Value = new decimal(new int[] { 20, 0, 0, 0 });
			// 
			// label34
			// 
			resources.ApplyResources(this.label34, "label34");
			this.label34.Name = "label34";
			// 
			// label31
			// 
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			// 
			// nudDefITBiv
			// 
			resources.ApplyResources(this.nudDefITBiv, "nudDefITBiv");
			this.nudDefITBiv.Maximum = new decimal(new int[] { 45, 0, 0, 0 });
			this.nudDefITBiv.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
			this.nudDefITBiv.Name = "nudDefITBiv";
			this.nudDefITBiv.Value = new decimal(new int[] { 20, 0, 0, 0 });
			// 
			// label32
			// 
			resources.ApplyResources(this.label32, "label32");
			this.label32.Name = "label32";
			// 
			// lbStartPoly
			// 
			resources.ApplyResources(this.lbStartPoly, "lbStartPoly");
			this.lbStartPoly.Name = "lbStartPoly";
			// 
			// nudDefC5
			// 
			this.nudDefC5.DecimalPlaces = 6;
			resources.ApplyResources(this.nudDefC5, "nudDefC5");
			this.nudDefC5.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
			this.nudDefC5.Minimum = new decimal(new int[] { 10000000, 0, 0, -2147483648 });
			this.nudDefC5.Name = "nudDefC5";
			// 
			// nudDefC4
			// 
			this.nudDefC4.DecimalPlaces = 6;
			resources.ApplyResources(this.nudDefC4, "nudDefC4");
			this.nudDefC4.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
			this.nudDefC4.Minimum = new decimal(new int[] { 10000000, 0, 0, -2147483648 });
			this.nudDefC4.Name = "nudDefC4";
			// 
			// nudDefC3
			// 
			this.nudDefC3.DecimalPlaces = 6;
			resources.ApplyResources(this.nudDefC3, "nudDefC3");
			this.nudDefC3.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
			this.nudDefC3.Minimum = new decimal(new int[] { 10000000, 0, 0, -2147483648 });
			this.nudDefC3.Name = "nudDefC3";
			// 
			// nudDefC2
			// 
			this.nudDefC2.DecimalPlaces = 6;
			resources.ApplyResources(this.nudDefC2, "nudDefC2");
			this.nudDefC2.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
			this.nudDefC2.Minimum = new decimal(new int[] { 10000000, 0, 0, -2147483648 });
			this.nudDefC2.Name = "nudDefC2";
			// 
			// nudDefC1
			// 
			this.nudDefC1.DecimalPlaces = 6;
			resources.ApplyResources(this.nudDefC1, "nudDefC1");
			this.nudDefC1.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
			this.nudDefC1.Minimum = new decimal(new int[] { 10000000, 0, 0, -2147483648 });
			this.nudDefC1.Name = "nudDefC1";
			// 
			// label30
			// 
			resources.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			// 
			// nudDefStop
			// 
			resources.ApplyResources(this.nudDefStop, "nudDefStop");
			this.nudDefStop.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			this.nudDefStop.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
			this.nudDefStop.Name = "nudDefStop";
			this.nudDefStop.Value = new decimal(new int[] { 5, 0, 0, 0 });
			// 
			// lbDefStop
			// 
			resources.ApplyResources(this.lbDefStop, "lbDefStop");
			this.lbDefStop.Name = "lbDefStop";
			// 
			// nudDefLength
			// 
			resources.ApplyResources(this.nudDefLength, "nudDefLength");
			this.nudDefLength.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
			this.nudDefLength.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
			this.nudDefLength.Name = "nudDefLength";
			this.nudDefLength.Value = new decimal(new int[] { 2, 0, 0, 0 });
			// 
			// lbDefLength
			// 
			resources.ApplyResources(this.lbDefLength, "lbDefLength");
			this.lbDefLength.Name = "lbDefLength";
			// 
			// label28
			// 
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			// 
			// nudDefPeriod
			// 
			resources.ApplyResources(this.nudDefPeriod, "nudDefPeriod");
			this.nudDefPeriod.Maximum = new decimal(new int[] { 45, 0, 0, 0 });
			this.nudDefPeriod.Minimum = new decimal(new int[] { 15, 0, 0, 0 });
			this.nudDefPeriod.Name = "nudDefPeriod";
			this.nudDefPeriod.Value = new decimal(new int[] { 30, 0, 0, 0 });
			// 
			// lbDefPeriod
			// 
			resources.ApplyResources(this.lbDefPeriod, "lbDefPeriod");
			this.lbDefPeriod.Name = "lbDefPeriod";
			// 
			// tpProducer
			// 
			this.tpProducer.Controls.Add(this.gbFlow);
			this.tpProducer.Controls.Add(this.gbCompressor);
			resources.ApplyResources(this.tpProducer, "tpProducer");
			this.tpProducer.Name = "tpProducer";
			this.tpProducer.UseVisualStyleBackColor = true;
			// 
			// gbFlow
			// 
			this.gbFlow.Controls.Add(this.nudFlowConst);
			this.gbFlow.Controls.Add(this.label49);
			resources.ApplyResources(this.gbFlow, "gbFlow");
			this.gbFlow.Name = "gbFlow";
			this.gbFlow.TabStop = false;
			// 
			// nudFlowConst
			// 
			resources.ApplyResources(this.nudFlowConst, "nudFlowConst");
			this.nudFlowConst.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			this.nudFlowConst.Name = "nudFlowConst";
			// 
			// label49
			// 
			resources.ApplyResources(this.label49, "label49");
			this.label49.Name = "label49";
			// 
			// gbCompressor
			// 
			this.gbCompressor.Controls.Add(this.nudCompSpeedDivider);
			this.gbCompressor.Controls.Add(this.label51);
			this.gbCompressor.Controls.Add(this.label46);
			this.gbCompressor.Controls.Add(this.label40);
			this.gbCompressor.Controls.Add(this.nudCompRegMaxVal);
			this.gbCompressor.Controls.Add(this.label47);
			this.gbCompressor.Controls.Add(this.nudCompRegMinVal);
			this.gbCompressor.Controls.Add(this.label41);
			this.gbCompressor.Controls.Add(this.nudCompRegP);
			this.gbCompressor.Controls.Add(this.label43);
			this.gbCompressor.Controls.Add(this.label44);
			this.gbCompressor.Controls.Add(this.nudCompRegPeriod);
			this.gbCompressor.Controls.Add(this.label45);
			resources.ApplyResources(this.gbCompressor, "gbCompressor");
			this.gbCompressor.Name = "gbCompressor";
			this.gbCompressor.TabStop = false;
			// 
			// nudCompSpeedDivider
			// 
			resources.ApplyResources(this.nudCompSpeedDivider, "nudCompSpeedDivider");
			this.nudCompSpeedDivider.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.nudCompSpeedDivider.Name = "nudCompSpeedDivider";
			// 
			// label51
			// 
			resources.ApplyResources(this.label51, "label51");
			this.label51.Name = "label51";
			// 
			// label46
			// 
			resources.ApplyResources(this.label46, "label46");
			this.label46.Name = "label46";
			// 
			// label40
			// 
			resources.ApplyResources(this.label40, "label40");
			this.label40.Name = "label40";
			// 
			// nudCompRegMaxVal
			// 
			resources.ApplyResources(this.nudCompRegMaxVal, "nudCompRegMaxVal");
			this.nudCompRegMaxVal.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.nudCompRegMaxVal.Name = "nudCompRegMaxVal";
			// 
			// label47
			// 
			resources.ApplyResources(this.label47, "label47");
			this.label47.Name = "label47";
			// 
			// nudCompRegMinVal
			// 
			resources.ApplyResources(this.nudCompRegMinVal, "nudCompRegMinVal");
			this.nudCompRegMinVal.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.nudCompRegMinVal.Name = "nudCompRegMinVal";
			// 
			// label41
			// 
			resources.ApplyResources(this.label41, "label41");
			this.label41.Name = "label41";
			// 
			// nudCompRegP
			// 
			resources.ApplyResources(this.nudCompRegP, "nudCompRegP");
			this.nudCompRegP.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.nudCompRegP.Name = "nudCompRegP";
			// 
			// label43
			// 
			resources.ApplyResources(this.label43, "label43");
			this.label43.Name = "label43";
			// 
			// label44
			// 
			resources.ApplyResources(this.label44, "label44");
			this.label44.Name = "label44";
			// 
			// nudCompRegPeriod
			// 
			resources.ApplyResources(this.nudCompRegPeriod, "nudCompRegPeriod");
			this.nudCompRegPeriod.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.nudCompRegPeriod.Name = "nudCompRegPeriod";
			// 
			// label45
			// 
			resources.ApplyResources(this.label45, "label45");
			this.label45.Name = "label45";
			// 
			// btWriteSettings
			// 
			resources.ApplyResources(this.btWriteSettings, "btWriteSettings");
			this.btWriteSettings.Name = "btWriteSettings";
			this.btWriteSettings.UseVisualStyleBackColor = true;
			this.btWriteSettings.Click += new System.EventHandler(this.btWriteSettings_Click);
			this.btWriteSettings.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btWriteSettings_KeyPress);
			// 
			// btReadSettings
			// 
			resources.ApplyResources(this.btReadSettings, "btReadSettings");
			this.btReadSettings.Name = "btReadSettings";
			this.btReadSettings.UseVisualStyleBackColor = true;
			this.btReadSettings.Click += new System.EventHandler(this.btReadSettings_Click);
			// 
			// scnudDispTimeout
			// 
			this.scnudDispTimeout.DecimalPlaces = 0;
			this.scnudDispTimeout.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			resources.ApplyResources(this.scnudDispTimeout, "scnudDispTimeout");
			this.scnudDispTimeout.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
			this.scnudDispTimeout.MinCheckText = "0";
			this.scnudDispTimeout.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
			this.scnudDispTimeout.Name = "scnudDispTimeout";
			this.scnudDispTimeout.Value = new decimal(new int[] { 30, 0, 0, 0 });
			// 
			// SCMI03
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panAll);
			this.MinimumSize = new System.Drawing.Size(531, 666);
			this.Name = "SCMI03";
			this.panAll.ResumeLayout(false);
			this.panAll.PerformLayout();
			this.tcMain.ResumeLayout(false);
			this.tpUser.ResumeLayout(false);
			this.gbDHW.ResumeLayout(false);
			this.gbDHW.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudDesinfection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDhwMaxCompSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDhwStop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDhwStart)).EndInit();
			this.gbErrors.ResumeLayout(false);
			this.gbRTC.ResumeLayout(false);
			this.gbBivalence.ResumeLayout(false);
			this.gbBivalence.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudBivDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBivCompBelow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBivAtMin)).EndInit();
			this.gbAttTables.ResumeLayout(false);
			this.tcRegisters.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.gbDisplay.ResumeLayout(false);
			this.gbDisplay.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbDispContrast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbDispGlow)).EndInit();
			this.gbOperation.ResumeLayout(false);
			this.gbOperation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudComfort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudGoalTemp)).EndInit();
			this.tpService.ResumeLayout(false);
			this.gbOtherSettings.ResumeLayout(false);
			this.gbOtherSettings.PerformLayout();
			this.gbProtection.ResumeLayout(false);
			this.gbProtection.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudProtFlowMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudProtOtMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudProtOtMin)).EndInit();
			this.gbRelays.ResumeLayout(false);
			this.gbRelays.PerformLayout();
			this.gbHeatingCircuit.ResumeLayout(false);
			this.gbHeatingCircuit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudWaterMinPause)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWaterOverheatValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWaterOverheatTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWaterRegD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWaterRegP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWaterRegPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWaterPumpMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWaterPumpMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWaterReqDelta)).EndInit();
			this.gbDefrost.ResumeLayout(false);
			this.gbDefrost.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudDefOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefITForbid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefITBiv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefC5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefC4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefC3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefC2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefC1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefStop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefLength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDefPeriod)).EndInit();
			this.tpProducer.ResumeLayout(false);
			this.gbFlow.ResumeLayout(false);
			this.gbFlow.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudFlowConst)).EndInit();
			this.gbCompressor.ResumeLayout(false);
			this.gbCompressor.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudCompSpeedDivider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCompRegMaxVal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCompRegMinVal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCompRegP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCompRegPeriod)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Parent of every input and button. WatchChanges starts from it, and it is disabled during
		/// device exchanges and for a bootloader.
		/// </summary>
		private System.Windows.Forms.Panel panAll;
		private System.Windows.Forms.Button btWriteSettings;
		private System.Windows.Forms.Button btReadSettings;
		private System.Windows.Forms.TabControl tcMain;
		private System.Windows.Forms.TabPage tpUser;
		/// <summary>
		/// Selecting this tab triggers the hex password prompt checked against the value read from
		/// the device.
		/// </summary>
		private System.Windows.Forms.TabPage tpService;
		private System.Windows.Forms.GroupBox gbDisplay;
		private System.Windows.Forms.GroupBox gbOperation;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox gbAttTables;
		private System.Windows.Forms.GroupBox gbBivalence;
		private System.Windows.Forms.GroupBox gbDHW;
		private System.Windows.Forms.GroupBox gbRTC;
		private System.Windows.Forms.GroupBox gbErrors;
		private System.Windows.Forms.GroupBox gbDefrost;
		private System.Windows.Forms.GroupBox gbHeatingCircuit;
		private System.Windows.Forms.GroupBox gbProtection;
		private System.Windows.Forms.GroupBox gbRelays;
		private System.Windows.Forms.ComboBox cbFunction;
		private RegisterView rvAttenuation;
		private System.Windows.Forms.TabControl tcRegisters;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private RegisterView rvMSp;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown nudDhwStop;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown nudDhwStart;
		private System.Windows.Forms.Label lbDhwStart;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown nudBivCompBelow;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown nudBivAtMin;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown nudBivDelay;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.NumericUpDown nudDhwMaxCompSpeed;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button btRtcSync;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label lbDispIdle;
		private System.Windows.Forms.TrackBar trbDispContrast;
		private System.Windows.Forms.TrackBar trbDispGlow;
		private System.Windows.Forms.Label lbDispContrast;
		private System.Windows.Forms.Label lbDispGlow;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.NumericUpDown nudProtFlowMin;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.NumericUpDown nudProtOtMax;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.NumericUpDown nudProtOtMin;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.NumericUpDown nudWaterPumpMax;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.NumericUpDown nudWaterPumpMin;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.NumericUpDown nudWaterReqDelta;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.NumericUpDown nudWaterRegP;
		private System.Windows.Forms.Label lbRegP;
		private System.Windows.Forms.NumericUpDown nudWaterRegPeriod;
		private System.Windows.Forms.Label lbRegPeriod;
		private System.Windows.Forms.NumericUpDown nudWaterRegD;
		private System.Windows.Forms.Label lbRegD;
		private System.Windows.Forms.ComboBox cbRel3Logic;
		private System.Windows.Forms.ComboBox cbRel3Function;
		private System.Windows.Forms.Label lbRel3;
		private System.Windows.Forms.ComboBox cbRel2Logic;
		private System.Windows.Forms.ComboBox cbRel2Function;
		private System.Windows.Forms.Label lbRel2;
		private System.Windows.Forms.ComboBox cbRel1Logic;
		private System.Windows.Forms.ComboBox cbRel1Function;
		private System.Windows.Forms.Label lbRel1;
		private System.Windows.Forms.Label lbRelLogic;
		private System.Windows.Forms.Label lbRelFunction;
		private System.Windows.Forms.NumericUpDown nudDefLength;
		private System.Windows.Forms.Label lbDefLength;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.NumericUpDown nudDefPeriod;
		private System.Windows.Forms.Label lbDefPeriod;
		private System.Windows.Forms.Label lbStartPoly;
		private System.Windows.Forms.NumericUpDown nudDefC5;
		private System.Windows.Forms.NumericUpDown nudDefC4;
		private System.Windows.Forms.NumericUpDown nudDefC3;
		private System.Windows.Forms.NumericUpDown nudDefC2;
		private System.Windows.Forms.NumericUpDown nudDefC1;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.NumericUpDown nudDefStop;
		private System.Windows.Forms.Label lbDefStop;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.NumericUpDown nudDefITForbid;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.NumericUpDown nudDefITBiv;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label35;
		/// <summary>
		/// Its designer range is only a starting point; SetGoalDependency rewrites the range, value
		/// and enabled state for each function.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nudGoalTemp;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Button btEq;
		private System.Windows.Forms.GroupBox gbOtherSettings;
		/// <summary>
		/// Shows the service password as six hex digits. Its text is parsed base 16 on write.
		/// </summary>
		private TelnoZo.UsbDevices.Common.HexBox hbPassword;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.NumericUpDown nudComfort;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.NumericUpDown nudDefOffset;
		private System.Windows.Forms.Label label39;
		/// <summary>
		/// Selecting this tab triggers the fixed-text prompt, independent of any device read.
		/// </summary>
		private System.Windows.Forms.TabPage tpProducer;
		private System.Windows.Forms.GroupBox gbFlow;
		private System.Windows.Forms.NumericUpDown nudFlowConst;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.GroupBox gbCompressor;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.NumericUpDown nudCompRegMaxVal;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.NumericUpDown nudCompRegMinVal;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.NumericUpDown nudCompRegP;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.NumericUpDown nudCompRegPeriod;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.NumericUpDown nudWaterOverheatValue;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.NumericUpDown nudWaterOverheatTime;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.NumericUpDown nudCompSpeedDivider;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.ListBox libErrMeanings;
		/// <summary>
		/// Holds rows only for error entries marked valid, so its row count can be smaller than the
		/// number of stored entries.
		/// </summary>
		private System.Windows.Forms.ListBox libErrList;
		private System.Windows.Forms.Button btDeleteAllErrors;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.NumericUpDown nudWaterMinPause;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.ComboBox cbHdoInfluence;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.NumericUpDown nudDesinfection;
		private System.Windows.Forms.CheckBox chbDesinfection;
		private System.Windows.Forms.CheckBox chbTurboDhw;
		private System.Windows.Forms.CheckBox chbEmergency;
		private System.Windows.Forms.Label lbVersionX;
		/// <summary>
		/// Offers only the off and on choices; the daily and weekly DHW modes are carried by
		/// rvDhw's activation.
		/// </summary>
		private System.Windows.Forms.ComboBox cbDhwMode;
		private System.Windows.Forms.TabPage tabPage3;
		private RegisterView rvDhw;
		/// <summary>
		/// Loaded without the Safely helpers and written back as a byte. Its designer range is 30
		/// to 120.
		/// </summary>
		private TelnoZo.UsbDevices.Common.SingleCheckNumericUpDown scnudDispTimeout;

		#endregion
	}
}
