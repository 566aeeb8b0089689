namespace DralaDex
{
    partial class Frm_SavePara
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
            this.tb_DefaultSavePath = new System.Windows.Forms.TextBox();
            this.ub_DefaultSavePath = new DralaDex.selfCtrl.uc_button();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_saveAsPath = new System.Windows.Forms.TextBox();
            this.ub_saveAsPath = new DralaDex.selfCtrl.uc_button();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_saveAsName = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nud_saveWidth = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.nud_saveHeight = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.nud_saveDpi = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.nud_CompressionRatio = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.nud_maxSize = new System.Windows.Forms.NumericUpDown();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.uc_ok = new DralaDex.selfCtrl.uc_button();
            this.uc_cancel = new DralaDex.selfCtrl.uc_button();
            ((System.ComponentModel.ISupportInitialize)(this.nud_saveWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_saveHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_saveDpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CompressionRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_maxSize)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Text = "保存目录：";
            // 
            // tb_DefaultSavePath
            // 
            this.tb_DefaultSavePath.Location = new System.Drawing.Point(110, 12);
            this.tb_DefaultSavePath.Name = "tb_DefaultSavePath";
            this.tb_DefaultSavePath.Size = new System.Drawing.Size(250, 21);
            this.tb_DefaultSavePath.TabIndex = 0;
            // 
            // ub_DefaultSavePath
            // 
            this.ub_DefaultSavePath.BackgroundImage = DralaDex.Properties.Resources.button_x_1;
            this.ub_DefaultSavePath.Backimage = DralaDex.Properties.Resources.button_x_1;
            this.ub_DefaultSavePath.Backimage_down = DralaDex.Properties.Resources.button_x_3;
            this.ub_DefaultSavePath.Backimage_enabled = DralaDex.Properties.Resources.button_x_4;
            this.ub_DefaultSavePath.Backimage_focus = DralaDex.Properties.Resources.button_x_2;
            this.ub_DefaultSavePath.ButtonText = "浏览…";
            this.ub_DefaultSavePath.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.ub_DefaultSavePath.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ub_DefaultSavePath.ForeColor = System.Drawing.Color.Black;
            this.ub_DefaultSavePath.Location = new System.Drawing.Point(365, 11);
            this.ub_DefaultSavePath.Name = "ub_DefaultSavePath";
            this.ub_DefaultSavePath.Size = new System.Drawing.Size(70, 22);
            this.ub_DefaultSavePath.TabIndex = 1;
            this.ub_DefaultSavePath.Click += new System.EventHandler(this.ub_DefaultSavePath_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 46);
            this.label2.Name = "label2";
            this.label2.Text = "另存为目录：";
            // 
            // tb_saveAsPath
            // 
            this.tb_saveAsPath.Location = new System.Drawing.Point(110, 42);
            this.tb_saveAsPath.Name = "tb_saveAsPath";
            this.tb_saveAsPath.Size = new System.Drawing.Size(250, 21);
            this.tb_saveAsPath.TabIndex = 2;
            // 
            // ub_saveAsPath
            // 
            this.ub_saveAsPath.BackgroundImage = DralaDex.Properties.Resources.button_x_1;
            this.ub_saveAsPath.Backimage = DralaDex.Properties.Resources.button_x_1;
            this.ub_saveAsPath.Backimage_down = DralaDex.Properties.Resources.button_x_3;
            this.ub_saveAsPath.Backimage_enabled = DralaDex.Properties.Resources.button_x_4;
            this.ub_saveAsPath.Backimage_focus = DralaDex.Properties.Resources.button_x_2;
            this.ub_saveAsPath.ButtonText = "浏览…";
            this.ub_saveAsPath.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.ub_saveAsPath.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ub_saveAsPath.ForeColor = System.Drawing.Color.Black;
            this.ub_saveAsPath.Location = new System.Drawing.Point(365, 41);
            this.ub_saveAsPath.Name = "ub_saveAsPath";
            this.ub_saveAsPath.Size = new System.Drawing.Size(70, 22);
            this.ub_saveAsPath.TabIndex = 3;
            this.ub_saveAsPath.Click += new System.EventHandler(this.ub_saveAsPath_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 76);
            this.label3.Name = "label3";
            this.label3.Text = "另存为文件名：";
            // 
            // cb_saveAsName
            // 
            this.cb_saveAsName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_saveAsName.Items.AddRange(new object[] {
            "[证件号]_[姓名]",
            "[姓名]_[证件号]",
            "[证件号]",
            "[姓名]"});
            this.cb_saveAsName.Location = new System.Drawing.Point(110, 72);
            this.cb_saveAsName.Name = "cb_saveAsName";
            this.cb_saveAsName.Size = new System.Drawing.Size(250, 20);
            this.cb_saveAsName.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 106);
            this.label4.Name = "label4";
            this.label4.Text = "宽度（像素）：";
            // 
            // nud_saveWidth
            // 
            this.nud_saveWidth.Location = new System.Drawing.Point(110, 102);
            this.nud_saveWidth.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.nud_saveWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_saveWidth.Name = "nud_saveWidth";
            this.nud_saveWidth.Size = new System.Drawing.Size(80, 21);
            this.nud_saveWidth.TabIndex = 5;
            this.nud_saveWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(230, 106);
            this.label5.Name = "label5";
            this.label5.Text = "高度（像素）：";
            // 
            // nud_saveHeight
            // 
            this.nud_saveHeight.Location = new System.Drawing.Point(330, 102);
            this.nud_saveHeight.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.nud_saveHeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_saveHeight.Name = "nud_saveHeight";
            this.nud_saveHeight.Size = new System.Drawing.Size(80, 21);
            this.nud_saveHeight.TabIndex = 6;
            this.nud_saveHeight.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 136);
            this.label6.Name = "label6";
            this.label6.Text = "分辨率（DPI）：";
            // 
            // nud_saveDpi
            // 
            this.nud_saveDpi.Location = new System.Drawing.Point(110, 132);
            this.nud_saveDpi.Maximum = new decimal(new int[] { 2400, 0, 0, 0 });
            this.nud_saveDpi.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_saveDpi.Name = "nud_saveDpi";
            this.nud_saveDpi.Size = new System.Drawing.Size(80, 21);
            this.nud_saveDpi.TabIndex = 7;
            this.nud_saveDpi.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(230, 136);
            this.label7.Name = "label7";
            this.label7.Text = "压缩质量：";
            // 
            // nud_CompressionRatio
            // 
            this.nud_CompressionRatio.Location = new System.Drawing.Point(330, 132);
            this.nud_CompressionRatio.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_CompressionRatio.Name = "nud_CompressionRatio";
            this.nud_CompressionRatio.Size = new System.Drawing.Size(80, 21);
            this.nud_CompressionRatio.TabIndex = 8;
            this.nud_CompressionRatio.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 166);
            this.label8.Name = "label8";
            this.label8.Text = "大小上限（K）：";
            // 
            // nud_maxSize
            // 
            this.nud_maxSize.Location = new System.Drawing.Point(110, 162);
            this.nud_maxSize.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud_maxSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_maxSize.Name = "nud_maxSize";
            this.nud_maxSize.Size = new System.Drawing.Size(80, 21);
            this.nud_maxSize.TabIndex = 9;
            this.nud_maxSize.Value = new decimal(new int[] { 1, 0, 0, 0 });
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
            this.uc_ok.Location = new System.Drawing.Point(126, 205);
            this.uc_ok.Name = "uc_ok";
            this.uc_ok.Size = new System.Drawing.Size(90, 26);
            this.uc_ok.TabIndex = 10;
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
            this.uc_cancel.Location = new System.Drawing.Point(226, 205);
            this.uc_cancel.Name = "uc_cancel";
            this.uc_cancel.Size = new System.Drawing.Size(90, 26);
            this.uc_cancel.TabIndex = 11;
            this.uc_cancel.Click += new System.EventHandler(this.uc_cancel_Click);
            // 
            // Frm_SavePara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 245);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_DefaultSavePath);
            this.Controls.Add(this.ub_DefaultSavePath);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_saveAsPath);
            this.Controls.Add(this.ub_saveAsPath);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cb_saveAsName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nud_saveWidth);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nud_saveHeight);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.nud_saveDpi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.nud_CompressionRatio);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.nud_maxSize);
            this.Controls.Add(this.uc_ok);
            this.Controls.Add(this.uc_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_SavePara";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "图像保存设置";
            this.Load += new System.EventHandler(this.Frm_SavePara_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nud_saveWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_saveHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_saveDpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CompressionRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_maxSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_DefaultSavePath;
        private DralaDex.selfCtrl.uc_button ub_DefaultSavePath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_saveAsPath;
        private DralaDex.selfCtrl.uc_button ub_saveAsPath;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cb_saveAsName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nud_saveWidth;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nud_saveHeight;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nud_saveDpi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nud_CompressionRatio;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nud_maxSize;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DralaDex.selfCtrl.uc_button uc_ok;
        private DralaDex.selfCtrl.uc_button uc_cancel;
    }
}
