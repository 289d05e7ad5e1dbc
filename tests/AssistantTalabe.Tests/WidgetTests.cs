using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AssistantTalabe.Tests
{
    public class WidgetTests
    {
        readonly Portal portal;

        public WidgetTests(Portal portal)
        {
            this.portal = portal;
            Config.Write("1.0.0.0");
            portal.Set("/app/appinfoassistant/version", "1.0.0.0");
        }

        static void WithWidget(Action<frmNotifyLogin> body, bool ownThread = false)
        {
            Ui.Run(() =>
            {
                using (var widget = new frmNotifyLogin())
                {
                    try
                    {
                        widget.Show();
                        Wait.Until(() => Ui.Field<Panel>(widget, "pnlNotify") != null);
                        body(widget);
                    }
                    // Mono's NotifyIcon does not join the form's container, so the widget's disposal
                    // leaves its icon in the tray: it goes here, on the widget's thread.
                    finally { Ui.Field<NotifyIcon>(widget, "ntfMain").Dispose(); }
                }
            }, ownThread);
        }

        static ToolStripMenuItem Item(frmNotifyLogin widget, string name)
        {
            return Ui.Field<ToolStripMenuItem>(widget, name);
        }

        static bool WindowItemsEnabled(frmNotifyLogin widget)
        {
            return new[] { "imnSoft", "imnHelp", "imnContactUs", "imnCheckinternetSystem" }.All(name => Item(widget, name).Enabled);
        }

        [Fact]
        public void Start_ShowsTheWidgetAtTheRightEdgeWithItsTrayMenu()
        {
            WithWidget(widget =>
            {
                Rectangle area = Screen.FromControl(widget).WorkingArea;
                Assert.Equal(area.Right - 200, widget.Left);
                Assert.Equal(new Size(200, 143), widget.ClientSize);
                Assert.Equal(widget.Size, widget.ClientSize);
                Assert.NotNull(widget.BackgroundImage);
                var tray = Ui.Field<NotifyIcon>(widget, "ntfMain");
                Assert.True(tray.Visible);
                Assert.Same(widget.ContextMenuStrip, tray.ContextMenuStrip);
                Assert.Equal(8, widget.ContextMenuStrip.Items.Count);
            });
        }

        [Fact]
        public void Start_ASecondCopySaysItIsAlreadyRunning()
        {
            string exe = Path.Combine(Application.StartupPath, "AssistantTalabe.exe");
            var copies = Enumerable.Range(0, 2).Select(i => Ui.Start(exe)).ToList();
            try
            {
                string message = null;
                Ui.Run(() => message = Ui.Message(() => typeof(frmNotifyLogin).Assembly.EntryPoint.Invoke(null, null)));
                Assert.Equal("برنامه در حال اجرا می باشد", message);
            }
            finally
            {
                copies.ForEach(copy => { copy.Kill(); copy.WaitForExit(); });
            }
        }

        [Fact]
        public void Flyout_ShowsTheTooltipPanelWhileTheMouseRestsOnTheWidget()
        {
            WithWidget(widget =>
            {
                Ui.Raise(widget, "OnMouseHover", EventArgs.Empty);
                var panel = Ui.Field<Panel>(widget, "pnlNotify");
                Form popup = panel.FindForm();
                Assert.NotSame(widget, popup);
                Assert.True(popup.Visible && panel.Visible);
                Assert.Equal(new Size(130, 92), panel.Size);
                Assert.True(popup.Right <= widget.Left);
                Ui.Raise(widget, "OnMouseLeave", EventArgs.Empty);
                Assert.False(popup.Visible);
            });
        }

        [Fact]
        public void Menu_HideKeepsTheTrayMenuWorkingAndTheTrayIconShowsTheWidgetAgain()
        {
            WithWidget(widget =>
            {
                Item(widget, "imnHide").PerformClick();
                Assert.False(widget.Visible);
                Assert.True(WindowItemsEnabled(widget));
                Ui.Raise(Ui.Field<NotifyIcon>(widget, "ntfMain"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.True(widget.Visible);
                Assert.True(WindowItemsEnabled(widget));
                WaitForTheBalloon();
            });
        }

        /// <summary>The balloon of imnHide goes by itself; Mono can't dispose a tray icon while it shows.</summary>
        static void WaitForTheBalloon()
        {
            Wait.Until(() => !Application.OpenForms.Cast<Form>().Any(form => form.GetType().Name == "BalloonWindow" && form.Visible));
        }

        [Fact]
        public void Menu_ExitEndsTheProgram()
        {
            WithWidget(widget =>
            {
                Item(widget, "imnExit").PerformClick();
                Assert.True(widget.IsDisposed);
            }, true);
        }

        [Fact]
        public void Menu_TheClassKeyboardThatIsNotInstalledIsExplained()
        {
            WithWidget(widget =>
            {
                ToolStripMenuItem keyboard = Item(widget, "imnLoadKeyboardLayout");
                string message = Ui.Message(() => keyboard.PerformClick());
                Assert.Contains("کیبورد در سیستم شما نصب نمی باشد", message);
                Assert.Null(keyboard.Tag);
                Assert.Null(keyboard.Image);
            });
        }

        [Fact]
        public void Menu_EachWindowOpensFromAClickAndClosingItBringsTheWidgetBack()
        {
            WithWidget(widget =>
            {
                Assert.NotNull(Ui.Dialog("frmSoft", () => Ui.Raise(widget, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0))));
                Assert.True(widget.Visible);
                // The software item of the menu counts while the widget is hidden (from the tray icon).
                Item(widget, "imnHide").PerformClick();
                foreach (var window in new[] { "imnSoft:frmSoft", "imnCheckinternetSystem:frmCheck", "imnHelp:frmHelps", "imnContactUs:frmContactUs" })
                {
                    string[] parts = window.Split(':');
                    ToolStripMenuItem item = Item(widget, parts[0]);
                    // A click as Mono makes it: the menu's ItemClicked, then the item's click.
                    Assert.NotNull(Ui.Dialog(parts[1], () =>
                    {
                        Ui.Raise(widget.ContextMenuStrip, "OnItemClicked", new ToolStripItemClickedEventArgs(item));
                        item.PerformClick();
                    }));
                    Assert.True(widget.Visible, parts[1]);
                    Assert.True(WindowItemsEnabled(widget), parts[1]);
                }
                WaitForTheBalloon();
            });
        }

        [Fact]
        public void Moving_TheDragRunsThroughUser32AndTheEndSnapsToTheScreen()
        {
            WithWidget(widget =>
            {
                Ui.Raise(widget, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 10, 10, 0));
                Rectangle area = Screen.FromControl(widget).WorkingArea;
                widget.Location = new Point(area.Left + 30, area.Top + 200);
                Ui.Raise(widget, "OnResizeEnd", EventArgs.Empty);
                Assert.Equal(area.Left, widget.Left);
                widget.Location = new Point(area.Left + 300, area.Top + 200);
                Ui.Raise(widget, "OnResizeEnd", EventArgs.Empty);
                Assert.Equal(new Point(0, area.Height / 2 - (Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height)), widget.Location);
            });
        }

        /// <summary>Runs body on a copy of the built program, in a folder of its own; ends what still runs from there.</summary>
        static void WithProgram(Action<string> body)
        {
            string program = Path.Combine(Path.GetTempPath(), "program-" + Guid.NewGuid().ToString("N"));
            Portal.CopyFolder(Path.Combine(Portal.Root, "AssistantTalabe", "bin", "Debug"), program);
            File.Copy(Path.Combine(Portal.Root, "AssistantTalabe", "App-Config.xml"), Path.Combine(program, "App-Config.xml"), true);
            try { body(program); }
            finally
            {
                Process.Start("pkill", "-9 -f " + program).WaitForExit();
                Directory.Delete(program, true);
            }
        }

        [Fact]
        public void Update_ANewerVersionRunsTheUpdaterWhichInstallsItAndRestartsTheProgram()
        {
            WithProgram(program =>
            {
                portal.Set("/app/appinfoassistant/version", "1.0.1.0");
                Process first = Ui.Start(Path.Combine(program, "AssistantTalabe.exe"));
                Wait.Until(() => File.ReadAllText(Path.Combine(program, "App-Config.xml")).Contains("<versionSoft>1.0.1.0</versionSoft>"));
                Assert.True(first.WaitForExit(10000));
                Assert.True(File.Exists(Path.Combine(program, "UpdateArrived.txt")));
                Wait.Until(() => Running(program, "UpdateAssistant.exe") == 0 && Running(program, "AssistantTalabe.exe") == 1);
                Assert.False(File.Exists(Path.Combine(program, "Update", "AssistantTalabe.rar")));
            });
        }

        [Fact]
        public void Update_AnUnreachableServerIsSaidAndTheProgramRestarts()
        {
            WithProgram(program => portal.Offline(() =>
            {
                Process updater = Ui.Start(Path.Combine(program, "Update", "UpdateAssistant.exe"));
                // The updater's message is answered from outside: its OK button is a visible X window of its own.
                Wait.Until(() =>
                {
                    Process.Start("xdotool", "search --onlyvisible --name ^OK$ windowfocus key Return").WaitForExit();
                    return Running(program, "AssistantTalabe.exe") == 1;
                });
                Assert.True(updater.WaitForExit(10000));
            }));
        }

        /// <summary>How many processes run a file of the program folder.</summary>
        static int Running(string program, string file)
        {
            var pgrep = Process.Start(new ProcessStartInfo("pgrep", "-c -f " + program + ".*" + file) { UseShellExecute = false, RedirectStandardOutput = true });
            string count = pgrep.StandardOutput.ReadToEnd();
            pgrep.WaitForExit();
            return int.Parse(count.Trim());
        }

        [Fact]
        public void UpdateApp_StaysWhenTheServerIsNotNewerOrCannotBeRead()
        {
            Config.Write("1.10.0.0");
            portal.Set("/app/appinfoassistant/version", "1.9.0.0");
            UpdateApp.CheckForUpdate();
            portal.Offline(() => UpdateApp.CheckForUpdate());
        }

        [Fact]
        public void GetInputLanguageByName_FindsOnlyAnInstalledHandle()
        {
            Assert.Null(clsGlobal.GetInputLanguageByName("-255851479"));
            foreach (InputLanguage language in InputLanguage.InstalledInputLanguages)
                Assert.Same(language, clsGlobal.GetInputLanguageByName(language.Handle.ToString()));
        }
    }
}
