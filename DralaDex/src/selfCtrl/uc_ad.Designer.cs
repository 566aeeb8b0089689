namespace DralaDex.selfCtrl
{
    partial class uc_ad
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
            this.pan_ad1 = new System.Windows.Forms.Panel();
            this.pan_ad2 = new System.Windows.Forms.Panel();
            this.uc_close = new DralaDex.selfCtrl.uc_button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // pan_ad1
            // 
            this.pan_ad1.BackgroundImage = global::DralaDex.Properties.Resources.ad1;
            this.pan_ad1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pan_ad1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_ad1.Location = new System.Drawing.Point(0, 0);
            this.pan_ad1.Name = "pan_ad1";
            this.pan_ad1.Size = new System.Drawing.Size(532, 140);
            this.pan_ad1.TabIndex = 0;
            this.pan_ad1.Click += new System.EventHandler(this.pan_ad1_Click);
            // 
            // pan_ad2
            // 
            this.pan_ad2.BackgroundImage = global::DralaDex.Properties.Resources.ad2;
            this.pan_ad2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pan_ad2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan_ad2.Location = new System.Drawing.Point(538, 0);
            this.pan_ad2.Name = "pan_ad2";
            this.pan_ad2.Size = new System.Drawing.Size(532, 140);
            this.pan_ad2.TabIndex = 110;
            this.pan_ad2.Click += new System.EventHandler(this.pan_ad2_Click);
            // 
            // uc_close
            // 
            this.uc_close.BackgroundImage = global::DralaDex.Properties.Resources.ac1;
            this.uc_close.Backimage = global::DralaDex.Properties.Resources.ac1;
            this.uc_close.Backimage_down = global::DralaDex.Properties.Resources.ac2;
            this.uc_close.Backimage_enabled = global::DralaDex.Properties.Resources.ac1;
            this.uc_close.Backimage_focus = global::DralaDex.Properties.Resources.ac2;
            this.uc_close.ButtonText = "";
            this.uc_close.Color_enabled = System.Drawing.Color.FromArgb(196, 213, 236);
            this.uc_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uc_close.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_close.ForeColor = System.Drawing.Color.FromArgb(42, 91, 144);
            this.uc_close.Location = new System.Drawing.Point(1087, 0);
            this.uc_close.Name = "uc_close";
            this.uc_close.Size = new System.Drawing.Size(21, 21);
            this.uc_close.TabIndex = 109;
            this.uc_close.Click += new System.EventHandler(this.uc_close_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 60;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // uc_ad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uc_close);
            this.Controls.Add(this.pan_ad2);
            this.Controls.Add(this.pan_ad1);
            this.Name = "uc_ad";
            this.Size = new System.Drawing.Size(1260, 140);
            this.Load += new System.EventHandler(this.uc_ad_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pan_ad1;
        private uc_button uc_close;
        private System.Windows.Forms.Panel pan_ad2;
        private System.Windows.Forms.Timer timer1;
    }
}
