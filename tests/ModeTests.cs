using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using 黒板係;

namespace Tests
{
    [TestFixture]
    public class NoticeTests : WithSite
    {
        /// <summary>
        /// One unread assignment whose end lies far in the future, so it is never past due.
        /// </summary>
        const string NewAssignment = "kadai | C101 | レポート3 | 2026/12/01 09:00 | 2099/01/01 09:00 | 追加 | unread\n";
        /// <summary>
        /// One new assessment with a link. Replacing Q3 with Q4 gives a second, distinct
        /// assessment.
        /// </summary>
        const string NewAssessment = "assessment | C102 | 小テスト2 | 2026/12/01 09:00 | | take.dowebct?id=Q3 | new\n";

        /// <summary>
        /// The startup refresh has already run when PopupType is set and the rows are appended, so
        /// the explicit refresh counts only the appended rows as new. PopupType is changed in
        /// memory, not saved. The caller disposes the returned window.
        /// </summary>
        Main Refreshed(int popupType, string added)
        {
            Main main = StartMain();
            main.settings.PopupType = popupType;
            File.AppendAllText(dataFile, added);
            UI.Click(main, "reflesh_toolStripButton");
            return main;
        }

        [Test]
        public void PopupNamesBothKindsAndItsLinkOpensTheTab()
        {
            Main main = Refreshed(0, NewAssignment + NewAssessment + NewAssessment.Replace("Q3", "Q4"));
            try
            {
                // Assignment and assessment counts each get their own link line.
                Assert.IsTrue(main.pop.Visible);
                Assert.AreEqual("新着の課題が1件あります", UI.Get<LinkLabel>(main.pop, "Kadai_linkLabel").Text);
                Assert.AreEqual("新着のアセスメントが2件あります", UI.Get<LinkLabel>(main.pop, "Assesment_linkLabel").Text);
                // 80 is the height with both lines; compare 55 when only the assessment line is
                // shown.
                Assert.AreEqual(80, main.pop.Height);

                // Main is hidden first, so the check that follows proves the link brings it back.
                main.Hide();
                // Raise passes null for both sender and event arguments.
                UI.Raise(main.pop, "Assesment_linkLabel_LinkClicked");
                Assert.IsFalse(main.pop.Visible);
                Assert.IsTrue(main.Visible);
                Assert.AreSame(main.Assesment_tabPage, main.tabControl.SelectedTab);
            }
            finally { main.Dispose(); }
        }

        [Test]
        public void PopupWithOnlyAssessmentsPutsThemOnTheTopLine()
        {
            Main main = Refreshed(0, NewAssessment);
            try
            {
                Assert.IsFalse(UI.Get<LinkLabel>(main.pop, "Kadai_linkLabel").Visible);
                LinkLabel a = UI.Get<LinkLabel>(main.pop, "Assesment_linkLabel");
                Assert.AreEqual("新着のアセスメントが1件あります", a.Text);
                // With no assignments, the assessment label moves up to the top line at (3, 10)
                // and the popup shrinks from 80 to 55.
                Assert.AreEqual(new Point(3, 10), a.Location);
                Assert.AreEqual(55, main.pop.Height);
            }
            finally { main.Dispose(); }
        }

        [Test]
        public void BalloonTextsForOneOrBothKinds_AndItsClickOpensTheTab()
        {
            Main main = Refreshed(1, NewAssignment + NewAssessment);
            try
            {
                // The balloon puts one line per kind that rose, joined by "\n".
                Assert.AreEqual("新着の課題が1件あります\n新着のアセスメントが1件あります", main.notifyIcon1.BalloonTipText);
                // A second, distinct assessment is added. The next refresh counts only the rise
                // since the previous refresh: one assessment and no assignments.
                File.AppendAllText(dataFile, NewAssessment.Replace("Q3", "Q4"));
                UI.Click(main, "reflesh_toolStripButton");
                Assert.AreEqual("新着のアセスメントが1件あります", main.notifyIcon1.BalloonTipText);

                // The Kadai tab is selected first, so switching to the assessment tab is
                // observable.
                main.tabControl.SelectedTab = main.Kadai_tabPage;
                UI.Raise(main, "notifyIcon1_BalloonTipClicked");
                Assert.AreSame(main.Assesment_tabPage, main.tabControl.SelectedTab);
            }
            finally { main.Dispose(); }
        }

        [Test]
        public void GraphicPopupTakesEachMessageOnce_AndNeitherPopupKeepsItsOwnerOpen()
        {
            Main main = Refreshed(2, NewAssignment);
            try
            {
                Assert.IsTrue(main.popgra.Visible);
                // Counts FormClosing events to show that one close message closes the popup
                // exactly once.
                int closings = 0;
                main.popgra.FormClosing += (s, e) => closings++;
                Message close = Message.Create(main.popgra.Handle, 0x0010, IntPtr.Zero, IntPtr.Zero); // WM_CLOSE
                // WndProc is protected, so the close message is delivered to it by reflection.
                UI.Call(main.popgra, "WndProc", close);
                Assert.AreEqual(1, closings);
                Assert.IsFalse(main.popgra.Visible);

                // Application.Exit, which a failed startup calls, asks every form to close.
                foreach (Form popup in new Form[] { main.pop, main.popgra })
                {
                    FormClosingEventArgs exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                    // The handler is looked up by the form's Name plus "_FormClosing", so each
                    // popup's Name must match its handler's name.
                    UI.Call(popup, popup.Name + "_FormClosing", null, exit);
                    // Cancel must stay false, or the popups would block the program from exiting.
                    Assert.IsFalse(exit.Cancel);
                }
            }
            finally { main.Dispose(); }
        }

        [Test]
        public void FewerUnreadItemsRaiseNoNotice()
        {
            Main main = StartMain();
            try
            {
                // Marks レポート1, the only unread assignment in Data, as read, so the unread count
                // falls from 1 to 0.
                File.WriteAllText(dataFile, Data.Replace("| 第1章 | unread", "| 第1章 | read"));
                UI.Click(main, "reflesh_toolStripButton");

                Assert.IsFalse(main.new_kadai_flag || main.new_assesment_flag);
                Assert.IsFalse(main.popgra.Visible);
                Assert.AreEqual(0, main.kadai_bold);
                // The lower count, 0, is still stored as the baseline for the next comparison.
                Assert.AreEqual(0, new Settings().load_Settings().Before_Kadai_Bold);
            }
            finally { main.Dispose(); }
        }
    }

    [TestFixture]
    public class WindowTests : WithSite
    {
        [Test]
        public void SettingsWindowShowsTheStoredValues()
        {
            Settings s = new Settings();
            // The values are saved before Main starts, so the settings window shows what was
            // loaded from the file.
            s.Reflesh = 15; s.TaskFlag = true; s.MiniActive = false; s.CheckNewOnlyFlag = true; s.PopupType = 0; s.PopupSound = 2;
            s.Save_Settings(s);
            Main main = StartMain();
            try
            {
                bool seen = false;
                UI.OnShown<Setting_Window>(w =>
                {
                    Assert.AreEqual(15, UI.Get<NumericUpDown>(w, "reflesh_numericUpDown").Value);
                    Assert.IsTrue(UI.Get<CheckBox>(w, "task_checkBox").Checked);
                    Assert.IsFalse(UI.Get<CheckBox>(w, "mini_active_checkBox").Checked);
                    Assert.IsTrue(UI.Get<CheckBox>(w, "check_new_only_checkBox").Checked);
                    Assert.IsFalse(UI.Get<CheckBox>(w, "assesment_once_only_checkBox").Checked);
                    // PopupType 0 selects radio button A and PopupSound 2 selects radio button C.
                    Assert.IsTrue(UI.Get<RadioButton>(w, "popuptype_radioButtonA").Checked);
                    Assert.IsTrue(UI.Get<RadioButton>(w, "popupsound_radioButtonC").Checked);
                    Assert.IsFalse(UI.Get<CheckBox>(w, "mail_forward_checkBox").Checked);
                    // With nothing changed yet, the save button is disabled.
                    Assert.IsFalse(UI.Get<Button>(w, "save_button").Enabled);
                    seen = true;
                    w.Close();
                });
                UI.Click(main, "設定ToolStripMenuItem");
                Assert.IsTrue(seen);
                // After the window is closed without saving, the refresh timer stays disabled.
                Assert.IsFalse(main.reflesh_timer.Enabled);
            }
            finally { main.Dispose(); }
        }

        [Test]
        public void MiniModeShowsCountsAndItsLinksGoBackToTheTab()
        {
            Main main = StartMain();
            try
            {
                UI.Click(main, "常駐モードMToolStripMenuItem");
                Assert.IsTrue(main.mini.Visible);
                Assert.IsFalse(main.Visible);
                // In mini mode, the mini window's own tray icon replaces the main window's.
                Assert.IsTrue(main.mini.notifyIcon1.Visible && !main.notifyIcon1.Visible);
                // Data has two assignments (one unread) and, after filtering, one listed
                // assessment.
                Assert.AreEqual("全2件", main.mini.Kadai_total_linkLabel.Text);
                Assert.AreEqual("未確認: 1 件", main.mini.Kadai_bold_linkLabel.Text);
                Assert.AreEqual("全1件", main.mini.Assesment_total_linkLabel.Text);

                File.AppendAllText(dataFile, "kadai | C101 | レポート3 | 2026/12/01 09:00 | 2099/01/01 09:00 | 追加 | unread\n");
                // A refresh started from the mini window updates its own counts.
                UI.Click(main.mini, "reflesh_toolStripButton");
                Assert.AreEqual("全3件", main.mini.Kadai_total_linkLabel.Text);
                Assert.AreEqual("未確認: 2 件", main.mini.Kadai_bold_linkLabel.Text);

                UI.Raise(main.mini, "Assesment_linkLabel_LinkClicked");
                Assert.IsFalse(main.mini.Visible);
                Assert.IsTrue(main.Visible && main.notifyIcon1.Visible && !main.mini.notifyIcon1.Visible);
                Assert.AreSame(main.Assesment_tabPage, main.tabControl.SelectedTab);

                // Closing the mini window ends the program with its settings and position saved.
                UI.Click(main, "mini_toolStripButton");
                main.mini.Close();
                Assert.IsTrue(main.IsDisposed);
                // The position file is written as the program ends.
                Assert.IsTrue(File.Exists(new Position().get_FileName()));
            }
            finally { main.Dispose(); }
        }

        [Test]
        public void TrayHidesRestoresAndRefusesWhileARefreshRuns()
        {
            Main main = StartMain();
            try
            {
                UI.Click(main, "隠すHToolStripMenuItem");
                Assert.IsFalse(main.Visible);
                UI.Raise(main, "notifyIcon1_MouseDoubleClick");
                Assert.IsTrue(main.Visible);

                // (Minimizing needs a window manager, which Xvfb alone does not have.)
                UI.Click(main, "隠すHToolStripMenuItem");
                // The restore item shows the window again after the hide item.
                UI.Click(main, "元のサイズに戻すRToolStripMenuItem");
                Assert.IsTrue(main.Visible);

                main.Enabled = false; // as while reflesh runs
                // While Main is disabled, the switch to the mini window shows an error box and
                // leaves the mini window hidden.
                UI.Click(main, "常駐版へ移行MToolStripMenuItem");
                Assert.IsFalse(main.mini.Visible);
                StringAssert.StartsWith("黒板係 - エラー: 現在更新作業中です", boxes.Seen.Single());
                main.Enabled = true;
                UI.Click(main, "常駐版へ移行MToolStripMenuItem");
                Assert.IsTrue(main.mini.Visible);
            }
            finally { main.Dispose(); }
        }

        [Test]
        public void ExitSavesThePositionAndTheNextStartRestoresIt()
        {
            Main main = StartMain();
            main.Location = new Point(120, 90);
            main.Size = new Size(700, 450);
            // Exit disposes the window and saves the settings. Before_Kadai_Bold becomes 1, the
            // number of unread assignments in Data.
            UI.Click(main, "終了AToolStripMenuItem");
            Assert.IsTrue(main.IsDisposed);
            Assert.AreEqual(1, new Settings().load_Settings().Before_Kadai_Bold);

            // A second start reads the position file written by the exit above.
            Main again = StartMain();
            try
            {
                Assert.AreEqual(new Point(120, 90), again.Location);
                Assert.AreEqual(new Size(700, 450), again.Size);
                Assert.AreEqual(FormWindowState.Normal, again.WindowState);
            }
            finally { again.Dispose(); }
        }

        [Test]
        public void VersionInfoAndHelp()
        {
            Main main = StartMain();
            try
            {
                string shown = null;
                // The first two labels of the About window are joined with a space, then the
                // window is closed.
                UI.OnShown<About>(a => { shown = a.Controls.OfType<Label>().First().Text + " " + a.Controls.OfType<Label>().ElementAt(1).Text; a.Close(); });
                UI.Click(main, "バージョン情報ToolStripMenuItem");
                Assert.AreEqual("黒板係 ver." + typeof(Main).Assembly.GetName().Version, shown);

                // WinHelp is not here: the program's own failure message and download offer follow.
                UI.Click(main, "ヘルプファイルを開くOToolStripMenuItem");
                // Help yields exactly two message boxes, in this order: the failure message, then
                // the download offer.
                Assert.AreEqual(2, boxes.Seen.Count);
                StringAssert.StartsWith("黒板係 - エラー: ヘルプファイルの起動に失敗しました。", boxes.Seen[0]);
                StringAssert.StartsWith("黒板係 - ダウンロード確認: ", boxes.Seen[1]);
            }
            finally { main.Dispose(); }
        }
    }
}
