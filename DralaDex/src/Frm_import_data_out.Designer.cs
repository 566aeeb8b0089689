namespace DralaDex
{
    partial class Frm_import_data_out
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
            this.tb_dir = new System.Windows.Forms.TextBox();
            this.uc_browse = new DralaDex.selfCtrl.uc_button();
            this.label2 = new System.Windows.Forms.Label();
            this.uc_ok = new DralaDex.selfCtrl.uc_button();
            this.uc_cancel = new DralaDex.selfCtrl.uc_button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.Text = "导出目录：";
            // 
            // tb_dir
            // 
            this.tb_dir.Location = new System.Drawing.Point(80, 12);
            this.tb_dir.Name = "tb_dir";
            this.tb_dir.Size = new System.Drawing.Size(260, 21);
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(80, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(300, 12);
            this.label2.Text = "已采集人员的照片以证件号命名，数据列表存为“数据.xls”";
            // 
            // uc_ok
            // 
            this.uc_ok.BackgroundImage = DralaDex.Properties.Resources.button_n1;
            this.uc_ok.Backimage = DralaDex.Properties.Resources.button_n1;
            this.uc_ok.Backimage_down = DralaDex.Properties.Resources.button_n3;
            this.uc_ok.Backimage_enabled = DralaDex.Properties.Resources.button_n4;
            this.uc_ok.Backimage_focus = DralaDex.Properties.Resources.button_n2;
            this.uc_ok.ButtonText = "开始导出";
            this.uc_ok.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.uc_ok.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ok.ForeColor = System.Drawing.Color.Black;
            this.uc_ok.Location = new System.Drawing.Point(126, 90);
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
            this.uc_cancel.Location = new System.Drawing.Point(220, 90);
            this.uc_cancel.Margin = new System.Windows.Forms.Padding(4);
            this.uc_cancel.Name = "uc_cancel";
            this.uc_cancel.Size = new System.Drawing.Size(90, 26);
            this.uc_cancel.Click += new System.EventHandler(this.uc_cancel_Click);
            // 
            // Frm_import_data_out
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 135);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_dir);
            this.Controls.Add(this.uc_browse);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.uc_ok);
            this.Controls.Add(this.uc_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_import_data_out";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导出图像和数据";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_dir;
        private DralaDex.selfCtrl.uc_button uc_browse;
        private System.Windows.Forms.Label label2;
        private DralaDex.selfCtrl.uc_button uc_ok;
        private DralaDex.selfCtrl.uc_button uc_cancel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
