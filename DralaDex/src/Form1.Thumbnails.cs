/*
 * Manages a row of thumbnail slots on the main form, where one slot index links a full-size bitmap
 * in Pics, a scaled preview in PicBoxs and text fields in PicInfos. timer1_Tick polls temporary\
 * for camera .bmp files, converts each to .jpg and loads it into the first free slot through
 * InitThePic. InitThePic then selects the slot with SmallClick, and SmallClick passes the bitmap
 * to UserThePhotoColor, which shows a processed copy in pb_MainShow. While the poll runs,
 * _isReadPic is set and ClearAllPic refuses to empty any slot. Two other timers show the selected
 * slot's print state and a first-use hint.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using YM_PhotoOperation;

namespace DralaDex
{
    public partial class Form1
    {
        #region 缩略图

        /// <summary>
        /// 将图像文件载入第index个缩略图位置并显示
        /// </summary>
        /// <param name="type">图像来源类型</param>
        /// <param name="path">图像文件路径</param>
        /// <param name="index">缩略图位置</param>
        /// <param name="isData">是否来自数据列表（图像属于当前行的人员）</param>
        private void InitThePic(int type, string path, int index, bool isData)
        {
            Bitmap photo;
            // The file is copied into memory so that it stays free for the save that copies it.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                using (Image img = Image.FromStream(fs))
                {
                    // Copying into a new Bitmap gives an image that no longer depends on img or
                    // the stream, so both can be closed at once.
                    photo = new Bitmap(img);
                }
            }

            CXmlOperation xml = new CXmlOperation();
            // "left" turns the photo 270° clockwise and "right" turns it 90° clockwise; any other
            // value leaves it as loaded.
            switch (xml.XmlReader("OpenPicShowStyle").Trim())
            {
                case "left":
                    photo.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    break;
                case "right":
                    photo.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    break;
            }

            // The slot owns its bitmap, so the old one is disposed before the new one replaces it.
            if (Pics[index] != null)
            {
                Pics[index].Dispose();
            }
            Pics[index] = photo;

            // The 95×117 box is passed both as the bounds and as the ref outputs, so after GetSize
            // these two variables hold the preview size.
            int thumbWidth = 95;
            int thumbHeight = 117;
            CImage.GetSize(thumbWidth, thumbHeight, photo.Width, photo.Height, ref thumbWidth, ref thumbHeight);
            PicBoxs[index].Image = photo.GetThumbnailImage(thumbWidth, thumbHeight, new Image.GetThumbnailImageAbort(ThumbnailCallback), IntPtr.Zero);

            // Name and code are recorded only when the image belongs to the current row; for
            // example, " ab12 " is stored as "AB12". Camera images get empty strings.
            PicInfos[index, 0] = isData ? tb_name.Text.Trim() : string.Empty;
            PicInfos[index, 1] = isData ? tb_code.Text.Trim().ToUpper() : string.Empty;
            PicInfos[index, 2] = path;

            // This must run after Pics[index] is set, because SmallClick returns early for an
            // empty slot.
            SmallClick(index);
        }

        /// <summary>
        /// 清空所有缩略图和主显示区，正在读取相机图像时不能清空
        /// </summary>
        private bool ClearAllPic()
        {
            // While timer1_Tick is filling slots, nothing is disposed and false tells the caller
            // the clear did not happen.
            if (_isReadPic)
            {
                return false;
            }
            for (int i = 0; i < PicBoxs.Length; i++)
            {
                if (PicBoxs[i].Image != null)
                {
                    PicBoxs[i].Image.Dispose();
                    PicBoxs[i].Image = null;
                }
                PicBoxs[i].BorderStyle = BorderStyle.None;
                if (Pics[i] != null)
                {
                    Pics[i].Dispose();
                    Pics[i] = null;
                }
                // All six info columns are reset, including column 4, the print state that
                // timer2_Tick reads.
                for (int j = 0; j < 6; j++)
                {
                    PicInfos[i, j] = string.Empty;
                }
            }
            if (pb_MainShow.Image != null)
            {
                pb_MainShow.Image.Dispose();
                pb_MainShow.Image = null;
            }
            return true;
        }

        /// <summary>
        /// 选中第i个缩略图并在主显示区显示
        /// </summary>
        public void SmallClick(int i)
        {
            // Clicking a blank slot keeps the current selection and main image.
            if (Pics[i] == null)
            {
                return;
            }
            for (int n = 0; n < PicBoxs.Length; n++)
            {
                // Only the selected box gets a 3D border.
                PicBoxs[n].BorderStyle = n == i ? BorderStyle.Fixed3D : BorderStyle.None;
            }
            // timer2_Tick reports on this slot.
            NowSmallPic = i;
            UserThePhotoColor(Pics[i], cb_autoBackClear.Checked);
            GetPicSize(0);
        }

        private void pb_Show_Click(object sender, EventArgs e)
        {
            // Maps the clicked box back to its slot index.
            SmallClick(Array.IndexOf(PicBoxs, sender));
        }

        /// <summary>
        /// 按默认的色彩（和曲线）参数处理图像后放入主显示区
        /// </summary>
        /// <param name="image">图像</param>
        /// <param name="isClearBack">是否自动清理背景</param>
        private void UserThePhotoColor(Image image, bool isClearBack)
        {
            // The processing works on a copy, so Pics keeps the unprocessed original and
            // reselecting a slot starts again from it.
            Bitmap photo = new Bitmap(image);
            CXmlOperation xml = new CXmlOperation();
            YM_Photo ym = new YM_Photo();

            if (isClearBack)
            {
                // Settings are read as text and parsed with int.Parse, so a non-numeric stored
                // value throws here.
                ym.ScanClearBack(1, 1, photo.Width - 2, 1, photo, int.Parse(xml.XmlReader("autoClearBack_low")), int.Parse(xml.XmlReader("autoClearBack_step")), null, null);
            }

            // Stored contrast is shifted by 10 before use, so 0 becomes 10 and -5 becomes 5.
            ym.PhotoAdjust(int.Parse(xml.XmlReader("Photo_R")), int.Parse(xml.XmlReader("Photo_G")), int.Parse(xml.XmlReader("Photo_B")), int.Parse(xml.XmlReader("Photo_Line")), int.Parse(xml.XmlReader("Photo_Contrast")) + 10, int.Parse(xml.XmlReader("Photo_Ladder")), int.Parse(xml.XmlReader("Photo_Center")), photo, Color.White, null, null);

            // Curves are applied only when a grey curve is stored; if Curve_Gray is empty, the R,
            // G and B curves are skipped too.
            if (xml.XmlReader("Curve_Gray").Trim() != string.Empty)
            {
                // The curve form is created only to run its operation on photo, and it is disposed
                // without being shown.
                Frm_Quxian frm = new Frm_Quxian(this, photo, false);
                frm.LoadThePhoto(xml.XmlReader("Curve_Gray"), xml.XmlReader("Curve_R"), xml.XmlReader("Curve_G"), xml.XmlReader("Curve_B"));
                frm.UserTheOper();
                frm.Dispose();
            }

            // pb_MainShow now owns photo; the image it showed before is disposed.
            if (pb_MainShow.Image != null)
            {
                pb_MainShow.Image.Dispose();
            }
            pb_MainShow.Image = photo;
        }

        /// <summary>
        /// GetThumbnailImage needs an abort delegate, and returning false means no abort is ever
        /// requested.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }

        /// <summary>
        /// Returns the first encoder whose MIME type matches exactly, for example "image/jpeg", or
        /// null if none matches.
        /// </summary>
        private static ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            foreach (ImageCodecInfo encoder in ImageCodecInfo.GetImageEncoders())
            {
                if (encoder.MimeType == mimeType)
                {
                    return encoder;
                }
            }
            return null;
        }

        /// <summary>
        /// 保存图像（提示，并转到列表中的下一个人）
        /// </summary>
        private bool SaveThePhoto()
        {
            return SaveThePhoto(true, true);
        }

        #endregion

        #region 定时器

        /// <summary>
        /// 取回相机放入temporary\的新图像（.bmp），转为jpg后放入空的缩略图位置
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // A tick that arrives while an earlier poll is still running returns at once.
            if (_isReadPic)
            {
                return;
            }
            _isReadPic = true;
            try
            {
                // Other code that locks lock_camera_photo waits until the whole batch is
                // converted.
                lock (CStaticObject.lock_camera_photo)
                {
                    string[] files = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "temporary\\", "*.bmp");
                    // Files load in path order, so sequentially named captures fill the slots in
                    // sequence.
                    Array.Sort(files);
                    foreach (string file in files)
                    {
                        // When every slot is full, the loop stops and the remaining .bmp files
                        // wait for a later tick.
                        int index = Array.IndexOf(Pics, null);
                        if (index < 0)
                        {
                            break;
                        }
                        string jpg = Path.ChangeExtension(file, ".jpg");
                        // The .bmp stream is closed before File.Delete, and the .jpg stream before
                        // InitThePic opens the file.
                        using (FileStream bmp = new FileStream(file, FileMode.Open, FileAccess.Read))
                        using (Image img = Image.FromStream(bmp))
                        using (FileStream fs = File.Create(jpg))
                        {
                            img.Save(fs, ImageFormat.Jpeg);
                        }
                        // Deleting the converted .bmp stops the next tick from picking it up
                        // again.
                        File.Delete(file);
                        InitThePic(1, jpg, index, false);
                    }
                }
            }
            finally
            {
                // The flag is cleared even if a conversion throws, so polling and ClearAllPic work
                // again afterwards.
                _isReadPic = false;
            }
        }

        /// <summary>
        /// 显示当前选中图像的打印状态
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            string state = string.Empty;
            // Only the "printing" state produces text; any other state blanks the label.
            if (PicInfos[NowSmallPic, 4] == "printing")
            {
                state = "已打印 " + PicInfos[NowSmallPic, 0] + " " + PicInfos[NowSmallPic, 1];
            }
            label_printState.Text = state.Trim();
        }

        /// <summary>
        /// 首次使用时提示设置保存目录和打印机
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            // Once the hint is dismissed, the settings file is no longer read every tick.
            if (!CStaticObject.IsShowInitMess)
            {
                panel_init_mess.Visible = false;
                return;
            }
            CXmlOperation xml = new CXmlOperation();
            string mess = string.Empty;
            // Each missing setting adds its own sentence, and the panel is hidden when neither is
            // missing.
            if (xml.XmlReader("DefaultSavePath").Trim() == string.Empty)
            {
                mess += "还未设置图像保存目录。";
            }
            if (DefaultPrinterName.Trim() == string.Empty)
            {
                mess += "还未设置打印机。";
            }
            lb_init_mess.Text = mess;
            panel_init_mess.Visible = mess != string.Empty;
        }

        #endregion
    }
}
