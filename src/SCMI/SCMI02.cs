/*
 * Binds one USB device to a WinForms control: reads its settings into numeric fields and writes
 * edited fields back through a shared CommHandler. Device arrival, the read button and the write
 * button all funnel into Settings_ReadAndFill or Settings_GetAndWrite, and each path clears
 * m_HasUnsavedChanges only after its transfer succeeds. Every ValueChanged handler sets that flag,
 * which ISaving exposes so a host can ask for a save. When the attached device reports itself as a
 * bootloader, the whole panel is disabled instead of being read.
 */
using System;
using System.Windows.Forms;
using TelnoZo.UsbDevices.Common;
using TelnoZo.UsbDevices.SCMI.Texts;

namespace TelnoZo.UsbDevices.SCMI
{
    public class SCMI02 : DeviceBase, ISaving
    {
        /// <summary>
        /// Built once in the constructor and also handed to any FDMA window, so both talk to the
        /// device through the same handler.
        /// </summary>
        private CommHandler m_comm;
        /// <summary>
        /// Starts as null; concatenating a char onto null yields a one-character string, so the
        /// first key press needs no special case.
        /// </summary>
        private string m_keyBuff;
        /// <summary>
        /// Filled by the last successful read and then edited in place by Settings_GetAndWrite
        /// before each write.
        /// </summary>
        private SCMI02Settings m_Settings;
        /// <summary>
        /// Set by every field's ValueChanged handler and cleared after a successful read or write.
        /// </summary>
        private bool m_HasUnsavedChanges;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panAll;
        private System.Windows.Forms.Button btWriteSettings;
        private System.Windows.Forms.Button btReadSettings;
        private System.Windows.Forms.GroupBox gbOperation;
        private System.Windows.Forms.NumericUpDown nudPercentage10V;
        private System.Windows.Forms.Label lbPercentage10V;
        private System.Windows.Forms.Label lbPercentage0V5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudPercentage0V5;
        private System.Windows.Forms.GroupBox gbDefrost;
        private System.Windows.Forms.NumericUpDown nudDefLength;
        private System.Windows.Forms.Label lbDefLength;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudDefStop;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudDefPeriod;
        private System.Windows.Forms.Label lbDefStop;
        private System.Windows.Forms.Label lbDefPeriod;
        private System.Windows.Forms.NumericUpDown nudDefC5;
        private System.Windows.Forms.NumericUpDown nudDefC4;
        private System.Windows.Forms.NumericUpDown nudDefC3;
        private System.Windows.Forms.NumericUpDown nudDefC2;
        private System.Windows.Forms.NumericUpDown nudDefC1;
        private System.Windows.Forms.Label lbStartPoly;

        public SCMI02()
            : base(0x536d, 0x3008, "SCMI-02 Bellavex driver")
        {
            this.InitializeComponent();
            // m_usb comes from the base class, which the base constructor call above has already
            // run.
            m_comm = new CommHandler(m_usb);

        }

        #region Events

        protected override void usb_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            // In bootloader mode no settings are read and the controls stay unusable until a
            // normal device arrives.
            if (m_usb.SpecifiedDevice.ProductString == "USB HID Bootloader")
            {
                panAll.Enabled = false;
            }
            else
            {
                panAll.Enabled = true;
                // Read errors on arrival are swallowed, so the panel stays enabled and the flag
                // keeps its old value, unlike the read button, which reports errors.
                try
                {
                    this.Settings_ReadAndFill();
                    m_HasUnsavedChanges = false;
                }
                catch
                {
                }
            }
            base.usb_OnSpecifiedDeviceArrived(sender, e);
        }

        protected override void usb_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            base.usb_OnSpecifiedDeviceRemoved(sender, e);
        }

        #endregion

        #region ISaving Members

        public bool HasUnsavedChanges
        {
            get { return m_HasUnsavedChanges; }
        }

        /// <summary>
        /// Reuses the write button's handler so the host gets the same panel locking and error
        /// display as a user click.
        /// </summary>
        public void SaveChanges()
        {
            this.btWriteSettings_Click(this, new EventArgs());
        }

        #endregion

        #region Settings

        private void btReadSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // Locking the panel stops a second click or an edit during the transfer; finally
                // unlocks it even when the read throws.
                panAll.Enabled = false;
                this.Settings_ReadAndFill();
                m_HasUnsavedChanges = false;
            }
            catch (Exception ex)
            {
                // On failure the flag is not cleared, so earlier edits still count as unsaved.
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
                this.Settings_GetAndWrite();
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

        private void btWriteSettings_KeyPress(object sender, KeyPressEventArgs e)
        {
            m_keyBuff += e.KeyChar.ToString();
            // Only the last five typed characters are compared, so "xucdma" also matches; each
            // completed match opens another FDMA window.
            if (m_keyBuff.Length >= 5 && m_keyBuff.Substring(m_keyBuff.Length - 5, 5) == "ucdma")
            {
                FDMA f = new FDMA(m_comm);
                f.Show(this);
            }
        }

        /// <summary>
        /// Načte nastavení ze zařízení a vyplní pole
        /// </summary>
        private void Settings_ReadAndFill()
        {
            // The flag is cleared by the callers only after this whole fill, so any ValueChanged
            // events it raises do not leave the control marked as edited.
            m_comm.ReadSettings(out m_Settings);

            Safely.SetNUD(nudPercentage0V5, m_Settings.Percentage0V5);
            Safely.SetNUD(nudPercentage10V, m_Settings.Percentage10V);

            Safely.SetNUD(nudDefPeriod, m_Settings.DefPeriod);
            Safely.SetNUD(nudDefLength, m_Settings.DefLength);
            Safely.SetNUD(nudDefStop, m_Settings.DefStop);

            // The float constants are converted to decimal because NumericUpDown holds decimal
            // values.
            Safely.SetNUD(nudDefC1, Convert.ToDecimal(m_Settings.DefConst1));
            Safely.SetNUD(nudDefC2, Convert.ToDecimal(m_Settings.DefConst2));
            Safely.SetNUD(nudDefC3, Convert.ToDecimal(m_Settings.DefConst3));
            Safely.SetNUD(nudDefC4, Convert.ToDecimal(m_Settings.DefConst4));
            Safely.SetNUD(nudDefC5, Convert.ToDecimal(m_Settings.DefConst5));

            OnStatusUpdate(this, new MessageEventArgs(Messages.SettingsRead));
        }

        /// <summary>
        /// Načte nastavení z pole a zapíše do zařízení
        /// </summary>
        private void Settings_GetAndWrite()
        {
            // These fields have no decimal places, so Convert.ToInt32 receives whole numbers.
            m_Settings.Percentage0V5 = Convert.ToInt32(nudPercentage0V5.Value);
            m_Settings.Percentage10V = Convert.ToInt32(nudPercentage10V.Value);

            m_Settings.DefPeriod = Convert.ToInt32(nudDefPeriod.Value);
            m_Settings.DefLength = Convert.ToInt32(nudDefLength.Value);
            m_Settings.DefStop = Convert.ToInt32(nudDefStop.Value);

            // A float keeps about seven significant digits, so a value like 123456.123456 is
            // stored as roughly 123456.1.
            m_Settings.DefConst1 = Convert.ToSingle(nudDefC1.Value);
            m_Settings.DefConst2 = Convert.ToSingle(nudDefC2.Value);
            m_Settings.DefConst3 = Convert.ToSingle(nudDefC3.Value);
            m_Settings.DefConst4 = Convert.ToSingle(nudDefC4.Value);
            m_Settings.DefConst5 = Convert.ToSingle(nudDefC5.Value);

            // m_Settings is changed before this call, so if the write throws it already holds the
            // field values while the flag stays true.
            m_comm.WriteSettings(m_Settings);

            OnStatusUpdate(this, new MessageEventArgs(Messages.SettingsWritten));
        }


        private void nudPercentage0V5_ValueChanged(object sender, EventArgs e)
        {
            m_HasUnsavedChanges = true;
        }

        private void nudPercentage10V_ValueChanged(object sender, EventArgs e)
        {
            m_HasUnsavedChanges = true;
        }

        private void nudDefPeriod_ValueChanged(object sender, EventArgs e)
        {
            m_HasUnsavedChanges = true;
        }

        private void nudDefLength_ValueChanged(object sender, EventArgs e)
        {
            m_HasUnsavedChanges = true;
        }

        private void nudDefC1_ValueChanged(object sender, EventArgs e)
        {
            m_HasUnsavedChanges = true;
        }

        private void nudDefC2_ValueChanged(object sender, EventArgs e)
        {
            m_HasUnsavedChanges = true;
        }

        private void nudDefC3_ValueChanged(object sender, EventArgs e)
        {
            m_HasUnsavedChanges = true;
        }

        private void nudDefC4_ValueChanged(object sender, EventArgs e)
        {
            m_HasUnsavedChanges = true;
        }

        private void nudDefC5_ValueChanged(object sender, EventArgs e)
        {
            m_HasUnsavedChanges = true;
        }

        private void nudDefStop_ValueChanged(object sender, EventArgs e)
        {
            m_HasUnsavedChanges = true;
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created only when the designer adds components that need it, hence the
            // null check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCMI02));
            this.panAll = new System.Windows.Forms.Panel();
            this.gbDefrost = new System.Windows.Forms.GroupBox();
            this.lbStartPoly = new System.Windows.Forms.Label();
            this.nudDefC5 = new System.Windows.Forms.NumericUpDown();
            this.nudDefC4 = new System.Windows.Forms.NumericUpDown();
            this.nudDefC3 = new System.Windows.Forms.NumericUpDown();
            this.nudDefC2 = new System.Windows.Forms.NumericUpDown();
            this.nudDefC1 = new System.Windows.Forms.NumericUpDown();
            this.nudDefLength = new System.Windows.Forms.NumericUpDown();
            this.lbDefLength = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.nudDefStop = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.nudDefPeriod = new System.Windows.Forms.NumericUpDown();
            this.lbDefStop = new System.Windows.Forms.Label();
            this.lbDefPeriod = new System.Windows.Forms.Label();
            this.gbOperation = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudPercentage0V5 = new System.Windows.Forms.NumericUpDown();
            this.nudPercentage10V = new System.Windows.Forms.NumericUpDown();
            this.lbPercentage10V = new System.Windows.Forms.Label();
            this.lbPercentage0V5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btWriteSettings = new System.Windows.Forms.Button();
            this.btReadSettings = new System.Windows.Forms.Button();
            this.panAll.SuspendLayout();
            this.gbDefrost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefC5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefC4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefC3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefPeriod)).BeginInit();
            this.gbOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercentage0V5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercentage10V)).BeginInit();
            this.SuspendLayout();
            // 
            // panAll
            // 
            this.panAll.Controls.Add(this.gbDefrost);
            this.panAll.Controls.Add(this.gbOperation);
            this.panAll.Controls.Add(this.btWriteSettings);
            this.panAll.Controls.Add(this.btReadSettings);
            resources.ApplyResources(this.panAll, "panAll");
            this.panAll.Name = "panAll";
            // 
            // gbDefrost
            // 
            this.gbDefrost.Controls.Add(this.lbStartPoly);
            this.gbDefrost.Controls.Add(this.nudDefC5);
            this.gbDefrost.Controls.Add(this.nudDefC4);
            this.gbDefrost.Controls.Add(this.nudDefC3);
            this.gbDefrost.Controls.Add(this.nudDefC2);
            this.gbDefrost.Controls.Add(this.nudDefC1);
            this.gbDefrost.Controls.Add(this.nudDefLength);
            this.gbDefrost.Controls.Add(this.lbDefLength);
            this.gbDefrost.Controls.Add(this.label3);
            this.gbDefrost.Controls.Add(this.label5);
            this.gbDefrost.Controls.Add(this.nudDefStop);
            this.gbDefrost.Controls.Add(this.label6);
            this.gbDefrost.Controls.Add(this.nudDefPeriod);
            this.gbDefrost.Controls.Add(this.lbDefStop);
            this.gbDefrost.Controls.Add(this.lbDefPeriod);
            resources.ApplyResources(this.gbDefrost, "gbDefrost");
            this.gbDefrost.Name = "gbDefrost";
            this.gbDefrost.TabStop = false;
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
            this.nudDefC5.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudDefC5.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
            this.nudDefC5.Name = "nudDefC5";
            this.nudDefC5.ValueChanged += new System.EventHandler(this.nudDefC5_ValueChanged);
            // 
            // nudDefC4
            // 
            this.nudDefC4.DecimalPlaces = 6;
            resources.ApplyResources(this.nudDefC4, "nudDefC4");
            this.nudDefC4.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudDefC4.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
            this.nudDefC4.Name = "nudDefC4";
            this.nudDefC4.ValueChanged += new System.EventHandler(this.nudDefC4_ValueChanged);
            // 
            // nudDefC3
            // 
            this.nudDefC3.DecimalPlaces = 6;
            resources.ApplyResources(this.nudDefC3, "nudDefC3");
            this.nudDefC3.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudDefC3.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
            this.nudDefC3.Name = "nudDefC3";
            this.nudDefC3.ValueChanged += new System.EventHandler(this.nudDefC3_ValueChanged);
            // 
            // nudDefC2
            // 
            this.nudDefC2.DecimalPlaces = 6;
            resources.ApplyResources(this.nudDefC2, "nudDefC2");
            this.nudDefC2.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudDefC2.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
            this.nudDefC2.Name = "nudDefC2";
            this.nudDefC2.ValueChanged += new System.EventHandler(this.nudDefC2_ValueChanged);
            // 
            // nudDefC1
            // 
            this.nudDefC1.DecimalPlaces = 6;
            resources.ApplyResources(this.nudDefC1, "nudDefC1");
            this.nudDefC1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudDefC1.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
            this.nudDefC1.Name = "nudDefC1";
            this.nudDefC1.ValueChanged += new System.EventHandler(this.nudDefC1_ValueChanged);
            // 
            // nudDefLength
            // 
            resources.ApplyResources(this.nudDefLength, "nudDefLength");
            this.nudDefLength.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudDefLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDefLength.Name = "nudDefLength";
            this.nudDefLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDefLength.ValueChanged += new System.EventHandler(this.nudDefLength_ValueChanged);
            // 
            // lbDefLength
            // 
            resources.ApplyResources(this.lbDefLength, "lbDefLength");
            this.lbDefLength.Name = "lbDefLength";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // nudDefStop
            // 
            resources.ApplyResources(this.nudDefStop, "nudDefStop");
            this.nudDefStop.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudDefStop.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudDefStop.Name = "nudDefStop";
            this.nudDefStop.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudDefStop.ValueChanged += new System.EventHandler(this.nudDefStop_ValueChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // nudDefPeriod
            // 
            resources.ApplyResources(this.nudDefPeriod, "nudDefPeriod");
            this.nudDefPeriod.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.nudDefPeriod.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudDefPeriod.Name = "nudDefPeriod";
            this.nudDefPeriod.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudDefPeriod.ValueChanged += new System.EventHandler(this.nudDefPeriod_ValueChanged);
            // 
            // lbDefStop
            // 
            resources.ApplyResources(this.lbDefStop, "lbDefStop");
            this.lbDefStop.Name = "lbDefStop";
            // 
            // lbDefPeriod
            // 
            resources.ApplyResources(this.lbDefPeriod, "lbDefPeriod");
            this.lbDefPeriod.Name = "lbDefPeriod";
            // 
            // gbOperation
            // 
            this.gbOperation.Controls.Add(this.label2);
            this.gbOperation.Controls.Add(this.nudPercentage0V5);
            this.gbOperation.Controls.Add(this.nudPercentage10V);
            this.gbOperation.Controls.Add(this.lbPercentage10V);
            this.gbOperation.Controls.Add(this.lbPercentage0V5);
            this.gbOperation.Controls.Add(this.label1);
            resources.ApplyResources(this.gbOperation, "gbOperation");
            this.gbOperation.Name = "gbOperation";
            this.gbOperation.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // nudPercentage0V5
            // 
            resources.ApplyResources(this.nudPercentage0V5, "nudPercentage0V5");
            this.nudPercentage0V5.Name = "nudPercentage0V5";
            this.nudPercentage0V5.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudPercentage0V5.ValueChanged += new System.EventHandler(this.nudPercentage0V5_ValueChanged);
            // 
            // nudPercentage10V
            // 
            resources.ApplyResources(this.nudPercentage10V, "nudPercentage10V");
            this.nudPercentage10V.Name = "nudPercentage10V";
            this.nudPercentage10V.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.nudPercentage10V.ValueChanged += new System.EventHandler(this.nudPercentage10V_ValueChanged);
            // 
            // lbPercentage10V
            // 
            resources.ApplyResources(this.lbPercentage10V, "lbPercentage10V");
            this.lbPercentage10V.Name = "lbPercentage10V";
            // 
            // lbPercentage0V5
            // 
            resources.ApplyResources(this.lbPercentage0V5, "lbPercentage0V5");
            this.lbPercentage0V5.Name = "lbPercentage0V5";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panAll);
            this.MinimumSize = new System.Drawing.Size(260, 300);
            this.Name = "SCMI02";
            this.panAll.ResumeLayout(false);
            this.gbDefrost.ResumeLayout(false);
            this.gbDefrost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefC5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefC4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefC3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefPeriod)).EndInit();
            this.gbOperation.ResumeLayout(false);
            this.gbOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercentage0V5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercentage10V)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }

}
