namespace UpdateAssistant
{
    partial class frmUpdate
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
			// ReSharper disable ArrangeTypeMemberModifiers
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdate));
			// ReSharper restore ArrangeTypeMemberModifiers
		    lblInfo = new System.Windows.Forms.Label();
            lblUpdate = new System.Windows.Forms.Label();
            lblInstall = new System.Windows.Forms.Label();
            prgUpdate = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblInfo.ForeColor = System.Drawing.Color.Black;
            this.lblInfo.Location = new System.Drawing.Point(12, 13);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblInfo.Size = new System.Drawing.Size(371, 23);
            this.lblInfo.TabIndex = 9;
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUpdate
            // 
            this.lblUpdate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUpdate.ForeColor = System.Drawing.Color.Black;
            this.lblUpdate.Location = new System.Drawing.Point(107, 65);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblUpdate.Size = new System.Drawing.Size(279, 23);
            this.lblUpdate.TabIndex = 8;
            this.lblUpdate.Text = "در حال دریافت برنامه از سرور لطفا منتظر بمانید...";
            // 
            // lblInstall
            // 
            this.lblInstall.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblInstall.ForeColor = System.Drawing.Color.Black;
            this.lblInstall.Location = new System.Drawing.Point(150, 64);
            this.lblInstall.Name = "lblInstall";
            this.lblInstall.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblInstall.Size = new System.Drawing.Size(236, 23);
            this.lblInstall.TabIndex = 7;
            this.lblInstall.Text = "در حال بروزرسانی برنامه لطفا منتظر بمانید...";
            // 
            // prgUpdate
            // 
            this.prgUpdate.Location = new System.Drawing.Point(12, 39);
            this.prgUpdate.Name = "prgUpdate";
            this.prgUpdate.Size = new System.Drawing.Size(374, 23);
            this.prgUpdate.TabIndex = 6;
            // 
            // frmUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(398, 101);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblUpdate);
            this.Controls.Add(this.lblInstall);
            this.Controls.Add(this.prgUpdate);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.frmUpdate_Shown);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblUpdate;
        private System.Windows.Forms.Label lblInstall;
        private System.Windows.Forms.ProgressBar prgUpdate;
    }
}
