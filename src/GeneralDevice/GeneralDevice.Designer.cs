using System.Windows.Forms;

namespace TelnoZo.UsbDevices.GeneralDevice
{
    /// <summary>
    /// Simple template of Device class based on ThinInstrument.
    /// It contains basic events description such as Plug and Remove device, Data sent, Data recieved,
    /// GUI dependent operations.
    /// </summary>
    public partial class GeneralDevice : TelnoZo.UsbDevices.Common.DeviceBase
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btSendText;
        private System.Windows.Forms.TextBox tbSendText;
        private System.Windows.Forms.Button btClear;
        private System.Windows.Forms.Label lbPid;
        private System.Windows.Forms.Label lbVid;
        private System.Windows.Forms.NumericUpDown nudPid;
        private System.Windows.Forms.NumericUpDown nudVid;
        private System.Windows.Forms.GroupBox gbRx;
        private System.Windows.Forms.GroupBox gbIDs;
        private Button btCheckPresent;
        private GroupBox gbTx;
        private TabControl tcRxMode;
        private TabPage tpRxText;
        private TabPage tpRxHex;
        private ListBox lbInfo;
        private ListBox lbRxText;
        private ListBox lbRxHex;
        private TabControl tcTxMode;
        private TabPage tpTxText;
        private TabPage tpTxHex;
        private TextBox tbSendHex;
        private Button btSendHex;
        private Panel panAll;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralDevice));
            this.btClose = new System.Windows.Forms.Button();
            this.btSendText = new System.Windows.Forms.Button();
            this.tbSendText = new System.Windows.Forms.TextBox();
            this.btClear = new System.Windows.Forms.Button();
            this.lbPid = new System.Windows.Forms.Label();
            this.lbVid = new System.Windows.Forms.Label();
            this.nudPid = new System.Windows.Forms.NumericUpDown();
            this.nudVid = new System.Windows.Forms.NumericUpDown();
            this.gbRx = new System.Windows.Forms.GroupBox();
            this.tcRxMode = new System.Windows.Forms.TabControl();
            this.tpRxText = new System.Windows.Forms.TabPage();
            this.lbRxText = new System.Windows.Forms.ListBox();
            this.tpRxHex = new System.Windows.Forms.TabPage();
            this.lbRxHex = new System.Windows.Forms.ListBox();
            this.gbIDs = new System.Windows.Forms.GroupBox();
            this.lbInfo = new System.Windows.Forms.ListBox();
            this.btCheckPresent = new System.Windows.Forms.Button();
            this.gbTx = new System.Windows.Forms.GroupBox();
            this.tcTxMode = new System.Windows.Forms.TabControl();
            this.tpTxText = new System.Windows.Forms.TabPage();
            this.tpTxHex = new System.Windows.Forms.TabPage();
            this.tbSendHex = new System.Windows.Forms.TextBox();
            this.btSendHex = new System.Windows.Forms.Button();
            this.panAll = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.nudPid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVid)).BeginInit();
            this.gbRx.SuspendLayout();
            this.tcRxMode.SuspendLayout();
            this.tpRxText.SuspendLayout();
            this.tpRxHex.SuspendLayout();
            this.gbIDs.SuspendLayout();
            this.gbTx.SuspendLayout();
            this.tcTxMode.SuspendLayout();
            this.tpTxText.SuspendLayout();
            this.tpTxHex.SuspendLayout();
            this.panAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // btClose
            // 
            resources.ApplyResources(this.btClose, "btClose");
            this.btClose.Name = "btClose";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btSendText
            // 
            resources.ApplyResources(this.btSendText, "btSendText");
            this.btSendText.Name = "btSendText";
            this.btSendText.UseVisualStyleBackColor = true;
            this.btSendText.Click += new System.EventHandler(this.btSendText_Click);
            // 
            // tbSendText
            // 
            resources.ApplyResources(this.tbSendText, "tbSendText");
            this.tbSendText.Name = "tbSendText";
            this.tbSendText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSendText_KeyDown);
            // 
            // btClear
            // 
            resources.ApplyResources(this.btClear, "btClear");
            this.btClear.Name = "btClear";
            this.btClear.UseVisualStyleBackColor = true;
            this.btClear.Click += new System.EventHandler(this.btClear_Click);
            // 
            // lbPid
            // 
            resources.ApplyResources(this.lbPid, "lbPid");
            this.lbPid.Name = "lbPid";
            // 
            // lbVid
            // 
            resources.ApplyResources(this.lbVid, "lbVid");
            this.lbVid.Name = "lbVid";
            // 
            // nudPid
            // 
            resources.ApplyResources(this.nudPid, "nudPid");
            this.nudPid.Hexadecimal = true;
            this.nudPid.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPid.Name = "nudPid";
            // 
            // nudVid
            // 
            resources.ApplyResources(this.nudVid, "nudVid");
            this.nudVid.Hexadecimal = true;
            this.nudVid.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudVid.Name = "nudVid";
            // 
            // gbRx
            // 
            resources.ApplyResources(this.gbRx, "gbRx");
            this.gbRx.Controls.Add(this.btClear);
            this.gbRx.Controls.Add(this.tcRxMode);
            this.gbRx.Name = "gbRx";
            this.gbRx.TabStop = false;
            // 
            // tcRxMode
            // 
            resources.ApplyResources(this.tcRxMode, "tcRxMode");
            this.tcRxMode.Controls.Add(this.tpRxText);
            this.tcRxMode.Controls.Add(this.tpRxHex);
            this.tcRxMode.Multiline = true;
            this.tcRxMode.Name = "tcRxMode";
            this.tcRxMode.SelectedIndex = 0;
            // 
            // tpRxText
            // 
            resources.ApplyResources(this.tpRxText, "tpRxText");
            this.tpRxText.Controls.Add(this.lbRxText);
            this.tpRxText.Name = "tpRxText";
            this.tpRxText.UseVisualStyleBackColor = true;
            // 
            // lbRxText
            // 
            resources.ApplyResources(this.lbRxText, "elbRxText");
            this.lbRxText.FormattingEnabled = true;
            this.lbRxText.Name = "elbRxText";
            // 
            // tpRxHex
            // 
            resources.ApplyResources(this.tpRxHex, "tpRxHex");
            this.tpRxHex.Controls.Add(this.lbRxHex);
            this.tpRxHex.Name = "tpRxHex";
            this.tpRxHex.UseVisualStyleBackColor = true;
            // 
            // lbRxHex
            // 
            resources.ApplyResources(this.lbRxHex, "elbRxHex");
            this.lbRxHex.FormattingEnabled = true;
            this.lbRxHex.Name = "elbRxHex";
            // 
            // gbIDs
            // 
            resources.ApplyResources(this.gbIDs, "gbIDs");
            this.gbIDs.Controls.Add(this.lbInfo);
            this.gbIDs.Controls.Add(this.btCheckPresent);
            this.gbIDs.Controls.Add(this.lbPid);
            this.gbIDs.Controls.Add(this.lbVid);
            this.gbIDs.Controls.Add(this.nudVid);
            this.gbIDs.Controls.Add(this.nudPid);
            this.gbIDs.Name = "gbIDs";
            this.gbIDs.TabStop = false;
            // 
            // lbInfo
            // 
            resources.ApplyResources(this.lbInfo, "elbInfo");
            this.lbInfo.FormattingEnabled = true;
            this.lbInfo.Name = "elbInfo";
            // 
            // btCheckPresent
            // 
            resources.ApplyResources(this.btCheckPresent, "btCheckPresent");
            this.btCheckPresent.Name = "btCheckPresent";
            this.btCheckPresent.UseVisualStyleBackColor = true;
            this.btCheckPresent.Click += new System.EventHandler(this.btCheckPresent_Click);
            // 
            // gbTx
            // 
            resources.ApplyResources(this.gbTx, "gbTx");
            this.gbTx.Controls.Add(this.tcTxMode);
            this.gbTx.Name = "gbTx";
            this.gbTx.TabStop = false;
            // 
            // tcTxMode
            // 
            resources.ApplyResources(this.tcTxMode, "tcTxMode");
            this.tcTxMode.Controls.Add(this.tpTxText);
            this.tcTxMode.Controls.Add(this.tpTxHex);
            this.tcTxMode.Name = "tcTxMode";
            this.tcTxMode.SelectedIndex = 0;
            // 
            // tpTxText
            // 
            resources.ApplyResources(this.tpTxText, "tpTxText");
            this.tpTxText.Controls.Add(this.tbSendText);
            this.tpTxText.Controls.Add(this.btSendText);
            this.tpTxText.Name = "tpTxText";
            this.tpTxText.UseVisualStyleBackColor = true;
            // 
            // tpTxHex
            // 
            resources.ApplyResources(this.tpTxHex, "tpTxHex");
            this.tpTxHex.Controls.Add(this.tbSendHex);
            this.tpTxHex.Controls.Add(this.btSendHex);
            this.tpTxHex.Name = "tpTxHex";
            this.tpTxHex.UseVisualStyleBackColor = true;
            // 
            // tbSendHex
            // 
            resources.ApplyResources(this.tbSendHex, "tbSendHex");
            this.tbSendHex.Name = "tbSendHex";
            this.tbSendHex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSendHex_KeyDown);
            // 
            // btSendHex
            // 
            resources.ApplyResources(this.btSendHex, "btSendHex");
            this.btSendHex.Name = "btSendHex";
            this.btSendHex.UseVisualStyleBackColor = true;
            this.btSendHex.Click += new System.EventHandler(this.btSendHex_Click);
            // 
            // panAll
            // 
            resources.ApplyResources(this.panAll, "panAll");
            this.panAll.Controls.Add(this.gbIDs);
            this.panAll.Controls.Add(this.btClose);
            this.panAll.Controls.Add(this.gbTx);
            this.panAll.Controls.Add(this.gbRx);
            this.panAll.Name = "panAll";
            // 
            // GeneralDevice
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panAll);
            this.MinimumSize = new System.Drawing.Size(530, 460);
            this.Name = "GeneralDevice";
            ((System.ComponentModel.ISupportInitialize)(this.nudPid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVid)).EndInit();
            this.gbRx.ResumeLayout(false);
            this.tcRxMode.ResumeLayout(false);
            this.tpRxText.ResumeLayout(false);
            this.tpRxHex.ResumeLayout(false);
            this.gbIDs.ResumeLayout(false);
            this.gbIDs.PerformLayout();
            this.gbTx.ResumeLayout(false);
            this.tcTxMode.ResumeLayout(false);
            this.tpTxText.ResumeLayout(false);
            this.tpTxText.PerformLayout();
            this.tpTxHex.ResumeLayout(false);
            this.tpTxHex.PerformLayout();
            this.panAll.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
