namespace DralaDex
{
    partial class Frm_Quxian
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pb_curve = new System.Windows.Forms.PictureBox();
            this.cb_channel = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_accAll = new System.Windows.Forms.CheckBox();
            this.uc_re = new DralaDex.selfCtrl.uc_button();
            this.uc_ok = new DralaDex.selfCtrl.uc_button();
            this.uc_cancel = new DralaDex.selfCtrl.uc_button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pb_curve)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.Text = "通道：";
            // 
            // cb_channel
            // 
            this.cb_channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_channel.Items.AddRange(new object[] { "灰度", "红色(R)", "绿色(G)", "蓝色(B)" });
            this.cb_channel.Location = new System.Drawing.Point(59, 11);
            this.cb_channel.Name = "cb_channel";
            this.cb_channel.Size = new System.Drawing.Size(100, 20);
            this.cb_channel.TabIndex = 0;
            this.cb_channel.SelectedIndexChanged += new System.EventHandler(this.cb_channel_SelectedIndexChanged);
            // 
            // pb_curve
            // 
            this.pb_curve.BackColor = System.Drawing.Color.White;
            this.pb_curve.Cursor = System.Windows.Forms.Cursors.Cross;
            this.pb_curve.Location = new System.Drawing.Point(14, 40);
            this.pb_curve.Name = "pb_curve";
            this.pb_curve.Size = new System.Drawing.Size(256, 256);
            this.pb_curve.TabStop = false;
            this.pb_curve.Paint += new System.Windows.Forms.PaintEventHandler(this.pb_curve_Paint);
            this.pb_curve.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_curve_MouseDown);
            this.pb_curve.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pb_curve_MouseMove);
            this.pb_curve.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pb_curve_MouseUp);
            // 
            // cb_accAll
            // 
            this.cb_accAll.AutoSize = true;
            this.cb_accAll.Location = new System.Drawing.Point(14, 306);
            this.cb_accAll.Name = "cb_accAll";
            this.cb_accAll.Size = new System.Drawing.Size(108, 16);
            this.cb_accAll.TabIndex = 1;
            this.cb_accAll.Text = "应用到所有图像";
            this.cb_accAll.Visible = false;
            // 
            // uc_re
            // 
            this.uc_re.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_re.Backimage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_re.Backimage_down = global::DralaDex.Properties.Resources.button_n3;
            this.uc_re.Backimage_enabled = global::DralaDex.Properties.Resources.button_n4;
            this.uc_re.Backimage_focus = global::DralaDex.Properties.Resources.button_n2;
            this.uc_re.ButtonText = "重置";
            this.uc_re.Location = new System.Drawing.Point(180, 8);
            this.uc_re.Name = "uc_re";
            this.uc_re.Size = new System.Drawing.Size(90, 26);
            this.uc_re.TabIndex = 2;
            this.uc_re.Click += new System.EventHandler(this.uc_re_Click);
            // 
            // uc_ok
            // 
            this.uc_ok.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_ok.Backimage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_ok.Backimage_down = global::DralaDex.Properties.Resources.button_n3;
            this.uc_ok.Backimage_enabled = global::DralaDex.Properties.Resources.button_n4;
            this.uc_ok.Backimage_focus = global::DralaDex.Properties.Resources.button_n2;
            this.uc_ok.ButtonText = "确定";
            this.uc_ok.Location = new System.Drawing.Point(84, 330);
            this.uc_ok.Name = "uc_ok";
            this.uc_ok.Size = new System.Drawing.Size(90, 26);
            this.uc_ok.TabIndex = 3;
            this.uc_ok.Click += new System.EventHandler(this.uc_ok_Click);
            // 
            // uc_cancel
            // 
            this.uc_cancel.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_cancel.Backimage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_cancel.Backimage_down = global::DralaDex.Properties.Resources.button_n3;
            this.uc_cancel.Backimage_enabled = global::DralaDex.Properties.Resources.button_n4;
            this.uc_cancel.Backimage_focus = global::DralaDex.Properties.Resources.button_n2;
            this.uc_cancel.ButtonText = "取消";
            this.uc_cancel.Location = new System.Drawing.Point(180, 330);
            this.uc_cancel.Name = "uc_cancel";
            this.uc_cancel.Size = new System.Drawing.Size(90, 26);
            this.uc_cancel.TabIndex = 4;
            this.uc_cancel.Click += new System.EventHandler(this.uc_cancel_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Frm_Quxian
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 368);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cb_channel);
            this.Controls.Add(this.uc_re);
            this.Controls.Add(this.pb_curve);
            this.Controls.Add(this.cb_accAll);
            this.Controls.Add(this.uc_ok);
            this.Controls.Add(this.uc_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Quxian";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "曲线调整";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Quxian_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Quxian_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pb_curve)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pb_curve;
        private System.Windows.Forms.ComboBox cb_channel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cb_accAll;
        private DralaDex.selfCtrl.uc_button uc_re;
        private DralaDex.selfCtrl.uc_button uc_ok;
        private DralaDex.selfCtrl.uc_button uc_cancel;
        private System.Windows.Forms.Timer timer1;
    }
}
