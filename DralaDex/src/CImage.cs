/*
 * Resizes an image to an exact size by cropping the source to the target aspect ratio and scaling
 * it. It can also stamp a watermark resource on the result, and it computes fit-inside sizes for a
 * box. GetSizeImage returns a new Image that the caller owns and disposes; the input image is only
 * read.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

namespace DralaDex
{
    class CImage
    {
        /// <summary>
        /// 获取图片(固定大小)
        /// </summary>
        /// <param name="img">原图片</param>
        /// <param name="width">宽度</param>
        /// <param name="height">高度</param>
        /// <param name="isWatermark">是否添加水印</param>
        /// <returns></returns>
        public Image GetSizeImage(Image img, int width, int height, bool isWatermark)
        {
            Image image = null;
            Graphics g = null;

            // A zero or negative size skips resizing and returns a copy of the original, which may
            // still get the watermark below.
            if (width <= 0 || height <= 0)
            {
                image = (Image)img.Clone();
            }
            else
            {
                double targetRatio = (double)height / width;//高度/宽度=Y/X;要生成的图片比例 '原图Ratio
                double srcRatio = (double)img.Height / img.Width;//高度/宽度=Y/X;原图比例

                int sourceX = 0;
                int sourceY = 0;
                int sourceWidth = img.Width;
                int sourceHeight = img.Height;

                // Crop to fill: the larger ratio decides which side is cut. Source 800x600 (ratio
                // 0.75) into 100x100 (ratio 1.0) gives sourceWidth = 600 / 1.0 = 600 and sourceX =
                // (800 - 600) / 2 = 100, so the centred 600x600 square is scaled down.
                if (targetRatio > srcRatio)
                {
                    sourceHeight = img.Height;
                    sourceWidth = (int)(sourceHeight / targetRatio);
                    sourceX = (img.Width - sourceWidth) / 2;
                    sourceY = 0;
                }
                // Here the height is cut but sourceY stays 0, so the crop keeps the top of the
                // picture: 600x800 into 100x100 uses the top 600x600. Equal ratios use the whole
                // image.
                if (targetRatio < srcRatio)
                {
                    sourceWidth = img.Width;
                    sourceHeight = (int)(sourceWidth * targetRatio);
                    sourceX = 0;
                    sourceY = 0;
                }
                image = new Bitmap(width, height);
                g = Graphics.FromImage(image);
                try
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic; //设置高质量插值法
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality; //设置高质量,低速度呈现
                    g.SmoothingMode = SmoothingMode.HighQuality; //消除锯齿
                    g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    // White fills any pixel the scaled source does not cover.
                    g.Clear(Color.White);
                    g.DrawImage(img, new Rectangle(0, 0, width, height), new Rectangle(sourceX, sourceY, sourceWidth, sourceHeight), GraphicsUnit.Pixel);
                }
                finally
                {
                    if (g != null)
                    {
                        g.Dispose();
                    }
                }

            }

            // The watermark is added only when isWatermark is true and CStaticObject.IsValid is
            // false.
            if (image != null && isWatermark != false)
                if (CStaticObject.IsValid == false)
                {
                    Image waterImg = global::DralaDex.Properties.Resources.watermark;
                    g = Graphics.FromImage(image);
                    try
                    {
                        // The watermark is centred vertically, with its top clamped to 0 when it
                        // is taller than the image, and placed 2 pixels from the left. It is drawn
                        // at its own size, so it is clipped on small images.
                        int wLeft = (image.Width - waterImg.Width) / 2;
                        int wHeight = (image.Height - waterImg.Height) / 2;
                        if (wLeft < 0)
                        {
                            wLeft = 0;
                        }
                        if (wHeight < 0)
                        {
                            wHeight = 0;
                        }

                        g.DrawImage(waterImg, new Rectangle(2, wHeight, waterImg.Width, waterImg.Height), new Rectangle(0, 0, waterImg.Width, waterImg.Height), GraphicsUnit.Pixel);
                    }
                    finally
                    {
                        if (g != null)
                        {
                            g.Dispose();
                        }
                    }
                }
            return image;
        }

        /// <summary>
        /// Fits a picture inside a tWidth x tHeight box without distortion, returning the size in
        /// nWidth and nHeight. A 100x200 box (ratio 2.0) and a 400x200 picture (ratio 0.5) give
        /// nHeight = 100 * 0.5 = 50, so 100x50. A 200x100 box and a square picture give nWidth =
        /// 100 / 1.0, so 100x100.
        /// </summary>
        public static void GetSize(int tWidth, int tHeight, int picWidth, int picHeight, ref int nWidth, ref int nHeight)
        {
            double boxRatio = (double)tHeight / tWidth;
            double picRatio = (double)picHeight / picWidth;
            nWidth = tWidth;
            nHeight = tHeight;
            if (boxRatio > picRatio)
            {
                nHeight = (int)(tWidth * picRatio);
            }
            if (boxRatio < picRatio)
            {
                nWidth = (int)(tHeight / picRatio);
            }
        }
    }
}
