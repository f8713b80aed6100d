namespace TelnoZo.UsbDevices.SCMI
{
  partial class RegisterView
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegisterView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbRegister = new System.Windows.Forms.GroupBox();
            this.rbWeekly = new System.Windows.Forms.RadioButton();
            this.rbDaily = new System.Windows.Forms.RadioButton();
            this.rbOff = new System.Windows.Forms.RadioButton();
            this.dgvWeekly = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvDaily = new System.Windows.Forms.DataGridView();
            this.colDailyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDailyCorr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeeklyDay = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colWeeklyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeeklyCorr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeekly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaily)).BeginInit();
            this.SuspendLayout();
            // 
            // gbRegister
            // 
            resources.ApplyResources(this.gbRegister, "gbRegister");
            this.gbRegister.Controls.Add(this.rbWeekly);
            this.gbRegister.Controls.Add(this.rbDaily);
            this.gbRegister.Controls.Add(this.rbOff);
            this.gbRegister.Controls.Add(this.dgvWeekly);
            this.gbRegister.Controls.Add(this.label2);
            this.gbRegister.Controls.Add(this.label1);
            this.gbRegister.Controls.Add(this.dgvDaily);
            this.gbRegister.Name = "gbRegister";
            this.gbRegister.TabStop = false;
            // 
            // rbWeekly
            // 
            resources.ApplyResources(this.rbWeekly, "rbWeekly");
            this.rbWeekly.Name = "rbWeekly";
            this.rbWeekly.TabStop = true;
            this.rbWeekly.UseVisualStyleBackColor = true;
            // 
            // rbDaily
            // 
            resources.ApplyResources(this.rbDaily, "rbDaily");
            this.rbDaily.Name = "rbDaily";
            this.rbDaily.TabStop = true;
            this.rbDaily.UseVisualStyleBackColor = true;
            // 
            // rbOff
            // 
            resources.ApplyResources(this.rbOff, "rbOff");
            this.rbOff.Name = "rbOff";
            this.rbOff.TabStop = true;
            this.rbOff.UseVisualStyleBackColor = true;
            // 
            // dgvWeekly
            // 
            resources.ApplyResources(this.dgvWeekly, "dgvWeekly");
            this.dgvWeekly.AllowUserToAddRows = false;
            this.dgvWeekly.AllowUserToDeleteRows = false;
            this.dgvWeekly.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvWeekly.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvWeekly.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWeekly.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWeeklyDay,
            this.colWeeklyTime,
            this.colWeeklyCorr1});
            this.dgvWeekly.Name = "dgvWeekly";
            this.dgvWeekly.RowHeadersVisible = false;
            this.dgvWeekly.RowTemplate.Height = 20;
            this.dgvWeekly.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWeekly.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWeekly_CellDoubleClick);
            this.dgvWeekly.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWeekly_CellEndEdit);
            this.dgvWeekly.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvWeekly_KeyDown);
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
            // dgvDaily
            // 
            resources.ApplyResources(this.dgvDaily, "dgvDaily");
            this.dgvDaily.AllowUserToAddRows = false;
            this.dgvDaily.AllowUserToDeleteRows = false;
            this.dgvDaily.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDaily.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDaily.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDaily.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDailyTime,
            this.colDailyCorr1});
            this.dgvDaily.Name = "dgvDaily";
            this.dgvDaily.RowHeadersVisible = false;
            this.dgvDaily.RowTemplate.Height = 20;
            this.dgvDaily.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDaily.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDaily_CellDoubleClick);
            this.dgvDaily.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDaily_CellEndEdit);
            this.dgvDaily.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDaily_KeyDown);
            // 
            // colDailyTime
            // 
            this.colDailyTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.colDailyTime, "colDailyTime");
            this.colDailyTime.Name = "colDailyTime";
            // 
            // colDailyCorr1
            // 
            resources.ApplyResources(this.colDailyCorr1, "colDailyCorr1");
            this.colDailyCorr1.Name = "colDailyCorr1";
            // 
            // colWeeklyDay
            // 
            resources.ApplyResources(this.colWeeklyDay, "colWeeklyDay");
            this.colWeeklyDay.Items.AddRange(new object[] {
            "Po",
            "Út",
            "St",
            "Čt",
            "Pá",
            "So",
            "Ne"});
            this.colWeeklyDay.Name = "colWeeklyDay";
            // 
            // colWeeklyTime
            // 
            this.colWeeklyTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.colWeeklyTime, "colWeeklyTime");
            this.colWeeklyTime.Name = "colWeeklyTime";
            // 
            // colWeeklyCorr1
            // 
            resources.ApplyResources(this.colWeeklyCorr1, "colWeeklyCorr1");
            this.colWeeklyCorr1.Name = "colWeeklyCorr1";
            // 
            // RegisterView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbRegister);
            this.Name = "RegisterView";
            this.gbRegister.ResumeLayout(false);
            this.gbRegister.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWeekly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaily)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.GroupBox gbRegister;
    private System.Windows.Forms.DataGridView dgvDaily;
    private System.Windows.Forms.DataGridView dgvWeekly;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.RadioButton rbWeekly;
    private System.Windows.Forms.RadioButton rbDaily;
    private System.Windows.Forms.RadioButton rbOff;
    private System.Windows.Forms.DataGridViewComboBoxColumn colWeeklyDay;
    private System.Windows.Forms.DataGridViewTextBoxColumn colWeeklyTime;
    private System.Windows.Forms.DataGridViewTextBoxColumn colWeeklyCorr1;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDailyTime;
    private System.Windows.Forms.DataGridViewTextBoxColumn colDailyCorr1;
  }
}
