namespace DralaDex
{
    partial class Frm_HandClearBack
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
            this.pb_photo = new System.Windows.Forms.PictureBox();
            this.lb_seeds = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nud_low = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.nud_step = new System.Windows.Forms.NumericUpDown();
            this.uc_view = new DralaDex.selfCtrl.uc_button();
            this.uc_ok = new DralaDex.selfCtrl.uc_button();
            this.uc_cancel = new DralaDex.selfCtrl.uc_button();
            ((System.ComponentModel.ISupportInitialize)(this.pb_photo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_low)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_step)).BeginInit();
            this.SuspendLayout();
            // 
            // pb_photo
            // 
            this.pb_photo.BackColor = System.Drawing.Color.White;
            this.pb_photo.Cursor = System.Windows.Forms.Cursors.Cross;
            this.pb_photo.Location = new System.Drawing.Point(12, 12);
            this.pb_photo.Name = "pb_photo";
            this.pb_photo.Size = new System.Drawing.Size(430, 360);
            this.pb_photo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_photo.TabStop = false;
            this.pb_photo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pb_photo_MouseClick);
            // 
            // lb_seeds
            // 
            this.lb_seeds.AutoSize = true;
            this.lb_seeds.Location = new System.Drawing.Point(12, 382);
            this.lb_seeds.Name = "lb_seeds";
            this.lb_seeds.Size = new System.Drawing.Size(200, 12);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 414);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.Text = "基色容差：";
            // 
            // nud_low
            // 
            this.nud_low.Location = new System.Drawing.Point(80, 410);
            this.nud_low.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_low.Name = "nud_low";
            this.nud_low.Size = new System.Drawing.Size(60, 21);
            this.nud_low.TabIndex = 1;
            this.nud_low.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(160, 414);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.Text = "填充步长：";
            // 
            // nud_step
            // 
            this.nud_step.Location = new System.Drawing.Point(228, 410);
            this.nud_step.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nud_step.Name = "nud_step";
            this.nud_step.Size = new System.Drawing.Size(60, 21);
            this.nud_step.TabIndex = 2;
            this.nud_step.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // uc_view
            // 
            this.uc_view.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_view.Backimage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_view.Backimage_down = global::DralaDex.Properties.Resources.button_n3;
            this.uc_view.Backimage_enabled = global::DralaDex.Properties.Resources.button_n4;
            this.uc_view.Backimage_focus = global::DralaDex.Properties.Resources.button_n2;
            this.uc_view.ButtonText = "预览";
            this.uc_view.Location = new System.Drawing.Point(160, 452);
            this.uc_view.Name = "uc_view";
            this.uc_view.Size = new System.Drawing.Size(90, 26);
            this.uc_view.TabIndex = 3;
            this.uc_view.Click += new System.EventHandler(this.uc_view_Click);
            // 
            // uc_ok
            // 
            this.uc_ok.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_ok.Backimage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_ok.Backimage_down = global::DralaDex.Properties.Resources.button_n3;
            this.uc_ok.Backimage_enabled = global::DralaDex.Properties.Resources.button_n4;
            this.uc_ok.Backimage_focus = global::DralaDex.Properties.Resources.button_n2;
            this.uc_ok.ButtonText = "确定";
            this.uc_ok.Location = new System.Drawing.Point(256, 452);
            this.uc_ok.Name = "uc_ok";
            this.uc_ok.Size = new System.Drawing.Size(90, 26);
            this.uc_ok.TabIndex = 4;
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
            this.uc_cancel.Location = new System.Drawing.Point(352, 452);
            this.uc_cancel.Name = "uc_cancel";
            this.uc_cancel.Size = new System.Drawing.Size(90, 26);
            this.uc_cancel.TabIndex = 5;
            this.uc_cancel.Click += new System.EventHandler(this.uc_cancel_Click);
            // 
            // Frm_HandClearBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 490);
            this.Controls.Add(this.pb_photo);
            this.Controls.Add(this.lb_seeds);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nud_low);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nud_step);
            this.Controls.Add(this.uc_view);
            this.Controls.Add(this.uc_ok);
            this.Controls.Add(this.uc_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_HandClearBack";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "手动清理背景（在图像上点击两处背景）";
            ((System.ComponentModel.ISupportInitialize)(this.pb_photo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_low)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_step)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pb_photo;
        private System.Windows.Forms.Label lb_seeds;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nud_low;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nud_step;
        private DralaDex.selfCtrl.uc_button uc_view;
        private DralaDex.selfCtrl.uc_button uc_ok;
        private DralaDex.selfCtrl.uc_button uc_cancel;
    }
}
