namespace 黒板係 {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Wait : Form
    {
        private IContainer components;
        private Label title_label;
        private Label label2;
        public Panel progress_panel;
        private Label label3;
        public ProgressBar kadai_progressBar;
        private Label label4;
        public ProgressBar Assesment_progressBar;
        private PictureBox pictureBox1;
        private Label ver_label;
        public Panel form_panel;

        public Wait() {
            this.InitializeComponent();
        }

        private void Wait_Load( object sender, System.EventArgs e ) {
            title_label.Text = AssemblyTitle;
            ver_label.Text = "ver." + AssemblyVersion;
        }

        public string AssemblyTitle
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            }
        }

        public string AssemblyVersion
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wait));
            this.title_label = new Label();
            this.label2 = new Label();
            this.progress_panel = new Panel();
            this.label3 = new Label();
            this.kadai_progressBar = new ProgressBar();
            this.label4 = new Label();
            this.Assesment_progressBar = new ProgressBar();
            this.form_panel = new Panel();
            this.ver_label = new Label();
            this.pictureBox1 = new PictureBox();
            this.progress_panel.SuspendLayout();
            this.form_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // title_label
            // 
            this.title_label.AutoSize = true;
            this.title_label.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.title_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.title_label.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.title_label.Location = new System.Drawing.Point(103, 44);
            this.title_label.Name = "title_label";
            this.title_label.Padding = new System.Windows.Forms.Padding(1);
            this.title_label.Size = new System.Drawing.Size(73, 23);
            this.title_label.TabIndex = 0;
            this.title_label.Text = "黒板係";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.label2.Location = new System.Drawing.Point(101, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "起動しています...";
            // 
            // progress_panel
            // 
            this.progress_panel.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.progress_panel.Controls.Add(this.label3);
            this.progress_panel.Controls.Add(this.kadai_progressBar);
            this.progress_panel.Controls.Add(this.label4);
            this.progress_panel.Controls.Add(this.Assesment_progressBar);
            this.progress_panel.Location = new System.Drawing.Point(7, 160);
            this.progress_panel.Name = "progress_panel";
            this.progress_panel.Size = new System.Drawing.Size(280, 84);
            this.progress_panel.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "課題";
            // 
            // kadai_progressBar
            // 
            this.kadai_progressBar.Location = new System.Drawing.Point(74, 6);
            this.kadai_progressBar.Name = "kadai_progressBar";
            this.kadai_progressBar.Size = new System.Drawing.Size(200, 20);
            this.kadai_progressBar.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "アセスメント";
            // 
            // Assesment_progressBar
            // 
            this.Assesment_progressBar.Location = new System.Drawing.Point(74, 51);
            this.Assesment_progressBar.Name = "Assesment_progressBar";
            this.Assesment_progressBar.Size = new System.Drawing.Size(200, 20);
            this.Assesment_progressBar.TabIndex = 3;
            // 
            // form_panel
            // 
            this.form_panel.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.form_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.form_panel.Controls.Add(this.ver_label);
            this.form_panel.Controls.Add(this.title_label);
            this.form_panel.Controls.Add(this.progress_panel);
            this.form_panel.Controls.Add(this.label2);
            this.form_panel.Controls.Add(this.pictureBox1);
            this.form_panel.Location = new System.Drawing.Point(0, 0);
            this.form_panel.Name = "form_panel";
            this.form_panel.Size = new System.Drawing.Size(292, 267);
            this.form_panel.TabIndex = 8;
            // 
            // ver_label
            // 
            this.ver_label.AutoSize = true;
            this.ver_label.Location = new System.Drawing.Point(101, 85);
            this.ver_label.Name = "ver_label";
            this.ver_label.Size = new System.Drawing.Size(53, 12);
            this.ver_label.TabIndex = 9;
            this.ver_label.Text = "ver.0.0.0.0";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(11, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(67, 120);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // Wait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(292, 267);
            this.Controls.Add(form_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Wait";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "黒板係";

            this.Load += new System.EventHandler( this.Wait_Load );

            this.progress_panel.ResumeLayout(false);
            this.progress_panel.PerformLayout();
            this.form_panel.ResumeLayout(false);
            this.form_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
