/*
 * Shows the main window's current photos enlarged so a customer can pick one, and passes the pick
 * back. LoadPhotos builds one picture box per non-null entry of Form1.Pics, and a click hands that
 * entry's index to SmallClick. A one-second timer keeps the boxes in step with Pics and with each
 * PicBoxs border. Closing stops the timer and clears Form1.SS.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DralaDex
{
    /// <summary>
    /// 选图窗口：把当前的图像放大给顾客挑选，选中的一张在主窗口中选中
    /// </summary>
    public partial class frm_ss : Form
    {
        private Form1 _ParentForm = null;

        public frm_ss(Form1 parentForm)
        {
            InitializeComponent();
            _ParentForm = parentForm;
        }

        private void frm_ss_Load(object sender, EventArgs e)
        {
            LoadPhotos();
            timer1.Start();
        }

        /// <summary>
        /// 每个有图像的位置放一张大图，点击即选中
        /// </summary>
        private void LoadPhotos()
        {
            flp_photos.Controls.Clear();
            for (int i = 0; i < _ParentForm.Pics.Length; i++)
            {
                if (_ParentForm.Pics[i] != null)
                {
                    PictureBox pb = new PictureBox();
                    pb.Size = new Size(240, 300);
                    pb.SizeMode = PictureBoxSizeMode.Zoom;
                    pb.BackColor = Color.White;
                    pb.Cursor = Cursors.Hand;
                    pb.Image = _ParentForm.Pics[i];
                    pb.Tag = i;
                    // The border copies the matching main-window box, so the border that marks the
                    // selected photo there marks it here too; PicBoxs must be at least as long as
                    // Pics.
                    pb.BorderStyle = _ParentForm.PicBoxs[i].BorderStyle;
                    pb.Click += new EventHandler(pb_Click);
                    flp_photos.Controls.Add(pb);
                }
            }
        }

        private void pb_Click(object sender, EventArgs e)
        {
            // Tag holds the index into Pics, not the box's position in the panel, because null
            // entries get no box.
            _ParentForm.SmallClick((int)((PictureBox)sender).Tag);
        }

        /// <summary>
        /// 主窗口的图像或选中的图像变化时刷新
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int n = 0;
            bool isChange = false;
            for (int i = 0; i < _ParentForm.Pics.Length; i++)
            {
                if (_ParentForm.Pics[i] != null)
                {
                    // n counts only non-null pictures, so for Pics [A, null, B] boxes 0 and 1
                    // stand for indices 0 and 2.
                    PictureBox pb = n < flp_photos.Controls.Count ? (PictureBox)flp_photos.Controls[n] : null;
                    isChange = isChange || pb == null || pb.Image != _ParentForm.Pics[i];
                    if (pb != null)
                    {
                        pb.BorderStyle = _ParentForm.PicBoxs[i].BorderStyle;
                    }
                    n++;
                }
            }
            // Images are compared by reference. Any mismatch or a different picture count rebuilds
            // every box, while a border change alone is applied in place.
            if (isChange || n != flp_photos.Controls.Count)
            {
                LoadPhotos();
            }
        }

        private void frm_ss_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Stop();
            // Set after the close has finished, so that a caller that closes and then disposes SS
            // itself still finds it.
            _ParentForm.BeginInvoke((MethodInvoker)delegate { if (_ParentForm.SS == this) _ParentForm.SS = null; });
        }
    }
}
