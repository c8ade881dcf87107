namespace 黒板係
{
    partial class MiniMode
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiniMode));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.課題ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.アセスメントToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.戻るBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.元のサイズに戻すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.手動更新RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Kadai_linkLabel = new System.Windows.Forms.LinkLabel();
            this.Assesment_linkLabel = new System.Windows.Forms.LinkLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.reflesh_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.back_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.top_most_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Hide_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Kadai_total_linkLabel = new System.Windows.Forms.LinkLabel();
            this.Assesment_total_linkLabel = new System.Windows.Forms.LinkLabel();
            this.Kadai_bold_linkLabel = new System.Windows.Forms.LinkLabel();
            this.Assesment_bold_linkLabel = new System.Windows.Forms.LinkLabel();
            this.Kadai_progressBar = new System.Windows.Forms.ProgressBar();
            this.Assesment_progressBar = new System.Windows.Forms.ProgressBar();
            this.Kadai_panel = new System.Windows.Forms.Panel();
            this.Assesment_panel = new System.Windows.Forms.Panel();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.Kadai_panel.SuspendLayout();
            this.Assesment_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipTitle = "黒板係 - 新着通知";
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "黒板係 - 常駐モード";
            this.notifyIcon1.BalloonTipClicked += new System.EventHandler(this.notifyIcon1_BalloonTipClicked);
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.課題ToolStripMenuItem,
            this.アセスメントToolStripMenuItem,
            this.toolStripSeparator1,
            this.戻るBToolStripMenuItem,
            this.元のサイズに戻すToolStripMenuItem,
            this.手動更新RToolStripMenuItem,
            this.終了XToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(177, 142);
            // 
            // 課題ToolStripMenuItem
            // 
            this.課題ToolStripMenuItem.Name = "課題ToolStripMenuItem";
            this.課題ToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.課題ToolStripMenuItem.Text = "課題";
            this.課題ToolStripMenuItem.Click += new System.EventHandler(this.課題ToolStripMenuItem_Click);
            // 
            // アセスメントToolStripMenuItem
            // 
            this.アセスメントToolStripMenuItem.Name = "アセスメントToolStripMenuItem";
            this.アセスメントToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.アセスメントToolStripMenuItem.Text = "アセスメント";
            this.アセスメントToolStripMenuItem.Click += new System.EventHandler(this.アセスメントToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(173, 6);
            // 
            // 戻るBToolStripMenuItem
            // 
            this.戻るBToolStripMenuItem.Name = "戻るBToolStripMenuItem";
            this.戻るBToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.戻るBToolStripMenuItem.Text = "通常画面に戻る(&B)";
            this.戻るBToolStripMenuItem.Click += new System.EventHandler(this.戻るBToolStripMenuItem_Click);
            // 
            // 元のサイズに戻すToolStripMenuItem
            // 
            this.元のサイズに戻すToolStripMenuItem.Name = "元のサイズに戻すToolStripMenuItem";
            this.元のサイズに戻すToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.元のサイズに戻すToolStripMenuItem.Text = "常駐モードを表示(&R)";
            this.元のサイズに戻すToolStripMenuItem.Click += new System.EventHandler(this.元のサイズに戻すToolStripMenuItem_Click);
            // 
            // 手動更新RToolStripMenuItem
            // 
            this.手動更新RToolStripMenuItem.Name = "手動更新RToolStripMenuItem";
            this.手動更新RToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.手動更新RToolStripMenuItem.Text = "手動更新(&R)";
            this.手動更新RToolStripMenuItem.Click += new System.EventHandler(this.手動更新RToolStripMenuItem_Click);
            // 
            // 終了XToolStripMenuItem
            // 
            this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
            this.終了XToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.終了XToolStripMenuItem.Text = "終了(&X)";
            this.終了XToolStripMenuItem.Click += new System.EventHandler(this.終了XToolStripMenuItem_Click);
            // 
            // Kadai_linkLabel
            // 
            this.Kadai_linkLabel.AutoSize = true;
            this.Kadai_linkLabel.Location = new System.Drawing.Point(12, 35);
            this.Kadai_linkLabel.Name = "Kadai_linkLabel";
            this.Kadai_linkLabel.Size = new System.Drawing.Size(29, 12);
            this.Kadai_linkLabel.TabIndex = 1;
            this.Kadai_linkLabel.TabStop = true;
            this.Kadai_linkLabel.Text = "課題";
            this.Kadai_linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Kadai_linkLabel_LinkClicked);
            // 
            // Assesment_linkLabel
            // 
            this.Assesment_linkLabel.AutoSize = true;
            this.Assesment_linkLabel.Location = new System.Drawing.Point(12, 85);
            this.Assesment_linkLabel.Name = "Assesment_linkLabel";
            this.Assesment_linkLabel.Size = new System.Drawing.Size(58, 12);
            this.Assesment_linkLabel.TabIndex = 3;
            this.Assesment_linkLabel.TabStop = true;
            this.Assesment_linkLabel.Text = "アセスメント";
            this.Assesment_linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Assesment_linkLabel_LinkClicked);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reflesh_toolStripButton,
            this.back_toolStripButton,
            this.top_most_toolStripButton,
            this.Hide_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(164, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // reflesh_toolStripButton
            // 
            this.reflesh_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.reflesh_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("reflesh_toolStripButton.Image")));
            this.reflesh_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reflesh_toolStripButton.Name = "reflesh_toolStripButton";
            this.reflesh_toolStripButton.Size = new System.Drawing.Size(23, 22);
            this.reflesh_toolStripButton.Text = "更新";
            this.reflesh_toolStripButton.Click += new System.EventHandler(this.reflesh_toolStripButton_Click);
            // 
            // back_toolStripButton
            // 
            this.back_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.back_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("back_toolStripButton.Image")));
            this.back_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.back_toolStripButton.Name = "back_toolStripButton";
            this.back_toolStripButton.Size = new System.Drawing.Size(23, 22);
            this.back_toolStripButton.Text = "戻る";
            this.back_toolStripButton.Click += new System.EventHandler(this.back_toolStripButton_Click);
            // 
            // top_most_toolStripButton
            // 
            this.top_most_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.top_most_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("top_most_toolStripButton.Image")));
            this.top_most_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.top_most_toolStripButton.Name = "top_most_toolStripButton";
            this.top_most_toolStripButton.Size = new System.Drawing.Size(23, 22);
            this.top_most_toolStripButton.Text = "最前面切り替え";
            this.top_most_toolStripButton.Click += new System.EventHandler(this.top_most_toolStripButton_Click);
            // 
            // Hide_toolStripButton
            // 
            this.Hide_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Hide_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("Hide_toolStripButton.Image")));
            this.Hide_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Hide_toolStripButton.Name = "Hide_toolStripButton";
            this.Hide_toolStripButton.Size = new System.Drawing.Size(23, 22);
            this.Hide_toolStripButton.Text = "タスクトレイに格納";
            this.Hide_toolStripButton.Click += new System.EventHandler(this.Hide_toolStripButton_Click);
            // 
            // Kadai_total_linkLabel
            // 
            this.Kadai_total_linkLabel.AutoSize = true;
            this.Kadai_total_linkLabel.Location = new System.Drawing.Point(3, 6);
            this.Kadai_total_linkLabel.Name = "Kadai_total_linkLabel";
            this.Kadai_total_linkLabel.Size = new System.Drawing.Size(29, 12);
            this.Kadai_total_linkLabel.TabIndex = 0;
            this.Kadai_total_linkLabel.TabStop = true;
            this.Kadai_total_linkLabel.Text = "全件";
            this.Kadai_total_linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Kadai_linkLabel_LinkClicked);
            // 
            // Assesment_total_linkLabel
            // 
            this.Assesment_total_linkLabel.AutoSize = true;
            this.Assesment_total_linkLabel.Location = new System.Drawing.Point(3, 4);
            this.Assesment_total_linkLabel.Name = "Assesment_total_linkLabel";
            this.Assesment_total_linkLabel.Size = new System.Drawing.Size(29, 12);
            this.Assesment_total_linkLabel.TabIndex = 0;
            this.Assesment_total_linkLabel.TabStop = true;
            this.Assesment_total_linkLabel.Text = "全件";
            this.Assesment_total_linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Assesment_linkLabel_LinkClicked);
            // 
            // Kadai_bold_linkLabel
            // 
            this.Kadai_bold_linkLabel.AutoSize = true;
            this.Kadai_bold_linkLabel.Location = new System.Drawing.Point(3, 29);
            this.Kadai_bold_linkLabel.Name = "Kadai_bold_linkLabel";
            this.Kadai_bold_linkLabel.Size = new System.Drawing.Size(41, 12);
            this.Kadai_bold_linkLabel.TabIndex = 1;
            this.Kadai_bold_linkLabel.TabStop = true;
            this.Kadai_bold_linkLabel.Text = "未確認";
            this.Kadai_bold_linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Kadai_linkLabel_LinkClicked);
            // 
            // Assesment_bold_linkLabel
            // 
            this.Assesment_bold_linkLabel.AutoSize = true;
            this.Assesment_bold_linkLabel.Location = new System.Drawing.Point(3, 30);
            this.Assesment_bold_linkLabel.Name = "Assesment_bold_linkLabel";
            this.Assesment_bold_linkLabel.Size = new System.Drawing.Size(41, 12);
            this.Assesment_bold_linkLabel.TabIndex = 1;
            this.Assesment_bold_linkLabel.TabStop = true;
            this.Assesment_bold_linkLabel.Text = "未確認";
            this.Assesment_bold_linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Assesment_linkLabel_LinkClicked);
            // 
            // Kadai_progressBar
            // 
            this.Kadai_progressBar.Location = new System.Drawing.Point(14, 58);
            this.Kadai_progressBar.Name = "Kadai_progressBar";
            this.Kadai_progressBar.Size = new System.Drawing.Size(138, 12);
            this.Kadai_progressBar.TabIndex = 5;
            this.Kadai_progressBar.Visible = false;
            // 
            // Assesment_progressBar
            // 
            this.Assesment_progressBar.Location = new System.Drawing.Point(14, 111);
            this.Assesment_progressBar.Name = "Assesment_progressBar";
            this.Assesment_progressBar.Size = new System.Drawing.Size(138, 12);
            this.Assesment_progressBar.TabIndex = 6;
            this.Assesment_progressBar.Visible = false;
            // 
            // Kadai_panel
            // 
            this.Kadai_panel.Controls.Add(this.Kadai_total_linkLabel);
            this.Kadai_panel.Controls.Add(this.Kadai_bold_linkLabel);
            this.Kadai_panel.Location = new System.Drawing.Point(79, 29);
            this.Kadai_panel.Name = "Kadai_panel";
            this.Kadai_panel.Size = new System.Drawing.Size(85, 46);
            this.Kadai_panel.TabIndex = 2;
            // 
            // Assesment_panel
            // 
            this.Assesment_panel.Controls.Add(this.Assesment_total_linkLabel);
            this.Assesment_panel.Controls.Add(this.Assesment_bold_linkLabel);
            this.Assesment_panel.Location = new System.Drawing.Point(79, 81);
            this.Assesment_panel.Name = "Assesment_panel";
            this.Assesment_panel.Size = new System.Drawing.Size(85, 52);
            this.Assesment_panel.TabIndex = 4;
            // 
            // MiniMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(164, 136);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.Assesment_panel);
            this.Controls.Add(this.Kadai_linkLabel);
            this.Controls.Add(this.Kadai_panel);
            this.Controls.Add(this.Assesment_progressBar);
            this.Controls.Add(this.Kadai_progressBar);
            this.Controls.Add(this.Assesment_linkLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MiniMode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "黒板係 常駐モード";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.MiniMode_Deactivate);
            this.Load += new System.EventHandler(this.MiniMode_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MiniMode_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.Kadai_panel.ResumeLayout(false);
            this.Kadai_panel.PerformLayout();
            this.Assesment_panel.ResumeLayout(false);
            this.Assesment_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.LinkLabel Kadai_linkLabel;
        private System.Windows.Forms.LinkLabel Assesment_linkLabel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton reflesh_toolStripButton;
        private System.Windows.Forms.ToolStripButton back_toolStripButton;
        public System.Windows.Forms.LinkLabel Kadai_total_linkLabel;
        public System.Windows.Forms.LinkLabel Assesment_total_linkLabel;
        public System.Windows.Forms.LinkLabel Kadai_bold_linkLabel;
        public System.Windows.Forms.LinkLabel Assesment_bold_linkLabel;
        public System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem 戻るBToolStripMenuItem;
        public System.Windows.Forms.ProgressBar Kadai_progressBar;
        public System.Windows.Forms.ProgressBar Assesment_progressBar;
        private System.Windows.Forms.Panel Kadai_panel;
        private System.Windows.Forms.Panel Assesment_panel;
        private System.Windows.Forms.ToolStripMenuItem 元のサイズに戻すToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton Hide_toolStripButton;
        private System.Windows.Forms.ToolStripButton top_most_toolStripButton;
        private System.Windows.Forms.ToolStripMenuItem 手動更新RToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public System.Windows.Forms.ToolStripMenuItem 課題ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem アセスメントToolStripMenuItem;
    }
}
