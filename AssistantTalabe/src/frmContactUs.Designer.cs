namespace AssistantTalabe
{
    partial class frmContactUs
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
            this.pnlBg = new System.Windows.Forms.Panel();
            this.pibClose = new System.Windows.Forms.PictureBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.btnSend = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.pibClose)).BeginInit();
            this.pnlBg.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBg
            // 
            this.pnlBg.BackColor = System.Drawing.Color.Transparent;
            this.pnlBg.BackgroundImage = global::AssistantTalabe.Properties.Resources.bg;
            this.pnlBg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBg.Controls.Add(this.pibClose);
            this.pnlBg.Controls.Add(this.lblName);
            this.pnlBg.Controls.Add(this.txtName);
            this.pnlBg.Controls.Add(this.lblEmail);
            this.pnlBg.Controls.Add(this.txtEmail);
            this.pnlBg.Controls.Add(this.lblMessage);
            this.pnlBg.Controls.Add(this.txtMessage);
            this.pnlBg.Controls.Add(this.btnSend);
            this.pnlBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBg.Name = "pnlBg";
            this.pnlBg.Size = new System.Drawing.Size(420, 280);
            // 
            // pibClose
            // 
            this.pibClose.BackgroundImage = global::AssistantTalabe.Properties.Resources.Close;
            this.pibClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pibClose.Location = new System.Drawing.Point(391, 8);
            this.pibClose.Name = "pibClose";
            this.pibClose.Size = new System.Drawing.Size(21, 21);
            this.pibClose.TabStop = false;
            this.pibClose.Click += new System.EventHandler(this.pibClose_Click);
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(375, 43);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(25, 14);
            this.lblName.Text = "نام :";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(20, 40);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(275, 22);
            // 
            // lblEmail
            // 
            this.lblEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(310, 75);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(90, 14);
            this.lblEmail.Text = "پست الکترونیک :";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(20, 72);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(275, 22);
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(371, 107);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(29, 14);
            this.lblMessage.Text = "پیام :";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(20, 104);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(275, 120);
            this.txtMessage.Multiline = true;
            // 
            // btnSend
            // 
            this.btnSend.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSend.FocusCuesEnabled = false;
            this.btnSend.Location = new System.Drawing.Point(20, 236);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(120, 25);
            this.btnSend.Text = "ارسال";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // frmContactUs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 280);
            this.Controls.Add(this.pnlBg);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmContactUs";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ارتباط با ما";
            ((System.ComponentModel.ISupportInitialize)(this.pibClose)).EndInit();
            this.pnlBg.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBg;
        private System.Windows.Forms.PictureBox pibClose;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.TextBox txtMessage;
        private DevComponents.DotNetBar.ButtonX btnSend;
    }
}
