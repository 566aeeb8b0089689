namespace DralaDex
{
    partial class frm_camera_usb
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_camera_usb));
            this.timer_ad = new System.Windows.Forms.Timer(this.components);
            this.uc_ad1 = new DralaDex.selfCtrl.uc_ad();
            this.uc_camrea_usbauto1 = new DralaDex.uc_camrea_usbauto();
            this.SuspendLayout();
            // 
            // timer_ad
            // 
            this.timer_ad.Interval = 1000;
            this.timer_ad.Tick += new System.EventHandler(this.timer_ad_Tick);
            // 
            // uc_ad1
            // 
            this.uc_ad1.Location = new System.Drawing.Point(0, 531);
            this.uc_ad1.Name = "uc_ad1";
            this.uc_ad1.Size = new System.Drawing.Size(646, 164);
            this.uc_ad1.TabIndex = 1;
            // 
            // uc_camrea_usbauto1
            // 
            this.uc_camrea_usbauto1.Location = new System.Drawing.Point(1, 1);
            this.uc_camrea_usbauto1.Name = "uc_camrea_usbauto1";
            this.uc_camrea_usbauto1.Size = new System.Drawing.Size(642, 530);
            this.uc_camrea_usbauto1.TabIndex = 0;
            // 
            // frm_camera_usb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 587);
            this.Controls.Add(this.uc_ad1);
            this.Controls.Add(this.uc_camrea_usbauto1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_camera_usb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "通用摄像头连接控制器";
            this.Load += new System.EventHandler(this.frm_camera_usb_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_camera_usb_FormClosing);
            this.ResumeLayout(false);
        }

        private uc_camrea_usbauto uc_camrea_usbauto1;
        private DralaDex.selfCtrl.uc_ad uc_ad1;
        private System.Windows.Forms.Timer timer_ad;
    }
}
