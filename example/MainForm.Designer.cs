namespace TelnoZo.UsbDevices.Example
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbDevices = new System.Windows.Forms.ListBox();
            this.panDevice = new System.Windows.Forms.Panel();
            this.hidProperties = new TelnoZo.UsbDevices.Common.HidProperties();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbDevices
            // 
            this.lbDevices.DisplayMember = "DeviceName";
            this.lbDevices.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbDevices.FormattingEnabled = true;
            this.lbDevices.IntegralHeight = false;
            this.lbDevices.Name = "lbDevices";
            this.lbDevices.Size = new System.Drawing.Size(160, 738);
            this.lbDevices.TabIndex = 0;
            this.lbDevices.SelectedIndexChanged += new System.EventHandler(this.lbDevices_SelectedIndexChanged);
            // 
            // panDevice
            // 
            this.panDevice.AutoScroll = true;
            this.panDevice.Controls.Add(this.hidProperties);
            this.panDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDevice.Name = "panDevice";
            this.panDevice.TabIndex = 1;
            // 
            // hidProperties
            // 
            this.hidProperties.Name = "hidProperties";
            this.hidProperties.Size = new System.Drawing.Size(400, 120);
            this.hidProperties.TabIndex = 2;
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.TabIndex = 3;
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Text = "Ready";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 840);
            this.Controls.Add(this.panDevice);
            this.Controls.Add(this.lbDevices);
            this.Controls.Add(this.ssStatus);
            this.Name = "MainForm";
            this.Text = "USB devices";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lbDevices;
        private System.Windows.Forms.Panel panDevice;
        private TelnoZo.UsbDevices.Common.HidProperties hidProperties;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
    }
}
