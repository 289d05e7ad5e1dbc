namespace AssistantTalabe
{
    partial class frmNotifyLogin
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNotifyLogin));
            this.mnuNoify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.imnSoft = new System.Windows.Forms.ToolStripMenuItem();
            this.imnCheckinternetSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.imnHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.imnContactUs = new System.Windows.Forms.ToolStripMenuItem();
            this.imnLoadKeyboardLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.imnAlwaysShow = new System.Windows.Forms.ToolStripMenuItem();
            this.imnHide = new System.Windows.Forms.ToolStripMenuItem();
            this.imnExit = new System.Windows.Forms.ToolStripMenuItem();
            this.ntfMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.mnuNoify.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuNoify
            // 
            this.mnuNoify.Font = new System.Drawing.Font("Tahoma", 9F);
            this.mnuNoify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imnSoft,
            this.imnCheckinternetSystem,
            this.imnHelp,
            this.imnContactUs,
            this.imnLoadKeyboardLayout,
            this.imnAlwaysShow,
            this.imnHide,
            this.imnExit});
            this.mnuNoify.Name = "mnuNoify";
            this.mnuNoify.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mnuNoify.Size = new System.Drawing.Size(221, 180);
            this.mnuNoify.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuNoify_ItemClicked);
            // 
            // imnSoft
            // 
            this.imnSoft.Name = "imnSoft";
            this.imnSoft.Size = new System.Drawing.Size(220, 22);
            this.imnSoft.Text = "نرم افزار ها";
            this.imnSoft.Click += new System.EventHandler(this.imnSoft_Click);
            // 
            // imnCheckinternetSystem
            // 
            this.imnCheckinternetSystem.Name = "imnCheckinternetSystem";
            this.imnCheckinternetSystem.Size = new System.Drawing.Size(220, 22);
            this.imnCheckinternetSystem.Text = "بررسی اینترنت و سیستم";
            this.imnCheckinternetSystem.Click += new System.EventHandler(this.imnCheckinternetSystem_Click);
            // 
            // imnHelp
            // 
            this.imnHelp.Name = "imnHelp";
            this.imnHelp.Size = new System.Drawing.Size(220, 22);
            this.imnHelp.Text = "راهنماها";
            this.imnHelp.Click += new System.EventHandler(this.imnHelp_Click);
            // 
            // imnContactUs
            // 
            this.imnContactUs.Name = "imnContactUs";
            this.imnContactUs.Size = new System.Drawing.Size(220, 22);
            this.imnContactUs.Text = "ارتباط با ما";
            this.imnContactUs.Click += new System.EventHandler(this.imnContactUs_Click);
            // 
            // imnLoadKeyboardLayout
            // 
            this.imnLoadKeyboardLayout.Name = "imnLoadKeyboardLayout";
            this.imnLoadKeyboardLayout.Size = new System.Drawing.Size(220, 22);
            this.imnLoadKeyboardLayout.Text = "تصحیح تایپ فارسی در کلاس";
            this.imnLoadKeyboardLayout.Click += new System.EventHandler(this.imnLoadKeyboardLayout_Click);
            // 
            // imnAlwaysShow
            // 
            this.imnAlwaysShow.Name = "imnAlwaysShow";
            this.imnAlwaysShow.Size = new System.Drawing.Size(220, 22);
            this.imnAlwaysShow.Tag = "Show";
            this.imnAlwaysShow.Text = "همیشه نمایش برنامه";
            this.imnAlwaysShow.Visible = false;
            this.imnAlwaysShow.Click += new System.EventHandler(this.imnAlwaysShow_Click);
            // 
            // imnHide
            // 
            this.imnHide.Name = "imnHide";
            this.imnHide.Size = new System.Drawing.Size(220, 22);
            this.imnHide.Text = "پنهان کردن برنامه";
            this.imnHide.Click += new System.EventHandler(this.imnHide_Click);
            // 
            // imnExit
            // 
            this.imnExit.Name = "imnExit";
            this.imnExit.Size = new System.Drawing.Size(220, 22);
            this.imnExit.Text = "خروج";
            this.imnExit.Click += new System.EventHandler(this.imnExit_Click);
            // 
            // ntfMain
            // 
            this.ntfMain.ContextMenuStrip = this.mnuNoify;
            this.ntfMain.Icon = ((System.Drawing.Icon)(resources.GetObject("ntfMain.Icon")));
            this.ntfMain.Text = "نرم افزار دستیار طلبه";
            this.ntfMain.Visible = true;
            this.ntfMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ntfMain_MouseDoubleClick);
            // 
            // frmNotifyLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 281);
            this.ContextMenuStrip = this.mnuNoify;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmNotifyLogin";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "frmNotifyLogin";
            this.Load += new System.EventHandler(this.frmNotifyLogin_Load);
            this.Shown += new System.EventHandler(this.frmNotifyLogin_Shown);
            this.VisibleChanged += new System.EventHandler(this.frmNotifyLogin_VisibleChanged);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.frmNotifyLogin_MouseDoubleClick);
            this.MouseLeave += new System.EventHandler(this.frmNotifyLogin_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmNotifyLogin_MouseMove);
            this.mnuNoify.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip mnuNoify;
        private System.Windows.Forms.ToolStripMenuItem imnSoft;
        private System.Windows.Forms.ToolStripMenuItem imnHelp;
        private System.Windows.Forms.ToolStripMenuItem imnExit;
        private System.Windows.Forms.ToolStripMenuItem imnCheckinternetSystem;
        private System.Windows.Forms.ToolStripMenuItem imnContactUs;
        private System.Windows.Forms.ToolStripMenuItem imnAlwaysShow;
        private System.Windows.Forms.ToolStripMenuItem imnLoadKeyboardLayout;
        private System.Windows.Forms.NotifyIcon ntfMain;
        private System.Windows.Forms.ToolStripMenuItem imnHide;
    }
}
