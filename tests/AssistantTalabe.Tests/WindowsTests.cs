/*
 * Drives the help, software, connection-check and contact forms through their real controls,
 * against a portal fixture whose answers, folder and reachability the tests set. Each test writes
 * the app config it needs, opens a form through Shown, waits until the form shows the state under
 * test, then clicks buttons and checks labels, message boxes, files and config values. The
 * constructor clears the download folders and the portal's recorded posts, and xUnit builds a new
 * instance for each test, so every test starts with nothing downloaded and nothing posted. Blocks
 * passed to portal.Offline expect the no-connection message.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace AssistantTalabe.Tests
{
    public class WindowsTests
    {
        /// <summary>
        /// Shared expected text of the no-connection message, which the check label, the refused
        /// downloads and the refused send all show.
        /// </summary>
        const string Offline = "ارتباط شما با اینترنت قطع می باشد";
        /// <summary>
        /// Built with "/" so that later paths such as Helps + "/ScormHelp.pdf" point at the files
        /// the forms write under the startup folder.
        /// </summary>
        static readonly string Helps = Application.StartupPath + "/Helps";
        static readonly string Soft = Application.StartupPath + "/Soft";
        readonly Portal portal;

        public WindowsTests(Portal portal)
        {
            this.portal = portal;
            // Deleting recursively keeps a download from an earlier test from making a help or
            // setup look present; File.Delete does not throw when posts.txt is already gone.
            if (Directory.Exists(Helps)) Directory.Delete(Helps, true);
            if (Directory.Exists(Soft)) Directory.Delete(Soft, true);
            File.Delete(Path.Combine(portal.Folder, "posts.txt"));
        }

        /// <summary>
        /// The form is created inside Ui.Run and disposed when body returns. Waiting on ready
        /// before body runs matters: the tests wait for a visible button, a filled label or four
        /// controls, and asserting sooner would check controls the form has not filled yet.
        /// </summary>
        static void Shown<T>(Func<T> create, Func<T, bool> ready, Action<T> body) where T : Form
        {
            Ui.Run(() =>
            {
                using (T form = create())
                {
                    form.Show();
                    Wait.Until(() => ready(form));
                    body(form);
                }
            });
        }

        /// <summary>
        /// Reads the named private button of the help form through Ui.Field, so each test can look
        /// up buttons by their field names.
        /// </summary>
        static ButtonX Button(frmHelps helps, string name)
        {
            return Ui.Field<ButtonX>(helps, name);
        }

        [Fact]
        public void Helps_ShowEachStateAndADownloadIsExtractedAndRecorded()
        {
            // Config.Write takes the app version and then key/value pairs. The scorm help has no
            // version, the class help is at 0.9 and the research help at 1.0. The three buttons
            // are expected to show download, update and run, which implies the portal offers 1.0.
            Config.Write("1.0.0.0", "verclasshelp", "0.9", "verresearchhelp", "1.0");
            Shown(() => new frmHelps(), helps => Button(helps, "btnScormHelp").Visible, helps =>
            {
                Assert.Equal("دریافت راهنما", Button(helps, "btnScormHelp").Text);
                Assert.Equal("بروزرسانی راهنما", Button(helps, "btnClassHelp").Text);
                Assert.Equal("اجرای راهنما", Button(helps, "btnResearchHelp").Text);
                Button(helps, "btnScormHelp").PerformClick();
                // The download is waited for through the button text, which is expected to change
                // to the run text once the archive has been fetched and extracted.
                Wait.Until(() => Button(helps, "btnScormHelp").Text == "اجرای راهنما");
                Assert.True(File.Exists(Helps + "/ScormHelp.pdf"));
                // The archive is expected to be deleted after extraction, with only the pdf left
                // and version 1.0 written to the config.
                Assert.False(File.Exists(Helps + "/ScormHelp.rar"));
                Assert.Equal("1.0", Config.Read("/app-config/helpinfo/verscormhelp"));
                Assert.Equal("حجم کل نرم افزار\r\n۱ kb", Ui.Field<Label>(helps, "lblSize").Text);
                Assert.False(Ui.Field<CircularProgress>(helps, "prgDownload").Visible);
            });
        }

        [Fact]
        public void Helps_RunningACurrentHelpOpensItsPdfAndDownloadsNothing()
        {
            Config.Write("1.0.0.0", "verscormhelp", "1.0");
            Directory.CreateDirectory(Helps);
            File.WriteAllText(Helps + "/ScormHelp.pdf", "the help");
            Shown(() => new frmHelps(), helps => Button(helps, "btnScormHelp").Visible, helps =>
            {
                Button(helps, "btnScormHelp").PerformClick();
                Assert.False(Ui.Field<CircularProgress>(helps, "prgDownload").Visible);
                Assert.Equal("the help", File.ReadAllText(Helps + "/ScormHelp.pdf"));
            });
        }

        [Fact]
        public void Helps_AFailedDownloadOrABrokenArchiveIsSaidAndRecordsNothing()
        {
            Config.Write();
            // portal.Set returns the earlier value, which the finally block writes back so that
            // later tests see the real URL again.
            string url = portal.Set("/app/helpinfo/urlscormhelp", "http://www.school-portal.example/helps/Missing.rar");
            // A text file named like an archive makes the quiz help download succeed while its
            // extraction fails.
            File.WriteAllText(Path.Combine(portal.Folder, "QuizHelp.rar"), "no archive");
            try
            {
                Shown(() => new frmHelps(), helps => Button(helps, "btnScormHelp").Visible, helps =>
                {
                    // Each entry pairs a button field name with a piece of the expected message,
                    // split on ':'; neither piece holds a colon, so the split gives exactly two
                    // parts.
                    foreach (var help in new[] { "btnScormHelp:(404)", "btnQuizHelp:خطاي ذيل رخ داده است" })
                    {
                        string[] parts = help.Split(':');
                        Assert.Contains(parts[1], Ui.Message(() => Button(helps, parts[0]).PerformClick()));
                        Assert.True(Ui.Field<GroupPanel>(helps, "grpHelpNecessary").Enabled);
                        Assert.False(Ui.Field<CircularProgress>(helps, "prgDownload").Visible);
                        Assert.Equal("دریافت راهنما", Button(helps, parts[0]).Text);
                    }
                    // Joining both reads and comparing the result with "" checks that neither
                    // failed help recorded a version.
                    Assert.Equal("", Config.Read("/app-config/helpinfo/verscormhelp") + Config.Read("/app-config/helpinfo/verquizhelp"));
                });
            }
            finally
            {
                portal.Set("/app/helpinfo/urlscormhelp", url);
                File.Delete(Path.Combine(portal.Folder, "QuizHelp.rar"));
            }
        }

        [Fact]
        public void Helps_RequestOpensTheContactForm()
        {
            Config.Write();
            Shown(() => new frmHelps(), helps => Button(helps, "btnScormHelp").Visible, helps =>
                Assert.NotNull(Ui.Dialog("frmContactUs", () => Button(helps, "btnRequest").PerformClick())));
        }

        [Fact]
        public void Soft_ListsTheSoftwareDownloadsASetupAndStartsIt()
        {
            // The wait ends only when the group holds four controls, which the asserts below read
            // as labels and download buttons.
            Shown(() => new frmSoft(false), soft => Ui.Field<GroupPanel>(soft, "grpSoft").Controls.Count == 4, soft =>
            {
                var list = Ui.Field<GroupPanel>(soft, "grpSoft").Controls;
                Assert.Equal(new[] { "Adobe Reader", "کیبورد کلاس آنلاین" }, list.OfType<Label>().Select(label => label.Text));
                ButtonX download = list.OfType<ButtonX>().First();
                Assert.Equal("دریافت نرم افزار", download.Text);
                // The placeholder setup is no program, so its start is refused and reported.
                string message = Ui.Message(() => download.PerformClick());
                Assert.Contains("اجرای فایل نصب نرم افزار ممکن نشد", message);
                // The saved setup must match the portal's file byte for byte, so the download
                // succeeded even though starting it failed.
                Assert.Equal(File.ReadAllText(Path.Combine(portal.Folder, "AdobeReader.exe")), File.ReadAllText(Soft + "/AdobeReader.exe"));
                // After the failed start, every button and the group must be enabled again.
                Assert.True(list.OfType<ButtonX>().All(button => button.Enabled) && Ui.Field<GroupPanel>(soft, "grpSoft").Enabled);
            });
        }

        [Fact]
        public void Check_ShowsWhetherTheInternetIsReachableAndTheSystem()
        {
            // The label starts empty, so a non-empty text shows that the check has finished.
            Shown(() => new frmCheck(), check => Ui.Field<Label>(check, "lblInternet").Text != "", check =>
            {
                Assert.Equal("ارتباط شما با اینترنت برقرار می باشد", Ui.Field<Label>(check, "lblInternet").Text);
                Assert.Equal(Environment.OSVersion.ToString(), Ui.Field<Label>(check, "lblSystem").Text);
            });
            // The same form is opened again with the portal unreachable, and the label must then
            // show the no-connection text.
            portal.Offline(() => Shown(() => new frmCheck(), check => Ui.Field<Label>(check, "lblInternet").Text != "", check =>
                Assert.Equal(Offline, Ui.Field<Label>(check, "lblInternet").Text)));
        }

        static void Fill(frmContactUs contact, string message)
        {
            Ui.Field<TextBox>(contact, "txtName").Text = "Ali Rezaei";
            Ui.Field<TextBox>(contact, "txtEmail").Text = "ali@example.org";
            Ui.Field<TextBox>(contact, "txtMessage").Text = message;
        }

        [Fact]
        public void Contact_SendsTheFieldsToThePortalAndCloses()
        {
            Shown(() => new frmContactUs(), contact => contact.Visible, contact =>
            {
                Fill(contact, "The quiz help is missing");
                Assert.Contains("پیام شما ارسال شد", Ui.Message(() => Ui.Field<ButtonX>(contact, "btnSend").PerformClick()));
                // The posted body is expected to be form-url-encoded, with spaces as '+' and '@'
                // as %40, and appended to the portal's posts.txt.
                Assert.Contains("name=Ali+Rezaei&email=ali%40example.org&message=The+quiz+help+is+missing", File.ReadAllText(Path.Combine(portal.Folder, "posts.txt")));
                Assert.False(contact.Visible);
            });
        }

        [Fact]
        public void Contact_AnEmptyMessageIsRefused()
        {
            Shown(() => new frmContactUs(), contact => contact.Visible, contact =>
            {
                // A message of spaces alone counts as empty, so nothing reaches the portal and the
                // form stays open.
                Fill(contact, "  ");
                Assert.Contains("لطفا متن پیام را وارد نمایید", Ui.Message(() => Ui.Field<ButtonX>(contact, "btnSend").PerformClick()));
                Assert.False(File.Exists(Path.Combine(portal.Folder, "posts.txt")));
                Assert.True(contact.Visible);
            });
        }

        [Fact]
        public void Offline_DownloadsAndSendingAreRefused()
        {
            Config.Write("1.0.0.0", "verclasshelp", "1.0");
            portal.Offline(() =>
            {
                Shown(() => new frmHelps(), helps => Button(helps, "btnScormHelp").Visible, helps =>
                {
                    // A help that is already here still runs while offline.
                    Assert.Equal("اجرای راهنما", Button(helps, "btnClassHelp").Text);
                    Assert.Contains(Offline, Ui.Message(() => Button(helps, "btnScormHelp").PerformClick()));
                    // No Helps folder may exist, so the refused download wrote nothing.
                    Assert.False(Directory.Exists(Helps));
                });
                Shown(() => new frmContactUs(), contact => contact.Visible, contact =>
                {
                    Fill(contact, "Hello");
                    Assert.Contains(Offline, Ui.Message(() => Ui.Field<ButtonX>(contact, "btnSend").PerformClick()));
                });
            });
            // The software form is opened while online so its list can load, and only the click
            // happens offline, which tests the refusal of the download itself.
            Shown(() => new frmSoft(false), soft => Ui.Field<GroupPanel>(soft, "grpSoft").Controls.Count == 4, soft =>
            {
                ButtonX download = Ui.Field<GroupPanel>(soft, "grpSoft").Controls.OfType<ButtonX>().First();
                portal.Offline(() => Assert.Contains(Offline, Ui.Message(() => download.PerformClick())));
                Assert.False(Directory.Exists(Soft));
            });
        }
    }
}
