/*
 * Shows a borderless form listing help documents, each tied to a button whose Tag holds the help's
 * archive name. When the form is shown, CheckHelps loads the published version, URL and size of
 * every help from a remote XML file, reads the installed versions from App-Config.xml, and
 * ComparVer sets each button's caption and a clsGlobal flag saying whether the local copy is
 * current. A click goes through ProbHelps, which either opens the local PDF or starts an
 * asynchronous download into the Helps folder. Completed extracts that archive, records the new
 * version in App-Config.xml, deletes the archive and runs CheckHelps again so the captions
 * refresh. ProbHelps passes the chosen help's details to the download callbacks through shared
 * fields rather than parameters.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using UpdateFcal;
using AssistantTalabe.Properties;

namespace AssistantTalabe
{
    public class frmHelps : Form
    {
        /// <summary>
        /// Each load appends "?" and a new Guid to this address, so every request carries a
        /// different query string.
        /// </summary>
        string xmlFileUrl = "http://www.school-portal.example/modules/system/assets/uploads/amoozesh/assistant/soft/App_version.xml";
        /// <summary>
        /// Installed versions, filled by GetVerHelps from App-Config.xml; they stay null until
        /// then, and ComparVer treats null or empty as "not installed".
        /// </summary>
        string currentscormhelp, currentclasshelp, currentresearchhelp, currentquizhelp, currentschoolwork, currentforumhelp, currentnikankeyboardhelp;

        /// <summary>
        /// Published version, download URL and size text for each help, filled by CheckForUpdate;
        /// if the remote file can't be loaded they keep their previous values, which is null on the
        /// first check.
        /// </summary>
        string verscormhelp, urlscormhelp, sizescormhelp, verclasshelp, urlclasshelp, sizeclasshelp, verresearchhelp, urlresearchhelp, sizeresearchhelp,
                    verquizhelp, urlquizhelp, sizequizhelp, verschoolwork, urlschoolwork, sizeschoolwork, verforumhelp, urlforumhelp, sizeforumhelp,
                    vernikankeyboardhelp, urlnikankeyboardhelp, sizenikankeyboardhelp;

        /// <summary>
        /// State of the single running download: ProbHelps sets these and ProgressChanged,
        /// Completed and UpdateXmlFile read them. The button group is disabled while a download
        /// runs, so a second click can't overwrite them before Completed finishes.
        /// </summary>
        string nameHelp, nameXML, sizeHelp, verHelp;
        private Panel pnlBg;
        private GroupPanel grpHelpNecessary;
        private Label lblScormHelp;
        private Label lblQuizHelp;
        private Label lblResearchHelp;
        private Label lblClassHelp;
        private IContainer components;
        private PictureBox pibClose;
        private PictureBox pibMinimize;
        private ButtonX btnScormHelp;
        private ButtonX btnQuizHelp;
        private ButtonX btnResearchHelp;
        private ButtonX btnClassHelp;
        private Label lblwaitInstall;
        private CircularProgress prgDownload;
        private Label lblSizeDownload;
        private Label lblSize;
        private Label lblSchoolWork;
        private ButtonX btnSchoolWork;
        private System.ComponentModel.BackgroundWorker bgwCheckHelp;
        private Label lblForumHelp;
        private ButtonX btnForumHelp;
        private ButtonX btnRequest;
        private Label lblAddNikan;
        private ButtonX btnNikanKeyboardHelp;

        public frmHelps()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides rather than closes, so this instance and its fields survive for the next showing;
        /// Owner must be set, or Owner.Show throws.
        /// </summary>
        private void pibClose_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            Owner.Show();
            Hide();
        }

        /// <summary>
        /// Runs the check on the UI thread, so the help buttons stay hidden, as the designer leaves
        /// them, until it finishes.
        /// </summary>
        private void frmHelps_Shown(object sender, EventArgs e)
        {
            CheckHelps();
        }

        private void pibMinimize_Click(object sender, EventArgs e)
        {
            WindowState = WindowState != FormWindowState.Normal ? FormWindowState.Normal : FormWindowState.Minimized;
        }

        /// <summary>
        /// Runs the same check as the Shown handler, but on the worker's thread.
        /// </summary>
        private void bgwCheckHelp_DoWork(object sender, DoWorkEventArgs e)
        {
            CheckHelps();
        }

        /// <summary>
        /// For every helpinfo node the seven fields are overwritten, so with several nodes the last
        /// one wins. A missing child element makes the indexer return null and InnerText throw;
        /// CheckHelps catches that and shows the error.
        /// </summary>
        private void GetVerHelps()
        {
            var myDocument = new XmlDocument();
            myDocument.Load(Application.StartupPath + "\\App-Config.xml");
            myDocument.LoadXml(myDocument.InnerXml);
            var nodes = myDocument.DocumentElement;
            var nodeitem = nodes.SelectNodes("/app-config/helpinfo");
            if (nodeitem != null)
                foreach (XmlNode node in nodeitem)
                {

                    currentscormhelp = node["verscormhelp"].InnerText;
                    currentclasshelp = node["verclasshelp"].InnerText;
                    currentresearchhelp = node["verresearchhelp"].InnerText;
                    currentquizhelp = node["verquizhelp"].InnerText;
                    currentschoolwork = node["verschoolwork"].InnerText;
                    currentforumhelp = node["verforumhelp"].InnerText;
                    currentnikankeyboardhelp = node["vernikankeyboardhelp"].InnerText;

                }
        }

        /// <summary>
        /// Every help button passes the same kind of arguments: its Tag archive name, the remote
        /// size and version, the name of its App-Config.xml element, the clsGlobal flag set by the
        /// last ComparVer, its current caption and the remote URL.
        /// </summary>
        private void btnScormHelp_Click(object sender, EventArgs e)
        {
            ProbHelps(btnScormHelp.Tag.ToString(), sizescormhelp, verscormhelp, "verscormhelp", clsGlobal.UpdateScorm, btnScormHelp.Text,urlscormhelp);
        }

        private void btnClassHelp_Click(object sender, EventArgs e)
        {
            ProbHelps(btnClassHelp.Tag.ToString(), sizeclasshelp, verclasshelp, "verclasshelp", clsGlobal.UpdateClass, btnClassHelp.Text,urlclasshelp);
        }

        private void btnResearchHelp_Click(object sender, EventArgs e)
        {
            ProbHelps(btnResearchHelp.Tag.ToString(), sizeresearchhelp, verresearchhelp, "verresearchhelp", clsGlobal.UpdateResearch, btnResearchHelp.Text,urlresearchhelp);
        }

        private void btnQuizHelp_Click(object sender, EventArgs e)
        {
            ProbHelps(btnQuizHelp.Tag.ToString(), sizequizhelp, verquizhelp, "verquizhelp", clsGlobal.UpdateQuiz, btnQuizHelp.Text ,urlquizhelp);
        }

        private void btnSchoolWork_Click(object sender, EventArgs e)
        {
            ProbHelps(btnSchoolWork.Tag.ToString(), sizeschoolwork, verschoolwork, "verschoolwork", clsGlobal.UpdateSchool, btnSchoolWork.Text,urlschoolwork);
        }

        private void btnForumHelp_Click(object sender, EventArgs e)
        {
            ProbHelps(btnForumHelp.Tag.ToString(), sizeforumhelp, verforumhelp, "verforumhelp", clsGlobal.UpdateForum, btnForumHelp.Text,urlforumhelp);
        }
        private void btnNikanKeyboardHelp_Click(object sender, EventArgs e)
        {
            ProbHelps(btnNikanKeyboardHelp.Tag.ToString(), sizenikankeyboardhelp, vernikankeyboardhelp, "vernikankeyboardhelp", clsGlobal.UpdateNikan, btnNikanKeyboardHelp.Text, urlnikankeyboardhelp);
        }

        private void btnRequest_Click(object sender, EventArgs e)
        {
            var frm = new frmContactUs();
            frm.ShowDialog();
        }

        /// <summary>
        /// Reads every helpinfo node under the remote file's root and fills the version, URL and
        /// size fields; with several nodes the last one wins.
        /// </summary>
        public void CheckForUpdate()
        {
            try
            {
                var myDocument = new XmlDocument();
                myDocument.XmlResolver = null;
                myDocument.Load(xmlFileUrl + "?" + Guid.NewGuid());
                myDocument.LoadXml(myDocument.InnerXml);
                var nodes = myDocument.DocumentElement;
                var nodeitem = nodes.SelectNodes("/app/helpinfo");
                if (nodeitem != null)
                    foreach (XmlNode node in nodeitem)
                    {
                        verscormhelp = node["verscormhelp"].InnerText;
                        urlscormhelp = node["urlscormhelp"].InnerText;
                        sizescormhelp = node["sizescormhelp"].InnerText;

                        verclasshelp = node["verclasshelp"].InnerText;
                        urlclasshelp = node["urlclasshelp"].InnerText;
                        sizeclasshelp = node["sizeclasshelp"].InnerText;

                        verresearchhelp = node["verresearchhelp"].InnerText;
                        urlresearchhelp = node["urlresearchhelp"].InnerText;
                        sizeresearchhelp = node["sizeresearchhelp"].InnerText;

                        verquizhelp = node["verquizhelp"].InnerText;
                        urlquizhelp = node["urlquizhelp"].InnerText;
                        sizequizhelp = node["sizequizhelp"].InnerText;

                        verschoolwork = node["verschoolwork"].InnerText;
                        urlschoolwork = node["urlschoolwork"].InnerText;
                        sizeschoolwork = node["sizeschoolwork"].InnerText;

                        verforumhelp = node["verforumhelp"].InnerText;
                        urlforumhelp = node["urlforumhelp"].InnerText;
                        sizeforumhelp = node["sizeforumhelp"].InnerText;

                        vernikankeyboardhelp = node["vernikankeyboardhelp"].InnerText;
                        urlnikankeyboardhelp = node["urlnikankeyboardhelp"].InnerText;
                        sizenikankeyboardhelp = node["sizenikankeyboardhelp"].InnerText;

                    }
            }
            catch (Exception ex)
            {
                // If the portal host name can't be resolved, the exception is swallowed and the
                // fields keep their earlier values.
                if (ex.Message.Contains("The remote name could not be resolved: 'www.school-portal.example"))
                {
                    
                }
                // Online, a version file that can't be read is CheckHelps' error to show.
                else if (clsGlobal.CheckForInternetConnection())
                    throw;
            }
        }

        /// <summary>
        /// urlSoft is the remote URL with a cache-busting query, and nameHelp must already hold the
        /// archive name because the file is saved as Helps\nameHelp. ControlsTools(true, false)
        /// shows the progress widgets and disables the button group until Completed re-enables it.
        /// The Helps folder is created on first use.
        /// </summary>
        private void ActionDownload(string urlSoft)
        {
            var webClient = new WebClient();
            webClient.DownloadProgressChanged += ProgressChanged;
            webClient.DownloadFileCompleted += Completed;
            ControlsTools(true, false);
            if (!Directory.Exists(Application.StartupPath + "\\Helps"))
                Directory.CreateDirectory(Application.StartupPath + "\\Helps");

            webClient.DownloadFileAsync(new Uri(urlSoft), Application.StartupPath + "\\Helps\\" + nameHelp);
        }

        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs from 0 to 100. Bytes are converted to megabytes: 1,572,864
            // bytes / 1024 / 1024 = 1.5, which "#0.##" shows as "1.5"; 3,145,728 bytes gives "3".
            prgDownload.Value = e.ProgressPercentage;
            lblSize.Text = "حجم کل نرم افزار\r\n" +
                           clsGlobal.ToFarsiDigit(sizeHelp);
            lblSizeDownload.Text = "حجم دانلود شده\r\n" + (e.BytesReceived / 1024f / 1024f).ToString("#0.##") + " mb";
        }

        /// <summary>
        /// Raised when the asynchronous download ends. The client is disposed first on every path.
        /// If the download failed, the group is re-enabled and the error is shown.
        /// </summary>
        private void Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            ((WebClient)sender).Dispose();
            if (e.Error != null)
            {
                ControlsTools(false, true);
                MessageBox.Show(": متاسفانه در دانلود فایل خطای زیر رخ داده است " + "\r\n" + e.Error.Message, AssistantTalabe.Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                return;
            }
            var unrarLib = new Unrar();
            try
            {
                // Extracted files land beside the archive in Helps, so the extracted PDF ends up
                // at the path ProbHelps checks.
                unrarLib.DestinationPath = Application.StartupPath + "\\Helps";
                unrarLib.Open(Application.StartupPath + "\\Helps\\" + nameHelp, Unrar.OpenMode.Extract);
                while (unrarLib.ReadHeader())
                {
                    unrarLib.Extract();
                }
                // The archive is closed before the file is deleted below, so the extractor no
                // longer has it open.
                unrarLib.Close();
                unrarLib = null;
                // The new version is written only after every entry has been extracted. If
                // extraction throws, the old version stays recorded and the button keeps offering
                // the update.
                UpdateXmlFile(nameXML, verHelp);
                File.Delete(Application.StartupPath + "\\Helps\\" + nameHelp);
                // Rereads both version sources and recaptions the buttons before the group is
                // re-enabled.
                CheckHelps();
                ControlsTools(false, true);
            }
            catch (Exception error)
            {
                // This extractor message is reported to the user as the help PDF being open in
                // another program.
                if (error.ToString().Contains("File could not be created."))
                {
                    MessageBox.Show(String.Format("کاربر گرامی \r\n راهنمای مورد نظر در سیستم شما باز می باشد لطفا آنرا بسته و مجدد بروزرسانی نمایید"), AssistantTalabe.Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2
                    , MessageBoxOptions.RightAlign);
                }
                else
                    MessageBox.Show("كاربر گرامي : \r\n متأسفانه خطاي ذيل رخ داده است در بخش ارتباط با ما خطا را ارسال نماييد \r\n" + error.Message);
                ControlsTools(false, true);
                // unrarLib is null only if the success path already closed it; otherwise the
                // archive is closed here before the group is used again.
                if (unrarLib != null)
                    unrarLib.Close();
                unrarLib = null;
            }
        }

        /// <summary>
        /// A connectivity check is made only when a download is possible: the button shows the
        /// caption ComparVer gives an uninstalled help, or the PDF is missing. If the PDF exists
        /// and update is true, it is opened; in every other case the archive is downloaded. For
        /// example, with a current "ScormHelp.pdf" and UpdateScorm true, the file opens offline;
        /// with UpdateScorm false it is downloaded again.
        /// </summary>
        private void ProbHelps(string helpName, string size, string ver, string nameXml, bool update, string nameBtn,string url)
        {

            Cursor.Current = Cursors.WaitCursor;
            // The PDF path is derived from the archive name: "ScormHelp.rar" becomes
            // Helps\ScormHelp.pdf.
            if (nameBtn.Contains("دریافت راهنما") || !File.Exists(Application.StartupPath + "\\Helps\\" + helpName.Replace(".rar", ".pdf")))
            {
                if (!clsGlobal.CheckForInternetConnection())
                {

                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("کاربر گرامی :\r\n ارتباط شما با اینترنت قطع می باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

            }
            nameHelp = helpName;
            // A leftover archive with the same name is removed before downloading. If it is
            // locked, or the delete fails for any other reason, the click ends with a message and
            // nothing is downloaded.
            if (File.Exists(Application.StartupPath + "\\Helps\\" + nameHelp))
            {
                try { File.Delete(Application.StartupPath + "\\Helps\\" + nameHelp); }
                catch (Exception error)
                {
                    if (error.ToString().Contains("The process cannot access the file"))
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(String.Format("کاربر گرامی \r\n راهنمای مورد نظر در سیستم شما باز می باشد لطفا آنرا بسته و مجدد بروزرسانی نمایید"), AssistantTalabe.Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                        return;
                    }
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("كاربر گرامي : \r\n متأسفانه خطاي ذيل رخ داده است در بخش ارتباط با ما خطا را ارسال نماييد \r\n" + error.Message);
                    return;
                }


            }
            if (File.Exists(Application.StartupPath + "\\Helps\\" + nameHelp.Replace(".rar", ".pdf")) && update)
            {
                try
                {
                    // Only FileName is set, so the shell opens the PDF with the program registered
                    // for it. Disposing the Process object leaves that viewer running.
                    using (var process = new Process
                                      {
                                          StartInfo =
                                              { FileName = Application.StartupPath + "\\Helps\\" +
                                                           nameHelp.Replace(".rar", ".pdf") },
                                          EnableRaisingEvents = true,

                                      })
                        process.Start();
                    Cursor.Current = Cursors.Default;
                }
                catch (Exception error)
                {
                    Cursor.Current=Cursors.Default;
                    // This message is raised when no program is registered to open the PDF; it
                    // tells the user to install a PDF viewer.
                    if (error.Message.Contains("Application not found"))
                        MessageBox.Show(String.Format("کاربر گرامی : \r\n نرم افزار Adobe Reader، برای نمایش فایل های راهنما، در سیستم شما نصب نمی باشد، \r\n برای نصب به قسمت نرم افزارها مراجعه فرمایید."),AssistantTalabe.Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2
                        , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
                Cursor.Current = Cursors.Default;
            }
            else
            {
                // These values are stored for Completed and ProgressChanged, which can't take them
                // as parameters.
                sizeHelp = size;
                verHelp = ver;
                nameXML = nameXml;
                prgDownload.Value = 0;
                ActionDownload(url +"?" + Guid.NewGuid());
                Cursor.Current = Cursors.Default;

            }
        }

        /// <summary>
        /// Returns true when the local copy is current; CheckHelps stores the result in the
        /// matching clsGlobal flag. Every path makes the button visible. Cases: no local version
        /// gives the download caption and false. No remote version while offline gives the run
        /// caption and true. Otherwise both strings are parsed as Version values.
        /// </summary>
        private bool ComparVer(string currentver, string updatever, ButtonX tempbtn)
        {
            if (String.IsNullOrEmpty(currentver))
            {
                tempbtn.Visible = true;
                tempbtn.Text = "دریافت راهنما";
                return false;
            }
            if (string.IsNullOrEmpty(updatever) && !clsGlobal.CheckForInternetConnection())
            {
                tempbtn.Visible = true;
                tempbtn.Text = "اجرای راهنما";
                return true;
            }
            if (currentver != string.Empty)
            {
                // Commas in the stored version become dots, so "1,2" parses as 1.2.
                var myver = currentver.Replace(',', '.');
                var compver1 = new Version(myver);
                var compver2 = new Version(updatever);
                // Version compares each part as a number: 1.2 against 1.10 gives a negative
                // result, so the update caption is shown; equal or newer gives the run caption.
                int compres = compver1.CompareTo(compver2);
                if (compres >= 0)
                {
                    tempbtn.Visible = true;
                    tempbtn.Text = "اجرای راهنما";
                    return true;
                }
                if (compres < 0)
                {
                    tempbtn.Visible = true;
                    tempbtn.Text = "بروزرسانی راهنما";
                    return false;
                }

            }
            else
            {
                tempbtn.Visible = true;
                tempbtn.Text = "دریافت راهنما";
                return false;
            }
            return false;
        }

        /// <summary>
        /// Sets the named child of every helpinfo node, for example "verscormhelp", to ver and
        /// saves the file. A nameXml that matches no element makes the indexer return null and
        /// throw, which Completed's catch reports.
        /// </summary>
        private void UpdateXmlFile(string nameXml, string ver)
        {
            var doc = new XmlDocument();
            doc.Load(Application.StartupPath + "\\App-Config.xml");
            var nodes = doc.SelectNodes("/app-config/helpinfo");
            if (nodes != null)
                foreach (XmlNode node in nodes)
                {
                    node[nameXml].InnerText = ver;
                }
            doc.Save(Application.StartupPath + "\\App-Config.xml");
        }

        /// <summary>
        /// The order matters: the remote data comes first, then the local versions, then the
        /// comparisons. Each result is written to a shared clsGlobal flag that the click handlers
        /// later pass to ProbHelps. Host-resolution failures for either name are ignored silently;
        /// any other exception is shown with its full text. The cursor is reset whatever happens.
        /// </summary>
        public void CheckHelps()
        {
            try
            {

                CheckForUpdate();
                GetVerHelps();
                clsGlobal.UpdateScorm = ComparVer(currentscormhelp, verscormhelp, btnScormHelp);
                clsGlobal.UpdateClass = ComparVer(currentclasshelp, verclasshelp, btnClassHelp);
                clsGlobal.UpdateResearch = ComparVer(currentresearchhelp, verresearchhelp, btnResearchHelp);
                clsGlobal.UpdateQuiz = ComparVer(currentquizhelp, verquizhelp, btnQuizHelp);
                clsGlobal.UpdateSchool = ComparVer(currentschoolwork, verschoolwork, btnSchoolWork);
                clsGlobal.UpdateForum = ComparVer(currentforumhelp, verforumhelp, btnForumHelp);
                clsGlobal.UpdateNikan = ComparVer(currentnikankeyboardhelp, vernikankeyboardhelp, btnNikanKeyboardHelp);
                Refresh();
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The remote name could not be resolved: 'www.school-portal.example") ||
                    ex.Message.Contains("The remote name could not be resolved: 'nist.time.gov'"))
                {

                }
                else
                {
                    MessageBox.Show("كاربر گرامي : \r\n متأسفانه خطاي ذيل رخ داده است در بخش ارتباط با ما خطا را ارسال نماييد \r\n" + ex);
                }
            }
            finally { Cursor.Current = Cursors.Default; }


        }

        /// <summary>
        /// show controls the progress donut and both size labels; dontShow enables the help
        /// buttons. The calls pass (true, false) when a download starts and (false, true) when it
        /// ends.
        /// </summary>
        private void ControlsTools(bool show, bool dontShow)
        {
            prgDownload.Visible = lblSize.Visible = lblSizeDownload.Visible = show;
            grpHelpNecessary.Enabled = dontShow;
        }

        /// <summary>
        /// Keeps the text after the last "/": ".../soft/ScormHelp.rar" gives "ScormHelp.rar". With
        /// no slash, LastIndexOf returns -1 and Substring throws.
        /// </summary>
        private string NameSoft(string namesoft)
        {
            namesoft = namesoft.Substring(namesoft.LastIndexOf("/", StringComparison.OrdinalIgnoreCase)).Replace("/", String.Empty);
            return namesoft;
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Each help button starts hidden, with its archive name in Tag, and
        /// CheckHelps reveals it. The form has no border, and areas painted in the system Control
        /// color are drawn transparent.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHelps));
            this.pibMinimize = new System.Windows.Forms.PictureBox();
            this.pibClose = new System.Windows.Forms.PictureBox();
            this.pnlBg = new System.Windows.Forms.Panel();
            this.lblwaitInstall = new System.Windows.Forms.Label();
            this.prgDownload = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.lblSizeDownload = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.grpHelpNecessary = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblAddNikan = new System.Windows.Forms.Label();
            this.btnNikanKeyboardHelp = new DevComponents.DotNetBar.ButtonX();
            this.lblForumHelp = new System.Windows.Forms.Label();
            this.lblSchoolWork = new System.Windows.Forms.Label();
            this.lblQuizHelp = new System.Windows.Forms.Label();
            this.lblResearchHelp = new System.Windows.Forms.Label();
            this.lblClassHelp = new System.Windows.Forms.Label();
            this.btnRequest = new DevComponents.DotNetBar.ButtonX();
            this.btnForumHelp = new DevComponents.DotNetBar.ButtonX();
            this.lblScormHelp = new System.Windows.Forms.Label();
            this.btnSchoolWork = new DevComponents.DotNetBar.ButtonX();
            this.btnQuizHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnResearchHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnClassHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnScormHelp = new DevComponents.DotNetBar.ButtonX();
            this.bgwCheckHelp = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.pibMinimize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibClose)).BeginInit();
            this.pnlBg.SuspendLayout();
            this.grpHelpNecessary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pibMinimize
            // 
            this.pibMinimize.BackgroundImage = global::AssistantTalabe.Properties.Resources.minimize;
            this.pibMinimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pibMinimize.Location = new System.Drawing.Point(858, 5);
            this.pibMinimize.Name = "pibMinimize";
            this.pibMinimize.Size = new System.Drawing.Size(21, 21);
            this.pibMinimize.TabIndex = 33;
            this.pibMinimize.TabStop = false;
            this.pibMinimize.Click += new System.EventHandler(this.pibMinimize_Click);
            // 
            // pibClose
            // 
            this.pibClose.BackgroundImage = global::AssistantTalabe.Properties.Resources.Close;
            this.pibClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pibClose.Location = new System.Drawing.Point(883, 25);
            this.pibClose.Name = "pibClose";
            this.pibClose.Size = new System.Drawing.Size(21, 21);
            this.pibClose.TabIndex = 33;
            this.pibClose.TabStop = false;
            this.pibClose.Click += new System.EventHandler(this.pibClose_Click);
            // 
            // pnlBg
            // 
            this.pnlBg.BackColor = System.Drawing.Color.Transparent;
            this.pnlBg.BackgroundImage = global::AssistantTalabe.Properties.Resources.bg;
            this.pnlBg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBg.Controls.Add(this.pibMinimize);
            this.pnlBg.Controls.Add(this.pibClose);
            this.pnlBg.Controls.Add(this.lblwaitInstall);
            this.pnlBg.Controls.Add(this.prgDownload);
            this.pnlBg.Controls.Add(this.lblSizeDownload);
            this.pnlBg.Controls.Add(this.lblSize);
            this.pnlBg.Controls.Add(this.grpHelpNecessary);
            this.pnlBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBg.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pnlBg.Location = new System.Drawing.Point(0, 0);
            this.pnlBg.Name = "pnlBg";
            this.pnlBg.Size = new System.Drawing.Size(914, 562);
            this.pnlBg.TabIndex = 0;
            // 
            // lblwaitInstall
            // 
            this.lblwaitInstall.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblwaitInstall.Location = new System.Drawing.Point(132, 153);
            this.lblwaitInstall.Name = "lblwaitInstall";
            this.lblwaitInstall.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblwaitInstall.Size = new System.Drawing.Size(222, 45);
            this.lblwaitInstall.TabIndex = 30;
            this.lblwaitInstall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblwaitInstall.Visible = false;
            // 
            // prgDownload
            // 
            this.prgDownload.BackgroundStyle.BackgroundImageAlpha = ((byte)(64));
            this.prgDownload.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.prgDownload.FocusCuesEnabled = false;
            this.prgDownload.Location = new System.Drawing.Point(203, 128);
            this.prgDownload.Name = "prgDownload";
            this.prgDownload.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Donut;
            this.prgDownload.ProgressColor = System.Drawing.Color.IndianRed;
            this.prgDownload.ProgressTextVisible = true;
            this.prgDownload.Size = new System.Drawing.Size(86, 96);
            this.prgDownload.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.prgDownload.TabIndex = 29;
            this.prgDownload.Visible = false;
            // 
            // lblSizeDownload
            // 
            this.lblSizeDownload.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblSizeDownload.Location = new System.Drawing.Point(99, 156);
            this.lblSizeDownload.Name = "lblSizeDownload";
            this.lblSizeDownload.Size = new System.Drawing.Size(104, 45);
            this.lblSizeDownload.TabIndex = 31;
            this.lblSizeDownload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSizeDownload.Visible = false;
            // 
            // lblSize
            // 
            this.lblSize.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblSize.Location = new System.Drawing.Point(295, 156);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(104, 45);
            this.lblSize.TabIndex = 32;
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSize.Visible = false;
            // 
            // grpHelpNecessary
            // 
            this.grpHelpNecessary.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpHelpNecessary.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpHelpNecessary.Controls.Add(this.lblAddNikan);
            this.grpHelpNecessary.Controls.Add(this.btnNikanKeyboardHelp);
            this.grpHelpNecessary.Controls.Add(this.lblForumHelp);
            this.grpHelpNecessary.Controls.Add(this.lblSchoolWork);
            this.grpHelpNecessary.Controls.Add(this.lblQuizHelp);
            this.grpHelpNecessary.Controls.Add(this.lblResearchHelp);
            this.grpHelpNecessary.Controls.Add(this.lblClassHelp);
            this.grpHelpNecessary.Controls.Add(this.btnRequest);
            this.grpHelpNecessary.Controls.Add(this.btnForumHelp);
            this.grpHelpNecessary.Controls.Add(this.lblScormHelp);
            this.grpHelpNecessary.Controls.Add(this.btnSchoolWork);
            this.grpHelpNecessary.Controls.Add(this.btnQuizHelp);
            this.grpHelpNecessary.Controls.Add(this.btnResearchHelp);
            this.grpHelpNecessary.Controls.Add(this.btnClassHelp);
            this.grpHelpNecessary.Controls.Add(this.btnScormHelp);
            this.grpHelpNecessary.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpHelpNecessary.Location = new System.Drawing.Point(405, 53);
            this.grpHelpNecessary.Name = "grpHelpNecessary";
            this.grpHelpNecessary.Size = new System.Drawing.Size(381, 300);
            // 
            // 
            // 
            this.grpHelpNecessary.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpHelpNecessary.Style.BackColorGradientAngle = 90;
            this.grpHelpNecessary.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpHelpNecessary.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpHelpNecessary.Style.BorderBottomWidth = 1;
            this.grpHelpNecessary.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpHelpNecessary.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpHelpNecessary.Style.BorderLeftWidth = 1;
            this.grpHelpNecessary.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpHelpNecessary.Style.BorderRightWidth = 1;
            this.grpHelpNecessary.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpHelpNecessary.Style.BorderTopWidth = 1;
            this.grpHelpNecessary.Style.CornerDiameter = 4;
            this.grpHelpNecessary.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpHelpNecessary.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpHelpNecessary.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.grpHelpNecessary.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpHelpNecessary.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpHelpNecessary.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpHelpNecessary.TabIndex = 1;
            this.grpHelpNecessary.Text = "راهنماهای لازم سامانه آموزش مجازی";
            // 
            // lblAddNikan
            // 
            this.lblAddNikan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAddNikan.AutoSize = true;
            this.lblAddNikan.Location = new System.Drawing.Point(183, 215);
            this.lblAddNikan.Name = "lblAddNikan";
            this.lblAddNikan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblAddNikan.Size = new System.Drawing.Size(162, 14);
            this.lblAddNikan.TabIndex = 28;
            this.lblAddNikan.Text = "اضافه کردن کیبورد کلاس آنلاین";
            // 
            // btnNikanKeyboardHelp
            // 
            this.btnNikanKeyboardHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNikanKeyboardHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNikanKeyboardHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnNikanKeyboardHelp.FadeEffect = false;
            this.btnNikanKeyboardHelp.FocusCuesEnabled = false;
            this.btnNikanKeyboardHelp.Location = new System.Drawing.Point(24, 208);
            this.btnNikanKeyboardHelp.Name = "btnNikanKeyboardHelp";
            this.btnNikanKeyboardHelp.Size = new System.Drawing.Size(120, 25);
            this.btnNikanKeyboardHelp.TabIndex = 29;
            this.btnNikanKeyboardHelp.Tag = "NikanKeyboardHelp.rar";
            this.btnNikanKeyboardHelp.Visible = false;
            this.btnNikanKeyboardHelp.Click += new System.EventHandler(this.btnNikanKeyboardHelp_Click);
            // 
            // lblForumHelp
            // 
            this.lblForumHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblForumHelp.AutoSize = true;
            this.lblForumHelp.Location = new System.Drawing.Point(243, 178);
            this.lblForumHelp.Name = "lblForumHelp";
            this.lblForumHelp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblForumHelp.Size = new System.Drawing.Size(53, 14);
            this.lblForumHelp.TabIndex = 0;
            this.lblForumHelp.Text = "انجمن ها";
            // 
            // lblSchoolWork
            // 
            this.lblSchoolWork.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSchoolWork.AutoSize = true;
            this.lblSchoolWork.Location = new System.Drawing.Point(250, 143);
            this.lblSchoolWork.Name = "lblSchoolWork";
            this.lblSchoolWork.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSchoolWork.Size = new System.Drawing.Size(38, 14);
            this.lblSchoolWork.TabIndex = 0;
            this.lblSchoolWork.Text = "تکالیف";
            // 
            // lblQuizHelp
            // 
            this.lblQuizHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQuizHelp.AutoSize = true;
            this.lblQuizHelp.Location = new System.Drawing.Point(233, 111);
            this.lblQuizHelp.Name = "lblQuizHelp";
            this.lblQuizHelp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblQuizHelp.Size = new System.Drawing.Size(64, 14);
            this.lblQuizHelp.TabIndex = 0;
            this.lblQuizHelp.Text = "آزمون آنلاین";
            // 
            // lblResearchHelp
            // 
            this.lblResearchHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblResearchHelp.AutoSize = true;
            this.lblResearchHelp.Location = new System.Drawing.Point(223, 77);
            this.lblResearchHelp.Name = "lblResearchHelp";
            this.lblResearchHelp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblResearchHelp.Size = new System.Drawing.Size(86, 14);
            this.lblResearchHelp.TabIndex = 0;
            this.lblResearchHelp.Text = "تحقیقات درسی";
            // 
            // lblClassHelp
            // 
            this.lblClassHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClassHelp.AutoSize = true;
            this.lblClassHelp.Location = new System.Drawing.Point(185, 46);
            this.lblClassHelp.Name = "lblClassHelp";
            this.lblClassHelp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblClassHelp.Size = new System.Drawing.Size(164, 14);
            this.lblClassHelp.TabIndex = 0;
            this.lblClassHelp.Text = "کلاس آنلاین (AdobeConnect)";
            // 
            // btnRequest
            // 
            this.btnRequest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRequest.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnRequest.FadeEffect = false;
            this.btnRequest.FocusCuesEnabled = false;
            this.btnRequest.Location = new System.Drawing.Point(141, 245);
            this.btnRequest.Name = "btnRequest";
            this.btnRequest.Size = new System.Drawing.Size(120, 25);
            this.btnRequest.TabIndex = 27;
            this.btnRequest.Text = "درخواست راهنما";
            this.btnRequest.Click += new System.EventHandler(this.btnRequest_Click);
            // 
            // btnForumHelp
            // 
            this.btnForumHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnForumHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnForumHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnForumHelp.FadeEffect = false;
            this.btnForumHelp.FocusCuesEnabled = false;
            this.btnForumHelp.Location = new System.Drawing.Point(24, 174);
            this.btnForumHelp.Name = "btnForumHelp";
            this.btnForumHelp.Size = new System.Drawing.Size(120, 25);
            this.btnForumHelp.TabIndex = 27;
            this.btnForumHelp.Tag = "ForumHelp.rar";
            this.btnForumHelp.Visible = false;
            this.btnForumHelp.Click += new System.EventHandler(this.btnForumHelp_Click);
            // 
            // lblScormHelp
            // 
            this.lblScormHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblScormHelp.AutoSize = true;
            this.lblScormHelp.Location = new System.Drawing.Point(157, 17);
            this.lblScormHelp.Name = "lblScormHelp";
            this.lblScormHelp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblScormHelp.Size = new System.Drawing.Size(212, 14);
            this.lblScormHelp.TabIndex = 0;
            this.lblScormHelp.Text = "مرور بسته های درسی(جلسات اسکورم)";
            // 
            // btnSchoolWork
            // 
            this.btnSchoolWork.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSchoolWork.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchoolWork.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSchoolWork.FadeEffect = false;
            this.btnSchoolWork.FocusCuesEnabled = false;
            this.btnSchoolWork.Location = new System.Drawing.Point(24, 139);
            this.btnSchoolWork.Name = "btnSchoolWork";
            this.btnSchoolWork.Size = new System.Drawing.Size(120, 25);
            this.btnSchoolWork.TabIndex = 27;
            this.btnSchoolWork.Tag = "SchoolWorkHelp.rar";
            this.btnSchoolWork.Visible = false;
            this.btnSchoolWork.Click += new System.EventHandler(this.btnSchoolWork_Click);
            // 
            // btnQuizHelp
            // 
            this.btnQuizHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuizHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuizHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnQuizHelp.FadeEffect = false;
            this.btnQuizHelp.FocusCuesEnabled = false;
            this.btnQuizHelp.Location = new System.Drawing.Point(25, 104);
            this.btnQuizHelp.Name = "btnQuizHelp";
            this.btnQuizHelp.Size = new System.Drawing.Size(120, 25);
            this.btnQuizHelp.TabIndex = 27;
            this.btnQuizHelp.Tag = "QuizHelp.rar";
            this.btnQuizHelp.Visible = false;
            this.btnQuizHelp.Click += new System.EventHandler(this.btnQuizHelp_Click);
            // 
            // btnResearchHelp
            // 
            this.btnResearchHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnResearchHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResearchHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnResearchHelp.FadeEffect = false;
            this.btnResearchHelp.FocusCuesEnabled = false;
            this.btnResearchHelp.Location = new System.Drawing.Point(25, 73);
            this.btnResearchHelp.Name = "btnResearchHelp";
            this.btnResearchHelp.Size = new System.Drawing.Size(120, 25);
            this.btnResearchHelp.TabIndex = 27;
            this.btnResearchHelp.Tag = "ResearchHelp.rar";
            this.btnResearchHelp.Visible = false;
            this.btnResearchHelp.Click += new System.EventHandler(this.btnResearchHelp_Click);
            // 
            // btnClassHelp
            // 
            this.btnClassHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClassHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClassHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClassHelp.FadeEffect = false;
            this.btnClassHelp.FocusCuesEnabled = false;
            this.btnClassHelp.Location = new System.Drawing.Point(25, 44);
            this.btnClassHelp.Name = "btnClassHelp";
            this.btnClassHelp.Size = new System.Drawing.Size(120, 23);
            this.btnClassHelp.TabIndex = 27;
            this.btnClassHelp.Tag = "ClassHelp.rar";
            this.btnClassHelp.Visible = false;
            this.btnClassHelp.Click += new System.EventHandler(this.btnClassHelp_Click);
            // 
            // btnScormHelp
            // 
            this.btnScormHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnScormHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScormHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnScormHelp.FadeEffect = false;
            this.btnScormHelp.FocusCuesEnabled = false;
            this.btnScormHelp.Location = new System.Drawing.Point(25, 13);
            this.btnScormHelp.Name = "btnScormHelp";
            this.btnScormHelp.Size = new System.Drawing.Size(120, 24);
            this.btnScormHelp.TabIndex = 27;
            this.btnScormHelp.Tag = "ScormHelp.rar";
            this.btnScormHelp.Visible = false;
            this.btnScormHelp.Click += new System.EventHandler(this.btnScormHelp_Click);
            // 
            // bgwCheckHelp
            // 
            this.bgwCheckHelp.WorkerReportsProgress = true;
            this.bgwCheckHelp.WorkerSupportsCancellation = true;
            this.bgwCheckHelp.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCheckHelp_DoWork);
            // 
            // frmHelps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(914, 562);
            this.Controls.Add(this.pnlBg);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmHelps";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نرم افزارها";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.Shown += new System.EventHandler(this.frmHelps_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pibMinimize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibClose)).EndInit();
            this.pnlBg.ResumeLayout(false);
            this.grpHelpNecessary.ResumeLayout(false);
            this.grpHelpNecessary.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
