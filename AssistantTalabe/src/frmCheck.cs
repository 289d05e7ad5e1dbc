/*
 * Once the form is shown, fills one label by whether the portal answers an HTTP request, and
 * another with the operating system's version string, under a wait cursor.
 */
using System;
using System.Windows.Forms;

namespace AssistantTalabe
{
    /// <summary>«بررسی اینترنت و سیستم»: whether the internet is reachable, and the operating system.</summary>
    public partial class frmCheck : Form
    {
        public frmCheck()
        {
            InitializeComponent();
        }

        private void pibClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmCheck_Shown(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The request runs synchronously on the UI thread, so the form does not respond until
            // the request answers or fails.
            lblInternet.Text = clsGlobal.CheckForInternetConnection() ? "ارتباط شما با اینترنت برقرار می باشد" : "ارتباط شما با اینترنت قطع می باشد";
            lblSystem.Text = Environment.OSVersion.ToString();
            Cursor.Current = Cursors.Default;
        }
    }
}
