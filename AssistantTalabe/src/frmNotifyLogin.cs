/*
 * Shows a small floating window drawn from a per-pixel alpha bitmap, with a tray icon and a
 * context menu shared by both. The constructor starts an update check on a worker thread. Dragging
 * the window hands the move to Windows; when the drag ends, OnResizeEnd snaps the window to a
 * screen edge. Each menu item that opens a dialog hides this window, shows the dialog modally, and
 * shows this window again when that dialog's FormClosed fires. VisibleChanged sets TopMost and
 * turns four menu items on or off according to whether the window is visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AssistantTalabe.Properties;
using System.Threading;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Runtime.InteropServices;
using System.Globalization;

namespace AssistantTalabe
{
    public partial class frmNotifyLogin : PerPixelAlphaForm
    {
        #region Constants declaration

        /// <summary>
        /// Posted in imnLoadKeyboardLayout_Click, with the handle of the loaded layout as lParam,
        /// to ask windows to switch input language.
        /// </summary>
        private const uint WM_INPUTLANGCHANGEREQUEST = 0x0050;

        private const uint KLF_ACTIVATE = 0x00000001;

        /// <summary>
        /// HT_CAPTION and WM_NCLBUTTONDOWN are sent together in MouseMove so that a click anywhere
        /// on this window drags it like a title bar.
        /// </summary>
        private const Int32 HT_CAPTION = 0x2;
        private const Int32 WM_NCLBUTTONDOWN = 0xA1;

        /// <summary>
        /// The largest gap, in pixels, that DoSnap treats as close enough to an edge to snap.
        /// </summary>
        private const Int32 SnapDist = 50;
        #endregion
        #region Variables

        private CultureInfo _currentLanguage;

        private Flyout flyout;

        
        private Panel pnlNotify;

        /// <summary>
        /// While this is false, Shown adds no CircularProgress.
        /// </summary>
        private bool Showprog = false;

        private bool showingThis = false;

        private static CultureInfo _fa;

        System.Windows.Forms.Timer tmrCheckConnected;


        frmCheck frmCheck;

        frmHelps frmHelps;

        frmSoft frmSoft;

        frmContactUs frmContactUs;

        /// <summary>
        /// Started at the end of frmNotifyLogin_Shown.
        /// </summary>
        System.Windows.Forms.Timer tmrcheckForUpdate = new System.Windows.Forms.Timer();

        /// <summary>
        /// Runs UpdateApp.CheckForUpdate in bw_DoWork so the check does not block the UI thread.
        /// </summary>
        System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because OnProcessExit uses ntfMain. The update check
        /// starts before the window is loaded, so it runs alongside Load and Shown.
        /// </summary>
        public frmNotifyLogin()
        {
            InitializeComponent();
            bw.WorkerSupportsCancellation = true;
            bw.WorkerReportsProgress = true;
            bw.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerAsync();
            System.AppDomain.CurrentDomain.ProcessExit += (sender, e) => OnProcessExit(sender, e);
        }

        void bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // This runs on a worker thread, so code reached from here must not touch this form's
            // controls directly.
            UpdateApp.CheckForUpdate();
        }

        #region Event

        private void flyout_PrepareContent(object sender, EventArgs e)
        {
            // The flyout targets this form, so the check passes only for that target. Its content
            // becomes the hidden panel built in Shown.
            if (sender == this)
            {
                flyout.BorderColor = Color.FromArgb(192, 0, 0);

                flyout.Content = pnlNotify;
            }
        }
        /// <summary>
        /// Hides and clears the tray icon as the process ends, so that a stale icon does not stay
        /// in the notification area.
        /// </summary>
        private void OnProcessExit(object sender, EventArgs e)
        {
            ntfMain.Visible = false;
            ntfMain.Icon = null;
        }

        private void ntfMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Showing the form raises VisibleChanged, which sets TopMost and enables the menu
            // items again.
            this.Show();
        }

        #endregion

        private void frmNotifyLogin_Load(object sender, EventArgs e)
        {
            if (clsGlobal.DoubleClickNotify)
            {
                clsGlobal.DoubleClickNotify = false;
            }
            // The window is placed on the right edge of the working area, halfway down, minus the
            // taskbar height. For example, a 1040-high working area with a 40-pixel taskbar gives
            // Y = 520 - 40 = 480. OnResizeEnd uses the same formula.
            this.Size = new Size(200, 143);
            Screen current = Screen.FromPoint(this.Location);
            this.Location = new Point((current.WorkingArea.Right - this.Width), ((current.WorkingArea.Height / 2) - GetTaskbarHeight()));
        }

        private void frmNotifyLogin_Shown(object sender, EventArgs e)
        {
            // Setup is skipped when the window is minimized or maximized.
            if (this.WindowState != FormWindowState.Normal)
                return;
            // SetBitmap comes from PerPixelAlphaForm and draws the window from Resources.Notify.
            Bitmap bmp = new Bitmap(Resources.Notify);
            this.SetBitmap(bmp);
            pnlNotify = new Panel();
            pnlNotify.Size = new Size(130, 92);
            pnlNotify.BackgroundImage = new Bitmap(Resources.NotifyTooltip);
            pnlNotify.BackgroundImageLayout = ImageLayout.Stretch;
            pnlNotify.Visible = false;
            this.Controls.Add(pnlNotify);

            DevComponents.DotNetBar.BalloonTip balloonTip = new DevComponents.DotNetBar.BalloonTip();
            balloonTip.CaptionImage = new Bitmap(Resources.NotifyTooltip);

            
            // The flyout exists only after Shown has run. MouseLeave and flyout_PrepareContent
            // both depend on it.
            flyout = new Flyout();
            flyout.PrepareContent += new EventHandler(flyout_PrepareContent);
            flyout.TargetControl = this;
            if (Showprog)
            {
                CircularProgress progress = new CircularProgress()
                {
                    Dock = DockStyle.Fill,
                    ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Donut,
                    BackColor = Color.Transparent,
                    ProgressColor = Color.Turquoise,
                    Value = 13,
                    IsRunning = true
                };
                this.Controls.Add(progress);
            }
            tmrcheckForUpdate.Start();
        }

        private void frmNotifyLogin_MouseMove(object sender, MouseEventArgs e)
        {
            // Windows runs the move loop after the capture is released, and the form's ResizeEnd
            // step, which is OnResizeEnd, follows when the drag finishes.
            if (e.Button == MouseButtons.Left)
            {
                Cursor.Current = Cursors.Hand;
                Win32.ReleaseCapture();
                Win32.SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void frmNotifyLogin_MouseLeave(object sender, EventArgs e)
        {
            flyout.Close();
        }

        private void frmNotifyLogin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The wait cursor stays on during the connection check and while frmSoft is open,
            // because ShowDialog blocks until it closes.
            Cursor = Cursors.WaitCursor;
            // در صورت آفلاین بودن خطا
            // In the case of offline error
            if (clsGlobal.CheckForInternetConnection())
            {
                // frmSoft is created once and reused until its FormClosed handler sets the field
                // back to null.
                if (frmSoft == null)
                {
                    frmSoft = new frmSoft(false);
                    frmSoft.FormClosed += new FormClosedEventHandler(frmSoft_FormClosed);
                }
                // This path sets DoubleClickNotify to true. imnSoft_Click sets it to false.
                clsGlobal.DoubleClickNotify = true;
                this.Hide();
                frmSoft.ShowDialog(this);
            }
            else
            {
                MessageBox.Show(" : کاربر گرامی" + Environment.NewLine + " ارتباط شما با اینترنت قطع می باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Cursor = Cursors.Default;
                return;
            }

            Cursor = Cursors.Default;
        }

        private int GetTaskbarHeight()
        {
            // Uses the primary screen only. For example, 1080 - 1040 = 40. The result is 0 when
            // the work area is as tall as the screen.
            return Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height;
        }

        private bool DoSnap(int pos, int edge)
        {
            // Snapping happens only when pos is 1 to SnapDist pixels past edge. For example, Left
            // 30 with edge 0 snaps, while Left 0 or -10 does not. Callers swap the arguments for
            // the right and bottom edges, so the gap is always measured inward.
            int dist = pos - edge;

            return dist > 0 &&
                  dist <= SnapDist;
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            base.OnResizeEnd(e);
            Screen current = Screen.FromPoint(this.Location);
            // This is the split point for choosing a side. For example, a screen at X 0, 1920 wide, with a
            // form 200 wide gives splitX = 760. X of 760 or more goes right, less goes left.
            int splitX = current.Bounds.Left + (current.Bounds.Width / 2) - this.Width;
            // The first matching rule wins, checking left, top, right and bottom in that order.
            // The last two branches together cover every X, so when no edge snaps, the window
            // docks to the right or left at the same height that Load uses.
            if (DoSnap(Left, current.WorkingArea.Left))
                Left = current.WorkingArea.Left;
            else if (DoSnap(Top, current.WorkingArea.Top))
                Top = current.WorkingArea.Top;
            else if (DoSnap(current.WorkingArea.Right, Right))
                Left = current.WorkingArea.Right - Width;
            else if (DoSnap(current.WorkingArea.Bottom, Bottom))
                Top = current.WorkingArea.Bottom - Height;
            else if (this.Location.X >= splitX)
            {
                this.Location = new Point((current.WorkingArea.Right - this.Width), ((current.WorkingArea.Height / 2) - GetTaskbarHeight()));
            }
            else if (this.Location.X < splitX)
            {
                this.Location = new Point(current.WorkingArea.Left, ((current.WorkingArea.Height / 2) - GetTaskbarHeight()));
            }
        }

        private void imnSoft_Click(object sender, EventArgs e)
        {
            // در صورت آفلاین بودن خطا
            // In the case of offline error
            if (clsGlobal.CheckForInternetConnection())
            {
                if (frmSoft == null)
                {
                    frmSoft = new frmSoft(false);
                    frmSoft.FormClosed += new FormClosedEventHandler(frmSoft_FormClosed);
                }
                clsGlobal.DoubleClickNotify = false;
                this.Hide();
                frmSoft.ShowDialog(this);
            }
            else
            {
                MessageBox.Show(" : کاربر گرامی" + Environment.NewLine + " ارتباط شما با اینترنت قطع می باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Cursor = Cursors.Default;
            }
        }

        private void imnHelp_Click(object sender, EventArgs e)
        {
            // imnHelp, imnCheckinternetSystem and imnContactUs all follow the same steps: create
            // the dialog if the field is null, hide this window, then show the dialog modally.
            if (frmHelps == null)
            {
                frmHelps = new frmHelps();
                frmHelps.FormClosed += new FormClosedEventHandler(frmHelps_FormClosed);
            }
            this.Hide();
            frmHelps.ShowDialog(this);
        }

        private void imnCheckinternetSystem_Click(object sender, EventArgs e)
        {
            if (frmCheck == null)
            {
                frmCheck = new frmCheck();
                frmCheck.FormClosed += new FormClosedEventHandler(frmCheck_FormClosed);
            }
            this.Hide();
            frmCheck.ShowDialog(this);
        }

        private void imnContactUs_Click(object sender, EventArgs e)
        {
            if (frmContactUs == null)
            {
                frmContactUs = new frmContactUs();
                frmContactUs.FormClosed += new FormClosedEventHandler(frmContactUs_FormClosed);
            }
            this.Hide();
            frmContactUs.ShowDialog(this);
        }

        private void frmContactUs_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the field makes the next click create a new dialog. Show raises
            // VisibleChanged, which enables the menu items again. frmSoft, frmHelps and frmCheck
            // close the same way.
            frmContactUs = null;
            this.Show();
        }

        private void frmSoft_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSoft = null;
            this.Show();
        }

        private void frmHelps_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmHelps = null;
            this.Show();
        }

        private void frmCheck_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmCheck = null;
            this.Show();
        }

        
        private void imnAlwaysShow_Click(object sender, EventArgs e)
        {
            // The Tag and clsGlobal.AlwaysShow are kept equal. Each branch writes the Tag first
            // and then copies it across. VisibleChanged still sets TopMost to true each time the
            // window becomes visible.
            if (clsGlobal.AlwaysShow == "Show")
            {
                TopMost = false;
                imnAlwaysShow.Image = null;
                imnAlwaysShow.Tag = "NoShow";
                clsGlobal.AlwaysShow = imnAlwaysShow.Tag.ToString();

            }
            else
            {
                TopMost = true;
                this.Refresh();
                imnAlwaysShow.Image = Resources.check_png_24x24;
                imnAlwaysShow.ImageAlign = ContentAlignment.MiddleRight;
                imnAlwaysShow.Tag = "Show";
                clsGlobal.AlwaysShow = imnAlwaysShow.Tag.ToString();
            }
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern long GetKeyboardLayoutName(System.Text.StringBuilder pwszKLID);

        /// <summary>
        /// The broadcast handle makes PostMessage deliver the request to all top-level windows.
        /// </summary>
        private static int HWND_BROADCAST = 0xFFFF;

        [DllImport("user32.dll")]
        private static extern bool PostMessage(int hhwnd, uint msg, IntPtr wparam, IntPtr lparam);


        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr LoadKeyboardLayout(string pwszKLID, uint Flags);

        [DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        static extern IntPtr GetKeyboardLayout(uint idThread);

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern uint GetWindowThreadProcessId(IntPtr hWnd, IntPtr processId);

        private void imnLoadKeyboardLayout_Click(object sender, EventArgs e)
        {
            // A null Tag, as on the first click, is handled like "Show", which turns the layout
            // on.
            if ((string)imnLoadKeyboardLayout.Tag == "Show" || imnLoadKeyboardLayout.Tag==null)
            {
                InputLanguage inputLanguage = clsGlobal.GetInputLanguageByName("-255851479");
                // When clsGlobal returns null for this name, only a warning is shown. The menu
                // item's check mark and Tag are left unchanged.
                if (inputLanguage == null)
                {
                    MessageBox.Show(string.Format("کاربر گرامی : " + Environment.NewLine + " کیبورد در سیستم شما نصب نمی باشد از طریق نرم افزارها اقدام به نصب نمایید. " + Environment.NewLine + " " +
                        "یا کیبورد در سیستم شما فعال نمی باشد آن را با نام \"valtato\" در قسمت زبان ها اضافه نمایید." + Environment.NewLine +
                        " در صورت نیاز به راهنمای اضافه کردن کیبورد، به قسمت \"راهنماها\" مراجعه فرمایید."),
                        AssistantTalabe.Properties.Resources.Warning, MessageBoxButtons.OK,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
                else
                {
                    imnLoadKeyboardLayout.Image = Resources.check_png_24x24;
                    imnLoadKeyboardLayout.ImageAlign = ContentAlignment.MiddleRight;
                    imnLoadKeyboardLayout.Tag = "NoShow";
                    StringBuilder name = new StringBuilder(9);
                    GetKeyboardLayoutName(name);
                    string layoutName = name.ToString();
                    // The layout is loaded and broadcast only when "A0000429" is not already
                    // active on this thread.
                    if (!layoutName.Contains("A0000429"))
                    {
                        PostMessage(HWND_BROADCAST, WM_INPUTLANGCHANGEREQUEST, IntPtr.Zero, LoadKeyboardLayout("A0000429", KLF_ACTIVATE));
                    }
                }
            }
            else
            {
                imnLoadKeyboardLayout.Image = null;
                imnLoadKeyboardLayout.Tag = "Show";
                StringBuilder name = new StringBuilder(9);
                GetKeyboardLayoutName(name);
                string layoutName = name.ToString();
                // Turning the option off switches to "00000429", but only while "A0000429" is the
                // active layout.
                if (layoutName.Contains("A0000429"))
                    PostMessage(HWND_BROADCAST, WM_INPUTLANGCHANGEREQUEST, IntPtr.Zero, LoadKeyboardLayout("00000429", KLF_ACTIVATE));
            }

        }

        private void imnExit_Click(object sender, EventArgs e)
        {
            try
            {
                // ExitThread ends this thread's message loop and Exit closes the open forms. Any
                // exception is swallowed, and ProcessExit then hides the tray icon.
                Application.ExitThread();
                Application.Exit();
            }
            catch (Exception ex)
            {
            }
        }

        private void imnHide_Click(object sender, EventArgs e)
        {
            // The balloon tip is requested for 1000 ms.
            ntfMain.ShowBalloonTip(1000, "", "با دوبار کلیک بروی آیکون برنامه مجددا آن را نمایش دهید", ToolTipIcon.None);
            this.Hide();
            TopMost = false;
            // Hide has just raised VisibleChanged, which disabled these items. Enabling them again
            // here keeps them usable from the tray menu while the window is hidden.
            imnSoft.Enabled = true;
            imnHelp.Enabled = true;
            imnContactUs.Enabled = true;
            imnCheckinternetSystem.Enabled = true;
        }

        private void frmNotifyLogin_VisibleChanged(object sender, EventArgs e)
        {
            // A visible window is kept on top and gets its dialog menu items enabled. A hidden
            // window loses TopMost and gets them disabled.
            if (Visible)
            {
                TopMost = true;
                imnSoft.Enabled = true;
                imnHelp.Enabled = true;
                imnContactUs.Enabled = true;
                imnCheckinternetSystem.Enabled = true;
            }
            else
            {
                TopMost = false;
                imnSoft.Enabled = false;
                imnHelp.Enabled = false;
                imnContactUs.Enabled = false;
                imnCheckinternetSystem.Enabled = false;
            }
        }

        private void mnuNoify_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
           // The !Visible check applies only to the imnSoft text. The other three Text values
           // match whether the window is visible or not.
           if(!this.Visible && e.ClickedItem.ToString()=="نرم افزار ها" ||
               (e.ClickedItem.ToString()=="بررسی اینترنت و سیستم" || e.ClickedItem.ToString()=="راهنماها") ||
                e.ClickedItem.ToString()=="ارتباط با ما")
           {
                // Posted to run after the item's Click, which Mono drops for an item disabled by then.
                BeginInvoke(new MethodInvoker(() => {
                // The items stay disabled until this window becomes visible again and
                // VisibleChanged enables them.
                TopMost = false;
                imnSoft.Enabled = false;
                imnHelp.Enabled = false;
                imnContactUs.Enabled = false;
                imnCheckinternetSystem.Enabled = false;
                }));
           }
            
        }

    }
}
