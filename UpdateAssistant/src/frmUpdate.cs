/*
 * Downloads an update archive named by a remote version document, extracts it into the folder
 * above the running "Update" folder, writes the new version into that folder's App-Config.xml,
 * deletes the archive and relaunches AssistantTalabe.exe. Control moves by timers and events:
 * Shown starts a one-second timer, whose tick reads the version document and starts an
 * asynchronous download; progress events drive the bar and label; Completed either starts a
 * three-second install timer or reports the error, relaunches and exits. The fields url,
 * NewVerSoft, tempurl and AssistantTalabe carry values from one step to the next.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using UpdateFcal;
namespace UpdateAssistant
{
    public partial class frmUpdate : Form
    {
        /// <summary>
        /// Handlers are attached once here; Completed is also called directly when reading the
        /// version document fails.
        /// </summary>
        public frmUpdate()
        {
            InitializeComponent();
            tmrStartUpdate.Tick += new EventHandler(tmrStartUpdate_Tick);
            webClient.DownloadFileCompleted +=
                new AsyncCompletedEventHandler(Completed);
            webClient.DownloadProgressChanged +=
                new DownloadProgressChangedEventHandler(ProgressChanged);
        }

        #region Border

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The designer sets FormBorderStyle to None, so this three-pixel border is the only
            // frame the window gets.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                     ColorTranslator.FromHtml("#1a2f79"), 3, ButtonBorderStyle.Solid, //left
                     ColorTranslator.FromHtml("#1a2f79"), 3, ButtonBorderStyle.Solid, //top
                     ColorTranslator.FromHtml("#1a2f79"), 3, ButtonBorderStyle.Solid, //right
                 ColorTranslator.FromHtml("#1a2f79"), 3, ButtonBorderStyle.Solid);//bottom
        }
        #endregion


        readonly WebClient webClient = new WebClient();
        static readonly string xmlFileUrl = @"http://updates.example/modules/system/assets/uploads/amoozesh/assistant/soft/App_version.xml";
        static string elementName = "";
        /// <summary>
        /// Set by Update and read later by UpdateXmlFile, so the download must finish before the
        /// config is written.
        /// </summary>
        static string NewVerSoft = "";
        static string url = "";
        /// <summary>
        /// Bare archive file name, used for the download target, the extraction source and the
        /// final delete.
        /// </summary>
        string tempurl = string.Empty;
        string AssistantTalabe = string.Empty;
        Unrar unrar;
        readonly Timer tmrStartUpdate = new Timer();
        readonly Timer tmrInstall = new Timer();
        void Update()
        {
            var document = new XmlDocument();
            document.XmlResolver = null;
            // A new Guid query string makes every request URL different, so a cache keyed by URL
            // can't answer it.
            document.Load(xmlFileUrl + "?" + Guid.NewGuid());
            document.LoadXml(document.InnerXml);
            var root = document.DocumentElement;
            var vNodes = root.SelectNodes("/app/appinfoassistant");
            // With several appinfoassistant nodes the last one wins; with none, url stays as it
            // was and new Uri("") throws, which the tick's catch turns into a failed download.
            if (vNodes.Count > 0)
                foreach (XmlNode vNode in vNodes)
                {
                    NewVerSoft = vNode["version"].InnerText;
                    url = vNode["url"].InnerText;
                }

            tempurl = NameSoft(url);
			// ReSharper disable AssignNullToNotNullAttribute
			webClient.DownloadFileAsync(new Uri(url), Application.StartupPath + "\\" + tempurl);
            // ReSharper restore AssignNullToNotNullAttribute

        }

        private string NameSoft(string namesoft)
        {

            namesoft = namesoft.Substring(namesoft.LastIndexOf("/", StringComparison.OrdinalIgnoreCase)).
                Replace("/", string.Empty);
            return namesoft;

        }
        void tmrStartUpdate_Tick(object sender, EventArgs e)
        {
            // Stopped first so the update starts only once.
            tmrStartUpdate.Stop();
            // A version file that can't be read ends like a failed download: said, and the program restarted.
            try { Update(); }
            catch (Exception ex) { Completed(this, new AsyncCompletedEventArgs(ex, false, null)); }
        }

        void frmUpdate_Shown(object sender, EventArgs e)
        {
            tmrStartUpdate.Interval = 1000;
            tmrStartUpdate.Start();
        }

        void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs 0 to 100, the bar's default range.
            prgUpdate.Value = e.ProgressPercentage;
            // Bytes become megabytes, for example 1572864 / 1024 / 1024 = 1.5, shown as "1.5".
            lblInfo.Text = @"در حال دریافت  " + ((e.BytesReceived / 1024F / 1024F).ToString("#0.##"))
                + " مگابایت از " + ((e.TotalBytesToReceive / 1024F / 1024F).ToString("#0.##"))
                + " مگابایت  (" + e.ProgressPercentage + "%)";
        }

        /// <summary>
        /// Runs when the download ends or when Update throws; any error leads to the message box
        /// and a relaunch of the main program without installing.
        /// </summary>
        void Completed(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // ReSharper disable LocalizableElement
                lblUpdate.Visible = false;
                lblInstall.Visible = true;
                lblInfo.Text = string.Empty;
                // ReSharper restore LocalizableElement
                tmrInstall.Interval = 3000;
                // The handler is added here rather than in the constructor, so the install tick is
                // wired only after a successful download.
                tmrInstall.Tick += tmrInstall_Tick;
                tmrInstall.Start();
            }
            else
            {
                // ReSharper disable LocalizableElement
                // ReSharper disable LocalizableElement
                MessageBox.Show(@": متاسفاته در دانلود فایل خطای زیر رخ داده است " + "\r\n" + e.Error.Message, @"اخطار", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                // ReSharper restore LocalizableElement
                var pr = new Process();
                // ReSharper disable PossibleNullReferenceException
                var programFolder = Application.StartupPath.Remove(Application.StartupPath.LastIndexOf("Update", StringComparison.Ordinal));
                // ReSharper restore PossibleNullReferenceException
                pr.StartInfo.FileName = programFolder + "\\AssistantTalabe.exe";
                // ReSharper restore LocalizableElement
                pr.EnableRaisingEvents = true;
                // The program folder comes from cutting StartupPath at its last "Update":
                // "C:\App\Update" becomes "C:\App\"; a path without "Update" makes Remove(-1)
                // throw.
                pr.Start();
                // Exits right after starting the main program so the updater doesn't stay open.
                Application.Exit();
            }
        }
        void tmrInstall_Tick(object sender, EventArgs e)
        {
            tmrInstall.Stop();
            // Runs synchronously on the UI thread; extraction progress updates the label and bar
            // through the handler attached next.
            unrar = new Unrar();
            AttachHandlers(unrar);

            // ReSharper disable PossibleNullReferenceException
            AssistantTalabe = Application.StartupPath.Remove(Application.StartupPath.LastIndexOf("Update", StringComparison.Ordinal));
            // ReSharper restore PossibleNullReferenceException
            unrar.DestinationPath = AssistantTalabe;
			// ReSharper disable AssignNullToNotNullAttribute
			unrar.Open(Application.StartupPath + "\\" + tempurl, Unrar.OpenMode.Extract);
			// ReSharper restore AssignNullToNotNullAttribute
			while (unrar.ReadHeader())
            {
                // The loop runs until ReadHeader returns false, extracting each entry into
                // DestinationPath.
                unrar.Extract();
            }
            // Closed before the archive file is deleted below.
            unrar.Close();

            unrar = null;
            // Needs AssistantTalabe, set above, to find App-Config.xml.
            UpdateXmlFile();
            // ReSharper disable AssignNullToNotNullAttribute
            File.Delete(Application.StartupPath + "\\" + tempurl);
            // ReSharper restore AssignNullToNotNullAttribute


            var pr = new Process();
            // ReSharper disable PossibleNullReferenceException
            AssistantTalabe = Application.StartupPath.Remove(Application.StartupPath.LastIndexOf("Update", StringComparison.Ordinal));
            // ReSharper restore PossibleNullReferenceException
            pr.StartInfo.FileName = AssistantTalabe + "\\AssistantTalabe.exe";
            pr.EnableRaisingEvents = true;
            pr.Start();
            Application.Exit();
        }
        private void AttachHandlers(Unrar unrar)
        {
            unrar.ExtractionProgress += unrar_ExtractionProgress;
        }

        /// <summary>
        /// PercentComplete is truncated to int for the bar's 0 to 100 range.
        /// </summary>
        private void unrar_ExtractionProgress(object sender, ExtractionProgressEventArgs e)
        {
            // ReSharper disable LocalizableElement
            lblInfo.Text = @"در حال نصب فایل های : " + e.FileName;
            // ReSharper restore LocalizableElement
            prgUpdate.Value = (int)e.PercentComplete;
        }
        void UpdateXmlFile()
        {
            var document = new XmlDocument();
            // ReSharper disable PossibleNullReferenceException
            document.Load(AssistantTalabe + "\\App-Config.xml");
            // "/app-config" can match only the root element, so the loop runs at most once; a
            // missing versionSoft child throws there.
            var vNodes = document.SelectNodes("/app-config");
            // ReSharper restore PossibleNullReferenceException
            foreach (XmlNode vNode in vNodes)
            {
                vNode["versionSoft"].InnerText = NewVerSoft;
            }
            // ReSharper disable PossibleNullReferenceException
            document.Save(AssistantTalabe + "\\App-Config.xml");
            // ReSharper restore PossibleNullReferenceException

        }
    }
}
