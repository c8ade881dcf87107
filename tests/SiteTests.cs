using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using 黒板係;

namespace Tests
{
    [TestFixture]
    public class SignInTests : WithSite
    {
        [Test]
        public void SigningInSavesTheUserAndLandingAddress()
        {
            Login login = new Login();
            // The form is shown first, so its controls exist before SignIn fills them.
            login.Show();
            SignIn(login, "taro", "secret");

            Assert.IsTrue(login.getFlag());
            Settings s = new Settings().load_Settings();
            Assert.AreEqual("taro", s.Usr);
            StringAssert.StartsWith("http://127.0.0.1:18080/", s.Abs_Url);

            // The next start fills the user name in from the settings file.
            Login again = new Login();
            again.Show();
            // A new Login fills in the user name saved by the successful sign-in.
            Assert.AreEqual("taro", UI.Get<TextBox>(again, "textBox_user").Text);
            again.Dispose();
        }

        [Test]
        public void AWrongPasswordFailsAfterTenSeconds()
        {
            Login login = new Login();
            login.Show();
            // Any password other than the one in Data's user row fails.
            SignIn(login, "taro", "wrong");

            Assert.IsFalse(login.getFlag());
            // A failed sign-in writes no settings file.
            Assert.IsFalse(File.Exists(new Settings().get_FileName()));
            // Until pumps messages, so the failure box can appear. It waits up to 15 seconds
            // before giving up.
            Assert.IsTrue(UI.Until(() => boxes.Seen.Count > 0, 15));
            StringAssert.StartsWith("黒板係 - ログインエラー: ログインに失敗しました", boxes.Seen[0]);
            Assert.IsTrue(login.Enabled);
            login.Dispose();
        }

        [Test]
        public void ASiteThatCannotBeReachedIsToldAtOnce()
        {
            StopSiteNow();
            Login login = new Login();
            login.Show();
            SignIn(login, "taro", "secret");

            Assert.IsTrue(UI.Until(() => boxes.Seen.Count > 0, 5));
            StringAssert.StartsWith("黒板係 - ログインエラー: BlackBoardシステムに接続できません", boxes.Seen[0]);
            Assert.IsFalse(login.getFlag());
            login.Dispose();
        }
    }

    [TestFixture]
    public class RefreshTests : WithSite
    {
        [Test]
        public void StartupListsTheSiteAndARefreshNoticesANewAssignment()
        {
            // Starts as true, so if the Wait window never appears the assertion below fails.
            bool clickableDuringStartup = true;
            // Records whether Wait's owner was enabled at the moment Wait appeared.
            UI.OnShown<Wait>(wait => clickableDuringStartup = wait.Owner.Enabled);
            Main main = StartMain();
            try
            {
                Assert.IsFalse(clickableDuringStartup, "the main window took clicks during the startup refresh");
                Assert.AreEqual("新着アイコン情報 - 2", UI.Get<TabPage>(main, "status_tabPage").Text);
                // レポート2 is past due and read; the assessment without a link is not listed.
                Assert.AreEqual("課題 - 2 (1)", main.Kadai_tabPage.Text);
                Assert.AreEqual("アセスメント - 1 (1)", main.Assesment_tabPage.Text);
                DataGridView kadai = UI.Get<DataGridView>(main, "Kadai_dataGridView");
                // Row 0 is レポート2, the past-due, read assignment. Its empty description shows as 無し
                // and its row is coloured salmon.
                Assert.AreEqual("レポート2", kadai.Rows[0].Cells[2].Value);
                Assert.AreEqual("無し", kadai.Rows[0].Cells[4].Value);
                Assert.AreEqual(System.Drawing.Color.Salmon, kadai.Rows[0].DefaultCellStyle.BackColor);
                DataGridView assessment = UI.Get<DataGridView>(main, "Assesment_dataGridView");
                // The assessment with no end date holds null, which the column shows as 無期限
                // through its NullValue.
                Assert.IsNull(assessment.Rows[0].Cells[3].Value);
                Assert.AreEqual("無期限", assessment.Columns[3].DefaultCellStyle.NullValue);

                File.AppendAllText(dataFile, "kadai | C101 | レポート3 | 2026/12/01 09:00 | 2099/01/01 09:00 | 追加 | unread\n");
                UI.Click(main, "reflesh_toolStripButton");

                // The count outside the brackets is listed items and the one inside is unread
                // ones. Adding one unread assignment turns "2 (1)" into "3 (2)".
                Assert.AreEqual("課題 - 3 (2)", main.Kadai_tabPage.Text);
                Assert.IsTrue(main.new_kadai_flag);
                Assert.IsFalse(main.new_assesment_flag);
                Assert.IsTrue(main.popgra.Visible);
                Assert.AreEqual("新着の課題が1件あります", UI.Get<LinkLabel>(main.popgra, "Kadai_linkLabel").Text);
                // The new unread count, 2, is stored as the baseline for the next refresh.
                Assert.AreEqual(2, new Settings().load_Settings().Before_Kadai_Bold);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Test]
        public void AFailedRefreshIsToldAndLeavesTheWindowsUsable()
        {
            Main main = StartMain();
            try
            {
                // The settings file cannot be written, so Check_new fails at the end of the refresh.
                File.Delete(new Settings().get_FileName());
                // A directory now stands at the settings file's path, so writing the file fails.
                Directory.CreateDirectory(new Settings().get_FileName());
                UI.Click(main, "reflesh_toolStripButton");

                // Exactly one error box is shown.
                StringAssert.StartsWith("黒板係 - エラー: ", boxes.Seen.Single());
                // After the failure, the tray icon is back to the program's normal icon and the
                // title to its normal text.
                Assert.AreSame(UI.Get<NotifyIcon>(main, "kokuban_notifyIcon").Icon, main.notifyIcon1.Icon);
                Assert.AreEqual("黒板係 - Vista", main.Text);
                Assert.IsTrue(main.mini.Enabled);
                // Child index 0 is the top of the z-order, so the assignment grid is in front
                // again.
                Assert.AreEqual(0, main.Kadai_tabPage.Controls.GetChildIndex(UI.Get<DataGridView>(main, "Kadai_dataGridView")));
            }
            finally
            {
                main.Dispose();
            }
        }
    }
}
