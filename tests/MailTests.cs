using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NUnit.Framework;
using 黒板係;

namespace Tests
{
    /// <summary>
    /// The stand-in site and the stand-in SMTP server (stubs/smtp), which takes mail only over
    /// STARTTLS from the user and password in Mailsettings, into a mailbox folder of the test's.
    /// </summary>
    public class WithMail : WithSite
    {
        Process smtp;
        protected string mailbox;

        [SetUp]
        public void StartSmtp()
        {
            // The mailbox sits inside the test's own temporary folder, so mail from one test never
            // shows up in another.
            mailbox = Path.Combine(folder, "mail");
            Mailsettings m = new Mailsettings();
            string certs = Path.Combine(Path.GetTempPath(), "kokuban-smtp-certs");
            smtp = StartStub("smtp/smtp.py", "18025 " + mailbox + " " + m.get_Usr() + " " + m.get_Psw() + " " + certs, "smtp: listening");
            // As Main does on a first start, the mail settings file is written with its defaults.
            Directory.CreateDirectory("./Settings/");
            m.Save_Mailsettings(m);
        }

        [TearDown]
        public void StopSmtp() { StopStub(smtp); }

        /// <summary>The delivered messages as (To, Subject, Body), decoded.</summary>
        protected Tuple<string, string, string>[] Mails()
        {
            // Delivered messages are the files in the mailbox's new subfolder. If the folder is
            // missing, nothing has been delivered yet and the result is an empty array.
            string dir = Path.Combine(mailbox, "new");
            if (!Directory.Exists(dir)) return new Tuple<string, string, string>[0];
            // Ordering by last write time makes index 0 the earliest delivery, which the tests
            // rely on when they index into the result.
            return Directory.GetFiles(dir).OrderBy(File.GetLastWriteTime).Select(f =>
            {
                // The raw message is read as ASCII and split only at the first blank line, giving
                // headers and body. The limit of 2 keeps any later blank lines inside the body.
                string[] parts = File.ReadAllText(f, Encoding.ASCII).Split(new[] { "\n\n" }, 2, StringSplitOptions.None);
                // The header value is found with a multiline anchor. A header that is absent
                // yields an empty string, because a failed match has an empty group.
                Func<string, string> header = n => Regex.Match(parts[0], "^" + n + ": (.*)$", RegexOptions.Multiline).Groups[1].Value.Trim();
                // Each Q-encoded word of the form =?charset?Q?text?= is decoded in place.
                // Underscores become spaces first, then the text is decoded with the charset named
                // in the word.
                string subject = Regex.Replace(header("Subject"), @"=\?([^?]+)\?Q\?([^?]*)\?=", m => Decode(m.Groups[2].Value.Replace('_', ' '), m.Groups[1].Value));
                string body = parts[1];
                // Soft line breaks ("=" at a line end) are removed before hex decoding, which
                // joins the wrapped lines back together.
                if (header("Content-Transfer-Encoding") == "quoted-printable") body = body.Replace("=\n", "");
                // The body is always decoded as iso-2022-jp, whatever charset its headers name.
                return Tuple.Create(header("To"), subject, Decode(body, "iso-2022-jp"));
            }).ToArray();
        }

        /// <summary>
        /// Turns each =XX (uppercase hex) into the character of that value, then casts every
        /// character to a byte. No character exceeds 0xFF, so no byte is lost. For example, "=1B"
        /// becomes character 27 and then byte 27.
        /// </summary>
        static string Decode(string quotedPrintable, string charset)
        {
            byte[] bytes = Regex.Replace(quotedPrintable, "=([0-9A-F]{2})", m => ((char)int.Parse(m.Groups[1].Value, NumberStyles.HexNumber)).ToString())
                .Select(c => (byte)c).ToArray();
            // CRLF is normalised to LF and the text trimmed, so a multi-line body compares equal
            // to a "\n"-joined expected string.
            return Encoding.GetEncoding(charset).GetString(bytes).Replace("\r\n", "\n").Trim();
        }
    }

    [TestFixture]
    public class MailTests : WithMail
    {
        /// <summary>
        /// Drives the settings window from inside its modal loop: an invalid address, then a valid
        /// one, then an address changed after its test that is saved without a new test.
        /// </summary>
        [Test]
        public void SettingsWindowTestMailChecksTheAddressThenSends_SavingRetestsAChangedOne_AndCancelRestoresRefresh()
        {
            Main main = StartMain();
            try
            {
                // The callback is registered before the menu click at the end opens the window
                // modally. It then runs inside that modal loop, and the click returns only once
                // the window has closed.
                UI.OnShown<Setting_Window>(w =>
                {
                    UI.Get<TabControl>(w, "tabControl1").SelectedTab = UI.Get<TabPage>(w, "mail_tabPage");
                    UI.Get<CheckBox>(w, "mail_forward_checkBox").Checked = true;
                    // A malformed address makes the test button show the first message box and
                    // send nothing.
                    UI.Get<TextBox>(w, "mail_to_textBox").Text = "abc";
                    UI.Get<Button>(w, "mail_test_button").PerformClick();
                    UI.Get<TextBox>(w, "mail_to_textBox").Text = "taro@mail.example";
                    UI.Get<Button>(w, "mail_test_button").PerformClick();
                    // An address changed after its test is tested when saved (the mail part of 保存,
                    // which then restarts the program).
                    UI.Get<TextBox>(w, "mail_to_textBox").Text = "jiro@mail.example";
                    // mail_save is private and is invoked by reflection. The address has changed
                    // since its last test, so saving sends a second mail to it.
                    UI.Call(w, "mail_save");
                    UI.Get<Button>(w, "exit_button").PerformClick();
                });
                UI.Click(main, "設定ToolStripMenuItem");

                // boxes.Seen keeps message boxes in the order they opened: the invalid-address
                // report first, then the sent confirmation.
                StringAssert.StartsWith("不正なメールアドレス: ", boxes.Seen[0]);
                StringAssert.StartsWith("テストメール送信完了: ", boxes.Seen[1]);
                // Two mails in all: the test mail and the one sent on save. The malformed address
                // produced none.
                Assert.AreEqual(2, Mails().Length);
                Assert.AreEqual(Tuple.Create("taro@mail.example", "黒板係 - テストメール", "テストメールです。"), Mails()[0]);
                Assert.AreEqual("jiro@mail.example", Mails()[1].Item1);
                Assert.AreEqual("jiro@mail.example", new Mailsettings().load_Mailsettings().To);
                // After the window closes, the refresh timer runs again and the tray icon is
                // shown.
                Assert.IsTrue(main.reflesh_timer.Enabled);
                Assert.IsTrue(main.notifyIcon1.Visible);
            }
            finally
            {
                // Disposing in finally keeps a failed assertion from leaving the main window open
                // for the next test.
                main.Dispose();
            }
        }

        [Test]
        public void ForwardingMailsTheRiseInUnreadItems()
        {
            // Forwarding and its address are saved before Main starts, so Main reads them when it
            // loads its settings.
            Mailsettings m = new Mailsettings().load_Mailsettings();
            m.MailForwarding = true;
            m.To = "taro@mail.example";
            m.Save_Mailsettings(m);

            Main main = StartMain();
            try
            {
                // The startup refresh sets the baseline counts, so it sends nothing.
                Assert.AreEqual(0, Mails().Length);
                // Adds one unread assignment and two new assessments; the next refresh sees both
                // counts rise.
                File.AppendAllText(dataFile, "kadai | C101 | レポート3 | 2026/12/01 09:00 | 2099/01/01 09:00 | 追加 | unread\n"
                    + "assessment | C102 | 小テスト2 | 2026/12/01 09:00 | | take.dowebct?id=Q3 | new\n"
                    + "assessment | C102 | 小テスト3 | 2026/12/01 09:00 | | take.dowebct?id=Q4 | new\n");
                UI.Click(main, "reflesh_toolStripButton");

                // Both rises go into a single mail, one line per kind joined by "\n".
                Assert.AreEqual(1, Mails().Length);
                Assert.AreEqual("taro@mail.example", Mails()[0].Item1);
                Assert.AreEqual("黒板係 - 新着通知", Mails()[0].Item2);
                Assert.AreEqual("新着の課題が1件あります。\n新着のアセスメントが2件あります。", Mails()[0].Item3);
                // SendMail empties the stored subject and body after sending.
                Assert.AreEqual("", new Mailsettings().load_Mailsettings().Body);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Test]
        public void ForwardingWithOnlyAssessmentsHasOnlyTheirLine()
        {
            Mailsettings m = new Mailsettings().load_Mailsettings();
            m.To = "taro@mail.example";
            m.Save_Mailsettings(m);

            // Called directly, with forwarding not turned on in the saved settings. With these
            // arguments the body holds only the assessment line, with count 2.
            new Mail().submit_mail(false, true, 0, 2);

            // Single also checks that exactly one mail was delivered.
            Assert.AreEqual(Tuple.Create("taro@mail.example", "黒板係 - 新着通知", "新着のアセスメントが2件あります。"), Mails().Single());
        }

        [Test]
        public void FeedbackGoesToTheFeedbackAddress()
        {
            // The form is shown first so its controls exist before the button is pressed.
            Feedback fb = new Feedback();
            fb.Show();
            fb.subject_textBox.Text = "要望";
            fb.body_textBox.Text = "使いやすいです";
            fb.send_button.PerformClick();

            // Feedback goes to the address from get_FeedBackTo, not to the user's forwarding
            // address.
            Assert.AreEqual(Tuple.Create(new Mailsettings().get_FeedBackTo(), "要望", "使いやすいです"), Mails().Single());
            StringAssert.StartsWith("送信完了: ", boxes.Seen.Single());
            Assert.IsFalse(fb.Visible);
        }
    }
}
