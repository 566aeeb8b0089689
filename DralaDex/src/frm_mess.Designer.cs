namespace DralaDex
{
    partial class frm_mess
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
            this.components = new System.ComponentModel.Container();
            this.lb_text = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lb_text
            // 
            this.lb_text.BackColor = System.Drawing.Color.Transparent;
            this.lb_text.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lb_text.Location = new System.Drawing.Point(10, 8);
            this.lb_text.Name = "lb_text";
            this.lb_text.Size = new System.Drawing.Size(220, 44);
            this.lb_text.TabIndex = 0;
            this.lb_text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_text.Click += new System.EventHandler(this.frm_mess_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 4000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frm_mess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = DralaDex.Properties.Resources.mess1;
            this.ClientSize = new System.Drawing.Size(240, 60);
            this.Controls.Add(this.lb_text);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_mess";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Text = "提示";
            this.Load += new System.EventHandler(this.frm_mess_Load);
            this.Click += new System.EventHandler(this.frm_mess_Click);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_text;
        private System.Windows.Forms.Timer timer1;
    }
}
