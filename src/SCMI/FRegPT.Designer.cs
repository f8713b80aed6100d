namespace TelnoZo.UsbDevices.SCMI
{
  partial class FRegPT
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRegPT));
            this.btCancel = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.nudRegPTSpeed = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.nudRegPTDelta = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.nudRegPTTime = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudRegPTSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRegPTDelta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRegPTTime)).BeginInit();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            resources.ApplyResources(this.btCancel, "btCancel");
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Name = "btCancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btOK
            // 
            resources.ApplyResources(this.btOK, "btOK");
            this.btOK.Name = "btOK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // nudRegPTSpeed
            // 
            resources.ApplyResources(this.nudRegPTSpeed, "nudRegPTSpeed");
            this.nudRegPTSpeed.Name = "nudRegPTSpeed";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // nudRegPTDelta
            // 
            resources.ApplyResources(this.nudRegPTDelta, "nudRegPTDelta");
            this.nudRegPTDelta.DecimalPlaces = 1;
            this.nudRegPTDelta.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudRegPTDelta.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.nudRegPTDelta.Name = "nudRegPTDelta";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // nudRegPTTime
            // 
            resources.ApplyResources(this.nudRegPTTime, "nudRegPTTime");
            this.nudRegPTTime.DecimalPlaces = 1;
            this.nudRegPTTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudRegPTTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.nudRegPTTime.Name = "nudRegPTTime";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // FRegPT
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label25);
            this.Controls.Add(this.nudRegPTSpeed);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.nudRegPTDelta);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.nudRegPTTime);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FRegPT";
            this.Load += new System.EventHandler(this.FRegPT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudRegPTSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRegPTDelta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRegPTTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button btCancel;
    private System.Windows.Forms.Button btOK;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.NumericUpDown nudRegPTSpeed;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.NumericUpDown nudRegPTDelta;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.NumericUpDown nudRegPTTime;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label16;
  }
}
