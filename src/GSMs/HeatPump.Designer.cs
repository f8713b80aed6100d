namespace TelnoZo.UsbDevices.GSMs
{
	partial class HeatPump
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatPump));
			this.PhonesView = new TelnoZo.UsbDevices.GSMs.PhonesControl();
			this.SuspendLayout();
			// 
			// PhonesView
			// 
			resources.ApplyResources(this.PhonesView, "PhonesView");
			this.PhonesView.MinimumSize = new System.Drawing.Size(260, 460);
			this.PhonesView.Name = "PhonesView";
			this.PhonesView.OverwritableNumbersCount = 0;
			this.PhonesView.ReadRequested += new System.EventHandler<System.EventArgs>(this.PhonesView_ReadRequested);
			this.PhonesView.WriteRequested += new System.EventHandler<System.EventArgs>(this.PhonesView_WriteRequested);
			// 
			// HeatPump
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PhonesView);
			this.MinimumSize = new System.Drawing.Size(260, 466);
			this.Name = "HeatPump";
			this.ResumeLayout(false);

		}

		#endregion

		private PhonesControl PhonesView;
	}
}
