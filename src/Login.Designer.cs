namespace 黒板係
{
    public partial class Login
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_user;
        private System.Windows.Forms.Label label_psw;
        private System.Windows.Forms.Button button_login;
        private System.Windows.Forms.TextBox textBox_user;
        private System.Windows.Forms.TextBox textBox_psw;
        private System.Windows.Forms.WebBrowser webBrowser_1;
        private System.Windows.Forms.Timer timer1;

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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.label_user = new System.Windows.Forms.Label();
            this.label_psw = new System.Windows.Forms.Label();
            this.button_login = new System.Windows.Forms.Button();
            this.textBox_user = new System.Windows.Forms.TextBox();
            this.textBox_psw = new System.Windows.Forms.TextBox();
            this.webBrowser_1 = new System.Windows.Forms.WebBrowser();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label_user
            // 
            this.label_user.AutoSize = true;
            this.label_user.Location = new System.Drawing.Point(12, 34);
            this.label_user.Name = "label_user";
            this.label_user.Size = new System.Drawing.Size(47, 12);
            this.label_user.TabIndex = 1;
            this.label_user.Text = "ユーザ名";
            // 
            // label_psw
            // 
            this.label_psw.AutoSize = true;
            this.label_psw.Location = new System.Drawing.Point(12, 64);
            this.label_psw.Name = "label_psw";
            this.label_psw.Size = new System.Drawing.Size(52, 12);
            this.label_psw.TabIndex = 3;
            this.label_psw.Text = "パスワード";
            // 
            // button_login
            // 
            this.button_login.Location = new System.Drawing.Point(12, 106);
            this.button_login.Name = "button_login";
            this.button_login.Size = new System.Drawing.Size(236, 55);
            this.button_login.TabIndex = 5;
            this.button_login.Text = "ログイン";
            this.button_login.UseVisualStyleBackColor = true;
            this.button_login.Click += new System.EventHandler(this.button_login_Click);
            // 
            // textBox_user
            // 
            this.textBox_user.Location = new System.Drawing.Point(79, 33);
            this.textBox_user.Name = "textBox_user";
            this.textBox_user.Size = new System.Drawing.Size(169, 19);
            this.textBox_user.TabIndex = 2;
            this.textBox_user.Click += new System.EventHandler(this.textBox_user_Click);
            this.textBox_user.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_user_KeyDown);
            this.textBox_user.Enter += new System.EventHandler(this.textBox_user_Enter);
            // 
            // textBox_psw
            // 
            this.textBox_psw.Location = new System.Drawing.Point(80, 61);
            this.textBox_psw.Name = "textBox_psw";
            this.textBox_psw.PasswordChar = '*';
            this.textBox_psw.Size = new System.Drawing.Size(169, 19);
            this.textBox_psw.TabIndex = 4;
            this.textBox_psw.Click += new System.EventHandler(this.textBox_psw_Click);
            this.textBox_psw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_psw_KeyDown);
            this.textBox_psw.Enter += new System.EventHandler(this.textBox_psw_Enter);
            // 
            // webBrowser_1
            // 
            this.webBrowser_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser_1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser_1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser_1.Name = "webBrowser_1";
            this.webBrowser_1.ScrollBarsEnabled = false;
            this.webBrowser_1.Size = new System.Drawing.Size(263, 182);
            this.webBrowser_1.TabIndex = 0;
            this.webBrowser_1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_1_DocumentCompleted);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(263, 182);
            this.Controls.Add(this.textBox_psw);
            this.Controls.Add(this.textBox_user);
            this.Controls.Add(this.button_login);
            this.Controls.Add(this.label_psw);
            this.Controls.Add(this.label_user);
            this.Controls.Add(this.webBrowser_1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Login";
            this.Text = "黒板係 - ログイン";
            this.Load += new System.EventHandler(this.Login_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
