/*
 * Shows a border-less, always-on-top notice with a stretched background image, fixed at 185 by 110
 * and placed near the lower right of the primary screen's working area. SetAll writes the counts
 * into the assignment and assessment link labels, hides the label whose flag is false and
 * recomputes the position. The labels keep their fixed places and the window size never changes.
 * Link clicks and closing behave as in Popup, while WndProc blocks minimize and maximize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 黒板係
{
    public partial class PopGraphic : Form
    {
        public PopGraphic()
        {
            // this_width and this_height are set by field initializers before this constructor
            // body runs, so the position can be computed before InitializeComponent.
            int x, y;
            x = Screen.PrimaryScreen.WorkingArea.Right - this_width - 170;//画面サイズ-ウィンドウサイズ-余白
            y = Screen.PrimaryScreen.WorkingArea.Bottom - this_height;
            Location = new Point(x, y);

            InitializeComponent();
        }

        /// <summary>
        /// A hidden label leaves its area empty: with only assessments, the lower label at y 67
        /// shows under a blank top.
        /// </summary>
        public void SetAll(bool kadai_flag, bool assesment_flag, int kadai_bold, int assesment_bold)
        {
            if (kadai_flag)
            {
                Kadai_linkLabel.Text = "新着の課題が" + kadai_bold + "件あります";
                Kadai_linkLabel.Visible = true;
            }
            else
            {
                Kadai_linkLabel.Visible = false;
            }
            if (assesment_flag)
            {
                Assesment_linkLabel.Text = "新着のアセスメントが" + assesment_bold + "件あります";
                Assesment_linkLabel.Visible = true;
             }
            else
            {
                Assesment_linkLabel.Visible = false;
            }

            // Recomputed on every call, so a change in the working area since construction is
            // taken into account.
            int x, y;
            x = Screen.PrimaryScreen.WorkingArea.Right - this_width - 170;//スクリーンサイズ - ウィンドウサイズ - 余白
            y = Screen.PrimaryScreen.WorkingArea.Bottom - this_height;

            Location = new Point(x, y);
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

        private void PopGraphic_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by the user only hides the form, so the same instance can be shown again
            // after the next SetAll. When the owner or the application closes, the close goes on.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.RemoveOwnedForm(this);
                this.Visible = false;
            }
        }

        protected override void WndProc(ref System.Windows.Forms.Message m) //フォームが移動できる関数
        {
            const int WM_SYSCOMMAND = 0x0112;
            const int SC_MINIMIZE = 0xF020;
            const int SC_MAXIMIZE = 0xF030;
            const int HTCAPTION = 0x2;

            if (m.Msg == WM_SYSCOMMAND)
            {
                // The low four bits of a system command value are masked off before comparing;
                // minimize and maximize are then dropped by returning without calling the base.
                switch (m.WParam.ToInt32() & 0xFFF0)
                {
                    case SC_MINIMIZE:
                    case SC_MAXIMIZE:
                        return;
                        
                }
            }
            base.WndProc(ref m);
            // After the base has handled the message, a result of 1 for message 0x0084 is replaced
            // with HTCAPTION, so Windows treats a press on the form body like a press on a title
            // bar.
            if (m.Msg == 0x0084 && m.Result == (IntPtr)1)
            {
                m.Result = (IntPtr)HTCAPTION;
            }
        }
    }


}
