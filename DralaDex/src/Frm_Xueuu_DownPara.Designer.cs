namespace DralaDex
{
    partial class Frm_Xueuu_DownPara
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
            this.tb_code = new System.Windows.Forms.TextBox();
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
            this.label1.Text = "人员编号：";
            // 
            // tb_code
            // 
            this.tb_code.Location = new System.Drawing.Point(80, 12);
            this.tb_code.Name = "tb_code";
            this.tb_code.Size = new System.Drawing.Size(220, 21);
            this.tb_code.TabIndex = 0;
            // 
            // uc_ok
            // 
            this.uc_ok.BackgroundImage = DralaDex.Properties.Resources.button_n1;
            this.uc_ok.Backimage = DralaDex.Properties.Resources.button_n1;
            this.uc_ok.Backimage_down = DralaDex.Properties.Resources.button_n3;
            this.uc_ok.Backimage_enabled = DralaDex.Properties.Resources.button_n4;
            this.uc_ok.Backimage_focus = DralaDex.Properties.Resources.button_n2;
            this.uc_ok.ButtonText = "下载";
            this.uc_ok.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.uc_ok.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ok.ForeColor = System.Drawing.Color.Black;
            this.uc_ok.Location = new System.Drawing.Point(66, 50);
            this.uc_ok.Margin = new System.Windows.Forms.Padding(4);
            this.uc_ok.Name = "uc_ok";
            this.uc_ok.Size = new System.Drawing.Size(90, 26);
            this.uc_ok.TabIndex = 1;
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
            this.uc_cancel.Location = new System.Drawing.Point(160, 50);
            this.uc_cancel.Margin = new System.Windows.Forms.Padding(4);
            this.uc_cancel.Name = "uc_cancel";
            this.uc_cancel.Size = new System.Drawing.Size(90, 26);
            this.uc_cancel.TabIndex = 2;
            this.uc_cancel.Click += new System.EventHandler(this.uc_cancel_Click);
            // 
            // Frm_Xueuu_DownPara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 92);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_code);
            this.Controls.Add(this.uc_ok);
            this.Controls.Add(this.uc_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Xueuu_DownPara";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "从校园网下载照片";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_code;
        private DralaDex.selfCtrl.uc_button uc_ok;
        private DralaDex.selfCtrl.uc_button uc_cancel;
    }
}
