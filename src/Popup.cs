/*
 * Shows a small always-on-top notice near the lower right of the primary screen's working area,
 * with one or two link labels giving counts of new assignments and assessments. SetAll fills the
 * labels, resizes the window to fit and places it again. A link click hides the notice and brings
 * the owning Main window forward on the matching tab. Closing by the user only hides the notice,
 * so one instance can be reused.
 */
using System.Drawing;
using System.Windows.Forms;

namespace 黒板係
{
    public partial class Popup : Form
    {

        /// <summary>
        /// Window height chosen by SetAll: 55 for one line, 80 for two; with neither flag it keeps
        /// its last value, which is 0 on a new instance.
        /// </summary>
        int height;

        public Popup()
        {
            // this_height comes from a field initializer, so it is already 110 here even though
            // InitializeComponent has not run.
            set_window(this_height);

            InitializeComponent();
        }

        private void set_window(int height)
        {
            int x, y;
            // Example: a 1920 by 1040 working area and height 80 give x = 1920 - 185 - 170 = 1565
            // and y = 1040 - 80 = 960.
            x = Screen.PrimaryScreen.WorkingArea.Right - this_width - 170;//画面サイズ-ウィンドウサイズ-余白
            y = Screen.PrimaryScreen.WorkingArea.Bottom - height;
            Location = new Point(x, y);
        }


        public void SetAll(bool kadai_flag, bool assesment_flag, int kadai_bold, int assesment_bold)
        {
            if (kadai_flag)
            {
                height = 55;
                Kadai_linkLabel.Text = "新着の課題が" + kadai_bold + "件あります";
                Kadai_linkLabel.Location = new Point(3, 10);
                Kadai_linkLabel.Visible = true;
            }
            else
            {
                Kadai_linkLabel.Visible = false;
            }
            if (assesment_flag)
            {
                height = 55;
                Assesment_linkLabel.Text = "新着のアセスメントが" + assesment_bold + "件あります";
                // When shown alone, the assessment label takes the top line; the block below moves
                // it down when both labels are shown.
                Assesment_linkLabel.Location = new Point(3, 10);
                Assesment_linkLabel.Visible = true;
            }
            else
            {
                Assesment_linkLabel.Visible = false;
            }

            if (kadai_flag && assesment_flag)
            {
                height = 80;
                Kadai_linkLabel.Location = new Point(3, 10);
                Assesment_linkLabel.Location = new Point(3, 30);
            }

            Size = new Size(this_width, height);
            set_window(height);

        }

        private void Kadai_linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Owner must be the Main form, or the casts below throw; mini is hidden if visible,
            // then Main is shown, restored if minimized and activated.
            this.Hide();
            ((Main)this.Owner).tabControl.SelectedTab = ((Main)this.Owner).Kadai_tabPage;
            if (((Main)this.Owner).mini.Visible) ((Main)this.Owner).mini.Hide();
            Owner.Show();
            if (Owner.WindowState == FormWindowState.Minimized)
            {
                Owner.WindowState = FormWindowState.Normal;
            }
            Owner.Activate();
        }

        private void Assesment_linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Hide();
            ((Main)this.Owner).tabControl.SelectedTab = ((Main)this.Owner).Assesment_tabPage;
            if (((Main)this.Owner).mini.Visible) ((Main)this.Owner).mini.Hide();
            Owner.Show();

            if (Owner.WindowState == FormWindowState.Minimized)
            {
                Owner.WindowState = FormWindowState.Normal;
            }
            Owner.Activate();

        }

        private void Popup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the user's close and hiding instead keeps the form and its labels alive
            // for the next SetAll. When the owner or the application closes, the close goes on.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.RemoveOwnedForm(this);
                this.Visible = false;
            }
        }
    }

}
