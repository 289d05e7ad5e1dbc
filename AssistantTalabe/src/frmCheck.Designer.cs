namespace AssistantTalabe
{
    partial class frmCheck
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
            this.lblInternetTitle = new System.Windows.Forms.Label();
            this.lblInternet = new System.Windows.Forms.Label();
            this.lblSystemTitle = new System.Windows.Forms.Label();
            this.lblSystem = new System.Windows.Forms.Label();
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
            this.pnlBg.Controls.Add(this.lblInternetTitle);
            this.pnlBg.Controls.Add(this.lblInternet);
            this.pnlBg.Controls.Add(this.lblSystemTitle);
            this.pnlBg.Controls.Add(this.lblSystem);
            this.pnlBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBg.Name = "pnlBg";
            this.pnlBg.Size = new System.Drawing.Size(420, 130);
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
            // lblInternetTitle
            // 
            this.lblInternetTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInternetTitle.AutoSize = true;
            this.lblInternetTitle.Location = new System.Drawing.Point(353, 48);
            this.lblInternetTitle.Name = "lblInternetTitle";
            this.lblInternetTitle.Size = new System.Drawing.Size(47, 14);
            this.lblInternetTitle.Text = "اینترنت :";
            // 
            // lblInternet
            // 
            this.lblInternet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInternet.AutoSize = true;
            this.lblInternet.Location = new System.Drawing.Point(97, 48);
            this.lblInternet.Name = "lblInternet";
            this.lblInternet.Size = new System.Drawing.Size(193, 14);
            // 
            // lblSystemTitle
            // 
            this.lblSystemTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSystemTitle.AutoSize = true;
            this.lblSystemTitle.Location = new System.Drawing.Point(322, 83);
            this.lblSystemTitle.Name = "lblSystemTitle";
            this.lblSystemTitle.Size = new System.Drawing.Size(78, 14);
            this.lblSystemTitle.Text = "سیستم عامل :";
            // 
            // lblSystem
            // 
            this.lblSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSystem.AutoSize = true;
            this.lblSystem.Location = new System.Drawing.Point(180, 83);
            this.lblSystem.Name = "lblSystem";
            this.lblSystem.Size = new System.Drawing.Size(110, 14);
            // 
            // frmCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 130);
            this.Controls.Add(this.pnlBg);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCheck";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بررسی اینترنت و سیستم";
            this.Shown += new System.EventHandler(this.frmCheck_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pibClose)).EndInit();
            this.pnlBg.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBg;
        private System.Windows.Forms.PictureBox pibClose;
        private System.Windows.Forms.Label lblInternetTitle;
        private System.Windows.Forms.Label lblInternet;
        private System.Windows.Forms.Label lblSystemTitle;
        private System.Windows.Forms.Label lblSystem;
    }
}
