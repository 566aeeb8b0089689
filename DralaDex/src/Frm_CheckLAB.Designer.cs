namespace DralaDex
{
    partial class Frm_CheckLAB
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
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.nud_L_min = new System.Windows.Forms.NumericUpDown();
            this.nud_L_max = new System.Windows.Forms.NumericUpDown();
            this.nud_A_min = new System.Windows.Forms.NumericUpDown();
            this.nud_A_max = new System.Windows.Forms.NumericUpDown();
            this.nud_B_min = new System.Windows.Forms.NumericUpDown();
            this.nud_B_max = new System.Windows.Forms.NumericUpDown();
            this.uc_ok = new DralaDex.selfCtrl.uc_button();
            this.uc_cancel = new DralaDex.selfCtrl.uc_button();
            ((System.ComponentModel.ISupportInitialize)(this.nud_L_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_L_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_A_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_A_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_B_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_B_max)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Text = "L（亮度）：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 46);
            this.label2.Name = "label2";
            this.label2.Text = "A（红绿）：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 76);
            this.label3.Name = "label3";
            this.label3.Text = "B（黄蓝）：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(178, 16);
            this.label4.Name = "label4";
            this.label4.Text = "至";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(178, 46);
            this.label5.Name = "label5";
            this.label5.Text = "至";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(178, 76);
            this.label6.Name = "label6";
            this.label6.Text = "至";
            // 
            // nud_L_min
            // 
            this.nud_L_min.Location = new System.Drawing.Point(100, 12);
            this.nud_L_min.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_L_min.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nud_L_min.Name = "nud_L_min";
            this.nud_L_min.Size = new System.Drawing.Size(70, 21);
            this.nud_L_min.TabIndex = 0;
            // 
            // nud_L_max
            // 
            this.nud_L_max.Location = new System.Drawing.Point(200, 12);
            this.nud_L_max.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_L_max.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nud_L_max.Name = "nud_L_max";
            this.nud_L_max.Size = new System.Drawing.Size(70, 21);
            this.nud_L_max.TabIndex = 1;
            // 
            // nud_A_min
            // 
            this.nud_A_min.Location = new System.Drawing.Point(100, 42);
            this.nud_A_min.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.nud_A_min.Minimum = new decimal(new int[] { 128, 0, 0, -2147483648 });
            this.nud_A_min.Name = "nud_A_min";
            this.nud_A_min.Size = new System.Drawing.Size(70, 21);
            this.nud_A_min.TabIndex = 2;
            // 
            // nud_A_max
            // 
            this.nud_A_max.Location = new System.Drawing.Point(200, 42);
            this.nud_A_max.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.nud_A_max.Minimum = new decimal(new int[] { 128, 0, 0, -2147483648 });
            this.nud_A_max.Name = "nud_A_max";
            this.nud_A_max.Size = new System.Drawing.Size(70, 21);
            this.nud_A_max.TabIndex = 3;
            // 
            // nud_B_min
            // 
            this.nud_B_min.Location = new System.Drawing.Point(100, 72);
            this.nud_B_min.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.nud_B_min.Minimum = new decimal(new int[] { 128, 0, 0, -2147483648 });
            this.nud_B_min.Name = "nud_B_min";
            this.nud_B_min.Size = new System.Drawing.Size(70, 21);
            this.nud_B_min.TabIndex = 4;
            // 
            // nud_B_max
            // 
            this.nud_B_max.Location = new System.Drawing.Point(200, 72);
            this.nud_B_max.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.nud_B_max.Minimum = new decimal(new int[] { 128, 0, 0, -2147483648 });
            this.nud_B_max.Name = "nud_B_max";
            this.nud_B_max.Size = new System.Drawing.Size(70, 21);
            this.nud_B_max.TabIndex = 5;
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
            this.uc_ok.Location = new System.Drawing.Point(55, 110);
            this.uc_ok.Name = "uc_ok";
            this.uc_ok.Size = new System.Drawing.Size(90, 26);
            this.uc_ok.TabIndex = 6;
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
            this.uc_cancel.Location = new System.Drawing.Point(155, 110);
            this.uc_cancel.Name = "uc_cancel";
            this.uc_cancel.Size = new System.Drawing.Size(90, 26);
            this.uc_cancel.TabIndex = 7;
            this.uc_cancel.Click += new System.EventHandler(this.uc_cancel_Click);
            // 
            // Frm_CheckLAB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 150);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.nud_L_min);
            this.Controls.Add(this.nud_L_max);
            this.Controls.Add(this.nud_A_min);
            this.Controls.Add(this.nud_A_max);
            this.Controls.Add(this.nud_B_min);
            this.Controls.Add(this.nud_B_max);
            this.Controls.Add(this.uc_ok);
            this.Controls.Add(this.uc_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_CheckLAB";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LAB检测参数";
            this.Load += new System.EventHandler(this.Frm_CheckLAB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nud_L_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_L_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_A_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_A_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_B_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_B_max)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nud_L_min;
        private System.Windows.Forms.NumericUpDown nud_L_max;
        private System.Windows.Forms.NumericUpDown nud_A_min;
        private System.Windows.Forms.NumericUpDown nud_A_max;
        private System.Windows.Forms.NumericUpDown nud_B_min;
        private System.Windows.Forms.NumericUpDown nud_B_max;
        private DralaDex.selfCtrl.uc_button uc_ok;
        private DralaDex.selfCtrl.uc_button uc_cancel;
    }
}
