/*
 * Reads settings from a USB device into m_Settings, fills the form's controls from them, and on
 * request copies the controls back into that same object and writes it to the device through
 * m_comm. A read runs on device arrival, unless the product string marks a bootloader, and on the
 * read button; Settings_GetAndWrite then edits the object from the last read instead of building a
 * new one. m_ReadingSettings is raised while the controls are filled, so the relay and function
 * handlers skip their dialogs. m_HasUnsavedChanges is set by every input handler and cleared only
 * after a read or write succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelnoZo.UsbDevices.Common;

namespace TelnoZo.UsbDevices.SCMI
{
    /// <summary>
    /// Provides communication with SCMI
    /// </summary>
    public partial class SCMI : DeviceBase, ISaving
    {
        /// <summary>
        /// Created in the constructor over the base class's m_usb and used for every device read
        /// and write in this class.
        /// </summary>
        private CommHandler m_comm;                 //< Comm handler
        /// <summary>
        /// Starts out null; appending a char to null gives a one-character string, so the first key
        /// press needs no setup.
        /// </summary>
        private string m_keyBuff;                   //< Buffer for entered keys
        /// <summary>
        /// Raised at the start of Settings_ReadAndFill so that filling combo boxes does not open
        /// FLimiting or FRegPT.
        /// </summary>
        private bool m_ReadingSettings = false;     //< True if settings are being read from device

        /// <summary>
        /// Set by the last successful read and changed in place by Settings_GetAndWrite and by the
        /// dialogs that receive it.
        /// </summary>
        private SCMISettings m_Settings;            //< Holds settings from device
        private bool m_HasUnsavedChanges = false;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SCMI()
            : base(0x534D, 0x3001, "SCMI-01 Bellavex driver")
        {
            InitializeComponent();
            // Needs m_usb from the base constructor, so it cannot be built as a field initializer.
            m_comm = new CommHandler(m_usb);
        }

        #region Implement some abstract methods

        protected override void usb_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            // A device reporting this product string gets no settings read, and the whole panel
            // stays disabled.
            if (m_usb.SpecifiedDevice.ProductString == "USB HID Bootloader")
            {
                // Bootloader
                panAll.Enabled = false;
            }
            else
            {
                panAll.Enabled = true;

                // Read errors on arrival are swallowed without a message; only the reading flag is
                // put back so later combo changes open their dialogs again.
                try
                {
                    // try to read settings
                    Settings_ReadAndFill();
                    // Filling the controls fires their change handlers, which set the flag, so it
                    // has to be cleared after the fill, not before.
                    m_HasUnsavedChanges = false;
                }
                catch { m_ReadingSettings = false; }
            }

            // call base class
            base.usb_OnSpecifiedDeviceArrived(sender, e);
        }

        protected override void usb_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            // call base class
            base.usb_OnSpecifiedDeviceRemoved(sender, e);
        }

        /// <summary>
        /// Stays true after a failed save, because SaveChanges catches errors and the flag is
        /// cleared only on success.
        /// </summary>
        public bool HasUnsavedChanges { get { return m_HasUnsavedChanges; } }

        /// <summary>
        /// Reuses the write button's handler, so errors are shown through ExHandler and are not
        /// thrown to the caller.
        /// </summary>
        public void SaveChanges() { btWriteSettings_Click(this, new EventArgs()); }
        #endregion

        #region UI
        private void btReadSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // Disables every input while the device is busy; the finally block turns them back
                // on whether the call succeeded or threw.
                panAll.Enabled = false;

                Settings_ReadAndFill();
                // Cleared after the fill for the same reason as on device arrival: the fill itself
                // marks the form as changed.
                m_HasUnsavedChanges = false;
            }
            catch (Exception ex)
            {
                // Settings_ReadAndFill resets this flag only on success, so after a failure it is
                // reset here, or the relay and function dialogs would stay suppressed.
                m_ReadingSettings = false;
                ExHandler.ShowMsg(ex);
            }
            finally
            {
                panAll.Enabled = true;
            }
        }

        private void btWriteSettings_Click(object sender, EventArgs e)
        {
            try
            {
                panAll.Enabled = false;

                Settings_GetAndWrite();
                // Reached only when the write did not throw, so a failed write leaves the form
                // marked as changed.
                m_HasUnsavedChanges = false;
            }
            catch (Exception ex)
            {
                ExHandler.ShowMsg(ex);
            }
            finally
            {
                panAll.Enabled = true;
            }
        }

        private void btWriteLangs_Click(object sender, EventArgs e)
        {
            try
            {
                panAll.Enabled = false;
                // Opens its own file dialog; a cancelled dialog returns without writing and shows
                // nothing.
                Languages_Write();
            }
            catch (Exception ex)
            {
                ExHandler.ShowMsg(ex);
            }
            finally
            {
                panAll.Enabled = true;
            }
        }

        private void btDeleteAllErrors_Click(object sender, EventArgs e)
        {
            try
            {
                panAll.Enabled = false;

                // A fresh array holds only zeros, so the device block at this address is
                // overwritten with 32 zero bytes.
                byte[] raw = new byte[32];
                m_comm.WriteMemory((byte)0xE0, raw);

                // The lists are cleared only after WriteMemory returns, so a failed write leaves
                // the old entries on screen.
                libErrList.Items.Clear();
                libErrMeanings.Items.Clear();
            }

            catch (Exception ex)
            {
                ExHandler.ShowMsg(ex);
            }
            finally
            {
                panAll.Enabled = true;
            }
        }

        private void libErrList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example after Items.Clear, and
            // indexing Errors with it would throw.
            if (libErrList.SelectedIndex < 0)
                return;

            // The meanings of the previous selection are removed first so the two lists show one
            // entry at a time.
            libErrMeanings.Items.Clear();
            // Errors holds only the valid entries, the ones listed, so the list-box position
            // indexes it.
            foreach (string s in m_Settings.Errors[libErrList.SelectedIndex].Meanings)
                libErrMeanings.Items.Add(s);
        }

        private void btWriteSettings_KeyPress(object sender, KeyPressEventArgs e)
        {
            // buffer pressed keys
            m_keyBuff += e.KeyChar;
            // The length check keeps the Substring start from going negative; for a buffer of
            // "xxucdma" (length 7) it takes the last five characters from index 2, which match and
            // open the dialog.
            if (m_keyBuff.Length >= 5 && m_keyBuff.Substring(m_keyBuff.Length - 5, 5) == "ucdma")
            {
                FDMA f = new FDMA(m_comm);
                // Opened as a non-modal window owned by this control, and it shares the same comm
                // handler.
                f.Show(this);
            }
        }
        #endregion

        #region Internal Logic

        private void Settings_ReadAndFill()
        {
            // Must be set before any combo box below is changed, because their
            // SelectedIndexChanged handlers check it.
            m_ReadingSettings = true;

            m_comm.ReadSettings(out m_Settings);

            // add/remove Limiting text if required
            if (m_Settings.HasLimitingRelay && !cbRel1Function.Items.Contains(Texts.Messages.LimitingRelay))
            {
                // Only cbRel1Function is tested, and the three relay lists are changed together,
                // so they keep the same items and indices. On the first read with the relay
                // present, the new text lands at index 5 after the five designer items, the index
                // ShowLimits tests.
                cbRel1Function.Items.Add(Texts.Messages.LimitingRelay);
                cbRel2Function.Items.Add(Texts.Messages.LimitingRelay);
                cbRel3Function.Items.Add(Texts.Messages.LimitingRelay);
            }
            if (!m_Settings.HasLimitingRelay && cbRel1Function.Items.Contains(Texts.Messages.LimitingRelay))
            {
                cbRel1Function.Items.Remove(Texts.Messages.LimitingRelay);
                cbRel2Function.Items.Remove(Texts.Messages.LimitingRelay);
                cbRel3Function.Items.Remove(Texts.Messages.LimitingRelay);
            }

            // add/remove Oil Recovery text if required
            if (m_Settings.Has330Features && !cbRel1Function.Items.Contains(Texts.Messages.OilRecovery))
            {
                // Appended after any limiting text, so its index is 5 or 6 depending on whether
                // the limiting entry is present.
                cbRel1Function.Items.Add(Texts.Messages.OilRecovery);
                cbRel2Function.Items.Add(Texts.Messages.OilRecovery);
                cbRel3Function.Items.Add(Texts.Messages.OilRecovery);
            }
            if (!m_Settings.Has330Features && cbRel1Function.Items.Contains(Texts.Messages.OilRecovery))
            {
                cbRel1Function.Items.Remove(Texts.Messages.OilRecovery);
                cbRel2Function.Items.Remove(Texts.Messages.OilRecovery);
                cbRel3Function.Items.Remove(Texts.Messages.OilRecovery);
            }

            // add/remove Regulation Tx text if required
            if (m_Settings.HasRegTxMode && !cbFunction.Items.Contains(Texts.Messages.RegTx))
            {
                // Optional function entries are appended after the four designer items in the
                // order of these blocks; on a first read with all three flags true, RegTx, RegPT
                // and RegTxU get indices 4, 5 and 6.
                cbFunction.Items.Add(Texts.Messages.RegTx);
            }
            if (!m_Settings.HasRegTxMode && cbFunction.Items.Contains(Texts.Messages.RegTx))
            {
                cbFunction.Items.Remove(Texts.Messages.RegTx);
            }

            // add/remove Regulation P/T text if required
            if (m_Settings.Has330Features && !cbFunction.Items.Contains(Texts.Messages.RegPT))
            {
                // With RegTx present this entry is index 5, which is the index ShowPT checks
                // before opening FRegPT.
                cbFunction.Items.Add(Texts.Messages.RegPT);
            }
            if (!m_Settings.Has330Features && cbFunction.Items.Contains(Texts.Messages.RegPT))
            {
                cbFunction.Items.Remove(Texts.Messages.RegPT);
            }

            // add/remove Regulation U text if required
            if (m_Settings.HasTxUMode && !cbFunction.Items.Contains(Texts.Messages.RegTxU))
            {
                // Index 6 when RegTx and RegPT precede it, which is the index that enables the two
                // delta inputs.
                cbFunction.Items.Add(Texts.Messages.RegTxU);
            }
            if (!m_Settings.HasTxUMode && cbFunction.Items.Contains(Texts.Messages.RegTxU))
            {
                cbFunction.Items.Remove(Texts.Messages.RegTxU);
            }

            // add/remove Regulation A text if required
            if (m_Settings.HasTxAMode && !cbFunction.Items.Contains(Texts.Messages.RegTxA))
            {
                cbFunction.Items.Add(Texts.Messages.RegTxA);
            }
            if (!m_Settings.HasTxAMode && cbFunction.Items.Contains(Texts.Messages.RegTxA))
            {
                cbFunction.Items.Remove(Texts.Messages.RegTxA);
            }

            // goal °C
            nudGoalC.Enabled = lbC.Visible = lbH.Visible = m_Settings.HasRegTxMode;

            // set version
            lbVersionX.Text = m_Settings.VersionString;

            // set function
            Safely.SetCB(cbFunction, m_Settings.Function);

            // Tu/Ta Delta
            nudDeltaH.Enabled = nudDeltaC.Enabled = (cbFunction.SelectedIndex == 6);

            // set Oper tab
            nudGoal.Minimum = m_Settings.GoalMinimum;
            // The limits are set before the value, so Safely.SetNUD checks the value against the
            // device's own range. Raising Minimum above the current Value moves the Value up to
            // the new Minimum.
            nudGoal.Maximum = m_Settings.GoalMaximum;
            Safely.SetNUD(nudGoal, m_Settings.Goal);
            // The heating and cooling goals share the same limits from the device.
            nudGoalC.Minimum = m_Settings.GoalMinimum; //< !!! 'Minimum' type is decimal instead of real !!!
            nudGoalC.Maximum = m_Settings.GoalMaximum;
            Safely.SetNUD(nudGoalC, m_Settings.GoalC);
            Safely.SetNUD(nudDeltaH, m_Settings.DeltaH);
            Safely.SetNUD(nudDeltaC, m_Settings.DeltaC);

            // set Deffrost tab
            Safely.SetCB(cbDefMode, m_Settings.DefMode);
            Safely.SetNUD(nudDefPeriod, m_Settings.DefPeriod);
            Safely.SetNUD(nudDefLength, m_Settings.DefLength);
            // Only the minimum of the start value comes from the device; its maximum stays at the
            // designer value.
            nudDefStart.Minimum = m_Settings.DefStartMinimum; //< !!! 'Minimum' type is decimal instead of real !!!
            Safely.SetNUD(nudDefStart, m_Settings.DefStart);
            Safely.SetNUD(nudDefStop, m_Settings.DefStop);

            // set Display tab
            Safely.SetNUD(nudDispTimeout, m_Settings.DispTimeout);
            // TrackBar.Value throws for a value outside its range, so bad values are replaced
            // first: a glow of 0 becomes Minimum (1).
            trbDispGlow.Value =
                (m_Settings.DispGlow < trbDispGlow.Minimum || m_Settings.DispGlow > trbDispGlow.Maximum) ?
                trbDispGlow.Minimum : m_Settings.DispGlow;
            // Unlike glow, an out-of-range contrast falls back to Maximum, so a device value of 20
            // shows as 16.
            trbDispContrast.Value =
                (m_Settings.DispContrast < trbDispContrast.Minimum || m_Settings.DispContrast > trbDispContrast.Maximum) ?
                trbDispContrast.Maximum : m_Settings.DispContrast;

            // set Relays tab
            Safely.SetCB(cbRel1Function, m_Settings.Rel1Function);
            // The relay function lists were adjusted above, so the device index must refer to that
            // adjusted list.
            Safely.SetCB(cbRel1Logic, m_Settings.Rel1Logic);
            Safely.SetCB(cbRel2Function, m_Settings.Rel2Function);
            Safely.SetCB(cbRel2Logic, m_Settings.Rel2Logic);
            Safely.SetCB(cbRel3Function, m_Settings.Rel3Function);
            Safely.SetCB(cbRel3Logic, m_Settings.Rel3Logic);

            // set Regulation tab
            Safely.SetNUD(nudRegPeriod, m_Settings.RegPeriod);
            Safely.SetNUD(nudRegP, m_Settings.RegP);
            Safely.SetNUD(nudRegI, m_Settings.RegI);
            Safely.SetNUD(nudRegD, m_Settings.RegD);

            // set Password tab
            chbUsingPassword.Checked = m_Settings.PasswordUse;
            // Formats as at least six uppercase hex digits, for example 0x1A2B becomes "001A2B",
            // which Settings_GetAndWrite parses back with base 16.
            hbPassword.Text = m_Settings.Password.ToString("X6");
            // Enabled only when the device supports the exceptions and the password is in use; the
            // checked states are still loaded when they are disabled.
            chbPassExcGoalH.Enabled = chbPassExcGoalC.Enabled = m_Settings.HasPasswordExceptions && m_Settings.PasswordUse;
            chbPassExcGoalH.Checked = m_Settings.PasswordExceptionGoalH;
            chbPassExcGoalC.Checked = m_Settings.PasswordExceptionGoalC;
            chbAntifreeze.Enabled = m_Settings.HasAntifreezeProtection;
            chbAntifreeze.Checked = m_Settings.AntifreezeProtectionEnabled;

            // set DC Fan tab
            gbDcFan.Enabled = m_Settings.PWM_Enabled;
            // Values outside 0 to 3 leave every radio button as it was. Checking one fires the
            // handlers that enable the fixed-speed and Auto2 panels.
            switch (m_Settings.PWM_Mode)
            {
                case 0: rbDcFanFixed.Checked = true; break;
                case 1: rbDcFanAuto1.Checked = true; break;
                case 2: rbDcFanAuto2.Checked = true; break;
                case 3: rbDcFanOff.Checked = true; break;
            }
            // Set before the value so a device minimum above the designer minimum of 30 is applied
            // first.
            nudDcFanFixSpeed.Minimum = m_Settings.PWM_FixSpeedMinimum; //< !!! 'Minimum' type is decimal instead of int !!!
            Safely.SetNUD(nudDcFanFixSpeed, m_Settings.PWM_FixSpeed);
            Safely.SetCB(cbDcFanFixOption, m_Settings.PWM_FixOption);
            nudDcFanAuto2.Minimum = m_Settings.PWM_Auto2MultiplierMinimum; //< !!! 'Minimum' type is decimal instead of real !!!
            Safely.SetNUD(nudDcFanAuto2, m_Settings.PWM_Auto2Multiplier);
            // Disabled when the device lacks the feature, but its stored state is still shown.
            chbDcFanStopDefr.Enabled = m_Settings.PWM_HasStopOnDefrost;
            chbDcFanStopDefr.Checked = m_Settings.PWM_StopOnDefrost;

            // set Errors tab
            libErrList.Items.Clear();
            // Errors holds only valid log entries, so a list index is also an index into
            // m_Settings.Errors.
            foreach (SCMI01ErrLogItem i in m_Settings.Errors)
                if (i.IsValid)
                    libErrList.Items.Add(i.Code);

            // Cleared because the entries it showed belonged to the previous read's selection.
            libErrMeanings.Items.Clear();

            // set Comps tab
            gbMinComp.Enabled = gbOil.Enabled = m_Settings.Has330Features;
            Safely.SetNUD(nudCompMinSpeed, m_Settings.CompMinSpeed);
            Safely.SetNUD(nudCompMinDuration, m_Settings.CompMinDuration);
            // The chained assignment gives OilActive to the panel's Enabled first and then to the
            // check box.
            chbOilActive.Checked = panOilRecovery.Enabled = m_Settings.OilActive;
            Safely.SetNUD(nudOilPeriod, m_Settings.OilPeriod);
            Safely.SetNUD(nudOilMinSpeed, m_Settings.OilMinSpeed);
            Safely.SetNUD(nudOilActionTime, m_Settings.OilActionTime);
            Safely.SetNUD(nudOilActionSpeed, m_Settings.OilActionSpeed);
            chbDcFanOdu.Enabled = m_Settings.HasOduFanControl;
            // Shown checked only when the device has the control and it is active; the
            // non-short-circuit & gives the same result as && here.
            chbDcFanOdu.Checked = m_Settings.HasOduFanControl & m_Settings.OduFanControlActive;


            // The flag is reset here on success. If ReadSettings or a setter throws, the callers
            // reset it, so the relay and function dialogs open again.
            m_ReadingSettings = false;
            // Reached only when every step above succeeded; the status message is raised after the
            // flag is lowered.
            OnStatusUpdate(this, new Common.MessageEventArgs(Texts.Messages.SettingsRead));
        }

        private void Settings_GetAndWrite()
        {
            // get Oper tab
            m_Settings.Function = cbFunction.SelectedIndex;
            m_Settings.Goal = nudGoal.Value;
            m_Settings.GoalC = nudGoalC.Value;
            // The delta values are copied only for devices with this mode; otherwise m_Settings
            // keeps the values from the last read.
            if (m_Settings.HasTxUMode)
            {
                m_Settings.DeltaH = nudDeltaH.Value;
                m_Settings.DeltaC = nudDeltaC.Value;
            }

            // get Deffrost tab
            m_Settings.DefMode = cbDefMode.SelectedIndex;
            // Decimal values pass unchanged; the designer ranges allow one decimal place, for
            // example 0.1 to 99.9 for the period.
            m_Settings.DefPeriod = nudDefPeriod.Value;
            m_Settings.DefLength = nudDefLength.Value;
            m_Settings.DefStart = nudDefStart.Value;
            m_Settings.DefStop = nudDefStop.Value;

            // get Display tab
            m_Settings.DispTimeout = Convert.ToUInt16(nudDispTimeout.Value);
            // The track bars' range of 1 to 16 is copied as is.
            m_Settings.DispGlow = trbDispGlow.Value;
            m_Settings.DispContrast = trbDispContrast.Value;

            // get Relays tab
            m_Settings.Rel1Function = cbRel1Function.SelectedIndex;
            // Each relay's function is the position in its adjusted list, as set up by
            // Settings_ReadAndFill.
            m_Settings.Rel1Logic = cbRel1Logic.SelectedIndex;
            m_Settings.Rel2Function = cbRel2Function.SelectedIndex;
            m_Settings.Rel2Logic = cbRel2Logic.SelectedIndex;
            m_Settings.Rel3Function = cbRel3Function.SelectedIndex;
            m_Settings.Rel3Logic = cbRel3Logic.SelectedIndex;

            // get Regulation tab
            m_Settings.RegPeriod = Convert.ToUInt16(nudRegPeriod.Value);
            m_Settings.RegP = Convert.ToUInt16(nudRegP.Value);
            m_Settings.RegI = Convert.ToUInt16(nudRegI.Value);
            m_Settings.RegD = Convert.ToUInt16(nudRegD.Value);

            // set Password tab
            m_Settings.PasswordUse = chbUsingPassword.Checked;
            // Text that is not valid hex throws here, so WriteSettings is never reached and
            // nothing is sent.
            m_Settings.Password = Convert.ToUInt32(hbPassword.Text, 16);
            // Devices without the feature keep the exception and antifreeze values they reported.
            if (m_Settings.HasPasswordExceptions)
            {
                m_Settings.PasswordExceptionGoalH = chbPassExcGoalH.Checked;
                m_Settings.PasswordExceptionGoalC = chbPassExcGoalC.Checked;
            }
            if (m_Settings.HasAntifreezeProtection)
            {
                m_Settings.AntifreezeProtectionEnabled = chbAntifreeze.Checked;
            }

            // get DC Fan tab
            if (m_Settings.PWM_Enabled)
            {
                // If no radio button is checked, PWM_Mode keeps the value read from the device.
                // When PWM is disabled, all the fan fields in this block stay as read.
                if (rbDcFanFixed.Checked) m_Settings.PWM_Mode = 0;
                else if (rbDcFanAuto1.Checked) m_Settings.PWM_Mode = 1;
                else if (rbDcFanAuto2.Checked) m_Settings.PWM_Mode = 2;
                else if (rbDcFanOff.Checked) m_Settings.PWM_Mode = 3;
                // The fixed speed has no decimal places, so it converts to an int without
                // rounding.
                m_Settings.PWM_FixSpeed = Convert.ToInt32(nudDcFanFixSpeed.Value);
                m_Settings.PWM_FixOption = cbDcFanFixOption.SelectedIndex;
                m_Settings.PWM_Auto2Multiplier = nudDcFanAuto2.Value;
                if (m_Settings.PWM_HasStopOnDefrost)
                {
                    m_Settings.PWM_StopOnDefrost = chbDcFanStopDefr.Checked;
                }
            }

            // Comps
            m_Settings.CompMinSpeed = Convert.ToInt32(nudCompMinSpeed.Value);
            // The compressor and oil fields are copied whether or not gbMinComp and gbOil are
            // enabled.
            m_Settings.CompMinDuration = nudCompMinDuration.Value;
            m_Settings.OilActive = chbOilActive.Checked;
            m_Settings.OilPeriod = nudOilPeriod.Value;
            m_Settings.OilMinSpeed = Convert.ToInt32(nudOilMinSpeed.Value);
            m_Settings.OilActionTime = nudOilActionTime.Value;
            m_Settings.OilActionSpeed = Convert.ToInt32(nudOilActionSpeed.Value);
            // Copied even when the device lacks ODU fan control; the check box is then disabled,
            // so it shows the value read at load.
            m_Settings.OduFanControlActive = chbDcFanOdu.Checked;

            // Sends the whole object in one call after every field is set; an exception above
            // leaves the device unchanged.
            m_comm.WriteSettings(m_Settings);
            OnStatusUpdate(this, new Common.MessageEventArgs(Texts.Messages.SettingsWritten));
        }

        private void Languages_Write()
        {
            // dialog for select file to upload
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = Texts.Messages.SelectLanguage;
                // The file dialog filter shows only files with the .raw extension.
                ofd.Filter = "RAW | *.raw";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // check file
                    byte[] raw = FileAccess.ReadFile(ofd.FileName);
                    // && binds tighter than ||, so a file is rejected when it is not 1408 bytes
                    // without the 330 features, or not 1472 bytes with them; a 1472-byte file for
                    // a device without the features is rejected.
                    if (!m_Settings.Has330Features && raw.Length != 1408 ||
                         m_Settings.Has330Features && raw.Length != 1472)
                        throw new FormatException(Texts.Messages.InvalidFileFormat);
                    else
                    {
                        // Status messages come before and after the write, so a failure leaves
                        // only the "writing" message and the caller shows the error.
                        OnStatusUpdate(this, new Common.MessageEventArgs(Texts.Messages.LangsWriting));
                        m_comm.WriteLanguageSet(raw);
                        OnStatusUpdate(this, new Common.MessageEventArgs(Texts.Messages.LangsWritten));
                    }
                }
            }
        }
        #endregion

        #region Changed inputs events

        // dcfan
        private void rbDcFanFixed_CheckedChanged(object sender, EventArgs e) { panDcFanFixed.Enabled = rbDcFanFixed.Checked; panDcFanAuto2.Enabled = rbDcFanAuto2.Checked; m_HasUnsavedChanges = true; }
        /// <summary>
        /// Switching buttons fires the handler of the old and of the new button; each recomputes
        /// both panels from the current states, so the order does not matter.
        /// </summary>
        private void rbDcFanAuto1_CheckedChanged(object sender, EventArgs e) { panDcFanFixed.Enabled = rbDcFanFixed.Checked; panDcFanAuto2.Enabled = rbDcFanAuto2.Checked; m_HasUnsavedChanges = true; }
        private void rbDcFanAuto2_CheckedChanged(object sender, EventArgs e) { panDcFanFixed.Enabled = rbDcFanFixed.Checked; panDcFanAuto2.Enabled = rbDcFanAuto2.Checked; m_HasUnsavedChanges = true; }
        private void rbDcFanOff_CheckedChanged(object sender, EventArgs e) { panDcFanFixed.Enabled = rbDcFanFixed.Checked; panDcFanAuto2.Enabled = rbDcFanAuto2.Checked; m_HasUnsavedChanges = true; }

        // relays
        private bool ShowLimits(ComboBox cb)
        {
            // Returning false during a read means a programmatic change neither opens the dialog
            // nor marks the form as changed.
            if (m_ReadingSettings)
                return false;

            // Index 5 is where the limiting text lands on a first read when the device reports a
            // limiting relay; the dialog edits m_Settings.
            if (cb.SelectedIndex == 5)
            {
                using (FLimiting limits = new FLimiting(m_Settings))
                    return limits.ShowDialog() == DialogResult.OK;
            }

            // Any other index is a user change, so the caller marks the form as changed.
            return true;
        }

        private bool ShowPT(ComboBox cb)
        {
            if (m_ReadingSettings)
                return false;

            // Same pattern as ShowLimits, but for cbFunction, where index 5 is RegPT when RegTx
            // precedes it.
            if (cb.SelectedIndex == 5)
            {
                using (FRegPT limits = new FRegPT(m_Settings))
                    return limits.ShowDialog() == DialogResult.OK;
            }

            return true;
        }

        // oper
        private void cbFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The |= keeps an earlier change marked when the dialog is cancelled or a read is
            // running.
            m_HasUnsavedChanges |= ShowPT(cbFunction);
            // Repeats the rule from Settings_ReadAndFill so the delta inputs follow the user's
            // choice.
            nudDeltaH.Enabled = nudDeltaC.Enabled = (cbFunction.SelectedIndex == 6);
        }
        private void nudGoal_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void nudGoalC_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }



        //defrost
        private void cbDefMode_SelectedIndexChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void nudDefPeriod_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void nudDefLength_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void nudDefStart_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void nudDefStop_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }


        /// <summary>
        /// A cancelled limiting dialog leaves the new index selected but does not mark it as a
        /// change.
        /// </summary>
        private void cbRel1Function_SelectedIndexChanged(object sender, EventArgs e) { m_HasUnsavedChanges |= ShowLimits(cbRel1Function); }
        private void cbRel2Function_SelectedIndexChanged(object sender, EventArgs e) { m_HasUnsavedChanges |= ShowLimits(cbRel2Function); }
        private void cbRel3Function_SelectedIndexChanged(object sender, EventArgs e) { m_HasUnsavedChanges |= ShowLimits(cbRel3Function); }
        private void cbRel1Logic_SelectedIndexChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void cbRel2Logic_SelectedIndexChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void cbRel3Logic_SelectedIndexChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }



        // dcfan
        private void nudDcFanFixSpeed_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void cbDcFanFixOption_SelectedIndexChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void nudDcFanAuto2_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void chbDcFanStopDefr_CheckedChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }


        // regulation
        private void nudRegPeriod_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void nudRegP_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void nudRegI_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void nudRegD_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }

        // display
        private void nudDispTimeout_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void trbDispGlow_Scroll(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void trbDispContrast_Scroll(object sender, EventArgs e) { m_HasUnsavedChanges = true; }

        // password
        private void chbUsingPassword_CheckedChanged(object sender, EventArgs e)
        {
            // Runs during a read as well, when Settings_ReadAndFill sets Checked; the exception
            // boxes are reloaded right after that.
            m_HasUnsavedChanges = true;
            // Before the first successful read there are no settings, and the exception boxes
            // stay off.
            chbPassExcGoalH.Enabled = chbPassExcGoalC.Enabled = m_Settings != null && m_Settings.HasPasswordExceptions && chbUsingPassword.Checked;
            // Turning the password off checks both exception boxes and disables them; turning it
            // on unchecks and enables them, for a device with exception support.
            chbPassExcGoalH.Checked = chbPassExcGoalC.Checked = m_Settings != null && m_Settings.HasPasswordExceptions && !chbUsingPassword.Checked;
        }
        private void hbPassword_TextChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void chbPassExcGoalH_CheckedChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void chbPassExcGoalC_CheckedChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void chbAntifreeze_CheckedChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }

        // comps
        private void nudCompMinSpeed_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void nudCompMinDuration_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        /// <summary>
        /// Keeps the oil recovery inputs usable only while recovery is active, as at load.
        /// </summary>
        private void chbOilActive_CheckedChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; panOilRecovery.Enabled = chbOilActive.Checked; }
        private void nudOilPeriod_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void nudOilMinSpeed_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void nudOilActionTime_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void nudOilActionSpeed_ValueChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }
        private void chbDcFanOdu_CheckedChanged(object sender, EventArgs e) { m_HasUnsavedChanges = true; }

        #endregion





    }
}
