/*
 * Main window of a tray-resident client that signs in, then loads a site's top page and each
 * course's assignment and assessment list pages through one hidden WebBrowser, and fills three
 * grids from the parsed pages. The constructor runs the login dialog and loads the settings, and
 * load_timer_Tick then does the startup work once. Each refresh runs StatusAdd, KadaiAdd,
 * AssesmentAdd and then Check_new, in that order. Check_new compares unread counts with those
 * saved at the previous refresh and raises a popup, balloon or mail. The form's Enabled state
 * doubles as the busy flag that the tray-menu handlers check.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Media;

namespace 黒板係
{
    public partial class Main : Form
    {
        //テーブルリテラル
        private const string KADAI = "課題";
        /// <summary>
        /// Both literals are passed to Link.CourseAddress to choose which per-course list page to
        /// open: KADAI in KadaiAdd, ASSESMENT in AssesmentAdd.
        /// </summary>
        private const string ASSESMENT = "アセスメント";

        //ロード画面
        private Wait wait;
        //ミニモード
        public MiniMode mini;
        //ポップアップ
        public Popup pop;
        //ポップアップ（画像）
        public PopGraphic popgra;
        //自動更新カウント用
        private int time = 0;
        //ロード無視用
        private int stop = 0;
        //ポップアップアイコン用アイコン
        private Bitmap icon;

        //位置情報インスタンス
        private Position position = new Position();

        //オプションインスタンス
        public Settings settings = new Settings();

        //メール設定インスタンス
        private Mailsettings msettings = new Mailsettings();

        //ログインインスタンス
        private Login login = new Login();

        //課題アセスメント全件数
        public int kadai_total = 0;

        //課題アセスメント未読数
        public int kadai_bold = 0;
        /// <summary>
        /// Assessment counterparts of the assignment counts. The total counts only the rows
        /// actually added, and the bold count only those that have the new-item icon. Both are
        /// pushed to the mini window through mini.setText.
        /// </summary>
        public int Assesment_total = 0;
        public int Assesment_bold = 0;

        //前回未読数
        private int new_kadai_bold;
        /// <summary>
        /// Check_new sets these to the current unread count minus the one saved at the previous
        /// refresh, so they are zero or negative when unread items did not rise.
        /// </summary>
        private int new_assesment_bold;

        //前回未読から増加したか？
        public bool new_kadai_flag = false;
        /// <summary>
        /// These are recomputed by every Check_new. The balloon-click handler uses new_kadai_flag
        /// to choose which tab to open.
        /// </summary>
        public bool new_assesment_flag = false;

        /// <summary>
        /// One parser serves every fetch. ParseContents loads the top page's course list, and each
        /// per-course parse loads that course's article list, which crs and art are reassigned from
        /// on each loop step.
        /// </summary>
        private HTMLParser.Parser ps = new HTMLParser.Parser();
        private HTMLParser.Parser.Course crs = new HTMLParser.Parser.Course();
        private HTMLParser.Parser.Article art = new HTMLParser.Parser.Article();
        /// <summary>
        /// This browser is never placed on a form. Every page load goes through it, and callers
        /// poll its ReadyState until it reports Complete.
        /// </summary>
        private WebBrowser wb = new WebBrowser(); 


        /// <summary>
        /// The login dialog, the settings files and only then the designer controls are set up, in
        /// that order. The rest of startup waits for load_timer.
        /// </summary>
        public Main()
        {

            // The dialog runs modally before any control of this form exists.
            login.ShowDialog();
            if (login.getFlag())
            {
                Show();
            }
            else
            {
                // A failed or cancelled login ends the process at once, without the main window
                // ever being used.
                Environment.Exit(0);
            }

            // load_Settings returns the instance that replaces the default one created in the
            // field initializer.
            settings = settings.load_Settings();


            if (System.IO.File.Exists(msettings.get_FileName()))
            {
                msettings = msettings.load_Mailsettings();
            }
            else
            {
                // When no mail settings file exists, the defaults are written so that the file is
                // there on the next launch.
                msettings.Save_Mailsettings(msettings);
            }

            // The designer leaves the form disabled and minimized and enables load_timer with a 1
            // ms interval. The startup work therefore runs in load_timer_Tick once the message
            // loop is running.
            InitializeComponent();

        }



        //Main_Load処理代替
        private void load_timer_Tick(object sender, EventArgs e)
        {
            //隠したり最小化するとき用
            load_timer.Enabled = false;
            // Disabled again here, inside the message loop, so that Mono refuses clicks during
            // the startup refresh (see Program.Main).
            this.Enabled = false;

            //ロード画面
            wait = new Wait();

            //ミニモード
            mini = new MiniMode();

            //ポップアップ
            pop = new Popup();

            //ポップアップ（画像）
            popgra = new PopGraphic();

            //ロード画面表示
            wait.Show(this);
            // The wait window is owned by this form.
            wait.Activate();

            //課題アセスメント全件数
            kadai_total = settings.Before_Kadai_Total;
            // The counts start from the values saved at the last refresh. The refresh below resets
            // and recomputes them.
            kadai_bold = settings.Before_Kadai_Bold;
            Assesment_total = settings.Before_Assesment_Total;
            Assesment_bold = settings.Before_Assesment_Bold;

            // Until Check_new rewrites it, the label shows the saved time of the last refresh.
            reflesh_time_toolStripLabel.Text = "最終更新日時: " + settings.LastRefleshTime.ToString();

            this.Text = "黒板係 - 起動中";


            //課題・アセスメントNullの場合デフォ画像を表示しない
            // With a null NullValue, rows that are not new show an empty icon cell instead of the
            // column's default image.
            Kadai_icon.DefaultCellStyle.NullValue = null;
            Assesment_icon.DefaultCellStyle.NullValue = null;

            //ZOOM表示
            Kadai_icon.ImageLayout = DataGridViewImageCellLayout.Zoom;
            Assesment_icon.ImageLayout = DataGridViewImageCellLayout.Zoom;



            try
            {
                //前回表示位置を復元
                if (System.IO.File.Exists(position.get_FileName()))
                {
                    // When a position file exists, the previous window bounds are restored;
                    // otherwise the designer size stays.
                    position = position.load_Position();
                    this.Location = new System.Drawing.Point(position.PosX, position.PosY);
                    this.Size = new System.Drawing.Size(position.ScreenW, position.ScreenH);
                }

                // The first refresh runs synchronously here, while the wait window is shown.
                reflesh();

                //自動更新処理選択
                if (settings.RefleshFlag)
                {
                    // Automatic refresh is started only when the settings ask for it.
                    reflesh_timer.Enabled = true;
                }

                this.Text = "黒板係 - Vista";
                notifyIcon1.Text = "黒板係 - Vista";

                // The wait window is hidden rather than disposed, because later refreshes still
                // set its progress bars.
                wait.Visible = false;

                //最大化か斧
                if (position.Max)
                {
                    // The saved maximized flag decides the state the window leaves its initial
                    // minimized state for.
                    this.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    this.WindowState = FormWindowState.Normal;
                }

                //常駐ON
                notifyIcon1.Visible = true;

                //起動時新規通知状態変更
                if ((new_kadai_flag || new_assesment_flag) && settings.CheckNewFlag == true && settings.PopupType == 1)
                {
                    // With balloon alerts, the balloon is shown again at startup using the counts
                    // Check_new set during the refresh above, when they rose.
                    newly_display();
                }

                Activate();

                // The form stays disabled until startup completes.
                this.Enabled = true;
            }
            catch (Exception er)
            {
                // Any startup failure is reported and the application is shut down.
                MessageBox.Show(er.Message, "黒板係 - エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }


        }

        //終了時保存処理
        public void end_save()
        {
            // Nothing is saved unless the login dialog reported success.
            if (login.getFlag())
            {
                // This writes the settings, including the unread counts that the next Check_new
                // compares against.
                settings.Save_Settings(settings);

                // A minimized form reports its icon's place and size, so the bounds it is restored
                // to are kept instead.
                Rectangle bounds = (this.WindowState == FormWindowState.Minimized) ? this.RestoreBounds : this.Bounds;
                position.ScreenH = bounds.Height;
                position.ScreenW = bounds.Width;
                position.PosX = bounds.X;
                position.PosY = bounds.Y;
                
                // Only Maximized is remembered as a flag. The stored size and location are
                // whatever the form reports at close, or its restored bounds when minimized.
                switch (this.WindowState)
                {
                    case FormWindowState.Maximized:
                        position.Max = true;
                        break;
                    default:
                        position.Max = false;
                        break;
                }
                // The position saved here is read back in load_timer_Tick on the next start.
                position.Save_Position(position);
            }
        }

        //終了処理（保存処理）
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every ordinary close passes through here. The Environment.Exit paths elsewhere end
            // the process without raising FormClosing, so they skip this save.
            end_save();
        }

        //タスクトレイ・ミニモード処理
        private void Main_Resize(object sender, EventArgs e)
        {
            //最小化時非アクティブか常駐版へ
            if (WindowState == FormWindowState.Minimized)
            {
                // With TaskFlag set, minimizing sends the window to the tray. Without it, the
                // window stays minimized on the taskbar.
                if (settings.TaskFlag)
                {
                    notifyIcon1.Visible = true;
                    Hide();
                }
            }
            // Under Mono, Show() on a form hidden while minimized raises Resize while it still
            // reads Minimized, which hides it again; the restore to Normal that follows shows it.
            else if (!Visible)
            {
                Show();
            }
        }


        //ミニモードへ移動
        private void MoveMini()
        {
            // The mini window gets the current counts before it is shown, and its tray icon
            // replaces this form's.
            mini.setText(kadai_total, kadai_bold, Assesment_total, Assesment_bold);
            mini.notifyIcon1.Visible = true;

            notifyIcon1.Visible = false;
            mini.Show(this);
            // With MiniActive off, the mini window is shown and hidden again, so only its tray
            // icon remains.
            if (!settings.MiniActive)
            {
                mini.Hide();
            }
            this.Hide();
        }


        //更新用
        private void ParseContents()
        {
            // The navigation is blocking: the loop below returns only when the browser reports
            // Complete, and then the top page is parsed into the course list.
            wb.Navigate(settings.get_Pop_Url());
            do
            {
                // DoEvents pumps the message loop so that the page can load, but clicks and timer
                // ticks can also run inside it. This is why the refresh callers disable the form
                // first.
                Application.DoEvents();
            } while (wb.ReadyState != WebBrowserReadyState.Complete);
            ps.SetSource(wb.DocumentText);
            ps.Parse();
        }

        private void StatusAdd()
        {
            //コースフラグ格納インスタンス
            HTMLParser.Parser.Flag flag = new HTMLParser.Parser.Flag();

            // One text per flag column; an empty string leaves that cell blank.
            string isNew1, isNew2, isNew3, isNew4, isNew5;
            int flaggedCourseNumber = 0;

            try
            {
                ParseContents();

                status_dataGridView.Rows.Clear();

                // The course list comes from the top page that ParseContents has just parsed.
                for (int i = 0; i < ps.GetCourseNumber(); i++)
                {
                    crs = ps.GetCourse(i);
                    flag = crs.bFlag;

                    // Only courses that have at least one flag get a row, and only these are
                    // counted.
                    if (flag.Flag_Exsists)
                    {
                        isNew1 = (flag.FLAG_KADAI) ? "新着あり" : "";
                        isNew2 = (flag.FLAG_ASSESSMENT) ? "新着あり" : "";
                        isNew3 = (flag.Flag_MAIL) ? "未読あり" : "";
                        isNew4 = (flag.FLAG_REPORT) ? "新着あり" : "";
                        isNew5 = (flag.FLAG_DISCUSSION) ? "新着あり" : "";

                        flaggedCourseNumber++;
                        status_dataGridView.Rows.Add(crs.strCourseName, isNew1, isNew2, isNew3, isNew4, isNew5);
                    }

                }
                // The tab caption shows how many courses got a row.
                status_tabPage.Text = "新着アイコン情報 - " + flaggedCourseNumber;
            }
            catch
            {
                // Any failure is reported, the helper windows are disposed and the program is
                // restarted.
                MessageBox.Show("新着アイコンの取得に失敗しました。\n再起動します。", "黒板係 - アイコン取得エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                mini.Dispose();
                pop.Dispose();
                popgra.Dispose();
                wait.Dispose();

                Application.Restart();
                // Under Mono the old process would carry on after Restart; here and in the two list
                // fetches below it leaves, with its tray icon hidden first, so only the new one runs.
                notifyIcon1.Visible = false;
                Environment.Exit(0);
            }

        }


        private void KadaiAdd()
        {
            Link l = new Link();

            // Both counts restart at zero on each refresh and are raised only for rows actually
            // added, so the tab caption and Check_new see this refresh's figures.
            kadai_total = 0;
            kadai_bold = 0;
            try
            {
                // Each list re-fetches the top page; the per-course parse below keeps the parser's
                // course list, which this loop walks.
                ParseContents();

                //ノーデータ処理
                // The rows' new-item bitmaps are released before the rows go.
                foreach (DataGridViewRow r in Kadai_dataGridView.Rows)
                {
                    if (r.Cells[0].Value != null) ((Bitmap)r.Cells[0].Value).Dispose();
                }
                Kadai_dataGridView.Rows.Clear();

                //プログレスバー最大値決定
                Kadai_progressBar.Maximum = ps.GetCourseNumber();
                // The three progress bars share one maximum, the course count, after reflesh has
                // set their values to 0. Each course below adds 1, so the bars are full after the
                // last course.
                mini.Kadai_progressBar.Maximum = ps.GetCourseNumber();
                wait.kadai_progressBar.Maximum = ps.GetCourseNumber();

                //ラベル最大値決定
                Kadai_max_label.Text = "/ " + ps.GetCourseNumber();

                //URL URL格納変数
                string address;

                //内容格納変数
                string naiyou;


                for (int i = 0; i < ps.GetCourseNumber(); i++)
                {
                    //該当コース取得
                    crs = ps.GetCourse(i);
                    //課題取得中・・・表示
                    kadai_name_label.Text = crs.strCourseName;
                    // The index is zero-based, so the label counts the courses already done. With
                    // 10 courses it reads 0 / 10 while the first course loads.
                    Kadai_now_label.Text = i.ToString();

                    //該当コースのURLを生成 bbに関してはKADAIを渡す
                    address = l.CourseAddress(crs, KADAI);

                    //該当コースの課題一覧画面に移動
                    wb.Navigate(address);
                    // This is the same blocking wait as in ParseContents, now for the course's
                    // assignment list page.
                    do
                    {
                        Application.DoEvents();
                    } while (wb.ReadyState != WebBrowserReadyState.Complete);

                    //該当コースの課題一覧取得
                    ps.SetSourceKadai(wb.DocumentText);
                    // This replaces the parser's article list with this course's assignments.
                    // GetArticleNumber and GetArticle below read that list.
                    ps.ParseKadai();

                    for (int j = 0; j < ps.GetArticleNumber(); j++)
                    {
                        // remaining.Days truncates toward zero. Due in 36 hours gives 1, and 12
                        // hours overdue gives 0. With CheckNewOnlyFlag on, an item therefore stays
                        // listed until it is a full day past its deadline.
                        art = ps.GetArticle(j);
                        
                        //期限情報取得
                        TimeSpan remaining = art.dtEnd - DateTime.Now;

                        //新着のみ表示時処理
                        if (!settings.CheckNewOnlyFlag || remaining.Days >= 0)
                        {
                            //内容が無し時処理
                            naiyou = art.strDescription;
                            // The text 無し is put into the cell here. The column's NullValue covers
                            // only null cells.
                            if (art.strDescription.Equals(""))
                            {
                                naiyou = "無し";
                            }

                            //新着有無
                            if (art.bBold)
                            {
                                // Each new row gets its own copy of the resource bitmap, with its
                                // white made transparent. The row keeps it until the next refresh
                                // disposes it before clearing the grid.
                                icon = new Bitmap(Properties.Resources.newly);
                                icon.MakeTransparent(Color.White);
                                kadai_bold++;
                            }
                            else
                            {
                                icon = null;
                            }

                            // Only rows that passed the filter are counted.
                            kadai_total++;

                            //取得課題一覧を表示
                            Kadai_dataGridView.Rows.Add(icon, crs.strCourseName, art.strTitle, art.dtEnd, naiyou);

                            //行の強調
                            int row = Kadai_dataGridView.RowCount - 1;

                            // Rows due within a day or already overdue (Days 0 or below) turn
                            // salmon, and rows with Days 1 or 2 turn orange. For example, 50 hours
                            // left gives Days 2 and orange, and 72 hours gives 3 and no colour.
                            if (remaining.Days <= 0)
                            {
                                Kadai_dataGridView.Rows[row].DefaultCellStyle.BackColor = Color.Salmon;
                            }
                            else if (remaining.Days <= 2)
                            {
                                Kadai_dataGridView.Rows[row].DefaultCellStyle.BackColor = Color.Orange;
                            }
                        }

                    }

                    //プログレスバー増加
                    Kadai_progressBar.Value += 1;
                    // The same step is applied to the progress bars of the main, mini and wait
                    // windows.
                    mini.Kadai_progressBar.Value += 1;
                    wait.kadai_progressBar.Value += 1;

                }

                //課題一覧ヘッダー表示
                Kadai_tabPage.Text = "課題 - " + kadai_total + " (" + kadai_bold + ")";

                //課題一覧をソート（期限昇順）
                Kadai_dataGridView.Sort(Kadai_enddt, ListSortDirection.Ascending);
            }
            catch
            {
                // Failure handling is the same as in StatusAdd: report, dispose the helpers,
                // restart and leave.
                MessageBox.Show("課題一覧の取得に失敗しました。\n再起動します。", "黒板係 - 課題取得エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                mini.Dispose();
                pop.Dispose();
                popgra.Dispose();
                wait.Dispose();

                Application.Restart();
                notifyIcon1.Visible = false;
                Environment.Exit(0);
            }


        }


        /// <summary>
        /// Same flow as KadaiAdd, applied to each course's assessment page, with a different filter
        /// and with support for assessments that have no end date.
        /// </summary>
        private void AssesmentAdd()
        {
            Link l = new Link();

            Assesment_total = 0;
            Assesment_bold = 0;
            try
            {
                ParseContents();

                foreach (DataGridViewRow r in Assesment_dataGridView.Rows)
                {
                    // The bitmaps made by the previous refresh are released before their rows are
                    // removed.
                    if (r.Cells[0].Value != null) ((Bitmap)r.Cells[0].Value).Dispose();
                }
                Assesment_dataGridView.Rows.Clear();

                Assesment_progressBar.Maximum = ps.GetCourseNumber();
                mini.Assesment_progressBar.Maximum = ps.GetCourseNumber();
                wait.Assesment_progressBar.Maximum = ps.GetCourseNumber();

                Assesment_max_label.Text = "/ " + ps.GetCourseNumber();

                string address;


                for (int i = 0; i < ps.GetCourseNumber(); i++)
                {
                    crs = ps.GetCourse(i);
                    Assesment_name_label.Text = crs.strCourseName;
                    Assesment_now_label.Text = i.ToString();

                    // The ASSESMENT literal makes CourseAddress return the course's assessment
                    // list page.
                    address = l.CourseAddress(crs, ASSESMENT);
                    wb.Navigate(address);
                    do
                    {
                        Application.DoEvents();
                    } while (wb.ReadyState != WebBrowserReadyState.Complete);

                    ps.SetSourceAssessment(wb.DocumentText);
                    // This replaces the article list with this course's assessments.
                    ps.ParseAssessment();

                    for (int j = 0; j < ps.GetArticleNumber(); j++)
                    {
                        art = ps.GetArticle(j);

                        //期限情報取得
                         TimeSpan remaining = art.dtEnd - DateTime.Now;


                        //リンク付き全表示またはリンク付きBOLD
                        if (art.strLink != null
                            && (crs.strCourseName.StartsWith(settings.get_Semester()) 
                            || DateTime.Compare(settings.StartSemesterTime, art.dtStart) < 0))
                        {
                            // This point is reached only for articles that have a link and that
                            // either belong to a course whose name starts with the semester prefix
                            // or start later than StartSemesterTime (Compare below 0 means the
                            // setting is the earlier one). With AssesmentOnceOnlyFlag set, only
                            // bold articles go on.
                            if (!settings.AssesmentOnceOnlyFlag || art.bBold)
                            {
                                if (art.bBold)
                                {
                                    icon = new Bitmap(Properties.Resources.newly);
                                    icon.MakeTransparent(Color.White);
                                    Assesment_bold++;
                                }
                                else {
                                    icon = null;
                                }

                                // The total counts rows both with and without an end date.
                                Assesment_total++;

                                // The end date is checked by its text. An article whose date
                                // prints as this value gets a null end cell, which the column
                                // shows as its NullValue, and no row colour.
                                if (!art.dtEnd.ToString().Equals("0001/01/01 0:00:00"))
                                {
                                    Assesment_dataGridView.Rows.Add(icon, crs.strCourseName, art.strTitle, art.dtEnd, art.strDescription, art.dtStart);

                                    //行の強調
                                    int row = Assesment_dataGridView.RowCount - 1;

                                    // The colour thresholds are the same as in the assignment
                                    // list.
                                    if (remaining.Days <= 0)
                                    {
                                        Assesment_dataGridView.Rows[row].DefaultCellStyle.BackColor = Color.Salmon;
                                    }
                                    else if (remaining.Days <= 2)
                                    {
                                        Assesment_dataGridView.Rows[row].DefaultCellStyle.BackColor = Color.Orange;
                                    }
                                }
                                else
                                {
                                    // The start date still goes into the hidden sixth column.
                                    Assesment_dataGridView.Rows.Add(icon, crs.strCourseName, art.strTitle, null, art.strDescription, art.dtStart);
                                }
                            }
                        }
                    }

                    Assesment_progressBar.Value += 1;
                    mini.Assesment_progressBar.Value += 1;
                    wait.Assesment_progressBar.Value += 1;
                }
                // The caption shows the total and, in brackets, the number of new items.
                Assesment_tabPage.Text = "アセスメント - " + Assesment_total + " (" + Assesment_bold + ")";

                // The rows are sorted by end date, ascending.
                Assesment_dataGridView.Sort(Assesment_enddt, ListSortDirection.Ascending);
            }
            catch
            {
                MessageBox.Show("アセスメント一覧の取得に失敗しました。\n再起動します。", "黒板係 - アセスメント取得エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                mini.Dispose();
                pop.Dispose();
                popgra.Dispose();
                wait.Dispose();

                Application.Restart();
                notifyIcon1.Visible = false;
                Environment.Exit(0);
            }

        }


        /// <summary>
        /// 課題情報更新画面
        /// </summary>
        public void reflesh()
        {
            //開いているTabを格納
            TabPage tb = tabControl.SelectedTab;

            //ミニ・通常モードのタイトル・アイコンバーンを取得
            string title = this.Text;
            // Both titles are captured before text_change overwrites them, so that the finally
            // block can put them back.
            string title_mini = mini.Text;

            //一応エラー対策
            try
            {

                // This restarts the seconds counter that reflesh_timer_Tick compares with the
                // refresh interval.
                time = 0;

                //title、アイコンバーン
                notifyIcon1.Icon = reflesh_notifyIcon.Icon;
                // Both tray icons show the refresh icon until the finally block restores the
                // normal one.
                mini.notifyIcon1.Icon = reflesh_notifyIcon.Icon;

                text_change("黒板係 - 更新中");

                //ポップアップを非表示
                pop.Visible = false;
                // Any popups left from the previous refresh are hidden, since Check_new may show
                // them again.
                popgra.Visible = false;

                //ミニモードを操作無効
                mini.Enabled = false;

                // StatusAdd runs first. KadaiAdd and AssesmentAdd each fetch the top page again.
                StatusAdd();

                //プログレスバー・ラベルリセット
                Kadai_progressBar.Value = 0;
                mini.Kadai_progressBar.Value = 0;
                wait.kadai_progressBar.Value = 0;
                Assesment_progressBar.Value = 0;
                mini.Assesment_progressBar.Value = 0;
                wait.Assesment_progressBar.Value = 0;
                // The counters and labels are cleared so that this refresh's numbers start from
                // zero.
                Kadai_max_label.Text = "/";
                Kadai_now_label.Text = "";
                kadai_name_label.Text = "";
                Assesment_max_label.Text = "/";
                Assesment_now_label.Text = "";
                Assesment_name_label.Text = "";
                // The docked progress panels are brought in front of the grids on their tabs while
                // the lists load.
                steel_panel1.BringToFront();
                steel_panel2.BringToFront();




                text_change("黒板係 - 課題更新中");

                //KadaiAddの前にタブを切り替えると何故か課題一覧ヘッダーが生成失敗する
                tabControl.SelectedTab = Kadai_tabPage;
                // The assignment tab is shown during its fetch, so its panel with the progress
                // display is what the user sees.
                KadaiAdd();
                

                text_change("黒板係 - アセスメント更新中");
                tabControl.SelectedTab = Assesment_tabPage;
                // The assessment list is fetched next, with its own tab shown.
                AssesmentAdd();




                // Check_new runs only after both lists have been counted, because it compares both
                // unread counts.
                Check_new();

                // The mini window gets the final counts of this refresh.
                mini.setText(kadai_total, kadai_bold, Assesment_total, Assesment_bold);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "黒板係 - エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // A failed refresh leaves the windows usable as a finished one does.
                //更新中ラベルを戻す
                steel_panel1.SendToBack();
                steel_panel2.SendToBack();
                // The tab that was open before the refresh is selected again.
                tabControl.SelectedTab = tb;

                // The normal tray icon returns on both the main and the mini window.
                notifyIcon1.Icon = kokuban_notifyIcon.Icon;
                mini.notifyIcon1.Icon = kokuban_notifyIcon.Icon;
                mini.Enabled = true;
                this.Text = title;
                mini.Text = title_mini;
                notifyIcon1.Text = title;
                mini.notifyIcon1.Text = title_mini;
            }
        }

        /// <summary>
        /// This puts the same caption on both windows and on both tray icons' tooltips.
        /// </summary>
        private void text_change(string title)
        {
            this.Text = title;
            mini.Text = title;
            notifyIcon1.Text = title;
            mini.notifyIcon1.Text = title;
        }

        /// <summary>
        /// 最終更新日時・新着通知
        /// </summary>
        private void Check_new()
        {

            // Mail is used only when forwarding is on.
            Mail mail = new Mail();

            //最終更新日時変更
            string ldt = DateTime.Now.ToString();
            reflesh_time_toolStripLabel.Text = "最終更新日時: " + ldt;

            //未読差分計算
            int bo_kad_bold = settings.Before_Kadai_Bold;
            int bo_ass_bold = settings.Before_Assesment_Bold;

            // The previous unread counts are those saved by the last Check_new. If 3 assignments
            // were unread before and 5 are now, the flag is set and new_kadai_bold becomes 2. If 2
            // are unread now, the flag is cleared and the difference is -1.
            if (kadai_bold > bo_kad_bold)
            {
                new_kadai_flag = true;
            }
            else
            {
                new_kadai_flag = false;
            }

            if (Assesment_bold > bo_ass_bold)
            {
                new_assesment_flag = true;
            }
            else
            {
                new_assesment_flag = false;
            }

            new_kadai_bold = kadai_bold - bo_kad_bold;
            new_assesment_bold = Assesment_bold - bo_ass_bold;

            //未読が増えた＋新着通知ONで起動
            if ((new_kadai_flag || new_assesment_flag) && settings.CheckNewFlag == true)
            {
                // Alerts need both a rise in unread items and CheckNewFlag.
                newly_display();
            }

            //未読が増えた＋メール転送ONで起動
            if ((new_kadai_flag || new_assesment_flag) && msettings.MailForwarding == true)
            {
                // Mail forwarding has its own switch in the mail settings and does not depend on
                // CheckNewFlag.
                mail.submit_mail(new_kadai_flag, new_assesment_flag, new_kadai_bold, new_assesment_bold);
            }
            

            //全課題・未読課題を記録
            settings.Before_Kadai_Total = kadai_total;
            // These become the baseline for the next refresh and for the next start, once saved
            // below.
            settings.Before_Kadai_Bold = kadai_bold;
            settings.Before_Assesment_Total = Assesment_total;
            settings.Before_Assesment_Bold = Assesment_bold;
            // Parsing the same text the label shows makes the stored time match the displayed one.
            settings.LastRefleshTime = DateTime.Parse(ldt);

            //設定保存
            settings.Save_Settings(settings);
        }


        //ポップアップ
        private void newly_display()
        {
            string message;


            switch (settings.PopupSound)
            {
                case 1:
                    // The asterisk sound plays only for PopupSound 1; any other value is silent.
                    SystemSounds.Asterisk.Play();
                    break;
                default:
                    break;
            }


            switch (settings.PopupType)
            {
                //仮ポップアップ
                case 0:
                    // PopupType 0 shows the text popup, owned by this form.
                    pop.SetAll(new_kadai_flag, new_assesment_flag, new_kadai_bold, new_assesment_bold);

                    pop.Show(this);
                    pop.Activate();
                    break;

                //バルーン
                case 1:
                    //メッセージ生成
                    if (new_kadai_flag && new_assesment_flag)
                    {
                        // Each line of the message names one kind of item whose unread count rose,
                        // with the size of the rise.
                        message = "新着の課題が" + new_kadai_bold + "件あります\n新着のアセスメントが" + new_assesment_bold + "件あります";
                    }
                    else if (new_kadai_flag)
                    {
                        message = "新着の課題が" + new_kadai_bold + "件あります";
                    }
                    else
                    {
                        // Both callers call this only when at least one flag is set, so this
                        // branch means that only the assessment count rose.
                        message = "新着のアセスメントが" + new_assesment_bold + "件あります";
                    }


                    notifyIcon1.BalloonTipText = message;
                    mini.notifyIcon1.BalloonTipText = message;

                    // The timeout is the refresh interval in milliseconds. For example, Reflesh =
                    // 5 gives 5 * 60 * 1000 = 300000.
                    // Only the icon that is in the tray shows its balloon, as on Windows; Mono would
                    // show a hidden icon's balloon too, and the mini's needs the mini mode's owner.
                    if (notifyIcon1.Visible) notifyIcon1.ShowBalloonTip(settings.Reflesh * 60 * 1000);
                    if (mini.notifyIcon1.Visible) mini.notifyIcon1.ShowBalloonTip(settings.Reflesh * 60 * 1000);

                    break;
                //新着アイコンポップアップ
                case 2:
                    // PopupType 2 shows the graphic popup with the same four values.
                    popgra.SetAll(new_kadai_flag, new_assesment_flag, new_kadai_bold, new_assesment_bold);

                    popgra.Show(this);
                    popgra.Activate();

                    break;
                // Any other PopupType gives no visual alert; the sound above may still have
                // played.
                default:
                    break;
            }
        }


        //自動更新処理
        private void reflesh_timer_Tick(object sender, EventArgs e)
        {
            // The timer ticks every 1000 ms, so time counts seconds. A refresh starts when it
            // reaches Reflesh * 60, for example 300 for Reflesh = 5, and reflesh resets it to 0.
            time++;
            if (time == settings.Reflesh * 60)
            {
                // The form is disabled so that input pumped by DoEvents during the refresh is
                // refused.
                this.Enabled = false;
                reflesh();
                this.Enabled = true;
            }
        }


        private void stop_timer_Tick(object sender, EventArgs e)
        {
            // Each tick adds 1, and the third tick, about 3 seconds after the timer starts,
            // re-enables the form and stops the timer.
            stop++;
            if (stop == 3)
            {
                this.Enabled = true;
                stop = 0;
                stop_timer.Enabled = false;
            }
        }



        //以下はメニュー関連






        //ミニモードへ移行
        private void 常駐モードMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switching to mini mode from the main menu.
            MoveMini();
        }

        //隠す
        private void 隠すHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The window is hidden without minimizing. The tray icon's double-click or menu shows
            // it again.
            this.Hide();
        }


        //終了
        private void 終了AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the settings and position are saved.
            this.Close();
        }


        //設定ウィンドウ表示
        private void 設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Before the settings dialog is shown modally, the auto-refresh timer is stopped and
            // the tray icon is hidden.
            reflesh_timer.Enabled = false;
            notifyIcon1.Visible = false;
            Setting_Window setting = new Setting_Window();
            setting.ShowDialog(this);
        }

        //フィードバックウィンドウ
        private void フィードバックToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Feedback fb = new Feedback();
            // The feedback dialog is modal and has no owner.
            fb.ShowDialog();
        }


        //ヘルプファイル起動
        private void ヘルプファイルを開くOToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                // The help path is relative, so it is resolved against the process's working
                // directory.
                System.Diagnostics.Process.Start("./blackboard_help/BLACKBOARD HELP.HLP");
            }
            catch
            {

                MessageBox.Show("ヘルプファイルの起動に失敗しました。", "黒板係 - エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // When the help file cannot be opened, the user is offered a download page in the
                // browser.
                DialogResult dr = MessageBox.Show("Vistaの場合、WinHlp32.exeがインストールされていない場合、\r\nWinHlp32.exeをインストールすることでヘルプファイルを開くことができます。\r\nブラウザでダウンロードサイトを開きますか？", "黒板係 - ダウンロード確認", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        System.Diagnostics.Process.Start("http://www.microsoft.com/downloads/details.aspx?FamilyID=6ebcfad9-d3f5-4365-8070-334cd175d4bb&displaylang=ja");
                    }
                    catch
                    {
                        MessageBox.Show("表示に失敗しました。", "黒板係 - エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            
        }



        //バージョン情報表示
        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About about = new About();
            // The about box is shown modally.
            about.ShowDialog();
        }




        //ツールバー処理
        //常駐へ移行
        private void mini_toolStripButton_Click(object sender, EventArgs e)
        {
            // Same action as the menu item.
            MoveMini();
        }

        //手動更新
        private void reflesh_toolStripButton_Click(object sender, EventArgs e)
        {
                // The same disabled-while-refreshing pattern as the timer. Resetting time
                // afterwards makes the automatic countdown start again from this manual refresh.
                this.Enabled = false;
                reflesh();
                time = 0;
                this.Enabled = true;
        }




        //noytifyパレット
        //ミニへ
        private void 常駐版へ移行MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A disabled form means a refresh is in progress, so each tray-menu action is refused
            // then.
            if (this.Enabled)
            {
                MoveMini();
            }
            else
            {
                MessageBox.Show("現在更新作業中です。しばらくお待ちください。", "黒板係 - エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //常駐から戻る
        private void 元のサイズに戻すRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                // Showing the form comes first; a window hidden while minimized is also returned
                // to Normal.
                Show();
                if (WindowState == FormWindowState.Minimized)
                {
                    WindowState = FormWindowState.Normal;
                }
            }
            else
            {
                MessageBox.Show("現在更新作業中です。しばらくお待ちください。", "黒板係 - エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //更新
        private void 更新RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This is the tray version of the manual refresh, with the busy check added.
            if (this.Enabled)
            {
                this.Enabled = false;
                reflesh();
                time = 0;
                this.Enabled = true;
            }
            else
            {
                MessageBox.Show("現在更新作業中です。しばらくお待ちください。", "黒板係 - エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //終了
        private void 終了XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                // When idle, Close goes through FormClosing and saves.
                Close();
            }
            else
            {
                DialogResult dr = MessageBox.Show("現在更新作業中ですが、終了させますか？", "黒板係 - 終了確認", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (dr == DialogResult.Yes)
                {
                    // Exit during a refresh hides the tray icon first and ends the process without
                    // raising FormClosing, so nothing is saved.
                    notifyIcon1.Visible = false;
                    System.Environment.Exit(0);
                }
            }
        }

        //nortifyダブルクリック
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.Enabled)
            {
                // The double-click brings the window back, restored from minimized and activated.
                Show();
                if (WindowState == FormWindowState.Minimized)
                {
                    WindowState = FormWindowState.Normal;
                }
                Activate();
            }
            else
            {
                MessageBox.Show("現在更新作業中です。しばらくお待ちください。", "黒板係 - エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //ニュー通知
        private void notifyIcon1_BalloonTipClicked(object sender, EventArgs e)
        {
            // The tab is chosen before the form is shown: assignments when their unread count
            // rose, otherwise assessments.
            if (new_kadai_flag)
            {
                tabControl.SelectedTab = Kadai_tabPage;
            }
            else
            {
                tabControl.SelectedTab = Assesment_tabPage;
            }
            Show();
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            Activate();
        }


    }

    



}
