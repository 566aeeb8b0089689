/*
 * Shows one image file as a clickable tile with a thumbnail, a caption and a tick marker, and
 * keeps a selection dictionary supplied by the caller in step with that marker. The constructor
 * sets the marker from whether the path is already a key, then parses the file name for the
 * caption and loads the thumbnail. Clicking the tile and setting IsChecked both toggle the marker
 * and add or remove the path key in that same dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace DralaDex.selfCtrl
{
    public partial class uc_photo : UserControl
    {
        public string Img_src;
        /// <summary>
        /// Keyed by image path; only key presence counts, and this class always stores 0 as the
        /// value.
        /// </summary>
        private Dictionary<string, int> Dict_selectImg = null;
        public uc_photo(string img_src, Dictionary<string, int> dict_selectImg)
        {
            InitializeComponent();
            Img_src = img_src;
            Dict_selectImg = dict_selectImg;
            // The dictionary must be non-null here and in every later toggle.
            if (Dict_selectImg.ContainsKey(Img_src))
            {
                pb_ss.Visible = true;
            }
            else
            {
                pb_ss.Visible = false;
            }

            string[] tempArr = Img_src.Split('\\', '/');
            string imgName = tempArr[tempArr.Length - 1].Trim();
            tempArr = imgName.Split('.');
            // For example, "C:\imgs\rose_Red.jpg" gives "rose_Red.jpg", then ["rose_Red", "jpg"],
            // then ["rose", "Red"], so the caption is "Red". Other extensions, extra dots or extra
            // underscores keep the caption "txt" and load no image.
            if (tempArr.Length == 2 && tempArr[tempArr.Length - 1].Trim().ToLower() == "jpg")
            {
                tempArr = tempArr[0].Split('_');
                if (tempArr.Length == 2 && tempArr[1].Trim() != string.Empty)
                {
                    lb_txt.Text = tempArr[1].Trim();//将文件名的后缀前显示中文名称
                    //读取图片
                    FileStream fs = new FileStream(Img_src, FileMode.Open, FileAccess.Read);
                    try
                    {
                        using (Image image = Image.FromStream(fs))
                        {
                            int thumbWidth = 95;
                            int thumbHeight = 117;

                            // Both values start at the picture box size, 95x117; GetSize writes
                            // the final thumbnail size back through ref.
                            CImage.GetSize(95, 117, image.Width, image.Height, ref thumbWidth, ref thumbHeight);
                            // The thumbnail is a separate image, so the source can be disposed
                            // when the using block ends.
                            pb_photo.Image = image.GetThumbnailImage(thumbWidth, thumbHeight, new Image.GetThumbnailImageAbort(ThumbnailCallback), IntPtr.Zero);
                        }
                    }
                    finally
                    {
                        if (fs != null) fs.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Abort callback that GetThumbnailImage requires; returning false never aborts.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }


        /// <summary>
        /// The marker's visibility is the checked state, and the setter only adds a missing key or
        /// removes a present one.
        /// </summary>
        public bool IsChecked
        {
            get { return pb_ss.Visible; }
            set 
            {
                if (value == true)
                {
                    pb_ss.Visible = true;
                    if (!Dict_selectImg.ContainsKey(Img_src))
                    {
                        Dict_selectImg.Add(Img_src, 0);
                    }
                }
                else
                {
                    pb_ss.Visible = false;
                    if (Dict_selectImg.ContainsKey(Img_src))
                    {
                        Dict_selectImg.Remove(Img_src);
                    }
                }
            }
        }

        private void pb_photo_Click(object sender, EventArgs e)
        {
            if (pb_ss.Visible == true)
            {
                pb_ss.Visible = false;
                if (Dict_selectImg.ContainsKey(Img_src))
                {
                    Dict_selectImg.Remove(Img_src);
                }
            }
            else
            {
                pb_ss.Visible = true;
                if (!Dict_selectImg.ContainsKey(Img_src))
                {
                    Dict_selectImg.Add(Img_src, 0);
                }
            }
        }
    }
}
