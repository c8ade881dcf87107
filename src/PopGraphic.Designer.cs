using System.ComponentModel;
using System.Drawing;

namespace 黒板係
{
    public partial class PopGraphic
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.LinkLabel Kadai_linkLabel;
        private System.Windows.Forms.LinkLabel Assesment_linkLabel;
        private int this_width = 185, this_height = 110;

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
            this.Kadai_linkLabel = new System.Windows.Forms.LinkLabel();
            this.Assesment_linkLabel = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // Kadai_linkLabel
            // 
            this.Kadai_linkLabel.AutoSize = true;
            this.Kadai_linkLabel.BackColor = System.Drawing.Color.Transparent;
            this.Kadai_linkLabel.LinkColor = System.Drawing.Color.WhiteSmoke;
            this.Kadai_linkLabel.Location = new System.Drawing.Point(12, 35);
            this.Kadai_linkLabel.Name = "Kadai_linkLabel";
            this.Kadai_linkLabel.Size = new System.Drawing.Size(134, 12);
            this.Kadai_linkLabel.TabIndex = 0;
            this.Kadai_linkLabel.TabStop = true;
            this.Kadai_linkLabel.Text = "新着の課題が99件あります";
            this.Kadai_linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Kadai_linkLabel_LinkClicked);
            // 
            // Assesment_linkLabel
            // 
            this.Assesment_linkLabel.AutoSize = true;
            this.Assesment_linkLabel.BackColor = System.Drawing.Color.Transparent;
            this.Assesment_linkLabel.LinkColor = System.Drawing.Color.WhiteSmoke;
            this.Assesment_linkLabel.Location = new System.Drawing.Point(12, 67);
            this.Assesment_linkLabel.Name = "Assesment_linkLabel";
            this.Assesment_linkLabel.Size = new System.Drawing.Size(163, 12);
            this.Assesment_linkLabel.TabIndex = 1;
            this.Assesment_linkLabel.TabStop = true;
            this.Assesment_linkLabel.Text = "新着のアセスメントが99件あります";
            this.Assesment_linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Assesment_linkLabel_LinkClicked);
            // 
            // PopGraphic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.BackgroundImage = 黒板係.Properties.Resources.POP;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(185, 110);
            this.Controls.Add(this.Assesment_linkLabel);
            this.Controls.Add(this.Kadai_linkLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopGraphic";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "黒板係 - 新着通知";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PopGraphic_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
