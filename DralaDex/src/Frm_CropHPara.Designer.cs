namespace DralaDex
{
    partial class Frm_CropHPara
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
            this.label2 = new System.Windows.Forms.Label();
            this.nud_PrintWidth = new System.Windows.Forms.NumericUpDown();
            this.nud_PrintHeight = new System.Windows.Forms.NumericUpDown();
            this.uc_ok = new DralaDex.selfCtrl.uc_button();
            this.uc_cancel = new DralaDex.selfCtrl.uc_button();
            ((System.ComponentModel.ISupportInitialize)(this.nud_PrintWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_PrintHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Text = "照片宽度（毫米）：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 46);
            this.label2.Name = "label2";
            this.label2.Text = "照片高度（毫米）：";
            // 
            // nud_PrintWidth
            // 
            this.nud_PrintWidth.Location = new System.Drawing.Point(130, 12);
            this.nud_PrintWidth.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.nud_PrintWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_PrintWidth.Name = "nud_PrintWidth";
            this.nud_PrintWidth.Size = new System.Drawing.Size(70, 21);
            this.nud_PrintWidth.TabIndex = 0;
            // 
            // nud_PrintHeight
            // 
            this.nud_PrintHeight.Location = new System.Drawing.Point(130, 42);
            this.nud_PrintHeight.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.nud_PrintHeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_PrintHeight.Name = "nud_PrintHeight";
            this.nud_PrintHeight.Size = new System.Drawing.Size(70, 21);
            this.nud_PrintHeight.TabIndex = 1;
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
            this.uc_ok.Location = new System.Drawing.Point(35, 80);
            this.uc_ok.Name = "uc_ok";
            this.uc_ok.Size = new System.Drawing.Size(90, 26);
            this.uc_ok.TabIndex = 2;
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
            this.uc_cancel.Location = new System.Drawing.Point(135, 80);
            this.uc_cancel.Name = "uc_cancel";
            this.uc_cancel.Size = new System.Drawing.Size(90, 26);
            this.uc_cancel.TabIndex = 3;
            this.uc_cancel.Click += new System.EventHandler(this.uc_cancel_Click);
            // 
            // Frm_CropHPara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 120);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nud_PrintWidth);
            this.Controls.Add(this.nud_PrintHeight);
            this.Controls.Add(this.uc_ok);
            this.Controls.Add(this.uc_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_CropHPara";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "照片尺寸（裁剪框比例）";
            this.Load += new System.EventHandler(this.Frm_CropHPara_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nud_PrintWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_PrintHeight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nud_PrintWidth;
        private System.Windows.Forms.NumericUpDown nud_PrintHeight;
        private DralaDex.selfCtrl.uc_button uc_ok;
        private DralaDex.selfCtrl.uc_button uc_cancel;
    }
}
