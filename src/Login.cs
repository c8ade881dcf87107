/*
 * Signs in to the learning site by loading its login page in a hidden WebBrowser, filling the
 * UserName and Password fields and submitting the first form. Success is decided later, in
 * DocumentCompleted, when a page with the signed-in title arrives: it saves the user name and
 * landing address and then closes the form. In parallel, a one-second timer started by the click
 * reports failure after ten ticks unless flag has been set by then. The last user name is read
 * back from the settings file when the form opens.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace 黒板係
{
    public partial class Login : Form
    {
        private string url;
        private string usr, psw;
        /// <summary>
        /// Set once the signed-in page has loaded; it keeps the timer from reporting failure, keeps
        /// DocumentCompleted from saving twice, and is what getFlag returns.
        /// </summary>
        private bool flag;
        /// <summary>
        /// Seconds since the login click, counted by timer1 ticks at its 1000 ms interval.
        /// </summary>
        private int time;
        private Settings settings = new Settings();

        public Login()
        {
            InitializeComponent();
        }

        private void Login_Load(object sender, EventArgs e)
        {
            webBrowser_1.Visible = false;
            if (File.Exists(settings.get_FileName())) //前回ログインしたユーザ名の入力
            {
                settings = settings.load_Settings();
                textBox_user.Text = settings.Usr;
                textBox_psw.Focus();

            }

        }

        private void button_login_Click(object sender, EventArgs e)
        {
            // Disabling the whole form blocks a second click or edit while the hidden browser
            // works; the timer or the no-connection path enables it again.
            this.Enabled = false;

            button_login.Text = "お待ちください";
            url = settings.get_Login_Url();
            usr = textBox_user.Text;
            psw = textBox_psw.Text;
            // Held in memory now but written to disk only when DocumentCompleted sees the
            // signed-in page.
            settings.Usr = usr;
            // Started before navigating, so a page that never loads still ends in the ten-second
            // failure message.
            timer1.Enabled = true;

            try
            {
                webBrowser_1.Navigate(url);

                // Pumps window messages until the page reports Complete, because the browser loads
                // on this same UI thread; DocumentCompleted can run inside this loop.
                do
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                while (webBrowser_1.ReadyState != WebBrowserReadyState.Complete);

                // If no page loaded or these ids are missing, GetElementById gives null and the
                // next line throws NullReferenceException, which is handled below as no
                // connection.
                HtmlElement userbox = webBrowser_1.Document.GetElementById("UserName"); //ユーザ名入力
                userbox.InnerText = usr;
                userbox = webBrowser_1.Document.GetElementById("Password"); //パスワード入力
                userbox.InnerText = psw;
                webBrowser_1.Document.Forms[0].InvokeMember("submit"); //フォーム送信(ログイン処理)
            }
            catch (NullReferenceException) //未接続の場合エラー
            {
                timer1.Enabled = false;
                time = 0;
                button_login.Text = "ログイン";
                MessageBox.Show("BlackBoardシステムに接続できません。\r\nインターネットに接続しているか、もしくは\r\nシステムが稼動しているかを確認してください。", "黒板係 - ログインエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "黒板係 - ログインエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void webBrowser_1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Any page with this title counts as signed in; flag makes later completions, such as
            // frames or further pages, do nothing.
            if (webBrowser_1.Document.Title.Equals("Blackboard 学習システム") && !flag)
            {
                settings.Abs_Url = webBrowser_1.Url.AbsoluteUri;
                settings.Save_Settings(settings);
                this.Visible = false;
                flag = true;
                Close();
            }
        }

        /// <summary>
        /// Lets code holding this form tell, after it closes, a successful sign-in from a window
        /// closed without one.
        /// </summary>
        public bool getFlag()
        {
            return flag;
        }

        private void timer1_Tick(object sender, EventArgs e)
         {
            // With timer1 at 1000 ms, the tenth tick comes ten seconds after the click; the
            // counter is reset on failure so a retry starts again from zero.
            time++;
            if (time == 10 && !flag) //10秒たってもログインできない場合エラー
        {
            MessageBox.Show("ログインに失敗しました。入力内容を確認してください。", "黒板係 - ログインエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            button_login.Text = "ログイン";
            time = 0;
            timer1.Enabled = false;
            this.Enabled = true;
        } 
}

        private void textBox_user_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_psw.Focus();
            }
        }

        private void textBox_psw_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the password box runs the same steps as clicking the button.
                button_login_Click(sender, e);
            }
        }

        private void textBox_user_Click(object sender, EventArgs e)
        {
            // Selecting all on click and on focus lets a new entry replace the old text instead of
            // adding to it.
            textBox_user.SelectAll();
        }

        private void textBox_user_Enter(object sender, EventArgs e)
        {
            textBox_user.SelectAll();
        }

        private void textBox_psw_Click(object sender, EventArgs e)
        {
            textBox_psw.SelectAll();
        }

        private void textBox_psw_Enter(object sender, EventArgs e)
        {
            textBox_psw.SelectAll();
        }

    }
}
