using DralaDex.Properties;
namespace DralaDex
{
    partial class Frm_CropPhoto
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CropPhoto));
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pb_MainShow = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.ub_crop = new DralaDex.selfCtrl.uc_button();
            this.lk_set_bl = new System.Windows.Forms.LinkLabel();
            this.lk_openPara = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_MainShow)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(1, 658);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(224, 42);
            this.trackBar1.TabIndex = 21;
            this.trackBar1.TickFrequency = 5;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBar1.Value = 100;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pb_MainShow);
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 632);
            this.panel1.TabIndex = 22;
            // 
            // pb_MainShow
            // 
            this.pb_MainShow.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pb_MainShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_MainShow.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pb_MainShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb_MainShow.Location = new System.Drawing.Point(0, 0);
            this.pb_MainShow.Name = "pb_MainShow";
            this.pb_MainShow.Size = new System.Drawing.Size(984, 632);
            this.pb_MainShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_MainShow.TabIndex = 1;
            this.pb_MainShow.TabStop = false;
            this.pb_MainShow.DoubleClick += new System.EventHandler(this.pb_MainShow_DoubleClick);
            this.pb_MainShow.MouseLeave += new System.EventHandler(this.pb_MainShow_MouseLeave);
            this.pb_MainShow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pb_MainShow_MouseMove);
            this.pb_MainShow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_MainShow_MouseDown);
            this.pb_MainShow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pb_MainShow_MouseUp);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::DralaDex.Properties.Resources.mess1;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(984, 26);
            this.panel2.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(8, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(911, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "将鼠标移动到图像“H”框处，根据需要拖动，修改“H”框的大小和位置，“H”框的显示比例根据“打印参数”中的宽高比计算而来，双击图像或点击“裁剪”" +
                "来保存裁剪";
            // 
            // ub_crop
            // 
            this.ub_crop.BackgroundImage = global::DralaDex.Properties.Resources.button1;
            this.ub_crop.Backimage = global::DralaDex.Properties.Resources.button1;
            this.ub_crop.Backimage_down = global::DralaDex.Properties.Resources.button3;
            this.ub_crop.Backimage_enabled = global::DralaDex.Properties.Resources.button4;
            this.ub_crop.Backimage_focus = global::DralaDex.Properties.Resources.button2;
            this.ub_crop.ButtonText = "执行裁剪";
            this.ub_crop.Color_enabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(197)))), ((int)(((byte)(223)))));
            this.ub_crop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ub_crop.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ub_crop.ForeColor = System.Drawing.Color.White;
            this.ub_crop.Location = new System.Drawing.Point(894, 659);
            this.ub_crop.Margin = new System.Windows.Forms.Padding(4);
            this.ub_crop.Name = "ub_crop";
            this.ub_crop.Size = new System.Drawing.Size(88, 44);
            this.ub_crop.TabIndex = 23;
            this.ub_crop.Click += new System.EventHandler(this.ub_crop_Click);
            // 
            // lk_set_bl
            // 
            this.lk_set_bl.AutoSize = true;
            this.lk_set_bl.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(171)))), ((int)(((byte)(230)))));
            this.lk_set_bl.Location = new System.Drawing.Point(231, 673);
            this.lk_set_bl.Name = "lk_set_bl";
            this.lk_set_bl.Size = new System.Drawing.Size(89, 12);
            this.lk_set_bl.TabIndex = 113;
            this.lk_set_bl.TabStop = true;
            this.lk_set_bl.Text = "设置裁剪框比例";
            this.lk_set_bl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_set_bl_LinkClicked);
            // 
            // lk_openPara
            // 
            this.lk_openPara.AutoSize = true;
            this.lk_openPara.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(171)))), ((int)(((byte)(230)))));
            this.lk_openPara.Location = new System.Drawing.Point(326, 673);
            this.lk_openPara.Name = "lk_openPara";
            this.lk_openPara.Size = new System.Drawing.Size(77, 12);
            this.lk_openPara.TabIndex = 114;
            this.lk_openPara.TabStop = true;
            this.lk_openPara.Text = "图像打开方式";
            this.lk_openPara.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_openPara_LinkClicked);
            // 
            // Frm_CropPhoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 704);
            this.Controls.Add(this.lk_openPara);
            this.Controls.Add(this.lk_set_bl);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ub_crop);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_CropPhoto";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "图像裁剪";
            this.Load += new System.EventHandler(this.Frm_CropPhoto_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_CropPhoto_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_CropPhoto_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_MainShow)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pb_MainShow;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Panel panel1;
        private selfCtrl.uc_button ub_crop;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel lk_set_bl;
        private System.Windows.Forms.LinkLabel lk_openPara;
    }
}
