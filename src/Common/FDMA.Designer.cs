namespace TelnoZo.UsbDevices.Common
{
    partial class FDMA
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
            this.lbAddress = new System.Windows.Forms.Label();
            this.tbAddress = new TelnoZo.UsbDevices.Common.HexBox();
            this.lbLength = new System.Windows.Forms.Label();
            this.nudLength = new System.Windows.Forms.NumericUpDown();
            this.btRead = new System.Windows.Forms.Button();
            this.btWrite = new System.Windows.Forms.Button();
            this.tbData = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudLength)).BeginInit();
            this.SuspendLayout();
            // 
            // lbAddress
            // 
            this.lbAddress.AutoSize = true;
            this.lbAddress.Location = new System.Drawing.Point(12, 15);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Text = "Address (hex):";
            // 
            // tbAddress
            // 
            this.tbAddress.Location = new System.Drawing.Point(100, 12);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(50, 20);
            this.tbAddress.TabIndex = 0;
            this.tbAddress.Text = "0";
            // 
            // lbLength
            // 
            this.lbLength.AutoSize = true;
            this.lbLength.Location = new System.Drawing.Point(165, 15);
            this.lbLength.Name = "lbLength";
            this.lbLength.Text = "Length:";
            // 
            // nudLength
            // 
            this.nudLength.Increment = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudLength.Location = new System.Drawing.Point(215, 12);
            this.nudLength.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.nudLength.Minimum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudLength.Name = "nudLength";
            this.nudLength.Size = new System.Drawing.Size(55, 20);
            this.nudLength.TabIndex = 1;
            this.nudLength.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            // 
            // btRead
            // 
            this.btRead.Location = new System.Drawing.Point(285, 9);
            this.btRead.Name = "btRead";
            this.btRead.Size = new System.Drawing.Size(75, 25);
            this.btRead.TabIndex = 2;
            this.btRead.Text = "Read";
            this.btRead.UseVisualStyleBackColor = true;
            this.btRead.Click += new System.EventHandler(this.btRead_Click);
            // 
            // btWrite
            // 
            this.btWrite.Location = new System.Drawing.Point(366, 9);
            this.btWrite.Name = "btWrite";
            this.btWrite.Size = new System.Drawing.Size(75, 25);
            this.btWrite.TabIndex = 3;
            this.btWrite.Text = "Write";
            this.btWrite.UseVisualStyleBackColor = true;
            this.btWrite.Click += new System.EventHandler(this.btWrite_Click);
            // 
            // tbData
            // 
            this.tbData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbData.Font = new System.Drawing.Font("Courier New", 9F);
            this.tbData.Location = new System.Drawing.Point(12, 42);
            this.tbData.Multiline = true;
            this.tbData.Name = "tbData";
            this.tbData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbData.Size = new System.Drawing.Size(430, 300);
            this.tbData.TabIndex = 4;
            // 
            // FDMA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 354);
            this.Controls.Add(this.tbData);
            this.Controls.Add(this.btWrite);
            this.Controls.Add(this.btRead);
            this.Controls.Add(this.nudLength);
            this.Controls.Add(this.lbLength);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.lbAddress);
            this.Name = "FDMA";
            this.Text = "Device memory";
            ((System.ComponentModel.ISupportInitialize)(this.nudLength)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbAddress;
        private TelnoZo.UsbDevices.Common.HexBox tbAddress;
        private System.Windows.Forms.Label lbLength;
        private System.Windows.Forms.NumericUpDown nudLength;
        private System.Windows.Forms.Button btRead;
        private System.Windows.Forms.Button btWrite;
        private System.Windows.Forms.TextBox tbData;
    }
}
