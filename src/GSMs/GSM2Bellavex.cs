/*
 * Device page for the USB device identified by the IDs passed to DeviceBase, showing its phone
 * numbers, events and settings. On arrival it reads phones, events and settings through a
 * CommHandler built on the shared USB connection, and on removal it clears all three views. Each
 * read or write request disables the affected view, makes one CommHandler call, raises a status
 * message on success, and shows a pop-up through ExHandler on failure. The SettingsView property
 * is the single translation point between the settings controls and a G2SSettings object, used
 * both when filling from the device and when writing to it.
 */
namespace TelnoZo.UsbDevices.GSMs
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using TelnoZo.UsbDevices.Common;
    using TelnoZo.UsbDevices.GSMs.Texts;

    public class GSM2Bellavex : DeviceBase
    {
        /// <summary>
        /// Protocol wrapper over the inherited m_usb; every device read and write on this page goes
        /// through it, and the same instance is handed to the FDMA dialog.
        /// </summary>
        private CommHandler m_comm;        
        /// <summary>
        /// Holds every key typed while the write-settings button has focus; it starts as null,
        /// which string concatenation treats as empty.
        /// </summary>
        private string m_keyBuff;

        private IContainer components;

        private GroupBox gbSettings;
        private TextBox tbPwd;
        private Button btWriteSettings;
        private Button btReadSettings;
        private ComboBox cbIRCoding;
        private Label lbPwd;
        private Label lbIRCoding;
        private ErrorProvider epError;
        private Panel panAll;
        private NumericUpDown nudTempHeat;
        private NumericUpDown nudTempCool;
        private Label lbHeatMode;
        private Label lbCoolMode;
        private Label lbTempsPreset;
        private Label lbSerial;
        private Label lbSerialValue;
        private PhonesControl PhonesView;
        private EventsControl EventsView;

        public GSM2Bellavex()
            : base(0x534D, 0x1001, "GSM to Bellavex Bridge")
        {
            InitializeComponent();

            m_comm = new CommHandler(m_usb);
        }

        protected override void  usb_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            // If hex bootloader
            if (m_usb.SpecifiedDevice.ProductString == "USB HID Bootloader")
            {
                this.panAll.Enabled = false;
            }
            else
            {
                this.panAll.Enabled = true;
                // Reads run in the order phones, events, settings; a failure in any one skips the
                // rest and is ignored, so arrival still reaches the base handler.
                try
                {
                    Phones_ReadAndFill();
                    Events_ReadAndFill();
                    Settings_ReadAndFill();
                }
                catch
                {
                }
            }

            base.usb_OnSpecifiedDeviceArrived(sender, e);
        }

        protected override void usb_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            PhonesView.Clear();
            EventsView.Clear();
            // Assigning a fresh G2SSettings resets the controls through the SettingsView setter;
            // the resulting combo index and temperatures depend on that object's defaults.
            SettingsView = new G2SSettings();

            base.usb_OnSpecifiedDeviceRemoved(sender, e);
        }

        #region Phones

        private void Phones_ReadAndFill()
        {
            List<PhoneNumber> numbers;
            m_comm.ReadPhones(out numbers);
            PhonesView.Numbers = numbers;

            // Event
            OnStatusUpdate(this, new MessageEventArgs(Messages.PhonesRead));
        }

        private void Phones_GetAndWrite()
        {
            m_comm.WritePhones(PhonesView.Numbers);
            
            // Event
            OnStatusUpdate(this, new MessageEventArgs(Messages.PhonesWritten));
        }

        #endregion

        #region Events

        /// <summary>
        /// Reads nothing from the device: it only processes pending window messages and pauses for
        /// 200 ms, so EventsView stays empty after the Clear in its read handler.
        /// </summary>
        private void Events_ReadAndFill()
        {
            Application.DoEvents();
            Thread.Sleep(200);
        }

        #endregion

        #region Settings
        
        private void Settings_ReadAndFill()
        {
            G2SSettings settings;
            // Settings are read before the serial number; if ReadSettings throws, neither the
            // controls nor the serial label change, and no status message is raised.
            m_comm.ReadSettings(out settings);
            SettingsView = settings;
            lbSerialValue.Text = m_comm.ReadSerial();

            // Event
            OnStatusUpdate(this, new MessageEventArgs(Messages.SettingsRead));
        }

        private void Settings_GetAndWrite()
        {
            m_comm.WriteSettings(SettingsView);

            // Event
            OnStatusUpdate(this, new MessageEventArgs(Messages.SettingsWritten));
        }

        #endregion

        #region View events

        private void PhonesView_ReadRequested(object sender, EventArgs e)
        {
            try
            {
                // Disabling the view during the call keeps the user from starting another request;
                // the finally block re-enables it whether or not the call failed.
                PhonesView.Enabled = false;
                // Cleared first so that a failed read leaves an empty list instead of stale
                // numbers.
                PhonesView.Clear();
                Phones_ReadAndFill();
            }
            catch (Exception ex)
            {
                ExHandler.ShowMsg(ex);
            }
            finally
            {
                PhonesView.Enabled = true;
            }
        }

        private void PhonesView_WriteRequested(object sender, EventArgs e)
        {
            try
            {
                PhonesView.Enabled = false;
                Phones_GetAndWrite();
            }
            catch (Exception ex)
            {
                ExHandler.ShowMsg(ex);
            }
            finally
            {
                PhonesView.Enabled = true;
            }
        }

        private void EventsView_ReadRequested(object sender, EventArgs e)
        {
            try
            {
                EventsView.Enabled = false;
                EventsView.Clear();
                Events_ReadAndFill();
            }
            catch (Exception ex)
            {
                ExHandler.ShowMsg(ex);
            }
            finally
            {
                EventsView.Enabled = true;
            }
        }

        private void btReadSettings_Click(object sender, EventArgs e)
        {
            try
            {
                gbSettings.Enabled = false;
                Settings_ReadAndFill();
            }
            catch (Exception ex)
            {
                ExHandler.ShowMsg(ex);
            }
            finally
            {
                gbSettings.Enabled = true;
            }
        }

        private void btWriteSettings_Click(object sender, EventArgs e)
        {
            try
            {
                gbSettings.Enabled = false;
                Settings_GetAndWrite();
            }
            catch (Exception ex)
            {
                ExHandler.ShowMsg(ex);
            }
            finally
            {
                gbSettings.Enabled = true;
            }
        }

        private void tbPwd_Leave(object sender, EventArgs e)
        {
            // CheckPassword returns null for an acceptable password and error text otherwise; the
            // check runs only when focus leaves the box.
            string error = G2SSettings.CheckPassword(tbPwd.Text);
            if (error != null)
            {
                epError.Clear();
                epError.SetError(tbPwd, error);
            }
            else
            {
                epError.Clear();
            }
        }

        #endregion

        private void btWriteSettings_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Compares only the last five characters, so earlier keys do not matter: after
            // "abucdma" the tail "ucdma" matches, and the FDMA dialog opens modally over this page
            // and is then disposed.
            m_keyBuff += e.KeyChar;
            if (m_keyBuff.Length >= 5 && m_keyBuff.Substring(m_keyBuff.Length - 5, 5) == "ucdma")
            {
                FDMA fdma = new FDMA(m_comm);
                fdma.ShowDialog(this);
                fdma.Dispose();
            }
        }

        #region View control

        /// <summary>
        /// Maps the controls to a G2SSettings and back. Each index must match the item order in
        /// cbIRCoding: 0 is Nordic, 1 is Bellavex.
        /// </summary>
        private G2SSettings SettingsView
        {
            get
            {
                G2SSettings settings = new G2SSettings();
                switch (cbIRCoding.SelectedIndex)
                {
                    case 0:
                        settings.Coding = EDeviceIrCoding.Nordic;
                        break;
                    case 1:
                        settings.Coding = EDeviceIrCoding.Bellavex;
                        break;
                    default:
                        settings.Coding = EDeviceIrCoding.Unknown;
                        break;
                }
                settings.TempCool= (int) nudTempCool.Value;
                settings.TempHeat = (int) nudTempHeat.Value;
                settings.Password = tbPwd.Text;
                return settings;
            }
            set
            {
                switch (value.Coding)
                {
                    case EDeviceIrCoding.Nordic:
                        cbIRCoding.SelectedIndex = 0;
                        break;
                    case EDeviceIrCoding.Bellavex:
                        cbIRCoding.SelectedIndex = 1;
                        break;
                    default: 
                        // -1 clears the selection, which the getter turns back into Unknown.
                        cbIRCoding.SelectedIndex = -1;
                        break;
                }

                // Assigning NumericUpDown.Value outside Minimum..Maximum throws, so out-of-range
                // device values fall back to Minimum rather than the nearer bound: with the 16..30
                // range set in InitializeComponent, a TempCool of 35 shows as 16.
                if (value.TempCool >= nudTempCool.Minimum && value.TempCool <= nudTempCool.Maximum)
                {
                    nudTempCool.Value = value.TempCool;
                }
                else
                {
                    nudTempCool.Value = nudTempCool.Minimum;
                }

                if (value.TempHeat >= nudTempHeat.Minimum && value.TempHeat <= nudTempHeat.Maximum)
                {
                    nudTempHeat.Value = value.TempHeat;
                }
                else
                {
                    nudTempHeat.Value = nudTempHeat.Minimum;
                }

                tbPwd.Text = value.Password;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the two cbIRCoding items are added in the order SettingsView relies on,
        /// both temperature boxes allow 16 to 30 with 25 preset, and the view events are wired to
        /// the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSM2Bellavex));
            this.gbSettings = new System.Windows.Forms.GroupBox();
            this.lbSerialValue = new System.Windows.Forms.Label();
            this.lbSerial = new System.Windows.Forms.Label();
            this.nudTempHeat = new System.Windows.Forms.NumericUpDown();
            this.nudTempCool = new System.Windows.Forms.NumericUpDown();
            this.lbHeatMode = new System.Windows.Forms.Label();
            this.lbCoolMode = new System.Windows.Forms.Label();
            this.lbTempsPreset = new System.Windows.Forms.Label();
            this.cbIRCoding = new System.Windows.Forms.ComboBox();
            this.lbPwd = new System.Windows.Forms.Label();
            this.lbIRCoding = new System.Windows.Forms.Label();
            this.tbPwd = new System.Windows.Forms.TextBox();
            this.btWriteSettings = new System.Windows.Forms.Button();
            this.btReadSettings = new System.Windows.Forms.Button();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            this.panAll = new System.Windows.Forms.Panel();
            this.EventsView = new TelnoZo.UsbDevices.GSMs.EventsControl();
            this.PhonesView = new TelnoZo.UsbDevices.GSMs.PhonesControl();
            this.gbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempHeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempCool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.panAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSettings
            // 
            resources.ApplyResources(this.gbSettings, "gbSettings");
            this.gbSettings.Controls.Add(this.lbSerialValue);
            this.gbSettings.Controls.Add(this.lbSerial);
            this.gbSettings.Controls.Add(this.nudTempHeat);
            this.gbSettings.Controls.Add(this.nudTempCool);
            this.gbSettings.Controls.Add(this.lbHeatMode);
            this.gbSettings.Controls.Add(this.lbCoolMode);
            this.gbSettings.Controls.Add(this.lbTempsPreset);
            this.gbSettings.Controls.Add(this.cbIRCoding);
            this.gbSettings.Controls.Add(this.lbPwd);
            this.gbSettings.Controls.Add(this.lbIRCoding);
            this.gbSettings.Controls.Add(this.tbPwd);
            this.gbSettings.Controls.Add(this.btWriteSettings);
            this.gbSettings.Controls.Add(this.btReadSettings);
            this.epError.SetError(this.gbSettings, resources.GetString("gbSettings.Error"));
            this.epError.SetIconAlignment(this.gbSettings, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gbSettings.IconAlignment"))));
            this.epError.SetIconPadding(this.gbSettings, ((int)(resources.GetObject("gbSettings.IconPadding"))));
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.TabStop = false;
            // 
            // lbSerialValue
            // 
            resources.ApplyResources(this.lbSerialValue, "lbSerialValue");
            this.epError.SetError(this.lbSerialValue, resources.GetString("lbSerialValue.Error"));
            this.epError.SetIconAlignment(this.lbSerialValue, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbSerialValue.IconAlignment"))));
            this.epError.SetIconPadding(this.lbSerialValue, ((int)(resources.GetObject("lbSerialValue.IconPadding"))));
            this.lbSerialValue.Name = "lbSerialValue";
            // 
            // lbSerial
            // 
            resources.ApplyResources(this.lbSerial, "lbSerial");
            this.epError.SetError(this.lbSerial, resources.GetString("lbSerial.Error"));
            this.epError.SetIconAlignment(this.lbSerial, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbSerial.IconAlignment"))));
            this.epError.SetIconPadding(this.lbSerial, ((int)(resources.GetObject("lbSerial.IconPadding"))));
            this.lbSerial.Name = "lbSerial";
            // 
            // nudTempHeat
            // 
            resources.ApplyResources(this.nudTempHeat, "nudTempHeat");
            this.epError.SetError(this.nudTempHeat, resources.GetString("nudTempHeat.Error"));
            this.epError.SetIconAlignment(this.nudTempHeat, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("nudTempHeat.IconAlignment"))));
            this.epError.SetIconPadding(this.nudTempHeat, ((int)(resources.GetObject("nudTempHeat.IconPadding"))));
            this.nudTempHeat.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudTempHeat.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudTempHeat.Name = "nudTempHeat";
            this.nudTempHeat.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // nudTempCool
            // 
            resources.ApplyResources(this.nudTempCool, "nudTempCool");
            this.epError.SetError(this.nudTempCool, resources.GetString("nudTempCool.Error"));
            this.epError.SetIconAlignment(this.nudTempCool, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("nudTempCool.IconAlignment"))));
            this.epError.SetIconPadding(this.nudTempCool, ((int)(resources.GetObject("nudTempCool.IconPadding"))));
            this.nudTempCool.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudTempCool.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudTempCool.Name = "nudTempCool";
            this.nudTempCool.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // lbHeatMode
            // 
            resources.ApplyResources(this.lbHeatMode, "lbHeatMode");
            this.epError.SetError(this.lbHeatMode, resources.GetString("lbHeatMode.Error"));
            this.epError.SetIconAlignment(this.lbHeatMode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbHeatMode.IconAlignment"))));
            this.epError.SetIconPadding(this.lbHeatMode, ((int)(resources.GetObject("lbHeatMode.IconPadding"))));
            this.lbHeatMode.Name = "lbHeatMode";
            // 
            // lbCoolMode
            // 
            resources.ApplyResources(this.lbCoolMode, "lbCoolMode");
            this.epError.SetError(this.lbCoolMode, resources.GetString("lbCoolMode.Error"));
            this.epError.SetIconAlignment(this.lbCoolMode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbCoolMode.IconAlignment"))));
            this.epError.SetIconPadding(this.lbCoolMode, ((int)(resources.GetObject("lbCoolMode.IconPadding"))));
            this.lbCoolMode.Name = "lbCoolMode";
            // 
            // lbTempsPreset
            // 
            resources.ApplyResources(this.lbTempsPreset, "lbTempsPreset");
            this.epError.SetError(this.lbTempsPreset, resources.GetString("lbTempsPreset.Error"));
            this.epError.SetIconAlignment(this.lbTempsPreset, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbTempsPreset.IconAlignment"))));
            this.epError.SetIconPadding(this.lbTempsPreset, ((int)(resources.GetObject("lbTempsPreset.IconPadding"))));
            this.lbTempsPreset.Name = "lbTempsPreset";
            // 
            // cbIRCoding
            // 
            resources.ApplyResources(this.cbIRCoding, "cbIRCoding");
            this.epError.SetError(this.cbIRCoding, resources.GetString("cbIRCoding.Error"));
            this.cbIRCoding.FormattingEnabled = true;
            this.epError.SetIconAlignment(this.cbIRCoding, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbIRCoding.IconAlignment"))));
            this.epError.SetIconPadding(this.cbIRCoding, ((int)(resources.GetObject("cbIRCoding.IconPadding"))));
            this.cbIRCoding.Items.AddRange(new object[] {
            resources.GetString("cbIRCoding.Items"),
            resources.GetString("cbIRCoding.Items1")});
            this.cbIRCoding.Name = "cbIRCoding";
            // 
            // lbPwd
            // 
            resources.ApplyResources(this.lbPwd, "lbPwd");
            this.epError.SetError(this.lbPwd, resources.GetString("lbPwd.Error"));
            this.epError.SetIconAlignment(this.lbPwd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbPwd.IconAlignment"))));
            this.epError.SetIconPadding(this.lbPwd, ((int)(resources.GetObject("lbPwd.IconPadding"))));
            this.lbPwd.Name = "lbPwd";
            // 
            // lbIRCoding
            // 
            resources.ApplyResources(this.lbIRCoding, "lbIRCoding");
            this.epError.SetError(this.lbIRCoding, resources.GetString("lbIRCoding.Error"));
            this.epError.SetIconAlignment(this.lbIRCoding, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbIRCoding.IconAlignment"))));
            this.epError.SetIconPadding(this.lbIRCoding, ((int)(resources.GetObject("lbIRCoding.IconPadding"))));
            this.lbIRCoding.Name = "lbIRCoding";
            // 
            // tbPwd
            // 
            resources.ApplyResources(this.tbPwd, "tbPwd");
            this.epError.SetError(this.tbPwd, resources.GetString("tbPwd.Error"));
            this.epError.SetIconAlignment(this.tbPwd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbPwd.IconAlignment"))));
            this.epError.SetIconPadding(this.tbPwd, ((int)(resources.GetObject("tbPwd.IconPadding"))));
            this.tbPwd.Name = "tbPwd";
            this.tbPwd.Leave += new System.EventHandler(this.tbPwd_Leave);
            // 
            // btWriteSettings
            // 
            resources.ApplyResources(this.btWriteSettings, "btWriteSettings");
            this.epError.SetError(this.btWriteSettings, resources.GetString("btWriteSettings.Error"));
            this.epError.SetIconAlignment(this.btWriteSettings, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btWriteSettings.IconAlignment"))));
            this.epError.SetIconPadding(this.btWriteSettings, ((int)(resources.GetObject("btWriteSettings.IconPadding"))));
            this.btWriteSettings.Name = "btWriteSettings";
            this.btWriteSettings.UseVisualStyleBackColor = true;
            this.btWriteSettings.Click += new System.EventHandler(this.btWriteSettings_Click);
            this.btWriteSettings.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btWriteSettings_KeyPress);
            // 
            // btReadSettings
            // 
            resources.ApplyResources(this.btReadSettings, "btReadSettings");
            this.epError.SetError(this.btReadSettings, resources.GetString("btReadSettings.Error"));
            this.epError.SetIconAlignment(this.btReadSettings, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btReadSettings.IconAlignment"))));
            this.epError.SetIconPadding(this.btReadSettings, ((int)(resources.GetObject("btReadSettings.IconPadding"))));
            this.btReadSettings.Name = "btReadSettings";
            this.btReadSettings.UseVisualStyleBackColor = true;
            this.btReadSettings.Click += new System.EventHandler(this.btReadSettings_Click);
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            resources.ApplyResources(this.epError, "epError");
            // 
            // panAll
            // 
            resources.ApplyResources(this.panAll, "panAll");
            this.panAll.Controls.Add(this.EventsView);
            this.panAll.Controls.Add(this.PhonesView);
            this.panAll.Controls.Add(this.gbSettings);
            this.epError.SetError(this.panAll, resources.GetString("panAll.Error"));
            this.epError.SetIconAlignment(this.panAll, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panAll.IconAlignment"))));
            this.epError.SetIconPadding(this.panAll, ((int)(resources.GetObject("panAll.IconPadding"))));
            this.panAll.Name = "panAll";
            // 
            // EventsView
            // 
            resources.ApplyResources(this.EventsView, "EventsView");
            this.epError.SetError(this.EventsView, resources.GetString("EventsView.Error"));
            this.epError.SetIconAlignment(this.EventsView, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("EventsView.IconAlignment"))));
            this.epError.SetIconPadding(this.EventsView, ((int)(resources.GetObject("EventsView.IconPadding"))));
            this.EventsView.Name = "EventsView";
            this.EventsView.ReadRequested += new System.EventHandler<System.EventArgs>(this.EventsView_ReadRequested);
            // 
            // PhonesView
            // 
            resources.ApplyResources(this.PhonesView, "PhonesView");
            this.PhonesView.ButtonsVisible = true;
            this.epError.SetError(this.PhonesView, resources.GetString("PhonesView.Error"));
            this.PhonesView.HasUnsavedChanges = true;
            this.epError.SetIconAlignment(this.PhonesView, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("PhonesView.IconAlignment"))));
            this.epError.SetIconPadding(this.PhonesView, ((int)(resources.GetObject("PhonesView.IconPadding"))));
            this.PhonesView.Name = "PhonesView";
            this.PhonesView.OverwritableNumbersCount = 10;
            this.PhonesView.ReadRequested += new System.EventHandler<System.EventArgs>(this.PhonesView_ReadRequested);
            this.PhonesView.WriteRequested += new System.EventHandler<System.EventArgs>(this.PhonesView_WriteRequested);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panAll);
            this.epError.SetError(this, resources.GetString("$this.Error"));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.epError.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.epError.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.MinimumSize = new System.Drawing.Size(808, 466);
            this.Name = "GSM2Bellavex";
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempHeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempCool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.panAll.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
