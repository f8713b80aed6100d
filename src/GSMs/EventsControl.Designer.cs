namespace TelnoZo.UsbDevices.GSMs
{
    partial class EventsControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbEvents = new System.Windows.Forms.GroupBox();
            this.lbEvents = new System.Windows.Forms.ListBox();
            this.btReadEvents = new System.Windows.Forms.Button();
            this.gbEvents.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbEvents
            // 
            this.gbEvents.Controls.Add(this.lbEvents);
            this.gbEvents.Controls.Add(this.btReadEvents);
            this.gbEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbEvents.Location = new System.Drawing.Point(0, 0);
            this.gbEvents.Name = "gbEvents";
            this.gbEvents.Size = new System.Drawing.Size(260, 460);
            this.gbEvents.TabStop = false;
            this.gbEvents.Text = "Events";
            // 
            // lbEvents
            // 
            this.lbEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbEvents.FormattingEnabled = true;
            this.lbEvents.IntegralHeight = false;
            this.lbEvents.Location = new System.Drawing.Point(8, 19);
            this.lbEvents.Name = "lbEvents";
            this.lbEvents.Size = new System.Drawing.Size(244, 409);
            this.lbEvents.TabIndex = 0;
            // 
            // btReadEvents
            // 
            this.btReadEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btReadEvents.Location = new System.Drawing.Point(8, 432);
            this.btReadEvents.Name = "btReadEvents";
            this.btReadEvents.Size = new System.Drawing.Size(110, 25);
            this.btReadEvents.TabIndex = 1;
            this.btReadEvents.Text = "Read events";
            this.btReadEvents.UseVisualStyleBackColor = true;
            this.btReadEvents.Click += new System.EventHandler(this.btReadEvents_Click);
            // 
            // EventsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbEvents);
            this.Name = "EventsControl";
            this.Size = new System.Drawing.Size(260, 460);
            this.gbEvents.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbEvents;
        private System.Windows.Forms.ListBox lbEvents;
        private System.Windows.Forms.Button btReadEvents;
    }
}
