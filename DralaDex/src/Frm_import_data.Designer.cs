namespace DralaDex
{
    partial class Frm_import_data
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
            this.tb_path = new System.Windows.Forms.TextBox();
            this.uc_browse = new DralaDex.selfCtrl.uc_button();
            this.rb_index = new System.Windows.Forms.RadioButton();
            this.rb_rule = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_photoDir = new System.Windows.Forms.TextBox();
            this.uc_dir = new DralaDex.selfCtrl.uc_button();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_nameRule = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.uc_ok = new DralaDex.selfCtrl.uc_button();
            this.uc_cancel = new DralaDex.selfCtrl.uc_button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.Text = "数据文件：";
            // 
            // tb_path
            // 
            this.tb_path.Location = new System.Drawing.Point(80, 12);
            this.tb_path.Name = "tb_path";
            this.tb_path.Size = new System.Drawing.Size(260, 21);
            // 
            // uc_browse
            // 
            this.uc_browse.BackgroundImage = DralaDex.Properties.Resources.button_x_1;
            this.uc_browse.Backimage = DralaDex.Properties.Resources.button_x_1;
            this.uc_browse.Backimage_down = DralaDex.Properties.Resources.button_x_3;
            this.uc_browse.Backimage_enabled = DralaDex.Properties.Resources.button_x_4;
            this.uc_browse.Backimage_focus = DralaDex.Properties.Resources.button_x_2;
            this.uc_browse.ButtonText = "浏览…";
            this.uc_browse.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.uc_browse.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_browse.ForeColor = System.Drawing.Color.Black;
            this.uc_browse.Location = new System.Drawing.Point(343, 11);
            this.uc_browse.Margin = new System.Windows.Forms.Padding(4);
            this.uc_browse.Name = "uc_browse";
            this.uc_browse.Size = new System.Drawing.Size(70, 22);
            this.uc_browse.Click += new System.EventHandler(this.uc_browse_Click);
            // 
            // rb_index
            // 
            this.rb_index.AutoSize = true;
            this.rb_index.Checked = true;
            this.rb_index.Location = new System.Drawing.Point(80, 45);
            this.rb_index.Name = "rb_index";
            this.rb_index.Text = "通过索引查找照片";
            this.rb_index.UseVisualStyleBackColor = true;
            // 
            // rb_rule
            // 
            this.rb_rule.AutoSize = true;
            this.rb_rule.Location = new System.Drawing.Point(80, 67);
            this.rb_rule.Name = "rb_rule";
            this.rb_rule.Text = "按命名规则查找照片";
            this.rb_rule.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.Text = "照片目录：";
            // 
            // tb_photoDir
            // 
            this.tb_photoDir.Location = new System.Drawing.Point(80, 94);
            this.tb_photoDir.Name = "tb_photoDir";
            this.tb_photoDir.Size = new System.Drawing.Size(260, 21);
            // 
            // uc_dir
            // 
            this.uc_dir.BackgroundImage = DralaDex.Properties.Resources.button_x_1;
            this.uc_dir.Backimage = DralaDex.Properties.Resources.button_x_1;
            this.uc_dir.Backimage_down = DralaDex.Properties.Resources.button_x_3;
            this.uc_dir.Backimage_enabled = DralaDex.Properties.Resources.button_x_4;
            this.uc_dir.Backimage_focus = DralaDex.Properties.Resources.button_x_2;
            this.uc_dir.ButtonText = "浏览…";
            this.uc_dir.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.uc_dir.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_dir.ForeColor = System.Drawing.Color.Black;
            this.uc_dir.Location = new System.Drawing.Point(343, 93);
            this.uc_dir.Margin = new System.Windows.Forms.Padding(4);
            this.uc_dir.Name = "uc_dir";
            this.uc_dir.Size = new System.Drawing.Size(70, 22);
            this.uc_dir.Click += new System.EventHandler(this.uc_dir_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.Text = "命名规则：";
            // 
            // tb_nameRule
            // 
            this.tb_nameRule.Location = new System.Drawing.Point(80, 126);
            this.tb_nameRule.Name = "tb_nameRule";
            this.tb_nameRule.Size = new System.Drawing.Size(260, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(80, 154);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(300, 12);
            this.label4.Text = "[列名]代表该行此列的值，不含扩展名，如：[学号]_[姓名]";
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
            this.uc_ok.Location = new System.Drawing.Point(126, 182);
            this.uc_ok.Margin = new System.Windows.Forms.Padding(4);
            this.uc_ok.Name = "uc_ok";
            this.uc_ok.Size = new System.Drawing.Size(90, 26);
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
            this.uc_cancel.Location = new System.Drawing.Point(220, 182);
            this.uc_cancel.Margin = new System.Windows.Forms.Padding(4);
            this.uc_cancel.Name = "uc_cancel";
            this.uc_cancel.Size = new System.Drawing.Size(90, 26);
            this.uc_cancel.Click += new System.EventHandler(this.uc_cancel_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Excel文件|*.xls";
            // 
            // Frm_import_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 232);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_path);
            this.Controls.Add(this.uc_browse);
            this.Controls.Add(this.rb_index);
            this.Controls.Add(this.rb_rule);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_photoDir);
            this.Controls.Add(this.uc_dir);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_nameRule);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.uc_ok);
            this.Controls.Add(this.uc_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_import_data";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导入数据";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_path;
        private DralaDex.selfCtrl.uc_button uc_browse;
        private System.Windows.Forms.RadioButton rb_index;
        private System.Windows.Forms.RadioButton rb_rule;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_photoDir;
        private DralaDex.selfCtrl.uc_button uc_dir;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_nameRule;
        private System.Windows.Forms.Label label4;
        private DralaDex.selfCtrl.uc_button uc_ok;
        private DralaDex.selfCtrl.uc_button uc_cancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
