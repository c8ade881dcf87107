using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace Tests
{
    /// <summary>
    /// Reaches the forms' private controls and handlers, as a person's clicks would.
    /// </summary>
    static class UI
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Get<T>(object o, string field) { return (T)o.GetType().GetField(field, Any).GetValue(o); }

        /// <summary>Runs an event handler that has no Perform method (link labels, the tray icon).</summary>
        public static void Raise(object o, string handler) { Call(o, handler, null, null); }
        /// <summary>Runs a private method, such as one step of a button's handler.</summary>
        public static object Call(object o, string method, params object[] args) { return o.GetType().GetMethod(method, Any).Invoke(o, args); }
        public static void Click(object form, string field)
        {
            ToolStripItem item = Get<ToolStripItem>(form, field);
            // A menu item is clicked in its open menu, as a person would open it first.
            ToolStripDropDownItem menu = item.OwnerItem as ToolStripDropDownItem;
            if (menu != null) menu.ShowDropDown();
            item.PerformClick();
        }

        /// <summary>
        /// Acts once on the first visible form of type T, from inside whatever modal loop shows it.
        /// </summary>
        public static void OnShown<T>(Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Enabled);
                if (form == null) return;
                t.Dispose();
                act(form);
            };
            t.Start();
        }

        /// <summary>Pumps messages until the condition holds or the seconds run out.</summary>
        public static bool Until(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
            return done();
        }
    }

    /// <summary>
    /// Closes every message box as it opens and keeps "caption: text", so a test can read what the
    /// program told the user.
    /// </summary>
    class MessageBoxes : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public MessageBoxes()
        {
            timer.Tick += (s, e) =>
            {
                 foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                {
                    Seen.Add(f.Text + ": " + UI.Get<string>(f, "msgbox_text"));
                    f.Close();
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); }
    }

    /// <summary>
    /// Runs each test in its own folder, with the stand-in learning site (stubs/site) on port
    /// 18080, reading a data file the test can change. The program's address settings point at the
    /// stand-ins on this machine, as the start command's .config does.
    /// </summary>
    public class WithSite : InTempFolder
    {
        protected const string Data = @"user | taro | secret
course | taro | C101 | GARTATIX__2026_後期_情報処理 | 課題 メール
course | taro | C102 | GARTATIX__2026_後期_英語 | アセスメント
kadai | C101 | レポート1 | 2026/12/01 09:00 | 2099/01/20 17:00 | 第1章 | unread
kadai | C101 | レポート2 | 2026/12/01 09:00 | 2000/12/19 17:00 | | read
assessment | C102 | 小テスト1 | 2026/12/01 09:00 | | take.dowebct?id=Q1 | new
assessment | C102 | アンケート | 2099/12/01 09:00 | 2099/12/08 09:00 | | new
";
        Process site;
        protected string dataFile;
        internal MessageBoxes boxes;

        [SetUp]
        public void StartSite()
        {
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            黒板係.Properties.Settings.Default["Login_Url"] = "http://127.0.0.1:18080/gartatix/index.jsp";
            黒板係.Properties.Settings.Default["Pop_Url"] = "http://127.0.0.1:18080/webct/urw/lc35964.tp0/populateMyWebCT.dowebct";
            黒板係.Properties.Settings.Default["SmtpName"] = "localhost";
            黒板係.Properties.Settings.Default["SmtpPort"] = "18025";
            dataFile = Path.Combine(folder, "site.txt");
            File.WriteAllText(dataFile, Data);
            site = StartStub("site/bin/Debug/site.exe", "18080 " + dataFile, "site: listening");
            boxes = new MessageBoxes();
        }

        [TearDown]
        public void StopSite()
        {
            boxes.Dispose();
            StopStub(site);
        }

        protected void StopSiteNow() { StopStub(site); }

        /// <summary>Starts a stand-in from stubs/ and waits for its first line.</summary>
        internal static Process StartStub(string path, string args, string ready)
        {
            string stubs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(WithSite).Assembly.Location), "../../../stubs"));
            ProcessStartInfo psi = new ProcessStartInfo(path.EndsWith(".exe") ? "mono" : "/usr/bin/python3", Path.Combine(stubs, path) + " " + args);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            Process p = Process.Start(psi);
            string line;
            while ((line = p.StandardOutput.ReadLine()) != null && !line.StartsWith(ready)) { }
            return p;
        }

        internal static void StopStub(Process p)
        {
            if (p != null && !p.HasExited) { p.Kill(); p.WaitForExit(); }
        }

        /// <summary>Signs in through the program's own Login, as a person would type and press ログイン.</summary>
        internal static void SignIn(黒板係.Login login, string user, string password)
        {
            UI.Get<TextBox>(login, "textBox_user").Text = user;
            UI.Get<TextBox>(login, "textBox_psw").Text = password;
            UI.Get<Button>(login, "button_login").PerformClick();
        }

        /// <summary>
        /// Starts the main window the way Program does, signing in at the login dialog, and waits
        /// for its startup (splash, first refresh) to finish.
        /// </summary>
        internal static 黒板係.Main StartMain()
        {
            UI.OnShown<黒板係.Login>(login => SignIn(login, "taro", "secret"));
            黒板係.Main main = new 黒板係.Main();
            main.Enabled = true; // as Program does before Application.Run
            Assert.IsTrue(UI.Until(() => main.Enabled && main.notifyIcon1.Visible, 60), "startup did not finish");
            return main;
        }
    }
}
