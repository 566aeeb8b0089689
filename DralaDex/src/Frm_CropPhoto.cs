/*
 * Lets the user place a fixed-ratio crop frame over a photo file and produces a cropped,
 * size-limited copy of it. loadPhoto reads the file, applies the rotation setting and draws a
 * fitted display copy into pb_MainShow; LoadDraw then places the frame, whose height-to-width
 * ratio bl comes from the print settings, using the position last saved in config.ini. The frame
 * lives in NowRect in picture-box pixels and is drawn by thin controls that DrawRect repositions;
 * mouse drags, arrow keys and the slider all change it only through DrawRect. startCrop rereads
 * the file, maps NowRect back onto the full-size image, fills ThePhoto, saves the frame position
 * and closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class Frm_CropPhoto : Form
    {
        /// <summary>
        /// Frame height divided by frame width, from PrintHeight / PrintWidth in the XML settings;
        /// every frame width is derived as height / bl. Example: 7 over 5 gives 1.4, so a
        /// 630-px-tall frame is 450 px wide.
        /// </summary>
        private double bl;
        /// <summary>
        /// Result of a successful crop: the selected region, scaled so neither side exceeds 550 px.
        /// Null until startCrop succeeds.
        /// </summary>
        public Image ThePhoto = null;
        /// <summary>
        /// Path of the photo; the file is opened again by loadPhoto and by startCrop rather than
        /// kept open.
        /// </summary>
        private string Path = "";
        /// <summary>
        /// Frame corners in picture-box pixels as left, top, right, bottom. A left value of -1
        /// means no frame: dragging, the Right and Down keys and cropping all check index 0 before
        /// acting, and startCrop resets all four to -1 after saving.
        /// </summary>
        private int[] NowRect = new int[] { -1, -1, -1, -1 };
        /// <summary>
        /// When false, the next mouse move or slider scroll only redraws the frame (or rebuilds it
        /// with LoadDraw if NowRect is unset) and does nothing else.
        /// </summary>
        private bool _isLoadDraw = true;
        /// <summary>
        /// Thin controls laid over the picture box that draw the frame and its guide lines;
        /// DrawRect creates them on first use and moves them on every call.
        /// </summary>
        private Ctrl_Rectangle[] ctrl_rect = new Ctrl_Rectangle[13];
        /// <summary>
        /// True between a press on the picture box while a frame exists and the next release or
        /// leave; MouseMove moves or resizes the frame only while it is set.
        /// </summary>
        private bool MouseISDown = false;
        /// <summary>
        /// Last mouse X and Y used for dragging; each move is the difference from this point.
        /// </summary>
        private int[] MouseNowLocal = new int[2];

        /// <summary>
        /// Only stores the path; the photo is loaded in the Load handler, because loadPhoto builds
        /// the display copy at the picture box's size.
        /// </summary>
        public Frm_CropPhoto(string path)
        {
            InitializeComponent();
            Path = path;
        }

        private void Frm_CropPhoto_Load(object sender, EventArgs e)
        {
            loadPhoto();
        }

        /// <summary>
        /// Disposes the display bitmap built by loadPhoto and clears the reference so the picture
        /// box no longer draws it.
        /// </summary>
        private void Frm_CropPhoto_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (pb_MainShow.Image != null)
            {
                pb_MainShow.Image.Dispose();
                pb_MainShow.Image = null;
            }
        }

        /// <summary>
        /// Rebuilds the display copy: the file is read, rotated per OpenPicShowStyle, and drawn
        /// fitted and centered on a white bitmap the size of pb_MainShow. Images that fit are drawn
        /// at native size, never enlarged. Afterwards bl is reread and the frame placed again, so
        /// this also serves after the open settings change.
        /// </summary>
        private void loadPhoto()
        {
            if (pb_MainShow.Image != null)
            {
                pb_MainShow.Image.Dispose();
            }
            CXmlOperation xml = new CXmlOperation();
            using (FileStream fs = new FileStream(Path, FileMode.Open, FileAccess.Read))
            {
                using (Image img = Image.FromStream(fs))
                {
                    // "left" turns the image 270° clockwise and "right" 90° clockwise; any other
                    // value leaves it as stored. startCrop applies the same switch so the display
                    // and the crop agree.
                    switch (xml.XmlReader("OpenPicShowStyle").Trim())
                    {
                        case "left":
                            img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            break;
                        case "right":
                            img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            break;
                    }

                    // The display copy always has the picture box's size, so display pixels equal
                    // picture-box coordinates, which NowRect and the mapping in startCrop rely on.
                    pb_MainShow.Image = new Bitmap(pb_MainShow.Width, pb_MainShow.Height);
                    Graphics g = Graphics.FromImage(pb_MainShow.Image);
                    g.Clear(Color.White);
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    g.CompositingQuality = CompositingQuality.HighQuality;
                    // Image no larger than the box on either side: centered at 1:1. Example:
                    // 600×400 in a 984×632 box is drawn at (192, 116).
                    if (img.Width <= pb_MainShow.Width && img.Height <= pb_MainShow.Height)
                    {
                        g.DrawImage(img, new Rectangle((pb_MainShow.Width - img.Width) / 2, (pb_MainShow.Height - img.Height) / 2, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
                    }
                    else
                    {
                        // Otherwise the image is scaled to touch two opposite sides; comparing
                        // height/width ratios decides which side limits it.
                        double boxRatio = (double)pb_MainShow.Height / pb_MainShow.Width;
                        double imgRatio = (double)img.Height / img.Width;
                        // Image relatively wider than the box: full width, centered vertically.
                        // Example: 2000×1000 in 984×632 gives ratio 0.5 against about 0.642, drawn
                        // height 492 and top (632 - 492) / 2 = 70.
                        if (boxRatio > imgRatio)
                        {
                            double drawHeight = pb_MainShow.Width * imgRatio;
                            g.DrawImage(img, new Rectangle(0, (int)((pb_MainShow.Height - drawHeight) / 2d), pb_MainShow.Width, (int)drawHeight), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
                        }
                        if (boxRatio == imgRatio)
                        {
                            g.DrawImage(img, new Rectangle(0, 0, pb_MainShow.Width, pb_MainShow.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
                        }
                        // Image relatively taller: full height, centered horizontally, with width
                        // = box height / image ratio.
                        if (boxRatio < imgRatio)
                        {
                            double drawWidth = pb_MainShow.Height / imgRatio;
                            g.DrawImage(img, new Rectangle((int)((pb_MainShow.Width - drawWidth) / 2d), 0, (int)drawWidth, pb_MainShow.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
                        }
                    }
                    g.Dispose();
                }
            }
            bl = Convert.ToDouble(xml.XmlReader("PrintHeight")) / Convert.ToDouble(xml.XmlReader("PrintWidth"));
            LoadDraw();
        }

        /// <summary>
        /// Places the frame from the saved "crop:left/top/height" line in config.ini, or a default
        /// full-height frame, then shrinks it to fit and centers it when no position applies. Only
        /// the height is saved; width always comes from the current bl, so a changed print ratio
        /// reshapes a saved frame.
        /// </summary>
        private void LoadDraw()
        {
            int left = 0;
            int top = 0;
            // pb_MainShow has a single-line border, so its client area is 2 px smaller than Width
            // and Height; frame limits throughout use Width - 2 and Height - 2.
            int height = pb_MainShow.Height - 2;
            CLog log = new CLog();
            StringBuilder content = log.ReadLog(AppDomain.CurrentDomain.BaseDirectory + "config.ini", Encoding.Default);
            if (content != null && content.Length > 0)
            {
                string[] lines = content.ToString().Split('\n');
                foreach (string line in lines)
                {
                    // Only the first line whose key before ':' is exactly "crop" is used, and the
                    // loop stops there even if that line has too few parts.
                    int pos = line.IndexOf(':');
                    if (pos > 0 && line.Substring(0, pos) == "crop")
                    {
                        string[] parts = line.Substring(pos + 1).Split('/');
                        if (parts.Length >= 3)
                        {
                            // A malformed number resets all three values; this fallback height is
                            // 3 px less than the box rather than 2.
                            try
                            {
                                left = int.Parse(parts[0]);
                                top = int.Parse(parts[1]);
                                height = int.Parse(parts[2]);
                            }
                            catch
                            {
                                left = 0;
                                top = 0;
                                height = pb_MainShow.Height - 3;
                            }
                        }
                        break;
                    }
                }
            }
            // Example: height 630 with bl 1.4 gives width 450.
            int width = (int)(height / bl);
            // Too wide for the client area from this left edge: width is cut to fit and height
            // recomputed to keep the ratio; the height check below may then shrink both again.
            if (left + width > pb_MainShow.Width - 2)
            {
                width = pb_MainShow.Width - 2 - left;
                height = (int)(width * bl);
            }
            if (top + height > pb_MainShow.Height - 2)
            {
                height = pb_MainShow.Height - 2 - top;
                width = (int)(height / bl);
            }
            // Left and top both zero or less (the default, or a frame saved at the corner) centers
            // the frame. Example: 450×630 in a 982×630 client area gives left 266, top 0.
            if (left <= 0 && top <= 0)
            {
                left = (pb_MainShow.Width - 2 - width) / 2;
                top = (pb_MainShow.Height - 2 - height) / 2;
            }
            DrawRect(left, top, left + width, top + height);
            _isLoadDraw = true;
        }

        /// <summary>
        /// Stores the corners in NowRect and positions the frame controls; every frame change
        /// passes through here. A zero x2 or y2 is derived from the other coordinate via bl. Frames
        /// not at least 11 px wide and tall are rejected silently, leaving NowRect and the display
        /// as they were.
        /// </summary>
        private void DrawRect(int x1, int y1, int x2, int y2)
        {
            if (x2 == 0)
            {
                x2 = Convert.ToInt32(y2 / bl);
            }
            if (y2 == 0)
            {
                y2 = Convert.ToInt32(x2 * bl);
            }
            if (x1 >= x2 - 10 || y1 >= y2 - 10)
            {
                return;
            }
            NowRect[0] = x1;
            NowRect[1] = y1;
            NowRect[2] = x2;
            NowRect[3] = y2;
            // Controls are created once and added to panel1, the picture box's parent, so they lie
            // over the image; each BringToFront keeps a line above the picture box.
            for (int i = 0; i < 13; i++)
            {
                if (ctrl_rect[i] == null)
                {
                    ctrl_rect[i] = new Ctrl_Rectangle();
                    panel1.Controls.Add(ctrl_rect[i]);
                }
            }
            // Indices 0 to 3 are the top, left, bottom and right edges, each 1 px thick.
            ctrl_rect[0].BringToFront();
            ctrl_rect[0].Left = x1;
            ctrl_rect[0].Top = y1;
            ctrl_rect[0].Width = x2 - x1;
            ctrl_rect[0].Height = 1;
            ctrl_rect[0].BackColor = Color.Lime;
            ctrl_rect[1].BringToFront();
            ctrl_rect[1].Left = x1;
            ctrl_rect[1].Top = y1;
            ctrl_rect[1].Width = 1;
            ctrl_rect[1].Height = y2 - y1;
            ctrl_rect[1].BackColor = Color.Lime;
            ctrl_rect[2].BringToFront();
            ctrl_rect[2].Left = x1;
            ctrl_rect[2].Top = y2;
            ctrl_rect[2].Width = x2 - x1;
            ctrl_rect[2].Height = 1;
            ctrl_rect[2].BackColor = Color.Lime;
            ctrl_rect[3].BringToFront();
            ctrl_rect[3].Left = x2;
            ctrl_rect[3].Top = y1;
            ctrl_rect[3].Width = 1;
            ctrl_rect[3].Height = y2 - y1;
            ctrl_rect[3].BackColor = Color.Lime;
            ctrl_rect[4].BringToFront();
            ctrl_rect[4].Left = x1;
            ctrl_rect[4].Top = y1 + Convert.ToInt32((y2 - y1) * 0.015873);
            ctrl_rect[4].Width = x2 - x1;
            ctrl_rect[4].Height = 1;
            ctrl_rect[4].BackColor = Color.Lime;
            ctrl_rect[5].BringToFront();
            ctrl_rect[5].Left = x1;
            ctrl_rect[5].Top = y1 + Convert.ToInt32((y2 - y1) * 0.047619);
            ctrl_rect[5].Width = x2 - x1;
            ctrl_rect[5].Height = 1;

            int left = x1 + Convert.ToInt32((x2 - x1) * 0.25);
            int top = y1 + Convert.ToInt32((y2 - y1) * 0.530612);
            int right = x2 - Convert.ToInt32((x2 - x1) * 0.25 - 1d);
            ctrl_rect[6].BringToFront();
            ctrl_rect[6].Left = left;
            ctrl_rect[6].Top = top;
            ctrl_rect[6].Width = right - left;
            ctrl_rect[6].Height = 1;

            left = x1 + Convert.ToInt32((x2 - x1) * 0.25);
            top = y1 + Convert.ToInt32((y2 - y1) * 0.047619);
            int bottom = y2;
            ctrl_rect[7].BringToFront();
            ctrl_rect[7].Left = left;
            ctrl_rect[7].Top = top;
            ctrl_rect[7].Width = 1;
            ctrl_rect[7].Height = bottom - top;

            left = x2 - Convert.ToInt32((x2 - x1) * 0.25 - 1d);
            top = y1 + Convert.ToInt32((y2 - y1) * 0.047619);
            bottom = y2;
            ctrl_rect[8].BringToFront();
            ctrl_rect[8].Left = left;
            ctrl_rect[8].Top = top;
            ctrl_rect[8].Width = 1;
            ctrl_rect[8].Height = bottom - top;

            // Indices 9 and 10 are further verticals at the same fixed fraction in from each side.
            left = x1 + Convert.ToInt32((x2 - x1) * 0.1452513966480447);
            top = y1 + Convert.ToInt32((y2 - y1) * 0.047619);
            bottom = y2;
            ctrl_rect[9].BringToFront();
            ctrl_rect[9].Left = left;
            ctrl_rect[9].Top = top;
            ctrl_rect[9].Width = 1;
            ctrl_rect[9].Height = bottom - top;
            ctrl_rect[9].BackColor = Color.Lime;

            left = x2 - Convert.ToInt32((x2 - x1) * 0.1452513966480447 - 1d);
            top = y1 + Convert.ToInt32((y2 - y1) * 0.047619);
            bottom = y2;
            ctrl_rect[10].BringToFront();
            ctrl_rect[10].Left = left;
            ctrl_rect[10].Top = top;
            ctrl_rect[10].Width = 1;
            ctrl_rect[10].Height = bottom - top;
            ctrl_rect[10].BackColor = Color.Lime;

            // Index 11 marks the frame's horizontal center and spans the whole picture-box height,
            // not only the frame.
            ctrl_rect[11].BringToFront();
            ctrl_rect[11].Left = x1 + (x2 - x1) / 2;
            ctrl_rect[11].Top = 0;
            ctrl_rect[11].Width = 1;
            ctrl_rect[11].Height = pb_MainShow.Height;
            ctrl_rect[11].BackColor = Color.Lime;
            pb_MainShow.Refresh();
        }

        /// <summary>
        /// A drag starts only when a frame exists; the press point becomes the reference for the
        /// move offset.
        /// </summary>
        private void pb_MainShow_MouseDown(object sender, MouseEventArgs e)
        {
            if (NowRect[0] >= 0)
            {
                MouseISDown = true;
                MouseNowLocal[0] = e.X;
                MouseNowLocal[1] = e.Y;
            }
        }

        private void pb_MainShow_MouseUp(object sender, MouseEventArgs e)
        {
            MouseISDown = false;
        }

        /// <summary>
        /// Leaving the picture box also ends a drag.
        /// </summary>
        private void pb_MainShow_MouseLeave(object sender, EventArgs e)
        {
            MouseISDown = false;
        }

        /// <summary>
        /// Sets the cursor by zone and, while the button is held, moves or resizes the frame: the
        /// interior more than 60 px inside every edge moves it, and bands 60 px either side of the
        /// left or right edge resize it with the ratio kept. The slider is then synced to the frame
        /// height.
        /// </summary>
        private void pb_MainShow_MouseMove(object sender, MouseEventArgs e)
        {
            if (pb_MainShow.Image == null)
            {
                return;
            }
            // Pending redraw: this move only restores the frame and is otherwise ignored.
            if (!_isLoadDraw)
            {
                if (NowRect[0] >= 0 && NowRect[1] >= 0 && NowRect[2] >= 0 && NowRect[3] >= 0)
                {
                    DrawRect(NowRect[0], NowRect[1], NowRect[2], NowRect[3]);
                    _isLoadDraw = true;
                }
                else
                {
                    LoadDraw();
                }
                return;
            }
            if (NowRect[0] < 0)
            {
                pb_MainShow.Cursor = Cursors.Default;
            }
            else
            {
                // Interior zone; a frame 120 px or less wide or tall has none, so it can only be
                // resized.
                if (e.X > NowRect[0] + 60 && e.X < NowRect[2] - 60 && e.Y > NowRect[1] + 60 && e.Y < NowRect[3] - 60)
                {
                    pb_MainShow.Cursor = Cursors.SizeAll;
                    if (MouseISDown)
                    {
                        int dx = e.X - MouseNowLocal[0];
                        int dy = e.Y - MouseNowLocal[1];
                        // dx and dy are clamped so the frame stays between 0 and one pixel inside
                        // the client area. Example: left edge at 5 and a drag of -20 gives dx =
                        // -5.
                        if (NowRect[0] + dx < 0)
                        {
                            dx = -NowRect[0];
                        }
                        if (NowRect[2] + dx >= pb_MainShow.Width - 2)
                        {
                            dx = pb_MainShow.Width - 2 - NowRect[2] - 1;
                        }
                        if (NowRect[1] + dy < 0)
                        {
                            dy = -NowRect[1];
                        }
                        if (NowRect[3] + dy >= pb_MainShow.Height - 2)
                        {
                            dy = pb_MainShow.Height - 2 - NowRect[3] - 1;
                        }
                        // The reference point is advanced only after a move that stays within
                        // bounds.
                        if (NowRect[0] + dx >= 0 && NowRect[2] + dx < pb_MainShow.Width - 2 && NowRect[1] + dy >= 0 && NowRect[3] + dy < pb_MainShow.Height - 2)
                        {
                            DrawRect(NowRect[0] + dx, NowRect[1] + dy, NowRect[2] + dx, NowRect[3] + dy);
                            MouseNowLocal[0] = e.X;
                            MouseNowLocal[1] = e.Y;
                        }
                    }
                }
                else
                {
                    pb_MainShow.Cursor = Cursors.Default;
                }
                // Left-edge band, limited to the frame's vertical span. Resizing keeps the right
                // edge and the vertical center fixed: new height is width × bl, and top and bottom
                // move by half the difference. Example: frame 266..716 × 0..630, bl 1.4, mouse at
                // 300 gives width 416, height 582.4, offset 24 and frame (300, 24, 716, 606).
                if (e.X <= NowRect[0] + 60 && e.X >= NowRect[0] - 60 && e.Y <= NowRect[3] && e.Y >= NowRect[1])
                {
                    pb_MainShow.Cursor = Cursors.SizeWE;
                    // The mouse must stay more than 40 px left of the right edge, which keeps the
                    // frame wider than 40 px.
                    if (MouseISDown && e.X >= 0 && e.X < NowRect[2] - 40)
                    {
                        double newWidth = NowRect[2] - e.X;
                        double newHeight = newWidth * bl;
                        int offset = Convert.ToInt32((NowRect[3] - NowRect[1] - newHeight) / 2d);
                        // A grown frame that would cross the top or bottom of the client area is
                        // not applied.
                        if (NowRect[1] + offset >= 0 && NowRect[3] - offset < pb_MainShow.Height - 2)
                        {
                            DrawRect(e.X, NowRect[1] + offset, NowRect[2], NowRect[3] - offset);
                        }
                    }
                }
                // Right-edge band: the mirror case, keeping the left edge and vertical center
                // fixed and the width over 40 px.
                if (e.X <= NowRect[2] + 60 && e.X >= NowRect[2] - 60 && e.Y <= NowRect[3] && e.Y >= NowRect[1])
                {
                    pb_MainShow.Cursor = Cursors.SizeWE;
                    if (MouseISDown && e.X < pb_MainShow.Width - 2 && e.X > NowRect[0] + 40)
                    {
                        double newWidth = e.X - NowRect[0];
                        double newHeight = newWidth * bl;
                        int offset = Convert.ToInt32((NowRect[3] - NowRect[1] - newHeight) / 2d);
                        if (NowRect[1] + offset >= 0 && NowRect[3] - offset < pb_MainShow.Height - 2)
                        {
                            DrawRect(NowRect[0], NowRect[1] + offset, e.X, NowRect[3] - offset);
                        }
                    }
                }
            }
            // The slider shows frame height as a whole percentage of box height, e.g. 630 of 632
            // gives 99; with no frame the -1 corners give 0.
            int rectHeight = NowRect[3] - NowRect[1];
            trackBar1.Value = (int)((double)rectHeight / pb_MainShow.Height * 100d);
        }

        /// <summary>
        /// Arrow keys nudge the frame by one pixel. Left and Up need a positive edge, which also
        /// excludes the -1 no-frame marker; Right and Down check the marker explicitly and stop one
        /// pixel short of the display bitmap's size.
        /// </summary>
        private void Frm_CropPhoto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                if (NowRect[0] > 0)
                {
                    pb_MainShow.Refresh();
                    DrawRect(NowRect[0] - 1, NowRect[1], NowRect[2] - 1, NowRect[3]);
                }
            }
            if (e.KeyCode == Keys.Right)
            {
                if (NowRect[2] < pb_MainShow.Image.Width - 1 && NowRect[0] >= 0)
                {
                    pb_MainShow.Refresh();
                    DrawRect(NowRect[0] + 1, NowRect[1], NowRect[2] + 1, NowRect[3]);
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                if (NowRect[1] > 0)
                {
                    pb_MainShow.Refresh();
                    DrawRect(NowRect[0], NowRect[1] - 1, NowRect[2], NowRect[3] - 1);
                }
            }
            if (e.KeyCode == Keys.Down)
            {
                if (NowRect[3] < pb_MainShow.Image.Height - 1 && NowRect[0] >= 0)
                {
                    pb_MainShow.Refresh();
                    DrawRect(NowRect[0], NowRect[1] + 1, NowRect[2], NowRect[3] + 1);
                }
            }
        }

        /// <summary>
        /// Double-clicking crops, the same as the crop button.
        /// </summary>
        private void pb_MainShow_DoubleClick(object sender, EventArgs e)
        {
            startCrop();
        }

        /// <summary>
        /// Resizes the frame from the slider: height is that percentage of the box height and width
        /// follows from bl, with the top-left corner fixed. Example: 50 on a 632-px box gives
        /// height 316 and width 225 at bl 1.4.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            if (pb_MainShow.Image == null)
            {
                return;
            }
            if (!_isLoadDraw)
            {
                if (NowRect[0] >= 0 && NowRect[1] >= 0 && NowRect[2] >= 0 && NowRect[3] >= 0)
                {
                    DrawRect(NowRect[0], NowRect[1], NowRect[2], NowRect[3]);
                    _isLoadDraw = true;
                }
                else
                {
                    LoadDraw();
                }
                return;
            }
            int height = (int)(pb_MainShow.Height * (trackBar1.Value / 100d));
            int width = (int)(height / bl);
            // If the resized frame would run past the box, or there is no frame, the slider snaps
            // back to the current frame height instead. A frame under 11 px is refused by DrawRect
            // while the slider stays where it was moved.
            if (NowRect[0] >= 0 && width + NowRect[0] < pb_MainShow.Width && NowRect[1] >= 0 && height + NowRect[1] < pb_MainShow.Height)
            {
                DrawRect(NowRect[0], NowRect[1], width + NowRect[0], height + NowRect[1]);
            }
            else
            {
                int rectHeight = NowRect[3] - NowRect[1];
                trackBar1.Value = (int)((double)rectHeight / pb_MainShow.Height * 100d);
            }
        }

        private void ub_crop_Click(object sender, EventArgs e)
        {
            startCrop();
        }

        /// <summary>
        /// Crops the full-size file to the region under the frame by inverting the display mapping
        /// of loadPhoto: for a large image, a canvas with the box's aspect ratio that just contains
        /// the image stands for the whole box, so scale = canvas size / box size and the offset is
        /// the image's margin inside that canvas. Any exception shows a message and leaves the form
        /// open; source is disposed in every case.
        /// </summary>
        private void startCrop()
        {
            bool success = false;
            Image source = null;
            try
            {
                // The file is reread rather than using pb_MainShow.Image, because that holds only
                // the reduced display copy.
                // The copy is made while the stream is open; an image read from a stream needs it
                // for as long as the image is used.
                using (FileStream fs = new FileStream(Path, FileMode.Open, FileAccess.Read))
                using (Image img = Image.FromStream(fs))
                {
                    source = new Bitmap(img);
                }
                // Nothing happens without a frame or a display copy.
                if (NowRect[0] >= 0 && source != null && pb_MainShow.Image != null)
                {
                    CXmlOperation xml = new CXmlOperation();
                    // Same rotation as loadPhoto, so the frame coordinates refer to the same
                    // orientation.
                    switch (xml.XmlReader("OpenPicShowStyle").Trim())
                    {
                        case "left":
                            source.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            break;
                        case "right":
                            source.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            break;
                    }

                    int minX = 0;
                    int minY = 0;
                    int maxX = 0;
                    int maxY = 0;
                    int offsetX = 0;
                    int offsetY = 0;
                    double scaleX = 1d;
                    double scaleY = 1d;
                    // Example: 2000×1000 in a 984×632 box gives canvas 2000×1284, offsetY 142 and
                    // a scale of about 2.03; frame top 70, the image's displayed top, maps to 142
                    // - 142 = 0.
                    if (source.Width > pb_MainShow.Width || source.Height > pb_MainShow.Height)
                    {
                        double boxRatio = (double)pb_MainShow.Height / pb_MainShow.Width;
                        double imgRatio = (double)source.Height / source.Width;
                        if (boxRatio > imgRatio)
                        {
                            maxX = source.Width;
                            maxY = (int)(source.Width * boxRatio);
                            offsetY = (maxY - source.Height) / 2;
                        }
                        if (boxRatio == imgRatio)
                        {
                            maxX = source.Width;
                            maxY = source.Height;
                        }
                        if (boxRatio < imgRatio)
                        {
                            maxX = (int)(source.Height / boxRatio);
                            maxY = source.Height;
                            offsetX = (maxX - source.Width) / 2;
                        }
                        scaleX = (double)maxX / pb_MainShow.Width;
                        scaleY = (double)maxY / pb_MainShow.Height;
                    }
                    else
                    {
                        // Image drawn at 1:1: scale stays 1 and the offset is the centering
                        // margin, so frame x 192 over a 600-px-wide image maps to 0.
                        maxX = source.Width;
                        maxY = source.Height;
                        offsetX = (pb_MainShow.Width - source.Width) / 2;
                        offsetY = (pb_MainShow.Height - source.Height) / 2;
                    }
                    int cropX1 = (int)(NowRect[0] * scaleX) - offsetX;
                    int cropY1 = (int)(NowRect[1] * scaleY) - offsetY;
                    int cropX2 = (int)(NowRect[2] * scaleX) - offsetX;
                    int cropY2 = (int)(NowRect[3] * scaleY) - offsetY;
                    // A frame wholly beyond the limits is refused with a message; otherwise each
                    // corner is clamped to them.
                    if (cropX1 > maxX || cropX2 < minX || cropY1 > maxY || cropY2 < minY)
                    {
                        MessageBox.Show("区域不对");
                    }
                    else
                    {
                        if (cropX1 < minX)
                        {
                            cropX1 = minX;
                        }
                        if (cropX2 > maxX)
                        {
                            cropX2 = maxX;
                        }
                        if (cropY1 < minY)
                        {
                            cropY1 = minY;
                        }
                        if (cropY2 > maxY)
                        {
                            cropY2 = maxY;
                        }
                        int outWidth = cropX2 - cropX1;
                        int outHeight = cropY2 - cropY1;
                        // The output keeps the crop's ratio with its longer side capped at 550 px;
                        // smaller crops keep their size. Example: 900×1260 gives ratio 1.4 and
                        // 392×550.
                        if (outWidth > 550 || outHeight > 550)
                        {
                            double ratio = (double)outHeight / outWidth;
                            if (1d > ratio)
                            {
                                outWidth = 550;
                                outHeight = (int)(550d * ratio);
                            }
                            if (1d == ratio)
                            {
                                outWidth = 550;
                                outHeight = 550;
                            }
                            if (1d < ratio)
                            {
                                outWidth = (int)(550d / ratio);
                                outHeight = 550;
                            }
                        }
                        // The clamped source region is scaled into the whole output bitmap.
                        ThePhoto = new Bitmap(outWidth, outHeight);
                        using (Graphics g = Graphics.FromImage(ThePhoto))
                        {
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                            g.SmoothingMode = SmoothingMode.HighQuality;
                            g.CompositingQuality = CompositingQuality.HighQuality;
                            g.DrawImage(source, new Rectangle(0, 0, outWidth, outHeight), cropX1, cropY1, cropX2 - cropX1, cropY2 - cropY1, GraphicsUnit.Pixel);
                        }
                        pb_MainShow.Refresh();

                        // config.ini is rewritten with every keyed line except "crop", trimmed,
                        // followed by the new crop line; lines with no key before ':' are dropped.
                        // The saved values are display left, top and frame height, the format
                        // LoadDraw parses.
                        CLog log = new CLog();
                        StringBuilder newContent = new StringBuilder();
                        StringBuilder content = log.ReadLog(AppDomain.CurrentDomain.BaseDirectory + "config.ini", Encoding.Default);
                        if (content != null && content.Length > 0)
                        {
                            string[] lines = content.ToString().Split('\n');
                            foreach (string line in lines)
                            {
                                int pos = line.IndexOf(':');
                                if (pos > 0 && line.Substring(0, pos) != "crop")
                                {
                                    newContent.Append(line.Trim()).Append("\n");
                                }
                            }
                        }
                        newContent.Append("crop:").Append(NowRect[0]).Append("/").Append(NowRect[1]).Append("/").Append(NowRect[3] - NowRect[1]);
                        log.WriteLog(AppDomain.CurrentDomain.BaseDirectory + "config.ini", newContent.ToString(), Encoding.Default);
                        // Clearing NowRect marks the frame as gone, so drags and further crops do
                        // nothing until it is placed again.
                        for (int i = 0; i < 4; i++)
                        {
                            NowRect[i] = -1;
                        }
                        success = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("err0516:" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                if (source != null)
                {
                    source.Dispose();
                }
            }
            // Setting DialogResult to OK closes the form when it was shown with ShowDialog.
            if (success)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// After the ratio dialog returns OK, bl is reread and the frame rebuilt from the saved
        /// position with the new ratio; focus moves to the slider either way.
        /// </summary>
        private void lk_set_bl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Frm_CropHPara frm = new Frm_CropHPara();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                CXmlOperation xml = new CXmlOperation();
                bl = Convert.ToDouble(xml.XmlReader("PrintHeight")) / Convert.ToDouble(xml.XmlReader("PrintWidth"));
                LoadDraw();
            }
            trackBar1.Focus();
        }

        /// <summary>
        /// After the open-settings dialog returns OK the photo is reloaded, picking up a changed
        /// rotation, and the frame is placed again.
        /// </summary>
        private void lk_openPara_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Frm_OpenPara frm = new Frm_OpenPara();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                loadPhoto();
            }
        }
    }
}
