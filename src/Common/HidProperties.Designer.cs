namespace TelnoZo.UsbDevices.Common
{
	partial class HidProperties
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HidProperties));
			this.tlpInfo = new System.Windows.Forms.TableLayoutPanel();
			this.lbSNStrVal = new System.Windows.Forms.Label();
			this.lbProdStrVal = new System.Windows.Forms.Label();
			this.lbManStrVal = new System.Windows.Forms.Label();
			this.lbVerVal = new System.Windows.Forms.Label();
			this.lbPidVal = new System.Windows.Forms.Label();
			this.lbVidVal = new System.Windows.Forms.Label();
			this.lbVid = new System.Windows.Forms.Label();
			this.lbPid = new System.Windows.Forms.Label();
			this.lbVer = new System.Windows.Forms.Label();
			this.lbManStr = new System.Windows.Forms.Label();
			this.lbProdStr = new System.Windows.Forms.Label();
			this.lbSNStr = new System.Windows.Forms.Label();
			this.tlpInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpInfo
			// 
			resources.ApplyResources(this.tlpInfo, "tlpInfo");
			this.tlpInfo.Controls.Add(this.lbSNStrVal, 1, 5);
			this.tlpInfo.Controls.Add(this.lbProdStrVal, 1, 4);
			this.tlpInfo.Controls.Add(this.lbManStrVal, 1, 3);
			this.tlpInfo.Controls.Add(this.lbVerVal, 1, 2);
			this.tlpInfo.Controls.Add(this.lbPidVal, 1, 1);
			this.tlpInfo.Controls.Add(this.lbVidVal, 1, 0);
			this.tlpInfo.Controls.Add(this.lbVid, 0, 0);
			this.tlpInfo.Controls.Add(this.lbPid, 0, 1);
			this.tlpInfo.Controls.Add(this.lbVer, 0, 2);
			this.tlpInfo.Controls.Add(this.lbManStr, 0, 3);
			this.tlpInfo.Controls.Add(this.lbProdStr, 0, 4);
			this.tlpInfo.Controls.Add(this.lbSNStr, 0, 5);
			this.tlpInfo.Name = "tlpInfo";
			// 
			// lbSNStrVal
			// 
			resources.ApplyResources(this.lbSNStrVal, "lbSNStrVal");
			this.lbSNStrVal.Name = "lbSNStrVal";
			// 
			// lbProdStrVal
			// 
			resources.ApplyResources(this.lbProdStrVal, "lbProdStrVal");
			this.lbProdStrVal.Name = "lbProdStrVal";
			// 
			// lbManStrVal
			// 
			resources.ApplyResources(this.lbManStrVal, "lbManStrVal");
			this.lbManStrVal.Name = "lbManStrVal";
			// 
			// lbVerVal
			// 
			resources.ApplyResources(this.lbVerVal, "lbVerVal");
			this.lbVerVal.Name = "lbVerVal";
			// 
			// lbPidVal
			// 
			resources.ApplyResources(this.lbPidVal, "lbPidVal");
			this.lbPidVal.Name = "lbPidVal";
			// 
			// lbVidVal
			// 
			resources.ApplyResources(this.lbVidVal, "lbVidVal");
			this.lbVidVal.Name = "lbVidVal";
			// 
			// lbVid
			// 
			resources.ApplyResources(this.lbVid, "lbVid");
			this.lbVid.Name = "lbVid";
			// 
			// lbPid
			// 
			resources.ApplyResources(this.lbPid, "lbPid");
			this.lbPid.Name = "lbPid";
			// 
			// lbVer
			// 
			resources.ApplyResources(this.lbVer, "lbVer");
			this.lbVer.Name = "lbVer";
			// 
			// lbManStr
			// 
			resources.ApplyResources(this.lbManStr, "lbManStr");
			this.lbManStr.Name = "lbManStr";
			// 
			// lbProdStr
			// 
			resources.ApplyResources(this.lbProdStr, "lbProdStr");
			this.lbProdStr.Name = "lbProdStr";
			// 
			// lbSNStr
			// 
			resources.ApplyResources(this.lbSNStr, "lbSNStr");
			this.lbSNStr.Name = "lbSNStr";
			// 
			// HidProperties
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tlpInfo);
			this.Name = "HidProperties";
			this.tlpInfo.ResumeLayout(false);
			this.tlpInfo.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tlpInfo;
		private System.Windows.Forms.Label lbVid;
		private System.Windows.Forms.Label lbPid;
		private System.Windows.Forms.Label lbVer;
		private System.Windows.Forms.Label lbManStr;
		private System.Windows.Forms.Label lbProdStr;
		private System.Windows.Forms.Label lbSNStr;
		private System.Windows.Forms.Label lbSNStrVal;
		private System.Windows.Forms.Label lbProdStrVal;
		private System.Windows.Forms.Label lbManStrVal;
		private System.Windows.Forms.Label lbVerVal;
		private System.Windows.Forms.Label lbPidVal;
		private System.Windows.Forms.Label lbVidVal;
	}
}
