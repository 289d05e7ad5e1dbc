/*
 * Posts the user's name, e-mail and message as form fields to the portal. It posts only when a
 * message is given and the portal answers a first request. It closes on success; on a web error it
 * shows the error and stays open, so the typed text is kept.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Windows.Forms;

namespace AssistantTalabe
{
    /// <summary>«ارتباط با ما»: sends the user's name, e-mail and message to the portal.</summary>
    public partial class frmContactUs : Form
    {
        string contactUrl = "http://www.school-portal.example/modules/system/assets/uploads/amoozesh/assistant/contact";

        public frmContactUs()
        {
            InitializeComponent();
        }

        private void pibClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Only the message is required: an empty name or e-mail is still sent. A message of
            // only spaces counts as empty.
            if (txtMessage.Text.Trim() == string.Empty)
            {
                MessageBox.Show("کاربر گرامی :\r\n لطفا متن پیام را وارد نمایید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            // A separate request to the portal comes first; if it fails, nothing is posted and the
            // form stays as it is.
            if (!clsGlobal.CheckForInternetConnection())
            {
                MessageBox.Show("کاربر گرامی :\r\n ارتباط شما با اینترنت قطع می باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (var client = new WebClient())
                {
                    // UploadValues sends the three fields as a POST form body and blocks until the
                    // server replies; a failing HTTP status throws WebException.
                    client.UploadValues(contactUrl, new NameValueCollection { { "name", txtName.Text }, { "email", txtEmail.Text }, { "message", txtMessage.Text } });
                }
                Cursor.Current = Cursors.Default;
                MessageBox.Show("کاربر گرامی :\r\n پیام شما ارسال شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                Close();
            }
            catch (WebException error)
            {
                // The success path's cursor reset is skipped when the upload throws, so the cursor
                // is reset here as well.
                Cursor.Current = Cursors.Default;
                // The form is not closed here, so the user can send the same text again.
                MessageBox.Show(": متاسفانه در ارسال پیام خطای زیر رخ داده است " + "\r\n" + error.Message, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
            }
        }
    }
}
