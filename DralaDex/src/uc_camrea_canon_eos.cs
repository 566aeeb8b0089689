/*
 * Drives a Canon EOS camera through its ActiveX control: live view with a red photo frame drawn
 * over it, a 拍照 button that triggers the shutter, and saving of each downloaded shot as a .bmp.
 * StartView draws the frame from bl when isBlChange is set, then opens the camera once. The shot
 * arrives later through NotifyCommand, not from TakePicture itself. The bitmap is written under
 * the lock the main window shares, so the main window never reads a half-written file.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace DralaDex
{
    /// <summary>
    /// 佳能EOS相机的取景与拍照控件：相机控件（AxEosCtrl）显示实时取景，拍得的照片由控件以
    /// NotifyCommand("Download", 照片文件路径) 报来，存为程序的 temporary\ 目录下的 .bmp，由主窗口取走。
    /// </summary>
    public partial class uc_camrea_canon_eos : UserControl
    {
        /// <summary>
        /// 打印尺寸的高宽比，照片框按它画出。
        /// </summary>
        public double bl = 0;
        /// <summary>
        /// 比例已改变，照片框须重画；未画过时也为true。
        /// </summary>
        public bool isBlChange = true;
        /// <summary>
        /// 相机已打开；CloseCamera只关闭打开过的相机。
        /// </summary>
        private bool isOpen = false;

        public uc_camrea_canon_eos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 视频显示：画照片框，打开相机和实时取景（已打开时只画框）
        /// </summary>
        public void StartView()
        {
            if (isBlChange)
            {
                SetFrame();
            }
            if (isOpen)
            {
                return;
            }
            // isOpen is set only after both calls return, so if opening throws, the next StartView
            // tries again.
            this.axEosCtrl1.OpenCamera();
            this.axEosCtrl1.StartLiveView();
            isOpen = true;
        }

        /// <summary>
        /// 关闭相机
        /// </summary>
        public void CloseCamera()
        {
            if (!isOpen)
            {
                return;
            }
            isOpen = false;
            this.axEosCtrl1.CloseCamera();
        }

        /// <summary>
        /// 照片框：高宽比为bl，在取景区中居中，尽量大
        /// </summary>
        private void SetFrame()
        {
            int h = this.axEosCtrl1.Height;
            // bl must be set before the first StartView. For a 645×480 view with bl 1.4, w = 342,
            // and the frame sits at x 151, y 0; with bl 0.5, w = 960 is too wide, so it becomes
            // 645 × 322 at y 79.
            int w = (int)(h / bl);
            if (w > this.axEosCtrl1.Width)
            {
                w = this.axEosCtrl1.Width;
                h = (int)(w * bl);
            }
            int x = this.axEosCtrl1.Left + (this.axEosCtrl1.Width - w) / 2;
            int y = this.axEosCtrl1.Top + (this.axEosCtrl1.Height - h) / 2;

            this.pan_top.SetBounds(x, y, w, 2);
            this.pan_bottom.SetBounds(x, y + h - 2, w, 2);
            this.pan_left.SetBounds(x, y, 2, h);
            this.pan_right.SetBounds(x + w - 2, y, 2, h);
            isBlChange = false;
        }

        //拍照
        private void uc_photo_Click(object sender, EventArgs e)
        {
            this.axEosCtrl1.TakePicture();
        }

        /// <summary>
        /// 相机控件的通知：拍得的照片已下载（varParam为照片文件路径），存为 temporary\ 下的 .bmp 待主窗口取走
        /// </summary>
        private void axEosCtrl1_NotifyCommand(object sender, AxEosCtrlLib._DEosCtrlEvents_NotifyCommandEvent e)
        {
            if (e.szCommand == "Download")
            {
                // Other notifications are ignored. The bitmap keeps the downloaded file's base
                // name, and File.Create overwrites an earlier bitmap of the same name.
                string path = Convert.ToString(e.varParam);

                lock (CStaticObject.lock_camera_photo)
                {
                    using (Image img = Image.FromFile(path))
                    using (FileStream fs = File.Create(AppDomain.CurrentDomain.BaseDirectory + "temporary\\" + Path.GetFileNameWithoutExtension(path) + ".bmp"))
                    {
                        img.Save(fs, ImageFormat.Bmp);
                    }
                }
            }
        }
    }
}
