using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace AssistantTalabe
{
    public static class UpdateApp
    {
        static readonly string xmlFileUrl = "http://updates.example/modules/system/assets/uploads/amoozesh/assistant/soft/App_version.xml";

        /// <summary>
        /// When the server's version is newer than versionSoft in App-Config.xml, starts
        /// UpdateAssistant and ends this program, so that the updater can replace its files. When
        /// the server can't be read, the program goes on. The end runs on the UI thread, once the
        /// widget is up, so that the widget takes its tray icon away as the program ends.
        /// </summary>
        public static void CheckForUpdate()
        {
            string newVersion;
            try
            {
                var document = new XmlDocument();
                document.XmlResolver = null;
                document.Load(xmlFileUrl + "?" + Guid.NewGuid());
                newVersion = document.SelectSingleNode("/app/appinfoassistant/version").InnerText;
            }
            catch (Exception)
            {
                return;
            }
            var config = new XmlDocument();
            config.Load(Application.StartupPath + "\\App-Config.xml");
            var currentVersion = new Version(config.SelectSingleNode("/app-config/versionSoft").InnerText.Replace(',', '.'));
            if (currentVersion.CompareTo(new Version(newVersion)) >= 0)
                return;
            Process.Start(Path.Combine(Application.StartupPath, "Update", "UpdateAssistant.exe"));
            while (Application.OpenForms.Count == 0)
                Thread.Sleep(100);
            Application.OpenForms[0].Invoke(new MethodInvoker(Application.Exit));
        }
    }
}
