namespace DralaDex
{
    partial class Frm_Xueuu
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
            this.label1 = new System.Windows.Forms.Label();
            this.tb_url = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_user = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_pw = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.uc_ok = new DralaDex.selfCtrl.uc_button();
            this.uc_cancel = new DralaDex.selfCtrl.uc_button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.TabIndex = 20;
            this.label1.Text = "系统地址：";
            // 
            // tb_url
            // 
            this.tb_url.Location = new System.Drawing.Point(80, 12);
            this.tb_url.Name = "tb_url";
            this.tb_url.Size = new System.Drawing.Size(260, 21);
            this.tb_url.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(80, 38);
            this.label4.Name = "label4";
            this.label4.TabIndex = 23;
            this.label4.Text = "地址以“/”结尾，如 http://192.168.0.10/";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 64);
            this.label2.Name = "label2";
            this.label2.TabIndex = 21;
            this.label2.Text = "用 户 名：";
            // 
            // tb_user
            // 
            this.tb_user.Location = new System.Drawing.Point(80, 60);
            this.tb_user.Name = "tb_user";
            this.tb_user.Size = new System.Drawing.Size(260, 21);
            this.tb_user.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 96);
            this.label3.Name = "label3";
            this.label3.TabIndex = 22;
            this.label3.Text = "密    码：";
            // 
            // tb_pw
            // 
            this.tb_pw.Location = new System.Drawing.Point(80, 92);
            this.tb_pw.Name = "tb_pw";
            this.tb_pw.Size = new System.Drawing.Size(260, 21);
            this.tb_pw.TabIndex = 2;
            this.tb_pw.PasswordChar = '*';
            // 
            // uc_ok
            // 
            this.uc_ok.BackgroundImage = DralaDex.Properties.Resources.button_n1;
            this.uc_ok.Backimage = DralaDex.Properties.Resources.button_n1;
            this.uc_ok.Backimage_down = DralaDex.Properties.Resources.button_n3;
            this.uc_ok.Backimage_enabled = DralaDex.Properties.Resources.button_n4;
            this.uc_ok.Backimage_focus = DralaDex.Properties.Resources.button_n2;
            this.uc_ok.ButtonText = "确定";
            this.uc_ok.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.uc_ok.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ok.ForeColor = System.Drawing.Color.Black;
            this.uc_ok.Location = new System.Drawing.Point(86, 130);
            this.uc_ok.Margin = new System.Windows.Forms.Padding(4);
            this.uc_ok.Name = "uc_ok";
            this.uc_ok.Size = new System.Drawing.Size(90, 26);
            this.uc_ok.TabIndex = 3;
            this.uc_ok.Click += new System.EventHandler(this.uc_ok_Click);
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
            this.uc_cancel.Location = new System.Drawing.Point(180, 130);
            this.uc_cancel.Margin = new System.Windows.Forms.Padding(4);
            this.uc_cancel.Name = "uc_cancel";
            this.uc_cancel.Size = new System.Drawing.Size(90, 26);
            this.uc_cancel.TabIndex = 4;
            this.uc_cancel.Click += new System.EventHandler(this.uc_cancel_Click);
            // 
            // Frm_Xueuu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 172);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_url);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_user);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_pw);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.uc_ok);
            this.Controls.Add(this.uc_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Xueuu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "绑定校园管理系统";
            this.Load += new System.EventHandler(this.Frm_Xueuu_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_url;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_user;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_pw;
        private System.Windows.Forms.Label label4;
        private DralaDex.selfCtrl.uc_button uc_ok;
        private DralaDex.selfCtrl.uc_button uc_cancel;
    }
}
