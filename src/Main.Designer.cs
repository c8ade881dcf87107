namespace 黒板係
{
    partial class Main
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;




        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.メニューToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.常駐モードMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.隠すHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.オプションToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.フィードバックToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプファイルを開くOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.mini_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.reflesh_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.reflesh_time_toolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.kokuban_notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.reflesh_timer = new System.Windows.Forms.Timer(this.components);
            this.load_timer = new System.Windows.Forms.Timer(this.components);
            this.stop_timer = new System.Windows.Forms.Timer(this.components);
            this.Assesment_tabPage = new System.Windows.Forms.TabPage();
            this.Assesment_dataGridView = new System.Windows.Forms.DataGridView();
            this.Assesment_icon = new System.Windows.Forms.DataGridViewImageColumn();
            this.Assesment_kougi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Assesment_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Assesment_enddt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Assesment_naiyou = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Assesment_startdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.steel_panel2 = new System.Windows.Forms.Panel();
            this.Assesment_name_label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Assesment_max_label = new System.Windows.Forms.Label();
            this.Assesment_now_label = new System.Windows.Forms.Label();
            this.Assesment_progressBar = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.Kadai_tabPage = new System.Windows.Forms.TabPage();
            this.Kadai_dataGridView = new System.Windows.Forms.DataGridView();
            this.Kadai_icon = new System.Windows.Forms.DataGridViewImageColumn();
            this.Kadai_kougi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kadai_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kadai_enddt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kadai_naiyou = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.steel_panel1 = new System.Windows.Forms.Panel();
            this.kadai_name_label = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Kadai_max_label = new System.Windows.Forms.Label();
            this.Kadai_now_label = new System.Windows.Forms.Label();
            this.Kadai_progressBar = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.status_tabPage = new System.Windows.Forms.TabPage();
            this.status_dataGridView = new System.Windows.Forms.DataGridView();
            this.Status_course = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status_kadai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status_assesment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status_mail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status_report = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status_discussion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reflesh_notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.常駐版へ移行MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.元のサイズに戻すRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更新RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.Assesment_tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Assesment_dataGridView)).BeginInit();
            this.steel_panel2.SuspendLayout();
            this.Kadai_tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Kadai_dataGridView)).BeginInit();
            this.steel_panel1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.status_tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.status_dataGridView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.メニューToolStripMenuItem,
            this.オプションToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(929, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // メニューToolStripMenuItem
            // 
            this.メニューToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.常駐モードMToolStripMenuItem,
            this.toolStripSeparator6,
            this.隠すHToolStripMenuItem,
            this.終了AToolStripMenuItem});
            this.メニューToolStripMenuItem.Name = "メニューToolStripMenuItem";
            this.メニューToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.メニューToolStripMenuItem.Text = "メニュー(&M)";
            // 
            // 常駐モードMToolStripMenuItem
            // 
            this.常駐モードMToolStripMenuItem.Name = "常駐モードMToolStripMenuItem";
            this.常駐モードMToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.常駐モードMToolStripMenuItem.Text = "常駐モード(&M)";
            this.常駐モードMToolStripMenuItem.Click += new System.EventHandler(this.常駐モードMToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(142, 6);
            // 
            // 隠すHToolStripMenuItem
            // 
            this.隠すHToolStripMenuItem.Name = "隠すHToolStripMenuItem";
            this.隠すHToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.隠すHToolStripMenuItem.Text = "隠す(&H)";
            this.隠すHToolStripMenuItem.Click += new System.EventHandler(this.隠すHToolStripMenuItem_Click);
            // 
            // 終了AToolStripMenuItem
            // 
            this.終了AToolStripMenuItem.Name = "終了AToolStripMenuItem";
            this.終了AToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.終了AToolStripMenuItem.Text = "終了(&X)";
            this.終了AToolStripMenuItem.Click += new System.EventHandler(this.終了AToolStripMenuItem_Click);
            // 
            // オプションToolStripMenuItem
            // 
            this.オプションToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.設定ToolStripMenuItem,
            this.フィードバックToolStripMenuItem});
            this.オプションToolStripMenuItem.Name = "オプションToolStripMenuItem";
            this.オプションToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            this.オプションToolStripMenuItem.Text = "オプション(&O)";
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.設定ToolStripMenuItem.Text = "設定(&S)";
            this.設定ToolStripMenuItem.Click += new System.EventHandler(this.設定ToolStripMenuItem_Click);
            // 
            // フィードバックToolStripMenuItem
            // 
            this.フィードバックToolStripMenuItem.Name = "フィードバックToolStripMenuItem";
            this.フィードバックToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.フィードバックToolStripMenuItem.Text = "フィードバック(&F)";
            this.フィードバックToolStripMenuItem.Click += new System.EventHandler(this.フィードバックToolStripMenuItem_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ヘルプファイルを開くOToolStripMenuItem,
            this.バージョン情報ToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // ヘルプファイルを開くOToolStripMenuItem
            // 
            this.ヘルプファイルを開くOToolStripMenuItem.Name = "ヘルプファイルを開くOToolStripMenuItem";
            this.ヘルプファイルを開くOToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.ヘルプファイルを開くOToolStripMenuItem.Text = "ヘルプファイルを開く(&O)";
            this.ヘルプファイルを開くOToolStripMenuItem.Click += new System.EventHandler(this.ヘルプファイルを開くOToolStripMenuItem_Click);
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報(&A)";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mini_toolStripButton,
            this.toolStripSeparator3,
            this.reflesh_toolStripButton,
            this.toolStripSeparator5,
            this.reflesh_time_toolStripLabel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(929, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // mini_toolStripButton
            // 
            this.mini_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("mini_toolStripButton.Image")));
            this.mini_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mini_toolStripButton.Name = "mini_toolStripButton";
            this.mini_toolStripButton.Size = new System.Drawing.Size(79, 22);
            this.mini_toolStripButton.Text = "常駐モード";
            this.mini_toolStripButton.Click += new System.EventHandler(this.mini_toolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // reflesh_toolStripButton
            // 
            this.reflesh_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("reflesh_toolStripButton.Image")));
            this.reflesh_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reflesh_toolStripButton.Name = "reflesh_toolStripButton";
            this.reflesh_toolStripButton.Size = new System.Drawing.Size(51, 22);
            this.reflesh_toolStripButton.Text = "更新";
            this.reflesh_toolStripButton.Click += new System.EventHandler(this.reflesh_toolStripButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // reflesh_time_toolStripLabel
            // 
            this.reflesh_time_toolStripLabel.Name = "reflesh_time_toolStripLabel";
            this.reflesh_time_toolStripLabel.Size = new System.Drawing.Size(83, 22);
            this.reflesh_time_toolStripLabel.Text = "最終更新日時:";
            // 
            // kokuban_notifyIcon
            // 
            this.kokuban_notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("kokuban_notifyIcon.Icon")));
            this.kokuban_notifyIcon.Text = "黒板係";
            // 
            // reflesh_timer
            // 
            this.reflesh_timer.Interval = 1000;
            this.reflesh_timer.Tick += new System.EventHandler(this.reflesh_timer_Tick);
            // 
            // load_timer
            // 
            this.load_timer.Enabled = true;
            this.load_timer.Interval = 1;
            this.load_timer.Tick += new System.EventHandler(this.load_timer_Tick);
            // 
            // stop_timer
            // 
            this.stop_timer.Interval = 1000;
            this.stop_timer.Tick += new System.EventHandler(this.stop_timer_Tick);
            // 
            // Assesment_tabPage
            // 
            this.Assesment_tabPage.Controls.Add(this.Assesment_dataGridView);
            this.Assesment_tabPage.Controls.Add(this.steel_panel2);
            this.Assesment_tabPage.Location = new System.Drawing.Point(4, 21);
            this.Assesment_tabPage.Name = "Assesment_tabPage";
            this.Assesment_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.Assesment_tabPage.Size = new System.Drawing.Size(921, 485);
            this.Assesment_tabPage.TabIndex = 2;
            this.Assesment_tabPage.Text = "アセスメント";
            this.Assesment_tabPage.UseVisualStyleBackColor = true;
            // 
            // Assesment_dataGridView
            // 
            this.Assesment_dataGridView.AllowUserToAddRows = false;
            this.Assesment_dataGridView.AllowUserToDeleteRows = false;
            this.Assesment_dataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Assesment_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Assesment_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Assesment_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Assesment_icon,
            this.Assesment_kougi,
            this.Assesment_name,
            this.Assesment_enddt,
            this.Assesment_naiyou,
            this.Assesment_startdt});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Assesment_dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.Assesment_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Assesment_dataGridView.Location = new System.Drawing.Point(3, 3);
            this.Assesment_dataGridView.MultiSelect = false;
            this.Assesment_dataGridView.Name = "Assesment_dataGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Assesment_dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Assesment_dataGridView.RowHeadersVisible = false;
            this.Assesment_dataGridView.RowTemplate.Height = 21;
            this.Assesment_dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Assesment_dataGridView.Size = new System.Drawing.Size(915, 479);
            this.Assesment_dataGridView.TabIndex = 0;
            // 
            // Assesment_icon
            // 
            this.Assesment_icon.HeaderText = "";
            this.Assesment_icon.Name = "Assesment_icon";
            this.Assesment_icon.ReadOnly = true;
            this.Assesment_icon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Assesment_icon.Width = 20;
            // 
            // Assesment_kougi
            // 
            this.Assesment_kougi.HeaderText = "講義名";
            this.Assesment_kougi.Name = "Assesment_kougi";
            this.Assesment_kougi.ReadOnly = true;
            this.Assesment_kougi.Width = 300;
            // 
            // Assesment_name
            // 
            this.Assesment_name.HeaderText = "アセスメント名";
            this.Assesment_name.Name = "Assesment_name";
            this.Assesment_name.ReadOnly = true;
            this.Assesment_name.Width = 200;
            // 
            // Assesment_enddt
            // 
            dataGridViewCellStyle4.NullValue = "無期限";
            this.Assesment_enddt.DefaultCellStyle = dataGridViewCellStyle4;
            this.Assesment_enddt.HeaderText = "期限日";
            this.Assesment_enddt.Name = "Assesment_enddt";
            this.Assesment_enddt.ReadOnly = true;
            this.Assesment_enddt.Width = 120;
            // 
            // Assesment_naiyou
            // 
            dataGridViewCellStyle5.NullValue = "無し";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Assesment_naiyou.DefaultCellStyle = dataGridViewCellStyle5;
            this.Assesment_naiyou.HeaderText = "内容";
            this.Assesment_naiyou.Name = "Assesment_naiyou";
            this.Assesment_naiyou.ReadOnly = true;
            this.Assesment_naiyou.Width = 300;
            // 
            // Assesment_startdt
            // 
            this.Assesment_startdt.HeaderText = "開始日";
            this.Assesment_startdt.Name = "Assesment_startdt";
            this.Assesment_startdt.Visible = false;
            // 
            // steel_panel2
            // 
            this.steel_panel2.Controls.Add(this.Assesment_name_label);
            this.steel_panel2.Controls.Add(this.label4);
            this.steel_panel2.Controls.Add(this.Assesment_max_label);
            this.steel_panel2.Controls.Add(this.Assesment_now_label);
            this.steel_panel2.Controls.Add(this.Assesment_progressBar);
            this.steel_panel2.Controls.Add(this.label2);
            this.steel_panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.steel_panel2.Location = new System.Drawing.Point(3, 3);
            this.steel_panel2.Name = "steel_panel2";
            this.steel_panel2.Size = new System.Drawing.Size(915, 479);
            this.steel_panel2.TabIndex = 1;
            // 
            // Assesment_name_label
            // 
            this.Assesment_name_label.AutoSize = true;
            this.Assesment_name_label.Location = new System.Drawing.Point(110, 128);
            this.Assesment_name_label.Name = "Assesment_name_label";
            this.Assesment_name_label.Size = new System.Drawing.Size(13, 12);
            this.Assesment_name_label.TabIndex = 12;
            this.Assesment_name_label.Text = "　";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "取得中の講義: ";
            // 
            // Assesment_max_label
            // 
            this.Assesment_max_label.AutoSize = true;
            this.Assesment_max_label.Location = new System.Drawing.Point(60, 97);
            this.Assesment_max_label.Name = "Assesment_max_label";
            this.Assesment_max_label.Size = new System.Drawing.Size(17, 12);
            this.Assesment_max_label.TabIndex = 10;
            this.Assesment_max_label.Text = "/0";
            // 
            // Assesment_now_label
            // 
            this.Assesment_now_label.AutoSize = true;
            this.Assesment_now_label.Location = new System.Drawing.Point(43, 97);
            this.Assesment_now_label.Name = "Assesment_now_label";
            this.Assesment_now_label.Size = new System.Drawing.Size(11, 12);
            this.Assesment_now_label.TabIndex = 9;
            this.Assesment_now_label.Text = "0";
            this.Assesment_now_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Assesment_progressBar
            // 
            this.Assesment_progressBar.Location = new System.Drawing.Point(25, 60);
            this.Assesment_progressBar.Name = "Assesment_progressBar";
            this.Assesment_progressBar.Size = new System.Drawing.Size(200, 20);
            this.Assesment_progressBar.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "更新しています・・・";
            // 
            // Kadai_tabPage
            // 
            this.Kadai_tabPage.Controls.Add(this.Kadai_dataGridView);
            this.Kadai_tabPage.Controls.Add(this.steel_panel1);
            this.Kadai_tabPage.Location = new System.Drawing.Point(4, 21);
            this.Kadai_tabPage.Name = "Kadai_tabPage";
            this.Kadai_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.Kadai_tabPage.Size = new System.Drawing.Size(921, 485);
            this.Kadai_tabPage.TabIndex = 1;
            this.Kadai_tabPage.Text = "課題";
            this.Kadai_tabPage.UseVisualStyleBackColor = true;
            // 
            // Kadai_dataGridView
            // 
            this.Kadai_dataGridView.AllowUserToAddRows = false;
            this.Kadai_dataGridView.AllowUserToDeleteRows = false;
            this.Kadai_dataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Kadai_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.Kadai_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Kadai_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Kadai_icon,
            this.Kadai_kougi,
            this.Kadai_name,
            this.Kadai_enddt,
            this.Kadai_naiyou});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Kadai_dataGridView.DefaultCellStyle = dataGridViewCellStyle7;
            this.Kadai_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Kadai_dataGridView.Location = new System.Drawing.Point(3, 3);
            this.Kadai_dataGridView.MultiSelect = false;
            this.Kadai_dataGridView.Name = "Kadai_dataGridView";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Kadai_dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.Kadai_dataGridView.RowHeadersVisible = false;
            this.Kadai_dataGridView.RowTemplate.Height = 21;
            this.Kadai_dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Kadai_dataGridView.Size = new System.Drawing.Size(915, 479);
            this.Kadai_dataGridView.TabIndex = 0;
            // 
            // Kadai_icon
            // 
            this.Kadai_icon.HeaderText = "";
            this.Kadai_icon.Name = "Kadai_icon";
            this.Kadai_icon.ReadOnly = true;
            this.Kadai_icon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Kadai_icon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Kadai_icon.Width = 20;
            // 
            // Kadai_kougi
            // 
            this.Kadai_kougi.HeaderText = "講義名";
            this.Kadai_kougi.Name = "Kadai_kougi";
            this.Kadai_kougi.ReadOnly = true;
            this.Kadai_kougi.Width = 300;
            // 
            // Kadai_name
            // 
            this.Kadai_name.HeaderText = "課題名";
            this.Kadai_name.Name = "Kadai_name";
            this.Kadai_name.ReadOnly = true;
            this.Kadai_name.Width = 200;
            // 
            // Kadai_enddt
            // 
            this.Kadai_enddt.HeaderText = "期限日";
            this.Kadai_enddt.Name = "Kadai_enddt";
            this.Kadai_enddt.ReadOnly = true;
            this.Kadai_enddt.Width = 120;
            // 
            // Kadai_naiyou
            // 
            dataGridViewCellStyle9.NullValue = "無し";
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Kadai_naiyou.DefaultCellStyle = dataGridViewCellStyle9;
            this.Kadai_naiyou.HeaderText = "内容";
            this.Kadai_naiyou.Name = "Kadai_naiyou";
            this.Kadai_naiyou.ReadOnly = true;
            this.Kadai_naiyou.Width = 400;
            // 
            // steel_panel1
            // 
            this.steel_panel1.Controls.Add(this.kadai_name_label);
            this.steel_panel1.Controls.Add(this.label5);
            this.steel_panel1.Controls.Add(this.Kadai_max_label);
            this.steel_panel1.Controls.Add(this.Kadai_now_label);
            this.steel_panel1.Controls.Add(this.Kadai_progressBar);
            this.steel_panel1.Controls.Add(this.label1);
            this.steel_panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.steel_panel1.Location = new System.Drawing.Point(3, 3);
            this.steel_panel1.Name = "steel_panel1";
            this.steel_panel1.Size = new System.Drawing.Size(915, 479);
            this.steel_panel1.TabIndex = 1;
            // 
            // kadai_name_label
            // 
            this.kadai_name_label.AutoSize = true;
            this.kadai_name_label.Location = new System.Drawing.Point(110, 128);
            this.kadai_name_label.Name = "kadai_name_label";
            this.kadai_name_label.Size = new System.Drawing.Size(13, 12);
            this.kadai_name_label.TabIndex = 5;
            this.kadai_name_label.Text = "　";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 128);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "取得中の講義: ";
            // 
            // Kadai_max_label
            // 
            this.Kadai_max_label.AutoSize = true;
            this.Kadai_max_label.Location = new System.Drawing.Point(60, 97);
            this.Kadai_max_label.Name = "Kadai_max_label";
            this.Kadai_max_label.Size = new System.Drawing.Size(17, 12);
            this.Kadai_max_label.TabIndex = 3;
            this.Kadai_max_label.Text = "/0";
            // 
            // Kadai_now_label
            // 
            this.Kadai_now_label.AutoSize = true;
            this.Kadai_now_label.Location = new System.Drawing.Point(43, 97);
            this.Kadai_now_label.Name = "Kadai_now_label";
            this.Kadai_now_label.Size = new System.Drawing.Size(11, 12);
            this.Kadai_now_label.TabIndex = 2;
            this.Kadai_now_label.Text = "0";
            this.Kadai_now_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Kadai_progressBar
            // 
            this.Kadai_progressBar.Location = new System.Drawing.Point(25, 60);
            this.Kadai_progressBar.Name = "Kadai_progressBar";
            this.Kadai_progressBar.Size = new System.Drawing.Size(200, 20);
            this.Kadai_progressBar.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "更新しています・・・";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.status_tabPage);
            this.tabControl.Controls.Add(this.Kadai_tabPage);
            this.tabControl.Controls.Add(this.Assesment_tabPage);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 49);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(929, 510);
            this.tabControl.TabIndex = 2;
            // 
            // status_tabPage
            // 
            this.status_tabPage.Controls.Add(this.status_dataGridView);
            this.status_tabPage.Location = new System.Drawing.Point(4, 21);
            this.status_tabPage.Name = "status_tabPage";
            this.status_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.status_tabPage.Size = new System.Drawing.Size(921, 485);
            this.status_tabPage.TabIndex = 3;
            this.status_tabPage.Text = "新着アイコン";
            this.status_tabPage.UseVisualStyleBackColor = true;
            // 
            // status_dataGridView
            // 
            this.status_dataGridView.AllowUserToAddRows = false;
            this.status_dataGridView.AllowUserToDeleteRows = false;
            this.status_dataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.status_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.status_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Status_course,
            this.Status_kadai,
            this.Status_assesment,
            this.Status_mail,
            this.Status_report,
            this.Status_discussion});
            this.status_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.status_dataGridView.Location = new System.Drawing.Point(3, 3);
            this.status_dataGridView.MultiSelect = false;
            this.status_dataGridView.Name = "status_dataGridView";
            this.status_dataGridView.RowHeadersVisible = false;
            this.status_dataGridView.RowTemplate.Height = 21;
            this.status_dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.status_dataGridView.Size = new System.Drawing.Size(915, 479);
            this.status_dataGridView.TabIndex = 1;
            // 
            // Status_course
            // 
            this.Status_course.HeaderText = "コース名";
            this.Status_course.Name = "Status_course";
            this.Status_course.ReadOnly = true;
            this.Status_course.Width = 300;
            // 
            // Status_kadai
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Status_kadai.DefaultCellStyle = dataGridViewCellStyle10;
            this.Status_kadai.HeaderText = "課題";
            this.Status_kadai.Name = "Status_kadai";
            this.Status_kadai.ReadOnly = true;
            this.Status_kadai.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Status_assesment
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Status_assesment.DefaultCellStyle = dataGridViewCellStyle11;
            this.Status_assesment.HeaderText = "アセスメント";
            this.Status_assesment.Name = "Status_assesment";
            this.Status_assesment.ReadOnly = true;
            this.Status_assesment.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Status_mail
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Status_mail.DefaultCellStyle = dataGridViewCellStyle12;
            this.Status_mail.HeaderText = "メール";
            this.Status_mail.Name = "Status_mail";
            this.Status_mail.ReadOnly = true;
            this.Status_mail.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Status_report
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Status_report.DefaultCellStyle = dataGridViewCellStyle13;
            this.Status_report.HeaderText = "連絡事項";
            this.Status_report.Name = "Status_report";
            this.Status_report.ReadOnly = true;
            this.Status_report.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Status_discussion
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Status_discussion.DefaultCellStyle = dataGridViewCellStyle14;
            this.Status_discussion.HeaderText = "ディスカッション";
            this.Status_discussion.Name = "Status_discussion";
            this.Status_discussion.ReadOnly = true;
            this.Status_discussion.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // reflesh_notifyIcon
            // 
            this.reflesh_notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("reflesh_notifyIcon.Icon")));
            this.reflesh_notifyIcon.Text = "黒板係";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipTitle = "黒板係 - 新着通知";
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "黒板係";
            this.notifyIcon1.BalloonTipClicked += new System.EventHandler(this.notifyIcon1_BalloonTipClicked);
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.常駐版へ移行MToolStripMenuItem,
            this.元のサイズに戻すRToolStripMenuItem,
            this.更新RToolStripMenuItem,
            this.終了XToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(174, 92);
            // 
            // 常駐版へ移行MToolStripMenuItem
            // 
            this.常駐版へ移行MToolStripMenuItem.Name = "常駐版へ移行MToolStripMenuItem";
            this.常駐版へ移行MToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.常駐版へ移行MToolStripMenuItem.Text = "常駐版へ移行(&M)";
            this.常駐版へ移行MToolStripMenuItem.Click += new System.EventHandler(this.常駐版へ移行MToolStripMenuItem_Click);
            // 
            // 元のサイズに戻すRToolStripMenuItem
            // 
            this.元のサイズに戻すRToolStripMenuItem.Name = "元のサイズに戻すRToolStripMenuItem";
            this.元のサイズに戻すRToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.元のサイズに戻すRToolStripMenuItem.Text = "元のサイズに戻す(&R)";
            this.元のサイズに戻すRToolStripMenuItem.Click += new System.EventHandler(this.元のサイズに戻すRToolStripMenuItem_Click);
            // 
            // 更新RToolStripMenuItem
            // 
            this.更新RToolStripMenuItem.Name = "更新RToolStripMenuItem";
            this.更新RToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.更新RToolStripMenuItem.Text = "手動更新(&R)";
            this.更新RToolStripMenuItem.Click += new System.EventHandler(this.更新RToolStripMenuItem_Click);
            // 
            // 終了XToolStripMenuItem
            // 
            this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
            this.終了XToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.終了XToolStripMenuItem.Text = "終了(&X)";
            this.終了XToolStripMenuItem.Click += new System.EventHandler(this.終了XToolStripMenuItem_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 559);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Enabled = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "Main";
            this.Text = "黒板係 - Vista";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Resize += new System.EventHandler(this.Main_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.Assesment_tabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Assesment_dataGridView)).EndInit();
            this.steel_panel2.ResumeLayout(false);
            this.steel_panel2.PerformLayout();
            this.Kadai_tabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Kadai_dataGridView)).EndInit();
            this.steel_panel1.ResumeLayout(false);
            this.steel_panel1.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.status_tabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.status_dataGridView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        //メニュー
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem メニューToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem オプションToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem フィードバックToolStripMenuItem;

        //nortifyパレット
        private System.Windows.Forms.NotifyIcon kokuban_notifyIcon;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripMenuItem 終了AToolStripMenuItem;

        //ロードタイマー
        private System.Windows.Forms.Timer load_timer;
        private System.Windows.Forms.Timer stop_timer;

        //ツールバー
        private System.Windows.Forms.ToolStripButton reflesh_toolStripButton;


        //アセスメント一覧
        public System.Windows.Forms.TabPage Assesment_tabPage;
        private System.Windows.Forms.DataGridView Assesment_dataGridView;
        private System.Windows.Forms.Panel steel_panel2;
        private System.Windows.Forms.Label label2;
        //課題一覧
        public System.Windows.Forms.TabPage Kadai_tabPage;
        private System.Windows.Forms.DataGridView Kadai_dataGridView;
        private System.Windows.Forms.Panel steel_panel1;
        private System.Windows.Forms.Label label1;


        //タブ
        public System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプファイルを開くOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton mini_toolStripButton;
        //自動更新カウント作ってる
        public System.Windows.Forms.Timer reflesh_timer;
        private System.Windows.Forms.ProgressBar Kadai_progressBar;
        private System.Windows.Forms.ProgressBar Assesment_progressBar;
        private System.Windows.Forms.Label kadai_name_label;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label Kadai_max_label;
        private System.Windows.Forms.Label Kadai_now_label;
        private System.Windows.Forms.Label Assesment_name_label;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Assesment_max_label;
        private System.Windows.Forms.Label Assesment_now_label;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel reflesh_time_toolStripLabel;
        private System.Windows.Forms.NotifyIcon reflesh_notifyIcon;
        private System.Windows.Forms.ToolStripMenuItem 隠すHToolStripMenuItem;

        //nortify行動
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 元のサイズに戻すRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更新RToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 常駐版へ移行MToolStripMenuItem;
        public System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem 常駐モードMToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.DataGridViewImageColumn Assesment_icon;
        private System.Windows.Forms.DataGridViewTextBoxColumn Assesment_kougi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Assesment_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Assesment_enddt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Assesment_naiyou;
        private System.Windows.Forms.DataGridViewTextBoxColumn Assesment_startdt;
        private System.Windows.Forms.DataGridViewImageColumn Kadai_icon;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kadai_kougi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kadai_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kadai_enddt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kadai_naiyou;
        private System.Windows.Forms.TabPage status_tabPage;
        private System.Windows.Forms.DataGridView status_dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status_course;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status_kadai;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status_assesment;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status_mail;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status_report;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status_discussion;
    }
}
