namespace DralaDex.selfCtrl
{
    partial class uc_button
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
            this.SuspendLayout();
            // 
            // uc_button
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "uc_button";
            this.Size = new System.Drawing.Size(150, 45);
            this.Load += new System.EventHandler(this.uc_button_Load);
            this.MouseLeave += new System.EventHandler(this.uc_button_MouseLeave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uc_button_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.uc_button_MouseUp);
            this.EnabledChanged += new System.EventHandler(this.uc_button_EnabledChanged);
            this.MouseEnter += new System.EventHandler(this.uc_button_MouseEnter);
            this.ResumeLayout(false);
        }
    }
}
