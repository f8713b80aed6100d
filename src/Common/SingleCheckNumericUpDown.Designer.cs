namespace TelnoZo.UsbDevices.Common
{
    partial class SingleCheckNumericUpDown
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
            this.nudValue = new System.Windows.Forms.NumericUpDown();
            this.chbMin = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudValue)).BeginInit();
            this.SuspendLayout();
            // 
            // nudValue
            // 
            this.nudValue.Location = new System.Drawing.Point(24, 0);
            this.nudValue.Name = "nudValue";
            this.nudValue.Size = new System.Drawing.Size(50, 20);
            this.nudValue.TabIndex = 0;
            // 
            // chbMin
            // 
            this.chbMin.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbMin.Location = new System.Drawing.Point(0, 0);
            this.chbMin.Name = "chbMin";
            this.chbMin.Size = new System.Drawing.Size(20, 20);
            this.chbMin.TabIndex = 1;
            this.chbMin.Text = "A";
            this.chbMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbMin.UseVisualStyleBackColor = true;
            this.chbMin.CheckedChanged += new System.EventHandler(this.chbMin_CheckedChanged);
            // 
            // SingleCheckNumericUpDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chbMin);
            this.Controls.Add(this.nudValue);
            this.Name = "SingleCheckNumericUpDown";
            this.Size = new System.Drawing.Size(74, 20);
            ((System.ComponentModel.ISupportInitialize)(this.nudValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NumericUpDown nudValue;
        private System.Windows.Forms.CheckBox chbMin;
    }
}
