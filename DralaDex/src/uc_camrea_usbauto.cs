using System;
using System.Drawing;
using System.Windows.Forms;

namespace DralaDex
{
    /// <summary>
    /// The USB camera's view: its preview on panel_view with the photo frame over it, and the
    /// 拍照 button that puts a frame into temporary\ for the main window to take up.
    /// </summary>
    public partial class uc_camrea_usbauto : UserControl
    {
        /// <summary>
        /// The photo's height / width ratio; the frame is drawn with it.
        /// </summary>
        public double bl = 0;
        /// <summary>
        /// Set when bl has changed; the next OpenView draws the frame again.
        /// </summary>
        public bool isBlChange = false;

        private CCamrea_usbauto camera = null;
        private Ctrl_Rectangle[] ctrl_rect = new Ctrl_Rectangle[4];

        public uc_camrea_usbauto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 连接摄像头并显示视频
        /// </summary>
        public void OpenView()
        {
            if (camera == null)
            {
                camera = new CCamrea_usbauto(panel_view.Handle, 0, 0, panel_view.Width, panel_view.Height);
            }
            camera.Start();

            if (ctrl_rect[0] == null || isBlChange)
            {
                DrawFrame();
                isBlChange = false;
            }
        }

        /// <summary>
        /// 断开摄像头
        /// </summary>
        public void EndView()
        {
            if (camera != null)
            {
                camera.Stop();
            }
        }

        /// <summary>
        /// The frame is as high as the view less 20 pixels above and below, centred, and as wide
        /// as bl gives.
        /// </summary>
        private void DrawFrame()
        {
            int h = panel_view.Height - 40;
            int w = Convert.ToInt32(h / bl);
            int x1 = (panel_view.Width - w) / 2;
            int y1 = 20;
            int[,] lines = { { x1, y1, w, 1 }, { x1, y1, 1, h }, { x1, y1 + h, w, 1 }, { x1 + w, y1, 1, h } };
            for (int i = 0; i < 4; i++)
            {
                if (ctrl_rect[i] == null)
                {
                    ctrl_rect[i] = new Ctrl_Rectangle();
                    ctrl_rect[i].BackColor = Color.Lime;
                    panel_view.Controls.Add(ctrl_rect[i]);
                }
                // Above the capture window, which Start puts into panel_view.
                ctrl_rect[i].BringToFront();
                ctrl_rect[i].SetBounds(lines[i, 0], lines[i, 1], lines[i, 2], lines[i, 3]);
            }
        }

        //拍照
        private void uc_photo_Click(object sender, EventArgs e)
        {
            if (camera == null)
            {
                return;
            }
            // The main window's timer1 takes the photo up under the same lock, so it never reads
            // a half-written file.
            lock (CStaticObject.lock_camera_photo)
            {
                camera.GrabImage(AppDomain.CurrentDomain.BaseDirectory + "temporary\\" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".bmp");
            }
        }

        //视频设置
        private void uc_set_Click(object sender, EventArgs e)
        {
            if (camera != null)
            {
                camera.VideoSource();
            }
        }
    }
}
