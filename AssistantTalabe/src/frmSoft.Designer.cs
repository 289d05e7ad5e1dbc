namespace AssistantTalabe
{
    partial class frmSoft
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
            this.prgDownload = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.lblSizeDownload = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.grpSoft = new DevComponents.DotNetBar.Controls.GroupPanel();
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
            this.pnlBg.Controls.Add(this.prgDownload);
            this.pnlBg.Controls.Add(this.lblSizeDownload);
            this.pnlBg.Controls.Add(this.lblSize);
            this.pnlBg.Controls.Add(this.grpSoft);
            this.pnlBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBg.Name = "pnlBg";
            // 
            // pibClose
            // 
            this.pibClose.BackgroundImage = global::AssistantTalabe.Properties.Resources.Close;
            this.pibClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pibClose.Location = new System.Drawing.Point(883, 25);
            this.pibClose.Name = "pibClose";
            this.pibClose.Size = new System.Drawing.Size(21, 21);
            this.pibClose.TabStop = false;
            this.pibClose.Click += new System.EventHandler(this.pibClose_Click);
            // 
            // prgDownload
            // 
            this.prgDownload.Location = new System.Drawing.Point(203, 128);
            this.prgDownload.Name = "prgDownload";
            this.prgDownload.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Donut;
            this.prgDownload.ProgressColor = System.Drawing.Color.IndianRed;
            this.prgDownload.ProgressTextVisible = true;
            this.prgDownload.Size = new System.Drawing.Size(86, 96);
            this.prgDownload.Visible = false;
            // 
            // lblSizeDownload
            // 
            this.lblSizeDownload.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblSizeDownload.Location = new System.Drawing.Point(99, 156);
            this.lblSizeDownload.Name = "lblSizeDownload";
            this.lblSizeDownload.Size = new System.Drawing.Size(104, 45);
            this.lblSizeDownload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSizeDownload.Visible = false;
            // 
            // lblSize
            // 
            this.lblSize.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblSize.Location = new System.Drawing.Point(295, 156);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(104, 45);
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSize.Visible = false;
            // 
            // grpSoft
            // 
            this.grpSoft.Location = new System.Drawing.Point(405, 53);
            this.grpSoft.Name = "grpSoft";
            this.grpSoft.Size = new System.Drawing.Size(381, 300);
            this.grpSoft.Text = "نرم افزارهای لازم سامانه آموزش مجازی";
            // 
            // frmSoft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 562);
            this.Controls.Add(this.pnlBg);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSoft";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نرم افزارها";
            this.Shown += new System.EventHandler(this.frmSoft_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pibClose)).EndInit();
            this.pnlBg.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBg;
        private System.Windows.Forms.PictureBox pibClose;
        private DevComponents.DotNetBar.Controls.CircularProgress prgDownload;
        private System.Windows.Forms.Label lblSizeDownload;
        private System.Windows.Forms.Label lblSize;
        private DevComponents.DotNetBar.Controls.GroupPanel grpSoft;
    }
}
