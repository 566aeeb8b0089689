namespace DralaDex
{
    partial class Frm_SearchPara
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.rb_auto = new System.Windows.Forms.RadioButton();
            this.rb_createIndex = new System.Windows.Forms.RadioButton();
            this.tb_manCode = new System.Windows.Forms.TextBox();
            this.uc_button1 = new DralaDex.selfCtrl.uc_button();
            this.tb_SearchPath = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.uc_cancel = new DralaDex.selfCtrl.uc_button();
            this.uc_ok = new DralaDex.selfCtrl.uc_button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rb_auto
            // 
            this.rb_auto.AutoSize = true;
            this.rb_auto.Checked = true;
            this.rb_auto.Location = new System.Drawing.Point(80, 110);
            this.rb_auto.Name = "rb_auto";
            this.rb_auto.Size = new System.Drawing.Size(71, 16);
            this.rb_auto.TabIndex = 13;
            this.rb_auto.TabStop = true;
            this.rb_auto.Text = "自动索引";
            this.rb_auto.UseVisualStyleBackColor = true;
            // 
            // rb_createIndex
            // 
            this.rb_createIndex.AutoSize = true;
            this.rb_createIndex.Location = new System.Drawing.Point(80, 88);
            this.rb_createIndex.Name = "rb_createIndex";
            this.rb_createIndex.Size = new System.Drawing.Size(311, 16);
            this.rb_createIndex.TabIndex = 12;
            this.rb_createIndex.Text = "强制重建索引（当指定查询目录的内容有更改时使用）";
            this.rb_createIndex.UseVisualStyleBackColor = true;
            // 
            // tb_manCode
            // 
            this.tb_manCode.Location = new System.Drawing.Point(80, 47);
            this.tb_manCode.Name = "tb_manCode";
            this.tb_manCode.Size = new System.Drawing.Size(260, 21);
            this.tb_manCode.TabIndex = 0;
            // 
            // uc_button1
            // 
            this.uc_button1.BackgroundImage = DralaDex.Properties.Resources.button_x_1;
            this.uc_button1.Backimage = DralaDex.Properties.Resources.button_x_1;
            this.uc_button1.Backimage_down = DralaDex.Properties.Resources.button_x_3;
            this.uc_button1.Backimage_enabled = DralaDex.Properties.Resources.button_x_4;
            this.uc_button1.Backimage_focus = DralaDex.Properties.Resources.button_x_2;
            this.uc_button1.ButtonText = "浏览…";
            this.uc_button1.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.uc_button1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_button1.ForeColor = System.Drawing.Color.Black;
            this.uc_button1.Location = new System.Drawing.Point(343, 11);
            this.uc_button1.Margin = new System.Windows.Forms.Padding(4);
            this.uc_button1.Name = "uc_button1";
            this.uc_button1.Size = new System.Drawing.Size(70, 22);
            this.uc_button1.TabIndex = 49;
            this.uc_button1.Click += new System.EventHandler(this.uc_button1_Click);
            // 
            // tb_SearchPath
            // 
            this.tb_SearchPath.Location = new System.Drawing.Point(80, 12);
            this.tb_SearchPath.Name = "tb_SearchPath";
            this.tb_SearchPath.Size = new System.Drawing.Size(260, 21);
            this.tb_SearchPath.TabIndex = 1;
            // 
            // uc_cancel
            // 
            this.uc_cancel.BackgroundImage = DralaDex.Properties.Resources.button_n1;
            this.uc_cancel.Backimage = DralaDex.Properties.Resources.button_n1;
            this.uc_cancel.Backimage_down = DralaDex.Properties.Resources.button_n3;
            this.uc_cancel.Backimage_enabled = DralaDex.Properties.Resources.button_n4;
            this.uc_cancel.Backimage_focus = DralaDex.Properties.Resources.button_n2;
            this.uc_cancel.ButtonText = "取消";
            this.uc_cancel.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.uc_cancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_cancel.ForeColor = System.Drawing.Color.Black;
            this.uc_cancel.Location = new System.Drawing.Point(220, 182);
            this.uc_cancel.Margin = new System.Windows.Forms.Padding(4);
            this.uc_cancel.Name = "uc_cancel";
            this.uc_cancel.Size = new System.Drawing.Size(90, 26);
            this.uc_cancel.TabIndex = 49;
            this.uc_cancel.Click += new System.EventHandler(this.uc_cancel_Click);
            // 
            // uc_ok
            // 
            this.uc_ok.BackgroundImage = DralaDex.Properties.Resources.button_n1;
            this.uc_ok.Backimage = DralaDex.Properties.Resources.button_n1;
            this.uc_ok.Backimage_down = DralaDex.Properties.Resources.button_n3;
            this.uc_ok.Backimage_enabled = DralaDex.Properties.Resources.button_n4;
            this.uc_ok.Backimage_focus = DralaDex.Properties.Resources.button_n2;
            this.uc_ok.ButtonText = "开始查询";
            this.uc_ok.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.uc_ok.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ok.ForeColor = System.Drawing.Color.Black;
            this.uc_ok.Location = new System.Drawing.Point(126, 182);
            this.uc_ok.Margin = new System.Windows.Forms.Padding(4);
            this.uc_ok.Name = "uc_ok";
            this.uc_ok.Size = new System.Drawing.Size(90, 26);
            this.uc_ok.TabIndex = 48;
            this.uc_ok.Click += new System.EventHandler(this.uc_ok_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 50;
            this.label1.Text = "查询目录：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 51;
            this.label2.Text = "证件号码：";
            // 
            // Frm_SearchPara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 232);
            this.Controls.Add(this.tb_manCode);
            this.Controls.Add(this.uc_button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_SearchPath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.uc_cancel);
            this.Controls.Add(this.uc_ok);
            this.Controls.Add(this.rb_auto);
            this.Controls.Add(this.rb_createIndex);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_SearchPara";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查询";
            this.Load += new System.EventHandler(this.Frm_SearchPara_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rb_auto;
        private System.Windows.Forms.RadioButton rb_createIndex;
        private System.Windows.Forms.TextBox tb_manCode;
        private System.Windows.Forms.TextBox tb_SearchPath;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DralaDex.selfCtrl.uc_button uc_button1;
        private DralaDex.selfCtrl.uc_button uc_cancel;
        private DralaDex.selfCtrl.uc_button uc_ok;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
