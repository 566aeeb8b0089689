namespace DralaDex
{
    partial class uc_camrea_usbauto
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panel_view = new System.Windows.Forms.Panel();
            this.uc_photo = new DralaDex.selfCtrl.uc_button();
            this.uc_set = new DralaDex.selfCtrl.uc_button();
            this.SuspendLayout();
            // 
            // panel_view
            // 
            this.panel_view.BackColor = System.Drawing.Color.Black;
            this.panel_view.Location = new System.Drawing.Point(41, 1);
            this.panel_view.Name = "panel_view";
            this.panel_view.Size = new System.Drawing.Size(560, 420);
            this.panel_view.TabIndex = 0;
            // 
            // uc_photo
            // 
            this.uc_photo.BackgroundImage = DralaDex.Properties.Resources.button_n1;
            this.uc_photo.Backimage = DralaDex.Properties.Resources.button_n1;
            this.uc_photo.Backimage_down = DralaDex.Properties.Resources.button_n3;
            this.uc_photo.Backimage_enabled = DralaDex.Properties.Resources.button_n4;
            this.uc_photo.Backimage_focus = DralaDex.Properties.Resources.button_n2;
            this.uc_photo.ButtonText = "拍照";
            this.uc_photo.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.uc_photo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_photo.ForeColor = System.Drawing.Color.Black;
            this.uc_photo.Location = new System.Drawing.Point(226, 428);
            this.uc_photo.Margin = new System.Windows.Forms.Padding(4);
            this.uc_photo.Name = "uc_photo";
            this.uc_photo.Size = new System.Drawing.Size(90, 26);
            this.uc_photo.TabIndex = 1;
            this.uc_photo.Click += new System.EventHandler(this.uc_photo_Click);
            // 
            // uc_set
            // 
            this.uc_set.BackgroundImage = DralaDex.Properties.Resources.button_n1;
            this.uc_set.Backimage = DralaDex.Properties.Resources.button_n1;
            this.uc_set.Backimage_down = DralaDex.Properties.Resources.button_n3;
            this.uc_set.Backimage_enabled = DralaDex.Properties.Resources.button_n4;
            this.uc_set.Backimage_focus = DralaDex.Properties.Resources.button_n2;
            this.uc_set.ButtonText = "视频设置";
            this.uc_set.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.uc_set.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_set.ForeColor = System.Drawing.Color.Black;
            this.uc_set.Location = new System.Drawing.Point(326, 428);
            this.uc_set.Margin = new System.Windows.Forms.Padding(4);
            this.uc_set.Name = "uc_set";
            this.uc_set.Size = new System.Drawing.Size(90, 26);
            this.uc_set.TabIndex = 2;
            this.uc_set.Click += new System.EventHandler(this.uc_set_Click);
            // 
            // uc_camrea_usbauto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_view);
            this.Controls.Add(this.uc_photo);
            this.Controls.Add(this.uc_set);
            this.Name = "uc_camrea_usbauto";
            this.Size = new System.Drawing.Size(642, 530);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_view;
        private DralaDex.selfCtrl.uc_button uc_photo;
        private DralaDex.selfCtrl.uc_button uc_set;
    }
}
