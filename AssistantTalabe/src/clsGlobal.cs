using System.Net;
using System.Text;
using System.Windows.Forms;

namespace AssistantTalabe
{
    public static class clsGlobal
    {
        /// <summary>True while the software list was opened by a double-click on the widget.</summary>
        public static bool DoubleClickNotify;

        /// <summary>Mirrors imnAlwaysShow.Tag: "Show" while the widget stays on top.</summary>
        public static string AlwaysShow = "Show";

        // Whether each help is current (ComparVer's answer), stored by frmHelps.CheckHelps.
        public static bool UpdateScorm, UpdateClass, UpdateResearch, UpdateQuiz, UpdateSchool, UpdateForum, UpdateNikan;

        /// <summary>True when the portal answers an HTTP request.</summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead("http://www.school-portal.example"))
                {
                    return true;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }

        /// <summary>The installed input language whose handle, as a decimal number, is name; else null.</summary>
        public static InputLanguage GetInputLanguageByName(string name)
        {
            foreach (InputLanguage language in InputLanguage.InstalledInputLanguages)
            {
                if (language.Handle.ToString() == name)
                    return language;
            }
            return null;
        }

        /// <summary>The text with the digits 0-9 written as Persian digits.</summary>
        public static string ToFarsiDigit(string text)
        {
            var farsi = new StringBuilder(text);
            for (int i = 0; i < farsi.Length; i++)
            {
                if (farsi[i] >= '0' && farsi[i] <= '9')
                    farsi[i] = (char)('\u06F0' + farsi[i] - '0');
            }
            return farsi.ToString();
        }
    }
}
