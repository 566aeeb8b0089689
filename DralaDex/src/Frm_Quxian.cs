/*
 * A curve-adjustment dialog that keeps four tone curves (gray, then R, G, B) as sorted control
 * points. The user edits the selected curve by clicking and dragging on a 256×256 graph. Every
 * edit sets _IsChange, and a timer then calls ViewTheOper, which rebuilds the main view from a
 * fresh copy of ImageTemp through Curve. Curve turns each curve into a list of changed inputs,
 * cuts the image into horizontal strips for CPhotoBlack workers on separate threads, and pastes
 * the strips back. Curves are read from and written to "x-y" text, either the saved defaults or
 * strings passed in by the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DralaDex
{
    /// <summary>
    /// 曲线调整：灰度和R、G、B各一条曲线，在256×256的图上拖动控制点
    /// </summary>
    public partial class Frm_Quxian : Form
    {
        public Form1 TheParent;
        /// <summary>
        /// Untouched source image: previews always start from a clone of it, while UserTheOper
        /// changes it in place.
        /// </summary>
        public Image ImageTemp;
        public bool IsParam;
        /// <summary>
        /// Set by any curve change and cleared by ViewTheOper, so the timer recomputes the preview
        /// only once per change.
        /// </summary>
        private bool _IsChange = false;

        //四条曲线的控制点（x为输入，y为输出），顺序为灰度、R、G、B
        private List<Point>[] _Curves = new List<Point>[4];
        /// <summary>
        /// Index of the control point being dragged in the selected curve, or -1 when none is
        /// grabbed.
        /// </summary>
        private int _DragIndex = -1;
        private static readonly string[] NodeNames = { "Curve_Gray", "Curve_R", "Curve_G", "Curve_B" };

        public Frm_Quxian(Form1 parent, Image image, bool isParam)
        {
            InitializeComponent();
            this.TheParent = parent;
            this.ImageTemp = image;
            this.IsParam = isParam;
            // Starts all four curves as straight lines so painting and the first preview have data
            // before any load.
            LoadThePhoto(string.Empty, string.Empty, string.Empty, string.Empty);
        }

        public Boolean IsAccAll
        {
            get { return cb_accAll.Checked; }
        }

        /// <summary>
        /// 载入四条曲线，每条为"x-y,x-y,…"（y为曲线图上的纵坐标，自上而下，与YM_Photo.Curve的点相同），空串为不变的直线
        /// </summary>
        public void LoadThePhoto(string grey, string r, string g, string b)
        {
            // Example: "0-255,128-100,255-0" becomes (0,0),(128,155),(255,255) internally, because
            // the stored y is the output value counted upward. Parts that do not split into
            // exactly two pieces are skipped, and a non-numeric piece makes int.Parse throw.
            string[] curves = { grey, r, g, b };
            for (int i = 0; i < 4; i++)
            {
                _Curves[i] = new List<Point>();
                foreach (string item in curves[i].Split(','))
                {
                    string[] xy = item.Trim().Split('-');
                    if (xy.Length == 2)
                    {
                        _Curves[i].Add(new Point(int.Parse(xy[0]), 255 - int.Parse(xy[1])));
                    }
                }
                // With fewer than two usable points the channel falls back to the identity line.
                if (_Curves[i].Count < 2)
                {
                    _Curves[i] = new List<Point>(new Point[] { new Point(0, 0), new Point(255, 255) });
                }
                _Curves[i].Sort(delegate(Point p1, Point p2) { return p1.X.CompareTo(p2.X); });
            }
            // Forces the next timer tick to rebuild the preview.
            _IsChange = true;
        }

        /// <summary>
        /// 把载入的曲线作用到给定的图像上
        /// </summary>
        public void UserTheOper()
        {
            Curve((Bitmap)ImageTemp);
            // Refreshes the main view only when it displays this very image object.
            if (TheParent != null && TheParent.pb_MainShow.Image == ImageTemp)
            {
                TheParent.pb_MainShow.Refresh();
            }
        }

        /// <summary>
        /// 曲线上x对应的输出值（控制点之间为直线）
        /// </summary>
        private static int CurveValue(List<Point> curve, int x)
        {
            // Finds the first segment whose right end is at or past x and interpolates linearly
            // with integer division; e.g. points (0,0),(128,200),(255,255) give x=64 →
            // 0+200*64/128 = 100. Inputs past the last point take its y.
            for (int i = 1; i < curve.Count; i++)
            {
                if (x <= curve[i].X)
                {
                    Point p1 = curve[i - 1], p2 = curve[i];
                    // Equal x on both ends would divide by zero, so the right point's y is used
                    // instead.
                    if (p2.X == p1.X) return p2.Y;
                    return p1.Y + (p2.Y - p1.Y) * (x - p1.X) / (p2.X - p1.X);
                }
            }
            return curve[curve.Count - 1].Y;
        }

        /// <summary>
        /// 按曲线调整图像：图像分成几段，由CPhotoBlack分别在线程中处理，再拼回
        /// </summary>
        private void Curve(Bitmap bitmap)
        {
            ArrayList[] points = new ArrayList[4];
            ArrayList[] points_x = new ArrayList[4];
            for (int i = 0; i < 4; i++)
            {
                points[i] = new ArrayList();
                points_x[i] = new ArrayList();
                // Only inputs 1 to 254 are listed, and only where the curve moves them, so an
                // identity curve gives empty lists.
                for (int x = 1; x < 255; x++)
                {
                    int y = CurveValue(_Curves[i], x);
                    if (y != x)
                    {
                        points_x[i].Add(x);
                        // YM_Photo.Curve takes the points in the graph's screen coordinates.
                        points[i].Add(new Point(x, 255 - y));
                    }
                }
            }

            // One strip per processor, but never more strips than rows and never fewer than one.
            int parts = Math.Max(1, Math.Min(Environment.ProcessorCount, bitmap.Height));
            // The counter sits in an array so every CPhotoBlack shares the same element, guarded
            // by lock_num.
            int[] num = new int[] { parts };
            object lock_num = new object();
            Bitmap[] strips = new Bitmap[parts];
            Rectangle[] rects = new Rectangle[parts];
            for (int i = 0; i < parts; i++)
            {
                // Strip bounds use integer division so the heights add up exactly; height 10 in 4
                // parts gives tops 0,2,5,7 and heights 2,3,2,3.
                int top = bitmap.Height * i / parts;
                rects[i] = new Rectangle(0, top, bitmap.Width, bitmap.Height * (i + 1) / parts - top);
                // Each worker gets its own 32-bit ARGB copy, so no two threads share a bitmap.
                strips[i] = bitmap.Clone(rects[i], System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                new Thread(new CPhotoBlack(points, points_x, strips[i], num, lock_num).PhotoBlack).Start();
            }
            // Polls every 10 ms, blocking the calling thread, until the shared counter is zero or
            // less.
            while (true)
            {
                lock (lock_num)
                {
                    if (num[0] <= 0) break;
                }
                Thread.Sleep(10);
            }
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                for (int i = 0; i < parts; i++)
                {
                    // Strips are drawn back unscaled at the positions they were cut from, then
                    // disposed.
                    g.DrawImageUnscaled(strips[i], rects[i].X, rects[i].Y);
                    strips[i].Dispose();
                }
            }
        }

        /// <summary>
        /// 预览：从未改动的图像重新计算到主显示区
        /// </summary>
        private void ViewTheOper()
        {
            if (_IsChange)
            {
                _IsChange = false;
                // The old preview is disposed and replaced by a fresh clone, so the curves act on
                // the original pixels rather than piling onto the previous preview.
                this.TheParent.pb_MainShow.Image.Dispose();
                this.TheParent.pb_MainShow.Image = (Image)ImageTemp.Clone();
                Curve((Bitmap)this.TheParent.pb_MainShow.Image);
                this.TheParent.pb_MainShow.Refresh();
                this.TheParent.GetPicSize(0);
            }
        }

        /// <summary>
        /// Inverse of LoadThePhoto's parsing: writes each point as x-(255-y), joined by commas.
        /// </summary>
        private static string CurveText(List<Point> curve)
        {
            List<string> items = new List<string>();
            foreach (Point p in curve)
            {
                items.Add(p.X + "-" + (255 - p.Y));
            }
            return string.Join(",", items.ToArray());
        }

        /// <summary>
        /// Returns the selected channel's list itself, gray when nothing is selected; edits made
        /// through it change _Curves directly.
        /// </summary>
        private List<Point> NowCurve
        {
            get { return _Curves[cb_channel.SelectedIndex < 0 ? 0 : cb_channel.SelectedIndex]; }
        }

        private void Frm_Quxian_Load(object sender, EventArgs e)
        {
            // With IsParam the saved default curves are edited; otherwise the option to save them
            // is shown instead.
            if (IsParam)
            {
                CXmlOperation xml = new CXmlOperation();
                LoadThePhoto(xml.XmlReader(NodeNames[0]), xml.XmlReader(NodeNames[1]), xml.XmlReader(NodeNames[2]), xml.XmlReader(NodeNames[3]));
                this.Text += "（初始化参数设置）";
            }
            else
            {
                this.cb_accAll.Visible = true;
            }
            // Selecting gray triggers the first redraw of the graph.
            cb_channel.SelectedIndex = 0;
            this.timer1.Start();
        }

        private void Frm_Quxian_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the flag and stopping the timer prevents any further preview after closing.
            _IsChange = false;
            this.timer1.Stop();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            ViewTheOper();
        }

        private void cb_channel_SelectedIndexChanged(object sender, EventArgs e)
        {
            pb_curve.Invalidate();
        }

        private void pb_curve_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Pen grid = new Pen(Color.Gainsboro))
            {
                // Draws grid lines at 64, 128 and 192, plus the identity diagonal from bottom-left
                // to top-right.
                for (int i = 64; i < 256; i += 64)
                {
                    g.DrawLine(grid, i, 0, i, 255);
                    g.DrawLine(grid, 0, i, 255, i);
                }
                g.DrawLine(grid, 0, 255, 255, 0);
            }
            Color[] colors = { Color.Black, Color.Red, Color.Green, Color.Blue };
            List<Point> curve = NowCurve;
            using (Pen pen = new Pen(colors[cb_channel.SelectedIndex < 0 ? 0 : cb_channel.SelectedIndex]))
            {
                Point[] line = new Point[256];
                for (int x = 0; x < 256; x++)
                {
                    // Samples every input through CurveValue and flips y so that higher outputs
                    // sit higher on screen.
                    line[x] = new Point(x, 255 - CurveValue(curve, x));
                }
                g.DrawLines(pen, line);
                foreach (Point p in curve)
                {
                    // Handles are 7×7 squares centred on each control point.
                    g.DrawRectangle(pen, p.X - 3, 255 - p.Y - 3, 6, 6);
                }
            }
        }

        private void pb_curve_MouseDown(object sender, MouseEventArgs e)
        {
            List<Point> curve = NowCurve;
            _DragIndex = -1;
            for (int i = 0; i < curve.Count; i++)
            {
                // A hit is within 4 pixels on both axes of a handle's screen position; the first
                // match wins.
                if (Math.Abs(curve[i].X - e.X) <= 4 && Math.Abs(255 - curve[i].Y - e.Y) <= 4)
                {
                    _DragIndex = i;
                    break;
                }
            }
            // Clicking empty space strictly inside the graph adds a point, so no point is added at
            // x 0 or 255.
            if (_DragIndex < 0 && e.X > 0 && e.X < 255)
            {
                //在曲线上添加新的控制点
                curve.Add(new Point(e.X, Math.Max(0, Math.Min(255, 255 - e.Y))));
                curve.Sort(delegate(Point p1, Point p2) { return p1.X.CompareTo(p2.X); });
                // After sorting, the new point is found by its x; if another point already had
                // that x, the first of them is taken.
                _DragIndex = curve.FindIndex(delegate(Point p) { return p.X == e.X; });
                _IsChange = true;
            }
            pb_curve.Invalidate();
        }

        private void pb_curve_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging needs a grabbed point and the left button.
            if (_DragIndex < 0 || e.Button != MouseButtons.Left)
            {
                return;
            }
            List<Point> curve = NowCurve;
            int x = curve[_DragIndex].X;
            // The end points keep their x; the others stay between their neighbours.
            if (_DragIndex > 0 && _DragIndex < curve.Count - 1)
            {
                // Example: neighbours at x 50 and 60 with the mouse at 80 give x 59, which keeps
                // the points sorted with distinct x.
                x = Math.Max(curve[_DragIndex - 1].X + 1, Math.Min(curve[_DragIndex + 1].X - 1, e.X));
            }
            // The output is clamped to 0–255 even when the mouse leaves the graph.
            curve[_DragIndex] = new Point(x, Math.Max(0, Math.Min(255, 255 - e.Y)));
            _IsChange = true;
            pb_curve.Invalidate();
        }

        private void pb_curve_MouseUp(object sender, MouseEventArgs e)
        {
            _DragIndex = -1;
        }

        private void uc_re_Click(object sender, EventArgs e)
        {
            // Resets all four channels, not only the selected one.
            LoadThePhoto(string.Empty, string.Empty, string.Empty, string.Empty);
            pb_curve.Invalidate();
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            // Curves are saved as defaults with IsParam or when the apply-to-all box is checked.
            if (IsParam || cb_accAll.Checked)
            {
                CXmlOperation xml = new CXmlOperation();
                for (int i = 0; i < 4; i++)
                {
                    xml.XmlWriter(NodeNames[i], CurveText(_Curves[i]));
                }
            }
            this.DialogResult = DialogResult.OK;
        }

        private void uc_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
