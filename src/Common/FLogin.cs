/*
 * Modal password dialog: the caller can preset masking and the maximum length, shows the form, and
 * then reads the typed text from GivenPass once the dialog closes with OK or Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TelnoZo.UsbDevices.Common
{
    internal class FLogin : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbPass;
        private System.Windows.Forms.CheckBox chbHide;

        public FLogin()
        {
            InitializeComponent();
        }

        internal string GivenPass { get { return tbPass.Text; } }
        internal bool HidePassword { get { return chbHide.Checked; } set { chbHide.Checked = value; } }
        internal int PassMaxLength { get { return tbPass.MaxLength; } set { tbPass.MaxLength = value; } }

        /// <summary>
        /// Focuses the password box so typing can start at once, and syncs masking with the
        /// checkbox, whose state may have been set through HidePassword before the form was shown.
        /// </summary>
        private void FLogin_Load(object sender, EventArgs e)
        {
            tbPass.Select();
            tbPass.UseSystemPasswordChar = chbHide.Checked;
        }

        private void tbPass_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter confirms only when exactly four characters have been typed; assigning
            // DialogResult closes a modal form, while any other length leaves the dialog open.
            if (e.KeyChar == '\r')
            {
                if (tbPass.Text.Length == 4)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void chbHide_CheckedChanged(object sender, EventArgs e)
        {
            // Change password char
            tbPass.UseSystemPasswordChar = chbHide.Checked;
            // Returns focus to the password box after the checkbox click took it.
            tbPass.Select();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FLogin));
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.chbHide = new System.Windows.Forms.CheckBox();
            this.tbPass = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            resources.ApplyResources(this.btCancel, "btCancel");
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Name = "btCancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btOk
            // 
            resources.ApplyResources(this.btOk, "btOk");
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.Name = "btOk";
            this.btOk.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // chbHide
            // 
            resources.ApplyResources(this.chbHide, "chbHide");
            this.chbHide.Checked = true;
            this.chbHide.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbHide.Name = "chbHide";
            this.chbHide.UseVisualStyleBackColor = true;
            this.chbHide.CheckedChanged += new System.EventHandler(this.chbHide_CheckedChanged);
            // 
            // tbPass
            // 
            resources.ApplyResources(this.tbPass, "tbPass");
            this.tbPass.Name = "tbPass";
            this.tbPass.UseSystemPasswordChar = true;
            this.tbPass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPass_KeyPress);
            // 
            // FLogin
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chbHide);
            this.Controls.Add(this.tbPass);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FLogin";
            this.Load += new System.EventHandler(this.FLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
