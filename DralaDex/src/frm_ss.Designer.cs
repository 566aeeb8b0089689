namespace DralaDex
{
    partial class frm_ss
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
            this.flp_photos = new System.Windows.Forms.FlowLayoutPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // flp_photos
            // 
            this.flp_photos.AutoScroll = true;
            this.flp_photos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flp_photos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_photos.Name = "flp_photos";
            this.flp_photos.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frm_ss
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.flp_photos);
            this.Name = "frm_ss";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选图窗口";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_ss_FormClosing);
            this.Load += new System.EventHandler(this.frm_ss_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flp_photos;
        private System.Windows.Forms.Timer timer1;
    }
}
