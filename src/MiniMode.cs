/*
 * A small always-on-top window, owned by a Main form, that shows the total and unconfirmed counts
 * for 課題 and アセスメント and offers the same actions through a tray icon and its context menu. Main
 * pushes the counts in through setText, and the handlers here reach back into Main by casting
 * Owner: to show the main window on a chosen tab, to run reflesh, and to call end_save on close.
 * Many menu handlers check Enabled first and refuse while the form is disabled, which their
 * messages describe as an update in progress. Owner must already be a Main when the form loads,
 * because every handler uses the cast result directly.
 */
using System;
using System.Windows.Forms;
using System.Management;

namespace 黒板係
{
    public partial class MiniMode : Form
    {
        /// <summary>
        /// Used only to offset the start position from the working area's lower-right corner. For
        /// example, a right edge of 1920 and a bottom of 1040 give a location of (1750, 880).
        /// </summary>
        private const int this_width = 170;

        private const int this_height = 160;
        private Position position = new Position();

        public MiniMode()
        {
            int this_x;
            int this_y;
            this_x = Screen.PrimaryScreen.WorkingArea.Right - this_width;
            this_y = Screen.PrimaryScreen.WorkingArea.Bottom - this_height;
            // The form keeps this location because the designer sets StartPosition to Manual.
            this.Location = new System.Drawing.Point(this_x, this_y);
            InitializeComponent();
        }

        /// <summary>
        /// When MiniActive is false, the top-most and tray buttons are hidden and Deactivate hides
        /// the window whenever it loses focus. Activate gives the window focus so that a later
        /// click elsewhere raises Deactivate.
        /// </summary>
        private void MiniMode_Load(object sender, EventArgs e)
        {
            Main main = Owner as Main;
            if (!main.settings.MiniActive)
            {
                top_most_toolStripButton.Visible = false;
                Hide_toolStripButton.Visible = false;
            }
            this.Activate();
        }

        /// <summary>
        /// Each count is formatted into the labels and the tray menu. For example, setText(12, 3,
        /// 5, 0) gives "全12件", "未確認: 3 件" and "課題：全12件(未確認: 3 件)(&amp;K)". The &amp;K and &amp;A
        /// set the menu access keys.
        /// </summary>
        public void setText(int kadai_total, int kadai_bold, int Assesment_total, int Assesment_bold)
        {
            Kadai_total_linkLabel.Text = "全" + kadai_total + "件";
            Kadai_bold_linkLabel.Text = "未確認: " + kadai_bold + " 件";
            Assesment_total_linkLabel.Text = "全" + Assesment_total + "件";
            Assesment_bold_linkLabel.Text = "未確認: " + Assesment_bold + " 件";
            課題ToolStripMenuItem.Text = "課題：全" + kadai_total + "件(未確認: " + kadai_bold + " 件)(&K)";
            アセスメントToolStripMenuItem.Text = "アセスメント：全" + Assesment_total + "件(未確認: " + Assesment_bold + " 件)(&A)";
        }

        private void MiniMode_Deactivate(object sender, EventArgs e)
        {

            // The empty catch swallows any exception from the cast or the settings lookup, so a
            // focus change never raises an error.
            try
            {
                Main main = Owner as Main;
                if (!main.settings.MiniActive)
                {
                    this.Hide(); //消す
                }

            }
            catch { }
        }

        /// <summary>
        /// Closing this window saves through end_save and then disposes the owner, so the whole
        /// application goes down with it.
        /// </summary>
        private void MiniMode_FormClosing(object sender, FormClosingEventArgs e)
        {
            Main main = Owner as Main;
            main.end_save();
            Owner.Dispose();
        }

        /// <summary>
        /// The designer wires the 課題 label and both of its count labels to this handler. It swaps
        /// tray icons so that only Main's icon shows, then selects the tab before showing the owner
        /// and restores the owner if it is minimized.
        /// </summary>
        private void Kadai_linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            notifyIcon1.Visible = false;
            Main main = Owner as Main;
            main.notifyIcon1.Visible = true;
            this.Hide();
            main.tabControl.SelectedTab = main.Kadai_tabPage;

            this.Owner.Show();
            if (Owner.WindowState == FormWindowState.Minimized)
                Owner.WindowState = FormWindowState.Normal;
            Owner.Activate();
        }

        /// <summary>
        /// The アセスメント counterpart of the 課題 handler: the same icon swap and restore, but it selects
        /// Assesment_tabPage.
        /// </summary>
        private void Assesment_linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            notifyIcon1.Visible = false;
            Main main = Owner as Main;
            main.notifyIcon1.Visible = true;
            this.Hide();
            main.tabControl.SelectedTab = main.Assesment_tabPage;

            this.Owner.Show();
            if (Owner.WindowState == FormWindowState.Minimized)
                Owner.WindowState = FormWindowState.Normal;
            Owner.Activate();
        }

        /// <summary>
        /// The panels give way to progress bars only while main.reflesh() runs. The call is
        /// synchronous on the UI thread, so the swap back happens as soon as it returns.
        /// </summary>
        private void reflesh_toolStripButton_Click(object sender, EventArgs e)
        {
            Kadai_panel.Visible = false;
            Assesment_panel.Visible = false;
            Kadai_progressBar.Visible = true;
            Assesment_progressBar.Visible = true;
            Main main = Owner as Main;
            main.reflesh();
            Kadai_progressBar.Visible = false;
            Assesment_progressBar.Visible = false;
            Kadai_panel.Visible = true;
            Assesment_panel.Visible = true;

        }

        /// <summary>
        /// Same hand-back to Main as the link handlers, but it leaves the current tab as it is.
        /// </summary>
        private void back_toolStripButton_Click(object sender, EventArgs e)
        {
            notifyIcon1.Visible = false;
            Main main = Owner as Main;
            main.notifyIcon1.Visible = true;
            this.Hide();

            this.Owner.Show();
            if (Owner.WindowState == FormWindowState.Minimized)
                Owner.WindowState = FormWindowState.Normal;
            Owner.Activate();
        }

        /// <summary>
        /// TopMost starts out true in the designer, so the first click turns it off.
        /// </summary>
        private void top_most_toolStripButton_Click(object sender, EventArgs e)
        {
            this.TopMost = !this.TopMost;
        }

        /// <summary>
        /// Only hides the window. The tray icon's double-click and its menu can bring it back.
        /// </summary>
        private void Hide_toolStripButton_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void 課題ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tray menu stays reachable while the form is disabled, so each menu action checks
            // Enabled itself.
            if (this.Enabled)
            {
                notifyIcon1.Visible = false;
                Main main = Owner as Main;
                main.notifyIcon1.Visible = true;
                this.Hide();
                main.tabControl.SelectedTab = main.Kadai_tabPage;

                this.Owner.Show();
                if (Owner.WindowState == FormWindowState.Minimized)
                    Owner.WindowState = FormWindowState.Normal;
                Owner.Activate();
            }
            else
            {
                MessageBox.Show("現在更新作業中です。しばらくお待ちください。", "黒板係 - エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void アセスメントToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                notifyIcon1.Visible = false;
                Main main = Owner as Main;
                main.notifyIcon1.Visible = true;
                this.Hide();
                main.tabControl.SelectedTab = main.Assesment_tabPage;

                this.Owner.Show();
                if (Owner.WindowState == FormWindowState.Minimized)
                    Owner.WindowState = FormWindowState.Normal;
                Owner.Activate();
            }
            else
            {
                MessageBox.Show("現在更新作業中です。しばらくお待ちください。", "黒板係 - エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void 戻るBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                notifyIcon1.Visible = false;
                Main main = Owner as Main;
                main.notifyIcon1.Visible = true;
                this.Hide();

                this.Owner.Show();
                if (Owner.WindowState == FormWindowState.Minimized)
                    Owner.WindowState = FormWindowState.Normal;
                Owner.Activate();
            }
            else
            {
                MessageBox.Show("現在更新作業中です。しばらくお待ちください。", "黒板係 - エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Re-shows the mini window without touching Main.
        /// </summary>
        private void 元のサイズに戻すToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                this.Show();
            }
            else
            {
                MessageBox.Show("現在更新作業中です。しばらくお待ちください。", "黒板係 - エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void 手動更新RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same panel and progress-bar swap around reflesh as the toolbar button, guarded by
            // Enabled.
            if (this.Enabled)
            {
                Kadai_panel.Visible = false;
                Assesment_panel.Visible = false;
                Kadai_progressBar.Visible = true;
                Assesment_progressBar.Visible = true;
                Main main = Owner as Main;
                main.reflesh();
                Kadai_progressBar.Visible = false;
                Assesment_progressBar.Visible = false;
                Kadai_panel.Visible = true;
                Assesment_panel.Visible = true;
            }
            else
            {
                MessageBox.Show("現在更新作業中です。しばらくお待ちください。", "黒板係 - エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void 終了XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When enabled, closing the owner goes through the normal shutdown path.
            if (this.Enabled)
            {
                Owner.Close();
            }
            else
            {
                // If the user confirms, Environment.Exit ends the process at once without running
                // FormClosing or end_save. The tray icon is hidden first because normal form
                // disposal never runs.
                if (MessageBox.Show("現在更新作業中ですが、終了させますか？", "黒板係 - 終了確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    notifyIcon1.Visible = false;
                    Environment.Exit(0);
                }
            }
        }

        /// <summary>
        /// A double-click brings the mini window back and gives it focus, unless the form is
        /// disabled.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.Enabled)
            {
                this.Show();
                this.Activate();
            }
            else
            {
                MessageBox.Show("現在更新作業中です。しばらくお待ちください。", "黒板係 - エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void notifyIcon1_BalloonTipClicked(object sender, EventArgs e)
        {
            notifyIcon1.Visible = false;
            Main main = Owner as Main;
            main.notifyIcon1.Visible = true;
            this.Hide();
            // new_kadai_flag picks the tab: true opens 課題, and anything else opens アセスメント.
            if (main.new_kadai_flag == true)
                main.tabControl.SelectedTab = main.Kadai_tabPage;
            else
                main.tabControl.SelectedTab = main.Assesment_tabPage;

            this.Owner.Show();
            if (Owner.WindowState == FormWindowState.Minimized)
                Owner.WindowState = FormWindowState.Normal;
            Owner.Activate();
        }
    }
}
