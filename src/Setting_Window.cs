/*
 * Edits the application's settings in a tabbed dialog owned by a Main window. Setting_Window_Load
 * copies the owner's settings and the stored mail settings into the controls, and every control
 * change enables the save button. Saving writes each tab back into settings, hands settings to the
 * owner, then runs mail_save, which may send a test mail before persisting, and finally restarts
 * the application. The sendflag field is shared by the mail handlers and records whether the
 * current address has passed a test send. Cancel only sets the owner's refresh timer and tray icon
 * and closes.
 */
using System;
using System.Windows.Forms;

namespace 黒板係
{
    public class Setting_Window : Form
    {
        /// <summary>
        /// メール送信の動作確認
        /// </summary>
        private bool sendflag = false;

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button save_button;
        private Button exit_button;
        private TabControl tabControl1;
        private TabPage default_tabPage;
        private Label label5;
        private DateTimePicker start_semester_dateTimePicker;
        private CheckBox reflesh_checkBox;
        private Panel reflesh_panel;
        private NumericUpDown reflesh_numericUpDown;
        private Label label1;
        private Label label4;
        private Label label3;
        private TabPage mail_tabPage;
        private CheckBox mail_forward_checkBox;
        private TextBox mail_to_textBox;
        private Label label2;
        private Button mail_test_button;
        private CheckBox task_checkBox;
        private Panel mail_all_panel;
        private CheckBox mini_active_checkBox;
        private TabPage popup_tabPage;
        private GroupBox popupsound_groupBox;
        private RadioButton popupsound_radioButtonC;
        private RadioButton popupsound_radioButtonB;
        private RadioButton popupsound_radioButtonA;
        private GroupBox popuptype_groupBox;
        private RadioButton popuptype_radioButtonC;
        private RadioButton popuptype_radioButtonB;
        private RadioButton popuptype_radioButtonA;
        private CheckBox check_new_checkBox;
        private TabPage kadai_assesment_tabPage;
        private CheckBox check_new_only_checkBox;
        private CheckBox assesment_once_only_checkBox;

        /// <summary>
        /// Replaced on load by the owner's settings; if reading Owner fails, this fresh instance is
        /// the one left in use.
        /// </summary>
        private Settings settings = new Settings();
        /// <summary>
        /// Replaced by load_Mailsettings in mail_load, or by a fresh instance when that load
        /// throws.
        /// </summary>
        private Mailsettings msettings = new Mailsettings();

        /// <summary>
        /// Only builds the controls; they are filled in the Load handler, which needs Owner to be a
        /// Main before the form loads.
        /// </summary>
        public Setting_Window()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The three tab loaders share one try, so an exception in one skips the loaders after it.
        /// For example, a stored Reflesh outside the numeric box's 5 to 60 range makes
        /// NumericUpDown throw. mail_load sits outside the try and so runs in every case.
        /// </summary>
        private void Setting_Window_Load(object sender, EventArgs e)
        {
            try
            {
                // Owner must be a Main; any other owner makes this cast throw, and none of the
                // tabs below are filled.
                settings = ((Main)Owner).settings;

                kihon_load();
                kadai_assesment_load();
                popup_load();
            }
            catch
            {
                MessageBox.Show("基本設定の読み込みに失敗しました。", "黒板係 - 読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Mail settings come from their own store with their own error handling, so they load
            // even when the basic settings failed.
            mail_load();

            // Filling the controls fires their CheckedChanged and ValueChanged handlers, and each
            // of those enables the save button. Disabling it only after loading makes it start off
            // until the user changes something.
            save_button.Enabled = false;
        }

        /// <summary>
        /// The order matters: the tab values are written into settings first, then given to the
        /// owner, then the mail settings are saved (possibly after a test send), and only then is
        /// the process restarted. An exception at any step, including the Owner cast, skips the
        /// remaining steps and shows the write error. Settings already handed to the owner stay
        /// handed over, while the mail save and the restart are skipped.
        /// </summary>
        private void save_button_Click(object sender, EventArgs e)
        {
            try
            {
                kihon_save();
                kadai_assesment_save();
                popup_save();

                ((Main)Owner).settings = settings;

                mail_save();

                MessageBox.Show("設定の保存に成功しました。\n設定を適用するため再起動します。", "黒板係 - 再起動", MessageBoxButtons.OK, MessageBoxIcon.Information);

                ((Main)Owner).mini.Dispose();
                ((Main)Owner).pop.Dispose();
                ((Main)Owner).popgra.Dispose();
                // The new settings take effect only through this restart. The mini window and the
                // two popups are disposed first so they do not remain after the process is replaced.
                Application.Restart();
                // Under Mono the quit message that Restart posts ends only this dialog's loop, and
                // the old process would stay on with no window; the new one has started by now.
                Environment.Exit(0);
            }
            catch
            {
                MessageBox.Show("設定の保存に失敗しました。", "黒板係 - 書き込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sets the owner's refresh timer to match settings.RefleshFlag and shows its tray icon
        /// before closing; nothing is saved. This handler has no try, so it relies on Owner being a
        /// Main.
        /// </summary>
        private void exit_button_Click(object sender, EventArgs e)
        {
            if (settings.RefleshFlag == true)
            {
                ((Main)Owner).reflesh_timer.Enabled = true;
            }
            else
            {
                ((Main)Owner).reflesh_timer.Enabled = false;
            }
            ((Main)Owner).notifyIcon1.Visible = true;

            this.Close();
        }

        private void kihon_load()
        {
            // When refresh is off, the checkbox keeps its unchecked designer default and the
            // interval panel is hidden, the same state reflesh_checkBox_CheckedChanged produces.
            if (settings.RefleshFlag == true)
            {
                reflesh_checkBox.Checked = true;
            }
            else
            {
                reflesh_panel.Visible = false;
            }
            // The value is set even when refresh is off, so the stored interval survives a save.
            // NumericUpDown throws if the value is outside the designer range of 5 to 60.
            reflesh_numericUpDown.Value = settings.Reflesh;

            if (settings.TaskFlag == true)
            {
                task_checkBox.Checked = true;
            }

            if (settings.MiniActive == true)
            {
                mini_active_checkBox.Checked = true;
            }

            // A date earlier than the picker's MinDate throws here and ends the load of the
            // remaining tabs.
            start_semester_dateTimePicker.Value = settings.StartSemesterTime;
        }
        /// <summary>
        /// The interval is written even when refresh is off, so turning refresh on in a later
        /// session shows the same number again.
        /// </summary>
        private void kihon_save()
        {
            if (reflesh_checkBox.Checked == true)
            {
                settings.RefleshFlag = true;
            }
            else
            {
                settings.RefleshFlag = false;
            }
            // The box limits the value to 5 through 60, so the cast to int cannot overflow.
            settings.Reflesh = (int)reflesh_numericUpDown.Value;

            if (task_checkBox.Checked == true)
            {
                settings.TaskFlag = true;
            }
            else
            {
                settings.TaskFlag = false;
            }

            if (mini_active_checkBox.Checked == true)
            {
                settings.MiniActive = true;
            }
            else
            {
                settings.MiniActive = false;
            }

            settings.StartSemesterTime = start_semester_dateTimePicker.Value;
        }

        /// <summary>
        /// Each flag only sets its box to checked; the designer leaves both unchecked, so a false
        /// flag needs no branch.
        /// </summary>
        private void kadai_assesment_load()
        {
            if (settings.CheckNewOnlyFlag == true)
            {
                check_new_only_checkBox.Checked = true;
            }
            if (settings.AssesmentOnceOnlyFlag == true)
            {
                assesment_once_only_checkBox.Checked = true;
            }
        }
        private void kadai_assesment_save()
        {
            if (check_new_only_checkBox.Checked == true)
            {
                settings.CheckNewOnlyFlag = true;
            }
            else
            {
                settings.CheckNewOnlyFlag = false;
            }
            if (assesment_once_only_checkBox.Checked == true)
            {
                settings.AssesmentOnceOnlyFlag = true;
            }
            else
            {
                settings.AssesmentOnceOnlyFlag = false;
            }
        }

        /// <summary>
        /// When new-item popups are off, both option groups are hidden, but their radio buttons are
        /// still set below so the choices are kept for the next save.
        /// </summary>
        private void popup_load()
        {
            if (settings.CheckNewFlag == true)
            {
                check_new_checkBox.Checked = true;
            }
            else
            {
                popuptype_groupBox.Visible = false;
                popupsound_groupBox.Visible = false;
            }

            // PopupType values 0, 1 and 2 map to the window, balloon and graphic buttons. Any
            // other value checks none, and popup_save then leaves PopupType at its stored value.
            switch (settings.PopupType)
            {
                case 0:
                    popuptype_radioButtonA.Checked = true;
                    break;

                case 1:
                    popuptype_radioButtonB.Checked = true;
                    break;

                case 2:
                    popuptype_radioButtonC.Checked = true;
                    break;
            }

            // The same mapping applies to the sound: 0 is none, 1 is the system sound and 2 is the
            // melody. An unknown value again checks no button.
            switch (settings.PopupSound)
            {
                case 0:
                    popupsound_radioButtonA.Checked = true;
                    break;

                case 1:
                    popupsound_radioButtonB.Checked = true;
                    break;

                case 2:
                    popupsound_radioButtonC.Checked = true;
                    break;
            }
        }
        private void popup_save()
        {
            if(check_new_checkBox.Checked == true)
            {
                settings.CheckNewFlag = true;
            }
            else
            {
                settings.CheckNewFlag = false;
            }

            // The three buttons share one group box, so at most one is checked and at most one of
            // these assignments runs.
            if (popuptype_radioButtonA.Checked == true)
            {
                settings.PopupType = 0;
            }
            if (popuptype_radioButtonB.Checked == true)
            {
                settings.PopupType = 1;
            }
            if (popuptype_radioButtonC.Checked == true)
            {
                settings.PopupType = 2;
            }

            if (popupsound_radioButtonA.Checked == true)
            {
                settings.PopupSound = 0;
            }
            if (popupsound_radioButtonB.Checked == true)
            {
                settings.PopupSound = 1;
            }
            if (popupsound_radioButtonC.Checked == true)
            {
                settings.PopupSound = 2;
            }
        }

        /// <summary>
        /// A load failure falls back to a fresh Mailsettings with a message, and the controls are
        /// then filled from whichever object results.
        /// </summary>
        private void mail_load()
        {
            try
            {
                msettings = msettings.load_Mailsettings();
            }
            catch
            {
                msettings = new Mailsettings();

                MessageBox.Show("メール設定の読み込みに失敗しました。", "黒板係 - 読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            if (msettings.MailForwarding == true)
            {
                mail_forward_checkBox.Checked = true;
            }
            else
            {
                mail_all_panel.Visible = false;
            }
            // Setting the text can raise TextChanged, which clears sendflag, so the stored flag
            // must be restored after this line and not before.
            mail_to_textBox.Text = msettings.To;

            sendflag = msettings.Sendflag;
        }
        /// <summary>
        /// With forwarding on, a test already passed for the current address is accepted. Otherwise
        /// a test send is made now, and a failure turns forwarding off and resets the address to
        /// get_DefaultMailAddress instead of storing the untested text. With forwarding off,
        /// msettings.To keeps its earlier value and the text box is not saved. The resulting
        /// sendflag is stored as well, so mail_load can restore it.
        /// </summary>
        private void mail_save()
        {
            Mail mail = new Mail();
            if (mail_forward_checkBox.Checked == true)
            {
                // sendflag is cleared when the address text changes, so an earlier successful test
                // covers only the address it was sent to.
                if (sendflag == true)
                {
                    msettings.MailForwarding = true;
                    msettings.To = mail_to_textBox.Text;
                }
                else
                {
                    // This can send a mail during the save click; its result also becomes
                    // sendflag, which is persisted below.
                    sendflag = mail.submit_test(mail_to_textBox.Text);
                    if (sendflag == true)
                    {
                        msettings.MailForwarding = true;
                        msettings.To = mail_to_textBox.Text;
                    }
                    else
                    {
                        msettings.MailForwarding = false;
                        msettings.To = msettings.get_DefaultMailAddress();
                    }
                }
            }
            else
            {
                msettings.MailForwarding = false;
            }
            msettings.Sendflag = sendflag;
            msettings.Save_Mailsettings(msettings);
        }

        private void first_reflesh_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
        }

        /// <summary>
        /// Applies the same rule as kihon_load: the interval panel is visible only while refresh is
        /// checked.
        /// </summary>
        private void reflesh_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (reflesh_checkBox.Checked == true)
            {
                reflesh_panel.Visible = true;
            }
            else
            {
                reflesh_panel.Visible = false;
            }
            save_button.Enabled = true;
        }

        private void reflesh_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
        }

        private void start_semester_dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
        }

        private void task_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
        }

        private void mini_active_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
        }

        private void before_course_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
        }

        private void jump_radioButtonA_CheckedChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
        }

        private void assesment_once_only_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
        }

        private void jump_radioButtonB_CheckedChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
        }

        private void check_new_only_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
        }

        /// <summary>
        /// Keeps the two option groups visible only while popups are on, the same rule popup_load
        /// applies on open.
        /// </summary>
        private void check_new_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
            if (check_new_checkBox.Checked == true)
            {
                popuptype_groupBox.Visible = true;
                popupsound_groupBox.Visible = true;
            }
            else
            {
                popuptype_groupBox.Visible = false;
                popupsound_groupBox.Visible = false;
            }
        }

        private void popuptype_radioButtonA_CheckedChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
        }

        private void popuptype_radioButtonB_CheckedChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
        }

        private void popuptype_radioButtonC_CheckedChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
        }

        private void popupsound_radioButtonA_CheckedChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
        }

        private void popupsound_radioButtonB_CheckedChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
        }

        private void popupsound_radioButtonC_CheckedChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
        }

        /// <summary>
        /// Shows the address panel, with its test button, only while forwarding is checked. The
        /// address and the test result are kept while the panel is hidden.
        /// </summary>
        private void mail_forward_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
            if (mail_forward_checkBox.Checked == true)
            {
                mail_all_panel.Visible = true;
            }
            else
            {
                mail_all_panel.Visible = false;
            }
        }

        /// <summary>
        /// Fires both for typing and for the text set in mail_load.
        /// </summary>
        private void mail_to_textBox_TextChanged(object sender, EventArgs e)
        {
            save_button.Enabled = true;
            // A changed address has not been tested yet.
            sendflag = false;
        }

        /// <summary>
        /// Selecting everything on both click and focus entry lets typing replace the whole
        /// address.
        /// </summary>
        private void mail_to_textBox_Click(object sender, EventArgs e)
        {
            mail_to_textBox.SelectAll();
        }

        private void mail_to_textBox_Enter(object sender, EventArgs e)
        {
            mail_to_textBox.SelectAll();
        }

        /// <summary>
        /// The result is kept in sendflag, so a passed test spares mail_save a second send. The
        /// save button is enabled so that the test result can be saved even without other changes.
        /// </summary>
        private void mail_test_button_Click(object sender, EventArgs e)
        {
            Mail mail = new Mail();

            sendflag = mail.submit_test(mail_to_textBox.Text);
            save_button.Enabled = true;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent does not assign components, so base.Dispose does the remaining
            // work here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting_Window));
            this.save_button = new System.Windows.Forms.Button();
            this.exit_button = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.default_tabPage = new System.Windows.Forms.TabPage();
            this.mini_active_checkBox = new System.Windows.Forms.CheckBox();
            this.task_checkBox = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.start_semester_dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.reflesh_checkBox = new System.Windows.Forms.CheckBox();
            this.reflesh_panel = new System.Windows.Forms.Panel();
            this.reflesh_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.kadai_assesment_tabPage = new System.Windows.Forms.TabPage();
            this.assesment_once_only_checkBox = new System.Windows.Forms.CheckBox();
            this.check_new_only_checkBox = new System.Windows.Forms.CheckBox();
            this.popup_tabPage = new System.Windows.Forms.TabPage();
            this.popupsound_groupBox = new System.Windows.Forms.GroupBox();
            this.popupsound_radioButtonC = new System.Windows.Forms.RadioButton();
            this.popupsound_radioButtonB = new System.Windows.Forms.RadioButton();
            this.popupsound_radioButtonA = new System.Windows.Forms.RadioButton();
            this.popuptype_groupBox = new System.Windows.Forms.GroupBox();
            this.popuptype_radioButtonC = new System.Windows.Forms.RadioButton();
            this.popuptype_radioButtonB = new System.Windows.Forms.RadioButton();
            this.popuptype_radioButtonA = new System.Windows.Forms.RadioButton();
            this.check_new_checkBox = new System.Windows.Forms.CheckBox();
            this.mail_tabPage = new System.Windows.Forms.TabPage();
            this.mail_all_panel = new System.Windows.Forms.Panel();
            this.mail_test_button = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.mail_to_textBox = new System.Windows.Forms.TextBox();
            this.mail_forward_checkBox = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.default_tabPage.SuspendLayout();
            this.reflesh_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reflesh_numericUpDown)).BeginInit();
            this.kadai_assesment_tabPage.SuspendLayout();
            this.popup_tabPage.SuspendLayout();
            this.popupsound_groupBox.SuspendLayout();
            this.popuptype_groupBox.SuspendLayout();
            this.mail_tabPage.SuspendLayout();
            this.mail_all_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // save_button
            // 
            this.save_button.Enabled = false;
            this.save_button.Location = new System.Drawing.Point(145, 309);
            this.save_button.Name = "save_button";
            this.save_button.Size = new System.Drawing.Size(100, 30);
            this.save_button.TabIndex = 99;
            this.save_button.Text = "保存";
            this.save_button.UseVisualStyleBackColor = true;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            // 
            // exit_button
            // 
            this.exit_button.Location = new System.Drawing.Point(248, 309);
            this.exit_button.Name = "exit_button";
            this.exit_button.Size = new System.Drawing.Size(100, 30);
            this.exit_button.TabIndex = 100;
            this.exit_button.Text = "キャンセル";
            this.exit_button.UseVisualStyleBackColor = true;
            this.exit_button.Click += new System.EventHandler(this.exit_button_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.default_tabPage);
            this.tabControl1.Controls.Add(this.kadai_assesment_tabPage);
            this.tabControl1.Controls.Add(this.popup_tabPage);
            this.tabControl1.Controls.Add(this.mail_tabPage);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(336, 291);
            this.tabControl1.TabIndex = 0;
            // 
            // default_tabPage
            // 
            this.default_tabPage.Controls.Add(this.mini_active_checkBox);
            this.default_tabPage.Controls.Add(this.task_checkBox);
            this.default_tabPage.Controls.Add(this.label5);
            this.default_tabPage.Controls.Add(this.start_semester_dateTimePicker);
            this.default_tabPage.Controls.Add(this.reflesh_checkBox);
            this.default_tabPage.Controls.Add(this.reflesh_panel);
            this.default_tabPage.Location = new System.Drawing.Point(4, 21);
            this.default_tabPage.Name = "default_tabPage";
            this.default_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.default_tabPage.Size = new System.Drawing.Size(328, 266);
            this.default_tabPage.TabIndex = 0;
            this.default_tabPage.Text = "基本設定";
            this.default_tabPage.UseVisualStyleBackColor = true;
            // 
            // mini_active_checkBox
            // 
            this.mini_active_checkBox.AutoSize = true;
            this.mini_active_checkBox.Location = new System.Drawing.Point(16, 145);
            this.mini_active_checkBox.Name = "mini_active_checkBox";
            this.mini_active_checkBox.Size = new System.Drawing.Size(149, 16);
            this.mini_active_checkBox.TabIndex = 3;
            this.mini_active_checkBox.Text = "常駐モードを表示し続ける";
            this.mini_active_checkBox.UseVisualStyleBackColor = true;
            this.mini_active_checkBox.CheckedChanged += new System.EventHandler(this.mini_active_checkBox_CheckedChanged);
            // 
            // task_checkBox
            // 
            this.task_checkBox.AutoSize = true;
            this.task_checkBox.Location = new System.Drawing.Point(15, 114);
            this.task_checkBox.Name = "task_checkBox";
            this.task_checkBox.Size = new System.Drawing.Size(184, 16);
            this.task_checkBox.TabIndex = 2;
            this.task_checkBox.Text = "最小化時にタスクトレイに格納する";
            this.task_checkBox.UseVisualStyleBackColor = true;
            this.task_checkBox.CheckedChanged += new System.EventHandler(this.task_checkBox_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 180);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "今期の開始日";
            // 
            // start_semester_dateTimePicker
            // 
            this.start_semester_dateTimePicker.Location = new System.Drawing.Point(94, 177);
            this.start_semester_dateTimePicker.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
            this.start_semester_dateTimePicker.Name = "start_semester_dateTimePicker";
            this.start_semester_dateTimePicker.Size = new System.Drawing.Size(110, 19);
            this.start_semester_dateTimePicker.TabIndex = 5;
            this.start_semester_dateTimePicker.Value = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.start_semester_dateTimePicker.ValueChanged += new System.EventHandler(this.start_semester_dateTimePicker_ValueChanged);
            // 
            // reflesh_checkBox
            // 
            this.reflesh_checkBox.AutoSize = true;
            this.reflesh_checkBox.Location = new System.Drawing.Point(15, 18);
            this.reflesh_checkBox.Name = "reflesh_checkBox";
            this.reflesh_checkBox.Size = new System.Drawing.Size(133, 16);
            this.reflesh_checkBox.TabIndex = 0;
            this.reflesh_checkBox.Text = "自動更新を有効にする";
            this.reflesh_checkBox.UseVisualStyleBackColor = true;
            this.reflesh_checkBox.CheckedChanged += new System.EventHandler(this.reflesh_checkBox_CheckedChanged);
            // 
            // reflesh_panel
            // 
            this.reflesh_panel.Controls.Add(this.reflesh_numericUpDown);
            this.reflesh_panel.Controls.Add(this.label1);
            this.reflesh_panel.Controls.Add(this.label4);
            this.reflesh_panel.Controls.Add(this.label3);
            this.reflesh_panel.Location = new System.Drawing.Point(15, 40);
            this.reflesh_panel.Name = "reflesh_panel";
            this.reflesh_panel.Size = new System.Drawing.Size(174, 56);
            this.reflesh_panel.TabIndex = 1;
            // 
            // reflesh_numericUpDown
            // 
            this.reflesh_numericUpDown.Location = new System.Drawing.Point(88, 9);
            this.reflesh_numericUpDown.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.reflesh_numericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.reflesh_numericUpDown.Name = "reflesh_numericUpDown";
            this.reflesh_numericUpDown.Size = new System.Drawing.Size(50, 19);
            this.reflesh_numericUpDown.TabIndex = 1;
            this.reflesh_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.reflesh_numericUpDown.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.reflesh_numericUpDown.ValueChanged += new System.EventHandler(this.reflesh_numericUpDown_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "(5～60分)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(144, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "分";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "更新頻度";
            // 
            // kadai_assesment_tabPage
            // 
            this.kadai_assesment_tabPage.Controls.Add(this.assesment_once_only_checkBox);
            this.kadai_assesment_tabPage.Controls.Add(this.check_new_only_checkBox);
            this.kadai_assesment_tabPage.Location = new System.Drawing.Point(4, 21);
            this.kadai_assesment_tabPage.Name = "kadai_assesment_tabPage";
            this.kadai_assesment_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.kadai_assesment_tabPage.Size = new System.Drawing.Size(328, 266);
            this.kadai_assesment_tabPage.TabIndex = 3;
            this.kadai_assesment_tabPage.Text = "課題・アセスメント設定";
            this.kadai_assesment_tabPage.UseVisualStyleBackColor = true;
            // 
            // assesment_once_only_checkBox
            // 
            this.assesment_once_only_checkBox.AutoSize = true;
            this.assesment_once_only_checkBox.Location = new System.Drawing.Point(15, 50);
            this.assesment_once_only_checkBox.Name = "assesment_once_only_checkBox";
            this.assesment_once_only_checkBox.Size = new System.Drawing.Size(197, 16);
            this.assesment_once_only_checkBox.TabIndex = 1;
            this.assesment_once_only_checkBox.Text = "回答済みのアセスメントは表示しない";
            this.assesment_once_only_checkBox.UseVisualStyleBackColor = true;
            this.assesment_once_only_checkBox.CheckedChanged += new System.EventHandler(this.assesment_once_only_checkBox_CheckedChanged);
            // 
            // check_new_only_checkBox
            // 
            this.check_new_only_checkBox.AutoSize = true;
            this.check_new_only_checkBox.Location = new System.Drawing.Point(15, 18);
            this.check_new_only_checkBox.Name = "check_new_only_checkBox";
            this.check_new_only_checkBox.Size = new System.Drawing.Size(168, 16);
            this.check_new_only_checkBox.TabIndex = 0;
            this.check_new_only_checkBox.Text = "期限切れの課題は表示しない";
            this.check_new_only_checkBox.UseVisualStyleBackColor = true;
            this.check_new_only_checkBox.CheckedChanged += new System.EventHandler(this.check_new_only_checkBox_CheckedChanged);
            // 
            // popup_tabPage
            // 
            this.popup_tabPage.Controls.Add(this.popupsound_groupBox);
            this.popup_tabPage.Controls.Add(this.popuptype_groupBox);
            this.popup_tabPage.Controls.Add(this.check_new_checkBox);
            this.popup_tabPage.Location = new System.Drawing.Point(4, 21);
            this.popup_tabPage.Name = "popup_tabPage";
            this.popup_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.popup_tabPage.Size = new System.Drawing.Size(328, 266);
            this.popup_tabPage.TabIndex = 2;
            this.popup_tabPage.Text = "ポップアップ設定";
            this.popup_tabPage.UseVisualStyleBackColor = true;
            // 
            // popupsound_groupBox
            // 
            this.popupsound_groupBox.Controls.Add(this.popupsound_radioButtonC);
            this.popupsound_groupBox.Controls.Add(this.popupsound_radioButtonB);
            this.popupsound_groupBox.Controls.Add(this.popupsound_radioButtonA);
            this.popupsound_groupBox.Location = new System.Drawing.Point(15, 154);
            this.popupsound_groupBox.Name = "popupsound_groupBox";
            this.popupsound_groupBox.Size = new System.Drawing.Size(144, 85);
            this.popupsound_groupBox.TabIndex = 2;
            this.popupsound_groupBox.TabStop = false;
            this.popupsound_groupBox.Text = "ポップアップ時の通知音";
            // 
            // popupsound_radioButtonC
            // 
            this.popupsound_radioButtonC.AutoSize = true;
            this.popupsound_radioButtonC.Location = new System.Drawing.Point(9, 60);
            this.popupsound_radioButtonC.Name = "popupsound_radioButtonC";
            this.popupsound_radioButtonC.Size = new System.Drawing.Size(119, 16);
            this.popupsound_radioButtonC.TabIndex = 2;
            this.popupsound_radioButtonC.TabStop = true;
            this.popupsound_radioButtonC.Text = "メロディー　(未実装)";
            this.popupsound_radioButtonC.UseVisualStyleBackColor = true;
            this.popupsound_radioButtonC.CheckedChanged += new System.EventHandler(this.popupsound_radioButtonC_CheckedChanged);
            // 
            // popupsound_radioButtonB
            // 
            this.popupsound_radioButtonB.AutoSize = true;
            this.popupsound_radioButtonB.Location = new System.Drawing.Point(9, 40);
            this.popupsound_radioButtonB.Name = "popupsound_radioButtonB";
            this.popupsound_radioButtonB.Size = new System.Drawing.Size(73, 16);
            this.popupsound_radioButtonB.TabIndex = 1;
            this.popupsound_radioButtonB.TabStop = true;
            this.popupsound_radioButtonB.Text = "システム音";
            this.popupsound_radioButtonB.UseVisualStyleBackColor = true;
            this.popupsound_radioButtonB.CheckedChanged += new System.EventHandler(this.popupsound_radioButtonB_CheckedChanged);
            // 
            // popupsound_radioButtonA
            // 
            this.popupsound_radioButtonA.AutoSize = true;
            this.popupsound_radioButtonA.Location = new System.Drawing.Point(9, 20);
            this.popupsound_radioButtonA.Name = "popupsound_radioButtonA";
            this.popupsound_radioButtonA.Size = new System.Drawing.Size(42, 16);
            this.popupsound_radioButtonA.TabIndex = 0;
            this.popupsound_radioButtonA.TabStop = true;
            this.popupsound_radioButtonA.Text = "なし";
            this.popupsound_radioButtonA.UseVisualStyleBackColor = true;
            this.popupsound_radioButtonA.CheckedChanged += new System.EventHandler(this.popupsound_radioButtonA_CheckedChanged);
            // 
            // popuptype_groupBox
            // 
            this.popuptype_groupBox.Controls.Add(this.popuptype_radioButtonC);
            this.popuptype_groupBox.Controls.Add(this.popuptype_radioButtonB);
            this.popuptype_groupBox.Controls.Add(this.popuptype_radioButtonA);
            this.popuptype_groupBox.Location = new System.Drawing.Point(15, 50);
            this.popuptype_groupBox.Name = "popuptype_groupBox";
            this.popuptype_groupBox.Size = new System.Drawing.Size(144, 85);
            this.popuptype_groupBox.TabIndex = 1;
            this.popuptype_groupBox.TabStop = false;
            this.popuptype_groupBox.Text = "ポップアップの形式";
            // 
            // popuptype_radioButtonC
            // 
            this.popuptype_radioButtonC.AutoSize = true;
            this.popuptype_radioButtonC.Location = new System.Drawing.Point(9, 60);
            this.popuptype_radioButtonC.Name = "popuptype_radioButtonC";
            this.popuptype_radioButtonC.Size = new System.Drawing.Size(70, 16);
            this.popuptype_radioButtonC.TabIndex = 2;
            this.popuptype_radioButtonC.TabStop = true;
            this.popuptype_radioButtonC.Text = "グラフィック";
            this.popuptype_radioButtonC.UseVisualStyleBackColor = true;
            this.popuptype_radioButtonC.CheckedChanged += new System.EventHandler(this.popuptype_radioButtonC_CheckedChanged);
            // 
            // popuptype_radioButtonB
            // 
            this.popuptype_radioButtonB.AutoSize = true;
            this.popuptype_radioButtonB.Location = new System.Drawing.Point(9, 40);
            this.popuptype_radioButtonB.Name = "popuptype_radioButtonB";
            this.popuptype_radioButtonB.Size = new System.Drawing.Size(62, 16);
            this.popuptype_radioButtonB.TabIndex = 1;
            this.popuptype_radioButtonB.TabStop = true;
            this.popuptype_radioButtonB.Text = "バルーン";
            this.popuptype_radioButtonB.UseVisualStyleBackColor = true;
            this.popuptype_radioButtonB.CheckedChanged += new System.EventHandler(this.popuptype_radioButtonB_CheckedChanged);
            // 
            // popuptype_radioButtonA
            // 
            this.popuptype_radioButtonA.AutoSize = true;
            this.popuptype_radioButtonA.Location = new System.Drawing.Point(9, 20);
            this.popuptype_radioButtonA.Name = "popuptype_radioButtonA";
            this.popuptype_radioButtonA.Size = new System.Drawing.Size(68, 16);
            this.popuptype_radioButtonA.TabIndex = 0;
            this.popuptype_radioButtonA.TabStop = true;
            this.popuptype_radioButtonA.Text = "ウインドウ";
            this.popuptype_radioButtonA.UseVisualStyleBackColor = true;
            this.popuptype_radioButtonA.CheckedChanged += new System.EventHandler(this.popuptype_radioButtonA_CheckedChanged);
            // 
            // check_new_checkBox
            // 
            this.check_new_checkBox.AutoSize = true;
            this.check_new_checkBox.Location = new System.Drawing.Point(15, 18);
            this.check_new_checkBox.Name = "check_new_checkBox";
            this.check_new_checkBox.Size = new System.Drawing.Size(189, 16);
            this.check_new_checkBox.TabIndex = 0;
            this.check_new_checkBox.Text = "新着があればポップアップで知らせる";
            this.check_new_checkBox.UseVisualStyleBackColor = true;
            this.check_new_checkBox.CheckedChanged += new System.EventHandler(this.check_new_checkBox_CheckedChanged);
            // 
            // mail_tabPage
            // 
            this.mail_tabPage.Controls.Add(this.mail_all_panel);
            this.mail_tabPage.Controls.Add(this.mail_forward_checkBox);
            this.mail_tabPage.Location = new System.Drawing.Point(4, 21);
            this.mail_tabPage.Name = "mail_tabPage";
            this.mail_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.mail_tabPage.Size = new System.Drawing.Size(328, 266);
            this.mail_tabPage.TabIndex = 1;
            this.mail_tabPage.Text = "メール設定";
            this.mail_tabPage.UseVisualStyleBackColor = true;
            // 
            // mail_all_panel
            // 
            this.mail_all_panel.Controls.Add(this.mail_test_button);
            this.mail_all_panel.Controls.Add(this.label2);
            this.mail_all_panel.Controls.Add(this.mail_to_textBox);
            this.mail_all_panel.Location = new System.Drawing.Point(15, 40);
            this.mail_all_panel.Name = "mail_all_panel";
            this.mail_all_panel.Size = new System.Drawing.Size(243, 94);
            this.mail_all_panel.TabIndex = 1;
            // 
            // mail_test_button
            // 
            this.mail_test_button.Location = new System.Drawing.Point(123, 50);
            this.mail_test_button.Name = "mail_test_button";
            this.mail_test_button.Size = new System.Drawing.Size(105, 29);
            this.mail_test_button.TabIndex = 2;
            this.mail_test_button.Text = "転送テスト";
            this.mail_test_button.UseVisualStyleBackColor = true;
            this.mail_test_button.Click += new System.EventHandler(this.mail_test_button_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "通知するアドレス";
            // 
            // mail_to_textBox
            // 
            this.mail_to_textBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.mail_to_textBox.Location = new System.Drawing.Point(93, 10);
            this.mail_to_textBox.Name = "mail_to_textBox";
            this.mail_to_textBox.Size = new System.Drawing.Size(135, 19);
            this.mail_to_textBox.TabIndex = 1;
            this.mail_to_textBox.TextChanged += new System.EventHandler(this.mail_to_textBox_TextChanged);
            this.mail_to_textBox.Click += new System.EventHandler(this.mail_to_textBox_Click);
            this.mail_to_textBox.Enter += new System.EventHandler(this.mail_to_textBox_Enter);
            // 
            // mail_forward_checkBox
            // 
            this.mail_forward_checkBox.AutoSize = true;
            this.mail_forward_checkBox.Location = new System.Drawing.Point(15, 18);
            this.mail_forward_checkBox.Name = "mail_forward_checkBox";
            this.mail_forward_checkBox.Size = new System.Drawing.Size(154, 16);
            this.mail_forward_checkBox.TabIndex = 0;
            this.mail_forward_checkBox.Text = "新着があったときに通知する";
            this.mail_forward_checkBox.UseVisualStyleBackColor = true;
            this.mail_forward_checkBox.CheckedChanged += new System.EventHandler(this.mail_forward_checkBox_CheckedChanged);
            // 
            // Setting_Window
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 344);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.exit_button);
            this.Controls.Add(this.save_button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setting_Window";
            this.ShowInTaskbar = false;
            this.Text = "黒板係 - 設定";
            this.Load += new System.EventHandler(this.Setting_Window_Load);
            this.tabControl1.ResumeLayout(false);
            this.default_tabPage.ResumeLayout(false);
            this.default_tabPage.PerformLayout();
            this.reflesh_panel.ResumeLayout(false);
            this.reflesh_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reflesh_numericUpDown)).EndInit();
            this.kadai_assesment_tabPage.ResumeLayout(false);
            this.kadai_assesment_tabPage.PerformLayout();
            this.popup_tabPage.ResumeLayout(false);
            this.popup_tabPage.PerformLayout();
            this.popupsound_groupBox.ResumeLayout(false);
            this.popupsound_groupBox.PerformLayout();
            this.popuptype_groupBox.ResumeLayout(false);
            this.popuptype_groupBox.PerformLayout();
            this.mail_tabPage.ResumeLayout(false);
            this.mail_tabPage.PerformLayout();
            this.mail_all_panel.ResumeLayout(false);
            this.mail_all_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
