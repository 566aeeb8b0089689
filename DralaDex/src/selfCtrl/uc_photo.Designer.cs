namespace DralaDex.selfCtrl
{
    partial class uc_photo
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_photo));
            this.pb_photo = new System.Windows.Forms.PictureBox();
            this.pb_ss = new System.Windows.Forms.PictureBox();
            this.lb_txt = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pb_photo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_ss)).BeginInit();
            this.SuspendLayout();
            // 
            // pb_photo
            // 
            this.pb_photo.BackColor = System.Drawing.Color.White;
            this.pb_photo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_photo.Location = new System.Drawing.Point(0, 0);
            this.pb_photo.Name = "pb_photo";
            this.pb_photo.Size = new System.Drawing.Size(95, 117);
            this.pb_photo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_photo.TabIndex = 0;
            this.pb_photo.TabStop = false;
            this.pb_photo.Click += new System.EventHandler(this.pb_photo_Click);
            // 
            // pb_ss
            // 
            this.pb_ss.Image = ((System.Drawing.Image)(resources.GetObject("pb_ss.Image")));
            this.pb_ss.Location = new System.Drawing.Point(0, 0);
            this.pb_ss.Name = "pb_ss";
            this.pb_ss.Size = new System.Drawing.Size(24, 24);
            this.pb_ss.TabIndex = 2;
            this.pb_ss.TabStop = false;
            this.pb_ss.Visible = false;
            // 
            // lb_txt
            // 
            this.lb_txt.Location = new System.Drawing.Point(0, 120);
            this.lb_txt.Name = "lb_txt";
            this.lb_txt.Size = new System.Drawing.Size(95, 20);
            this.lb_txt.TabIndex = 3;
            this.lb_txt.Text = "txt";
            this.lb_txt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // uc_photo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lb_txt);
            this.Controls.Add(this.pb_ss);
            this.Controls.Add(this.pb_photo);
            this.Name = "uc_photo";
            this.Size = new System.Drawing.Size(95, 140);
            ((System.ComponentModel.ISupportInitialize)(this.pb_photo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_ss)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pb_photo;
        private System.Windows.Forms.PictureBox pb_ss;
        private System.Windows.Forms.Label lb_txt;
    }
}
