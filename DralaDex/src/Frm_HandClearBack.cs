/*
 * Works on a private copy of the photo. The user picks two background seed points and previews
 * what YM_Photo.ScanClearBack does with the tolerance and step from the spin boxes. Clicks on the
 * image fill the two seeds in turn, and each click re-runs the clean-up on a fresh copy of the
 * unchanged original, so results never pile up. GetNewPhoto returns the last preview, or builds
 * one from the current seeds if none exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using YM_PhotoOperation;

namespace DralaDex
{
    /// <summary>
    /// 手动清理背景：在图像上点两处背景作为基色，设定容差后预览清理的结果
    /// </summary>
    public partial class Frm_HandClearBack : Form
    {
        private Bitmap _Photo = null;
        private Bitmap _NewPhoto = null;
        private Point[] _Seeds = new Point[2];
        private int _NextSeed = 0;

        public Frm_HandClearBack(Image image)
        {
            InitializeComponent();
            _Photo = new Bitmap(image);
            // Until the user marks the background, the two top corners are taken as its colour.
            _Seeds[0] = new Point(1, 1);
            // For a photo 600 pixels wide the second seed is (598,1).
            _Seeds[1] = new Point(_Photo.Width - 2, 1);
            ShowSeeds();
            pb_photo.Image = _Photo;
        }

        /// <summary>
        /// 清理背景后的图像
        /// </summary>
        public Image GetNewPhoto
        {
            get
            {
                // If OK is pressed without any preview, the result is built here from the current
                // seeds.
                if (_NewPhoto == null)
                {
                    ClearBack();
                }
                return _NewPhoto;
            }
        }

        private void ClearBack()
        {
            _NewPhoto = new Bitmap(_Photo);
            YM_Photo ym = new YM_Photo();
            // The spin values are truncated to int: tolerance 0..255 (default 30), step 0..50
            // (default 3).
            ym.ScanClearBack(_Seeds[0].X, _Seeds[0].Y, _Seeds[1].X, _Seeds[1].Y, _NewPhoto, (int)nud_low.Value, (int)nud_step.Value, null, null);
        }

        private void ShowSeeds()
        {
            lb_seeds.Text = "背景点1：(" + _Seeds[0].X + "," + _Seeds[0].Y + ")  背景点2：(" + _Seeds[1].X + "," + _Seeds[1].Y + ")";
        }

        /// <summary>
        /// 点击处作为下一个背景点（换算为图像坐标）
        /// </summary>
        private void pb_photo_MouseClick(object sender, MouseEventArgs e)
        {
            // Reverses Zoom mode's scale and centring. For a 430×360 box and an 860×360 photo,
            // scale = min(0.5, 1) = 0.5, so the photo is shown at 430×180 with a 90-pixel band
            // above it. A click at (100,150) maps to ((100−0)/0.5, (150−90)/0.5) = (200,120).
            double scale = Math.Min((double)pb_photo.Width / _Photo.Width, (double)pb_photo.Height / _Photo.Height);
            int x = (int)((e.X - (pb_photo.Width - _Photo.Width * scale) / 2) / scale);
            int y = (int)((e.Y - (pb_photo.Height - _Photo.Height * scale) / 2) / scale);
            // Clicks in the empty bands around the zoomed photo fall outside it and are ignored.
            if (x < 0 || y < 0 || x >= _Photo.Width || y >= _Photo.Height)
            {
                return;
            }
            _Seeds[_NextSeed] = new Point(x, y);
            // Toggles between 0 and 1, so a third click replaces the first seed.
            _NextSeed = 1 - _NextSeed;
            ShowSeeds();
            uc_view_Click(sender, e);
        }

        private void uc_view_Click(object sender, EventArgs e)
        {
            if (_NewPhoto != null)
            {
                // The box is switched back to the original before the old preview is disposed, so
                // it never paints a disposed bitmap.
                pb_photo.Image = _Photo;
                _NewPhoto.Dispose();
            }
            ClearBack();
            pb_photo.Image = _NewPhoto;
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            // The last preview stays in _NewPhoto for GetNewPhoto to return.
            this.DialogResult = DialogResult.OK;
        }

        private void uc_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
