/*
 * Reads a software list from an XML file on the portal. For each /app/softinfo/soft node it adds a
 * label with the node's name and a download button whose Tag is the node itself. A click downloads
 * the node's url into a Soft folder beside the program and shows progress and the node's size
 * text, with the list disabled meanwhile. When the download ends, the list is enabled again and
 * the file is started. sizeSoft and pathSoft hold the current download for the event handlers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;

namespace AssistantTalabe
{
    public partial class frmSoft : Form
    {
        string xmlFileUrl = "http://www.school-portal.example/modules/system/assets/uploads/amoozesh/assistant/soft/App_version.xml";

        /// <summary>
        /// These are set per click and read by the download handlers. The list is disabled while a
        /// download runs, so only one download uses them at a time.
        /// </summary>
        string sizeSoft, pathSoft;

        /// <summary>The list of software from the portal. The caller passes false; the flag changes nothing here.</summary>
        public frmSoft(bool option)
        {
            InitializeComponent();
        }

        private void pibClose_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            Close();
        }

        private void frmSoft_Shown(object sender, EventArgs e)
        {
            CheckSoft();
        }

        /// <summary>A label and a download button for each soft of /app/softinfo.</summary>
        public void CheckSoft()
        {
            try
            {
                var myDocument = new XmlDocument();
                myDocument.XmlResolver = null;
                // A fresh GUID as the query string makes each request URL distinct, so a cache
                // does not return an older copy of the list.
                myDocument.Load(xmlFileUrl + "?" + Guid.NewGuid());
                // Rows start 13 pixels down and step 35, so button n (from 0) sits at y = 13 +
                // 35n; for example, the third is at y = 83.
                int top = 13;
                foreach (XmlNode node in myDocument.SelectNodes("/app/softinfo/soft"))
                {
                    var lblSoft = new Label
                    {
                        Anchor = AnchorStyles.Top | AnchorStyles.Right,
                        AutoSize = true,
                        RightToLeft = RightToLeft.Yes,
                        Text = node["name"].InnerText
                    };
                    var btnSoft = new ButtonX
                    {
                        Anchor = AnchorStyles.Top | AnchorStyles.Right,
                        ColorTable = eButtonColor.BlueWithBackground,
                        FocusCuesEnabled = false,
                        Location = new Point(25, top),
                        Size = new Size(120, 25),
                        Tag = node,
                        Text = "دریافت نرم افزار"
                    };
                    btnSoft.Click += btnSoft_Click;
                    grpSoft.Controls.Add(lblSoft);
                    // Right-aligns the label to x = 370: a label 100 pixels wide starts at 270.
                    // PreferredWidth is read after the label is added, so the label has the
                    // group's font when it is measured.
                    lblSoft.Location = new Point(370 - lblSoft.PreferredWidth, top + 6);
                    grpSoft.Controls.Add(btnSoft);
                    top += 35;
                }
            }
            catch (Exception ex)
            {
                // A soft node without a name child, or an unreachable list, ends up here; rows
                // added before the error stay in the group.
                MessageBox.Show("كاربر گرامي : \r\n متأسفانه خطاي ذيل رخ داده است در بخش ارتباط با ما خطا را ارسال نماييد \r\n" + ex.Message);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void btnSoft_Click(object sender, EventArgs e)
        {
            if (!clsGlobal.CheckForInternetConnection())
            {
                MessageBox.Show("کاربر گرامی :\r\n ارتباط شما با اینترنت قطع می باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            // The node stored in Tag by CheckSoft supplies url and size at click time.
            var soft = (XmlNode)((ButtonX)sender).Tag;
            string url = soft["url"].InnerText;
            sizeSoft = soft["size"].InnerText;
            if (!Directory.Exists(Application.StartupPath + "\\Soft"))
                Directory.CreateDirectory(Application.StartupPath + "\\Soft");
            // The file takes the url's last path segment as its name, so a repeated download
            // writes to the same path.
            pathSoft = Application.StartupPath + "\\Soft\\" + NameSoft(url);
            prgDownload.Value = 0;
            ControlsTools(true, false);
            var webClient = new WebClient();
            webClient.DownloadProgressChanged += ProgressChanged;
            webClient.DownloadFileCompleted += Completed;
            // The client is created on the UI thread, so its progress and completion events are
            // raised there and the handlers can touch controls directly.
            webClient.DownloadFileAsync(new Uri(url + "?" + Guid.NewGuid()), pathSoft);
        }

        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // A download of 3,670,016 bytes shows 3670016 / 1024 / 1024 = 3.5 mb.
            prgDownload.Value = e.ProgressPercentage;
            lblSize.Text = "حجم کل نرم افزار\r\n" + clsGlobal.ToFarsiDigit(sizeSoft);
            lblSizeDownload.Text = "حجم دانلود شده\r\n" + (e.BytesReceived / 1024f / 1024f).ToString("#0.##") + " mb";
        }

        /// <summary>Starts the downloaded setup.</summary>
        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            // The list is restored before the outcome is checked, so the form is usable again
            // after a failure too.
            ControlsTools(false, true);
            if (e.Error != null)
            {
                MessageBox.Show(": متاسفانه در دانلود فایل خطای زیر رخ داده است " + "\r\n" + e.Error.Message, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                return;
            }
            try
            {
                // Process.Start opens the file through the shell, so a file that is not an
                // executable opens in its associated program.
                Process.Start(pathSoft);
            }
            catch (Exception error)
            {
                MessageBox.Show("کاربر گرامی : \r\n اجرای فایل نصب نرم افزار ممکن نشد \r\n" + error.Message, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }

        /// <summary>
        /// show sets the progress controls and dontShow sets the list's Enabled; both callers pass
        /// opposite values.
        /// </summary>
        private void ControlsTools(bool show, bool dontShow)
        {
            prgDownload.Visible = lblSize.Visible = lblSizeDownload.Visible = show;
            grpSoft.Enabled = dontShow;
        }

        private string NameSoft(string namesoft)
        {
            // Cuts the string at its last '/' and drops that slash: soft/a.exe gives a.exe. A url
            // with no '/' makes LastIndexOf return -1, and Substring then throws.
            namesoft = namesoft.Substring(namesoft.LastIndexOf("/", StringComparison.OrdinalIgnoreCase)).Replace("/", String.Empty);
            return namesoft;
        }
    }
}
