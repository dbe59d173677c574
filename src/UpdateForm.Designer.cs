namespace BRIREREN
{
    partial class UpdateForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.buttonUpdateOpenN = new CButtonLib.CButton();
            this.buttonSendN = new CButtonLib.CButton();
            this.labelUpdate = new System.Windows.Forms.Label();
            this.progressBarBoot = new System.Windows.Forms.ProgressBar();
            this.openFileDialogUpdate = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // buttonUpdateOpenN
            // 
            this.buttonUpdateOpenN.Location = new System.Drawing.Point(12, 12);
            this.buttonUpdateOpenN.Name = "buttonUpdateOpenN";
            this.buttonUpdateOpenN.Size = new System.Drawing.Size(140, 35);
            this.buttonUpdateOpenN.TabIndex = 0;
            this.buttonUpdateOpenN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonUpdateOpenN_ClickButtonArea);
            // 
            // buttonSendN
            // 
            this.buttonSendN.Location = new System.Drawing.Point(168, 12);
            this.buttonSendN.Name = "buttonSendN";
            this.buttonSendN.Size = new System.Drawing.Size(140, 35);
            this.buttonSendN.TabIndex = 1;
            this.buttonSendN.ClickButtonArea += new CButtonLib.CButton.ClickButtonAreaEventHandler(this.buttonSendN_ClickButtonArea);
            // 
            // labelUpdate
            // 
            this.labelUpdate.Location = new System.Drawing.Point(12, 58);
            this.labelUpdate.Name = "labelUpdate";
            this.labelUpdate.Size = new System.Drawing.Size(296, 23);
            this.labelUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBarBoot
            // 
            this.progressBarBoot.Location = new System.Drawing.Point(12, 88);
            this.progressBarBoot.Name = "progressBarBoot";
            this.progressBarBoot.Size = new System.Drawing.Size(296, 20);
            // 
            // openFileDialogUpdate
            // 
            this.openFileDialogUpdate.Filter = "Firmware|*.*";
            // 
            // UpdateForm
            // 
            this.ClientSize = new System.Drawing.Size(320, 120);
            this.Controls.Add(this.buttonUpdateOpenN);
            this.Controls.Add(this.buttonSendN);
            this.Controls.Add(this.labelUpdate);
            this.Controls.Add(this.progressBarBoot);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update";
            this.ResumeLayout(false);
        }
        #endregion

        internal CButtonLib.CButton buttonUpdateOpenN;
        internal CButtonLib.CButton buttonSendN;
        internal System.Windows.Forms.Label labelUpdate;
        internal System.Windows.Forms.ProgressBar progressBarBoot;
        private System.Windows.Forms.OpenFileDialog openFileDialogUpdate;
    }
}
