namespace DralaDex
{
    partial class Frm_message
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
            this.lb_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_text.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_text.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lb_text.Location = new System.Drawing.Point(0, 0);
            this.lb_text.Name = "lb_text";
            this.lb_text.Size = new System.Drawing.Size(200, 50);
            this.lb_text.TabIndex = 0;
            this.lb_text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_text.Click += new System.EventHandler(this.lb_text_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Frm_message
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(207, 239, 255);
            this.ClientSize = new System.Drawing.Size(200, 50);
            this.Controls.Add(this.lb_text);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_message";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Text = "信息";
            this.Load += new System.EventHandler(this.Frm_message_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_text;
        private System.Windows.Forms.Timer timer1;
    }
}
