namespace DralaDex
{
    partial class Frm_OpenPara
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
            this.rb_none = new System.Windows.Forms.RadioButton();
            this.rb_left = new System.Windows.Forms.RadioButton();
            this.rb_right = new System.Windows.Forms.RadioButton();
            this.uc_ok = new DralaDex.selfCtrl.uc_button();
            this.uc_cancel = new DralaDex.selfCtrl.uc_button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Text = "打开图像时：";
            // 
            // rb_none
            // 
            this.rb_none.AutoSize = true;
            this.rb_none.Location = new System.Drawing.Point(100, 14);
            this.rb_none.Name = "rb_none";
            this.rb_none.TabIndex = 0;
            this.rb_none.Text = "不旋转";
            this.rb_none.UseVisualStyleBackColor = true;
            // 
            // rb_left
            // 
            this.rb_left.AutoSize = true;
            this.rb_left.Location = new System.Drawing.Point(100, 40);
            this.rb_left.Name = "rb_left";
            this.rb_left.TabIndex = 1;
            this.rb_left.Text = "向左旋转90度";
            this.rb_left.UseVisualStyleBackColor = true;
            // 
            // rb_right
            // 
            this.rb_right.AutoSize = true;
            this.rb_right.Location = new System.Drawing.Point(100, 66);
            this.rb_right.Name = "rb_right";
            this.rb_right.TabIndex = 2;
            this.rb_right.Text = "向右旋转90度";
            this.rb_right.UseVisualStyleBackColor = true;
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
            this.uc_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uc_ok.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ok.ForeColor = System.Drawing.Color.Black;
            this.uc_ok.Location = new System.Drawing.Point(56, 105);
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
            this.uc_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uc_cancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_cancel.ForeColor = System.Drawing.Color.Black;
            this.uc_cancel.Location = new System.Drawing.Point(156, 105);
            this.uc_cancel.Name = "uc_cancel";
            this.uc_cancel.Size = new System.Drawing.Size(90, 26);
            this.uc_cancel.TabIndex = 4;
            this.uc_cancel.Click += new System.EventHandler(this.uc_cancel_Click);
            // 
            // Frm_OpenPara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 145);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rb_none);
            this.Controls.Add(this.rb_left);
            this.Controls.Add(this.rb_right);
            this.Controls.Add(this.uc_ok);
            this.Controls.Add(this.uc_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_OpenPara";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打开图像设置";
            this.Load += new System.EventHandler(this.Frm_OpenPara_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rb_none;
        private System.Windows.Forms.RadioButton rb_left;
        private System.Windows.Forms.RadioButton rb_right;
        private DralaDex.selfCtrl.uc_button uc_ok;
        private DralaDex.selfCtrl.uc_button uc_cancel;
    }
}
