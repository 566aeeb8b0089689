namespace DralaDex
{
    partial class Frm_PrintSelect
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
            this.cb_year = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_month = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lk_all = new System.Windows.Forms.LinkLabel();
            this.lk_re = new System.Windows.Forms.LinkLabel();
            this.lb_info = new System.Windows.Forms.Label();
            this.lk_clear = new System.Windows.Forms.LinkLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.uc_cancel = new DralaDex.selfCtrl.uc_button();
            this.uc_ok = new DralaDex.selfCtrl.uc_button();
            this.cb_day = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cb_year
            // 
            this.cb_year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_year.FormattingEnabled = true;
            this.cb_year.Location = new System.Drawing.Point(84, 5);
            this.cb_year.Name = "cb_year";
            this.cb_year.Size = new System.Drawing.Size(93, 20);
            this.cb_year.TabIndex = 0;
            this.cb_year.SelectedIndexChanged += new System.EventHandler(this.cb_year_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "按时间筛选：";
            // 
            // cb_month
            // 
            this.cb_month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_month.FormattingEnabled = true;
            this.cb_month.Location = new System.Drawing.Point(183, 5);
            this.cb_month.Name = "cb_month";
            this.cb_month.Size = new System.Drawing.Size(93, 20);
            this.cb_month.TabIndex = 2;
            this.cb_month.SelectedIndexChanged += new System.EventHandler(this.cb_month_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(0, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(544, 424);
            this.panel1.TabIndex = 3;
            // 
            // lk_all
            // 
            this.lk_all.AutoSize = true;
            this.lk_all.Location = new System.Drawing.Point(4, 466);
            this.lk_all.Name = "lk_all";
            this.lk_all.Size = new System.Drawing.Size(29, 12);
            this.lk_all.TabIndex = 4;
            this.lk_all.TabStop = true;
            this.lk_all.Text = "全选";
            this.lk_all.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_all_LinkClicked);
            // 
            // lk_re
            // 
            this.lk_re.AutoSize = true;
            this.lk_re.Location = new System.Drawing.Point(34, 466);
            this.lk_re.Name = "lk_re";
            this.lk_re.Size = new System.Drawing.Size(29, 12);
            this.lk_re.TabIndex = 5;
            this.lk_re.TabStop = true;
            this.lk_re.Text = "反选";
            this.lk_re.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_re_LinkClicked);
            // 
            // lb_info
            // 
            this.lb_info.AutoSize = true;
            this.lb_info.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lb_info.Location = new System.Drawing.Point(79, 466);
            this.lb_info.Name = "lb_info";
            this.lb_info.Size = new System.Drawing.Size(143, 12);
            this.lb_info.TabIndex = 6;
            this.lb_info.Text = "当前共选择了 0 张图像";
            // 
            // lk_clear
            // 
            this.lk_clear.AutoSize = true;
            this.lk_clear.Location = new System.Drawing.Point(298, 466);
            this.lk_clear.Name = "lk_clear";
            this.lk_clear.Size = new System.Drawing.Size(53, 12);
            this.lk_clear.TabIndex = 7;
            this.lk_clear.TabStop = true;
            this.lk_clear.Text = "清空选择";
            this.lk_clear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_clear_LinkClicked);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // uc_cancel
            // 
            this.uc_cancel.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_cancel.Backimage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_cancel.Backimage_down = global::DralaDex.Properties.Resources.button_n3;
            this.uc_cancel.Backimage_enabled = global::DralaDex.Properties.Resources.button_n4;
            this.uc_cancel.Backimage_focus = global::DralaDex.Properties.Resources.button_n2;
            this.uc_cancel.ButtonText = "取消";
            this.uc_cancel.Color_enabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(197)))), ((int)(((byte)(223)))));
            this.uc_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uc_cancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_cancel.ForeColor = System.Drawing.Color.Black;
            this.uc_cancel.Location = new System.Drawing.Point(450, 461);
            this.uc_cancel.Margin = new System.Windows.Forms.Padding(4);
            this.uc_cancel.Name = "uc_cancel";
            this.uc_cancel.Size = new System.Drawing.Size(90, 26);
            this.uc_cancel.TabIndex = 77;
            this.uc_cancel.Click += new System.EventHandler(this.uc_cancel_Click);
            // 
            // uc_ok
            // 
            this.uc_ok.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_ok.Backimage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_ok.Backimage_down = global::DralaDex.Properties.Resources.button_n3;
            this.uc_ok.Backimage_enabled = global::DralaDex.Properties.Resources.button_n4;
            this.uc_ok.Backimage_focus = global::DralaDex.Properties.Resources.button_n2;
            this.uc_ok.ButtonText = "开始打印";
            this.uc_ok.Color_enabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(197)))), ((int)(((byte)(223)))));
            this.uc_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uc_ok.Enabled = false;
            this.uc_ok.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ok.ForeColor = System.Drawing.Color.Black;
            this.uc_ok.Location = new System.Drawing.Point(356, 461);
            this.uc_ok.Margin = new System.Windows.Forms.Padding(4);
            this.uc_ok.Name = "uc_ok";
            this.uc_ok.Size = new System.Drawing.Size(90, 26);
            this.uc_ok.TabIndex = 76;
            this.uc_ok.Click += new System.EventHandler(this.uc_ok_Click);
            // 
            // cb_day
            // 
            this.cb_day.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_day.FormattingEnabled = true;
            this.cb_day.Location = new System.Drawing.Point(282, 5);
            this.cb_day.Name = "cb_day";
            this.cb_day.Size = new System.Drawing.Size(93, 20);
            this.cb_day.TabIndex = 78;
            this.cb_day.SelectedIndexChanged += new System.EventHandler(this.cb_day_SelectedIndexChanged);
            // 
            // Frm_PrintSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 496);
            this.Controls.Add(this.cb_day);
            this.Controls.Add(this.uc_cancel);
            this.Controls.Add(this.uc_ok);
            this.Controls.Add(this.lk_clear);
            this.Controls.Add(this.lb_info);
            this.Controls.Add(this.lk_re);
            this.Controls.Add(this.lk_all);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cb_month);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cb_year);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_PrintSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量打印图像选择";
            this.Load += new System.EventHandler(this.Frm_PrintSelect_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_PrintSelect_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cb_year;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_month;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel lk_all;
        private System.Windows.Forms.LinkLabel lk_re;
        private System.Windows.Forms.Label lb_info;
        private System.Windows.Forms.LinkLabel lk_clear;
        private System.Windows.Forms.Timer timer1;
        private DralaDex.selfCtrl.uc_button uc_cancel;
        private DralaDex.selfCtrl.uc_button uc_ok;
        private System.Windows.Forms.ComboBox cb_day;
    }
}
