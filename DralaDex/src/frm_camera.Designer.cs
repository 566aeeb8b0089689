namespace DralaDex
{
    partial class frm_camera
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_camera));
            this.timer_ad = new System.Windows.Forms.Timer(this.components);
            this.uc_ad1 = new DralaDex.selfCtrl.uc_ad();
            this.uc_camrea_canon_eos1 = new DralaDex.uc_camrea_canon_eos();
            this.SuspendLayout();
            // 
            // timer_ad
            // 
            this.timer_ad.Interval = 1000;
            this.timer_ad.Tick += new System.EventHandler(this.timer_ad_Tick);
            // 
            // uc_ad1
            // 
            this.uc_ad1.Location = new System.Drawing.Point(3, 517);
            this.uc_ad1.Name = "uc_ad1";
            this.uc_ad1.Size = new System.Drawing.Size(646, 164);
            this.uc_ad1.TabIndex = 2;
            // 
            // uc_camrea_canon_eos1
            // 
            this.uc_camrea_canon_eos1.Location = new System.Drawing.Point(3, 3);
            this.uc_camrea_canon_eos1.Name = "uc_camrea_canon_eos1";
            this.uc_camrea_canon_eos1.Size = new System.Drawing.Size(645, 517);
            this.uc_camrea_canon_eos1.TabIndex = 0;
            // 
            // frm_camera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 684);
            this.Controls.Add(this.uc_ad1);
            this.Controls.Add(this.uc_camrea_canon_eos1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_camera";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "联机控制器";
            this.Load += new System.EventHandler(this.frm_camera_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_camera_FormClosing);
            this.ResumeLayout(false);
        }

        private uc_camrea_canon_eos uc_camrea_canon_eos1;
        private DralaDex.selfCtrl.uc_ad uc_ad1;
        private System.Windows.Forms.Timer timer_ad;
    }
}
