namespace DralaDex
{
    partial class Frm_Color
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Color));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ntb_sj_b = new System.Windows.Forms.NumericUpDown();
            this.ntb_sj_g = new System.Windows.Forms.NumericUpDown();
            this.ntb_sj_r = new System.Windows.Forms.NumericUpDown();
            this.tbar_b = new System.Windows.Forms.TrackBar();
            this.tbar_g = new System.Windows.Forms.TrackBar();
            this.tbar_r = new System.Windows.Forms.TrackBar();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ntb_contrast = new System.Windows.Forms.NumericUpDown();
            this.ntb_line = new System.Windows.Forms.NumericUpDown();
            this.tbar_contrast = new System.Windows.Forms.TrackBar();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbar_line = new System.Windows.Forms.TrackBar();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ntb_v = new System.Windows.Forms.NumericUpDown();
            this.ntb_center = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.tbar_v = new System.Windows.Forms.TrackBar();
            this.label10 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cb_accAll = new System.Windows.Forms.CheckBox();
            this.uc_re = new DralaDex.selfCtrl.uc_button();
            this.uc_cancel = new DralaDex.selfCtrl.uc_button();
            this.uc_ok = new DralaDex.selfCtrl.uc_button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ntb_sj_b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntb_sj_g)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntb_sj_r)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbar_b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbar_g)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbar_r)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ntb_contrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntb_line)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbar_contrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbar_line)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ntb_v)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntb_center)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbar_v)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ntb_sj_b);
            this.groupBox1.Controls.Add(this.ntb_sj_g);
            this.groupBox1.Controls.Add(this.ntb_sj_r);
            this.groupBox1.Controls.Add(this.tbar_b);
            this.groupBox1.Controls.Add(this.tbar_g);
            this.groupBox1.Controls.Add(this.tbar_r);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(6, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 185);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "色阶";
            // 
            // ntb_sj_b
            // 
            this.ntb_sj_b.Location = new System.Drawing.Point(240, 21);
            this.ntb_sj_b.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.ntb_sj_b.Name = "ntb_sj_b";
            this.ntb_sj_b.Size = new System.Drawing.Size(46, 21);
            this.ntb_sj_b.TabIndex = 43;
            this.ntb_sj_b.ValueChanged += new System.EventHandler(this.ntb_sj_b_ValueChanged);
            // 
            // ntb_sj_g
            // 
            this.ntb_sj_g.Location = new System.Drawing.Point(191, 21);
            this.ntb_sj_g.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.ntb_sj_g.Name = "ntb_sj_g";
            this.ntb_sj_g.Size = new System.Drawing.Size(46, 21);
            this.ntb_sj_g.TabIndex = 42;
            this.ntb_sj_g.ValueChanged += new System.EventHandler(this.ntb_sj_g_ValueChanged);
            // 
            // ntb_sj_r
            // 
            this.ntb_sj_r.Location = new System.Drawing.Point(142, 21);
            this.ntb_sj_r.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.ntb_sj_r.Name = "ntb_sj_r";
            this.ntb_sj_r.Size = new System.Drawing.Size(46, 21);
            this.ntb_sj_r.TabIndex = 41;
            this.ntb_sj_r.ValueChanged += new System.EventHandler(this.ntb_sj_r_ValueChanged);
            // 
            // tbar_b
            // 
            this.tbar_b.Location = new System.Drawing.Point(49, 139);
            this.tbar_b.Maximum = 100;
            this.tbar_b.Minimum = -100;
            this.tbar_b.Name = "tbar_b";
            this.tbar_b.Size = new System.Drawing.Size(324, 45);
            this.tbar_b.TabIndex = 12;
            this.tbar_b.TickFrequency = 4;
            this.tbar_b.Scroll += new System.EventHandler(this.tbar_b_Scroll);
            // 
            // tbar_g
            // 
            this.tbar_g.Location = new System.Drawing.Point(49, 92);
            this.tbar_g.Maximum = 100;
            this.tbar_g.Minimum = -100;
            this.tbar_g.Name = "tbar_g";
            this.tbar_g.Size = new System.Drawing.Size(324, 45);
            this.tbar_g.TabIndex = 11;
            this.tbar_g.TickFrequency = 4;
            this.tbar_g.Scroll += new System.EventHandler(this.tbar_g_Scroll);
            // 
            // tbar_r
            // 
            this.tbar_r.Location = new System.Drawing.Point(49, 49);
            this.tbar_r.Maximum = 100;
            this.tbar_r.Minimum = -100;
            this.tbar_r.Name = "tbar_r";
            this.tbar_r.Size = new System.Drawing.Size(324, 45);
            this.tbar_r.TabIndex = 10;
            this.tbar_r.TickFrequency = 4;
            this.tbar_r.Scroll += new System.EventHandler(this.tbar_r_Scroll);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(380, 146);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 9;
            this.label7.Text = "蓝色";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "黄色";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(379, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "绿色";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "洋红";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(379, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "红色";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "青色";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ntb_contrast);
            this.groupBox2.Controls.Add(this.ntb_line);
            this.groupBox2.Controls.Add(this.tbar_contrast);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.tbar_line);
            this.groupBox2.Location = new System.Drawing.Point(6, 206);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(420, 109);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "亮度/对比度";
            // 
            // ntb_contrast
            // 
            this.ntb_contrast.Location = new System.Drawing.Point(367, 66);
            this.ntb_contrast.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ntb_contrast.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.ntb_contrast.Name = "ntb_contrast";
            this.ntb_contrast.Size = new System.Drawing.Size(46, 21);
            this.ntb_contrast.TabIndex = 43;
            this.ntb_contrast.ValueChanged += new System.EventHandler(this.ntb_contrast_ValueChanged);
            // 
            // ntb_line
            // 
            this.ntb_line.Location = new System.Drawing.Point(367, 27);
            this.ntb_line.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.ntb_line.Minimum = new decimal(new int[] {
            250,
            0,
            0,
            -2147483648});
            this.ntb_line.Name = "ntb_line";
            this.ntb_line.Size = new System.Drawing.Size(46, 21);
            this.ntb_line.TabIndex = 42;
            this.ntb_line.ValueChanged += new System.EventHandler(this.ntb_line_ValueChanged);
            // 
            // tbar_contrast
            // 
            this.tbar_contrast.Location = new System.Drawing.Point(65, 63);
            this.tbar_contrast.Minimum = -10;
            this.tbar_contrast.Name = "tbar_contrast";
            this.tbar_contrast.Size = new System.Drawing.Size(300, 45);
            this.tbar_contrast.TabIndex = 9;
            this.tbar_contrast.Scroll += new System.EventHandler(this.tbar_contrast_Scroll);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 71);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "对比度";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "亮度";
            // 
            // tbar_line
            // 
            this.tbar_line.LargeChange = 1;
            this.tbar_line.Location = new System.Drawing.Point(65, 25);
            this.tbar_line.Maximum = 250;
            this.tbar_line.Minimum = -250;
            this.tbar_line.Name = "tbar_line";
            this.tbar_line.Size = new System.Drawing.Size(300, 45);
            this.tbar_line.TabIndex = 6;
            this.tbar_line.TickFrequency = 10;
            this.tbar_line.Scroll += new System.EventHandler(this.tbar_line_Scroll);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ntb_v);
            this.groupBox3.Controls.Add(this.ntb_center);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.tbar_v);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Location = new System.Drawing.Point(6, 325);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(420, 73);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "色差";
            // 
            // ntb_v
            // 
            this.ntb_v.Location = new System.Drawing.Point(265, 26);
            this.ntb_v.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.ntb_v.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            -2147483648});
            this.ntb_v.Name = "ntb_v";
            this.ntb_v.Size = new System.Drawing.Size(41, 21);
            this.ntb_v.TabIndex = 44;
            this.ntb_v.ValueChanged += new System.EventHandler(this.ntb_v_ValueChanged);
            // 
            // ntb_center
            // 
            this.ntb_center.Location = new System.Drawing.Point(367, 26);
            this.ntb_center.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ntb_center.Name = "ntb_center";
            this.ntb_center.Size = new System.Drawing.Size(44, 21);
            this.ntb_center.TabIndex = 40;
            this.ntb_center.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ntb_center.ValueChanged += new System.EventHandler(this.ntb_center_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(313, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "中间值：";
            // 
            // tbar_v
            // 
            this.tbar_v.Location = new System.Drawing.Point(49, 22);
            this.tbar_v.Maximum = 12;
            this.tbar_v.Minimum = -12;
            this.tbar_v.Name = "tbar_v";
            this.tbar_v.Size = new System.Drawing.Size(211, 45);
            this.tbar_v.TabIndex = 1;
            this.tbar_v.Scroll += new System.EventHandler(this.tbar_v_Scroll);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "色差：";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // cb_accAll
            // 
            this.cb_accAll.AutoSize = true;
            this.cb_accAll.Location = new System.Drawing.Point(103, 427);
            this.cb_accAll.Name = "cb_accAll";
            this.cb_accAll.Size = new System.Drawing.Size(108, 16);
            this.cb_accAll.TabIndex = 51;
            this.cb_accAll.Text = "应用到所有图像";
            this.cb_accAll.UseVisualStyleBackColor = true;
            this.cb_accAll.Visible = false;
            // 
            // uc_re
            // 
            this.uc_re.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_re.Backimage = DralaDex.Properties.Resources.button_n1;
            this.uc_re.Backimage_down = DralaDex.Properties.Resources.button_n3;
            this.uc_re.Backimage_enabled = DralaDex.Properties.Resources.button_n4;
            this.uc_re.Backimage_focus = DralaDex.Properties.Resources.button_n2;
            this.uc_re.ButtonText = "还原默认值";
            this.uc_re.Color_enabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(197)))), ((int)(((byte)(223)))));
            this.uc_re.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_re.ForeColor = System.Drawing.Color.Black;
            this.uc_re.Location = new System.Drawing.Point(6, 421);
            this.uc_re.Margin = new System.Windows.Forms.Padding(4);
            this.uc_re.Name = "uc_re";
            this.uc_re.Size = new System.Drawing.Size(90, 26);
            this.uc_re.TabIndex = 50;
            this.uc_re.Click += new System.EventHandler(this.uc_re_Click);
            // 
            // uc_cancel
            // 
            this.uc_cancel.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_cancel.Backimage = DralaDex.Properties.Resources.button_n1;
            this.uc_cancel.Backimage_down = DralaDex.Properties.Resources.button_n3;
            this.uc_cancel.Backimage_enabled = DralaDex.Properties.Resources.button_n4;
            this.uc_cancel.Backimage_focus = DralaDex.Properties.Resources.button_n2;
            this.uc_cancel.ButtonText = "取消";
            this.uc_cancel.Color_enabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(197)))), ((int)(((byte)(223)))));
            this.uc_cancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_cancel.ForeColor = System.Drawing.Color.Black;
            this.uc_cancel.Location = new System.Drawing.Point(337, 421);
            this.uc_cancel.Margin = new System.Windows.Forms.Padding(4);
            this.uc_cancel.Name = "uc_cancel";
            this.uc_cancel.Size = new System.Drawing.Size(90, 26);
            this.uc_cancel.TabIndex = 49;
            this.uc_cancel.Click += new System.EventHandler(this.uc_cancel_Click);
            // 
            // uc_ok
            // 
            this.uc_ok.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_ok.Backimage = DralaDex.Properties.Resources.button_n1;
            this.uc_ok.Backimage_down = DralaDex.Properties.Resources.button_n3;
            this.uc_ok.Backimage_enabled = DralaDex.Properties.Resources.button_n4;
            this.uc_ok.Backimage_focus = DralaDex.Properties.Resources.button_n2;
            this.uc_ok.ButtonText = "确定";
            this.uc_ok.Color_enabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(197)))), ((int)(((byte)(223)))));
            this.uc_ok.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ok.ForeColor = System.Drawing.Color.Black;
            this.uc_ok.Location = new System.Drawing.Point(243, 421);
            this.uc_ok.Margin = new System.Windows.Forms.Padding(4);
            this.uc_ok.Name = "uc_ok";
            this.uc_ok.Size = new System.Drawing.Size(90, 26);
            this.uc_ok.TabIndex = 48;
            this.uc_ok.Click += new System.EventHandler(this.uc_ok_Click);
            // 
            // Frm_Color
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 469);
            this.Controls.Add(this.cb_accAll);
            this.Controls.Add(this.uc_re);
            this.Controls.Add(this.uc_cancel);
            this.Controls.Add(this.uc_ok);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Color";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "色彩调整";
            this.Load += new System.EventHandler(this.Frm_Color_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Color_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ntb_sj_b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntb_sj_g)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntb_sj_r)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbar_b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbar_g)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbar_r)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ntb_contrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntb_line)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbar_contrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbar_line)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ntb_v)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntb_center)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbar_v)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
