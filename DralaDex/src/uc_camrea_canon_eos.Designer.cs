namespace DralaDex
{
    partial class uc_camrea_canon_eos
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
            this.axEosCtrl1 = new AxEosCtrlLib.AxEosCtrl();
            this.pan_top = new System.Windows.Forms.Panel();
            this.pan_bottom = new System.Windows.Forms.Panel();
            this.pan_left = new System.Windows.Forms.Panel();
            this.pan_right = new System.Windows.Forms.Panel();
            this.uc_photo = new DralaDex.selfCtrl.uc_button();
            ((System.ComponentModel.ISupportInitialize)(this.axEosCtrl1)).BeginInit();
            this.SuspendLayout();
            // 
            // axEosCtrl1
            // 
            this.axEosCtrl1.Enabled = true;
            this.axEosCtrl1.Location = new System.Drawing.Point(0, 0);
            this.axEosCtrl1.Name = "axEosCtrl1";
            this.axEosCtrl1.Size = new System.Drawing.Size(645, 480);
            this.axEosCtrl1.TabIndex = 0;
            this.axEosCtrl1.NotifyCommand += new AxEosCtrlLib._DEosCtrlEvents_NotifyCommandEventHandler(this.axEosCtrl1_NotifyCommand);
            // 
            // pan_top
            // 
            this.pan_top.BackColor = System.Drawing.Color.Red;
            this.pan_top.Location = new System.Drawing.Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(0, 2);
            this.pan_top.TabIndex = 1;
            // 
            // pan_bottom
            // 
            this.pan_bottom.BackColor = System.Drawing.Color.Red;
            this.pan_bottom.Location = new System.Drawing.Point(0, 0);
            this.pan_bottom.Name = "pan_bottom";
            this.pan_bottom.Size = new System.Drawing.Size(0, 2);
            this.pan_bottom.TabIndex = 2;
            // 
            // pan_left
            // 
            this.pan_left.BackColor = System.Drawing.Color.Red;
            this.pan_left.Location = new System.Drawing.Point(0, 0);
            this.pan_left.Name = "pan_left";
            this.pan_left.Size = new System.Drawing.Size(2, 0);
            this.pan_left.TabIndex = 3;
            // 
            // pan_right
            // 
            this.pan_right.BackColor = System.Drawing.Color.Red;
            this.pan_right.Location = new System.Drawing.Point(0, 0);
            this.pan_right.Name = "pan_right";
            this.pan_right.Size = new System.Drawing.Size(2, 0);
            this.pan_right.TabIndex = 4;
            // 
            // uc_photo
            // 
            this.uc_photo.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_photo.Backimage = DralaDex.Properties.Resources.button_n1;
            this.uc_photo.Backimage_down = DralaDex.Properties.Resources.button_n3;
            this.uc_photo.Backimage_enabled = DralaDex.Properties.Resources.button_n4;
            this.uc_photo.Backimage_focus = DralaDex.Properties.Resources.button_n2;
            this.uc_photo.ButtonText = "拍照";
            this.uc_photo.Color_enabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(197)))), ((int)(((byte)(223)))));
            this.uc_photo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_photo.ForeColor = System.Drawing.Color.Black;
            this.uc_photo.Location = new System.Drawing.Point(277, 486);
            this.uc_photo.Margin = new System.Windows.Forms.Padding(4);
            this.uc_photo.Name = "uc_photo";
            this.uc_photo.Size = new System.Drawing.Size(90, 26);
            this.uc_photo.TabIndex = 5;
            this.uc_photo.Click += new System.EventHandler(this.uc_photo_Click);
            // 
            // uc_camrea_canon_eos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pan_top);
            this.Controls.Add(this.pan_bottom);
            this.Controls.Add(this.pan_left);
            this.Controls.Add(this.pan_right);
            this.Controls.Add(this.axEosCtrl1);
            this.Controls.Add(this.uc_photo);
            this.Name = "uc_camrea_canon_eos";
            this.Size = new System.Drawing.Size(645, 517);
            ((System.ComponentModel.ISupportInitialize)(this.axEosCtrl1)).EndInit();
            this.ResumeLayout(false);
        }

        private AxEosCtrlLib.AxEosCtrl axEosCtrl1;
        private System.Windows.Forms.Panel pan_top;
        private System.Windows.Forms.Panel pan_bottom;
        private System.Windows.Forms.Panel pan_left;
        private System.Windows.Forms.Panel pan_right;
        private DralaDex.selfCtrl.uc_button uc_photo;
    }
}
