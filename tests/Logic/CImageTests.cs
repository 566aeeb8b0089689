/*
 * Checks how CImage.GetSizeImage crops a 640 by 480 source to the target's aspect ratio and scales
 * it, and that a watermark is drawn only while CStaticObject.IsValid is false. Each source is blue
 * with a red area placed exactly where the expected crop falls, so red pixels near the edges of
 * the result prove the crop position.
 */
using System.Drawing;
using DralaDex;
using Xunit;

namespace Tests.Logic
{
    /// <summary>
    /// Shares a collection with other tests that change CStaticObject, so they do not run at the
    /// same time.
    /// </summary>
    [Collection("CStaticObject")]
    public class CImageTests
    {
        /// <summary>
        /// Loose thresholds, since scaling blends colours near edges.
        /// </summary>
        static bool IsRed(Color c) { return c.R > 200 && c.G < 60 && c.B < 60; }

        [Fact]
        public void GetSizeImage_CropsTheMiddleForATallerTarget_AndWatermarksOnlyWhileUnlicensed()
        {
            using (Bitmap src = new Bitmap(640, 480))
            {
                using (Graphics g = Graphics.FromImage(src))
                {
                    g.Clear(Color.Blue);
                    // Target 300x400 has ratio 0.75; the full 480 height gives a crop 360 wide,
                    // centred at (640 - 360) / 2 = 140, exactly this red band.
                    g.FillRectangle(Brushes.Red, 140, 0, 360, 480);
                }
                // IsValid is static and shared, so it is restored in finally even if an assertion
                // fails.
                bool was = CStaticObject.IsValid;
                try
                {
                    CStaticObject.IsValid = false;
                    using (Bitmap img = (Bitmap)new CImage().GetSizeImage(src, 300, 400, true))
                    {
                        Assert.Equal(new Size(300, 400), img.Size);
                        Assert.True(IsRed(img.GetPixel(3, 20)));
                        Assert.True(IsRed(img.GetPixel(296, 380)));
                        // The grey pixel is part of the watermark, present only while IsValid is
                        // false.
                        Assert.Equal(Color.FromArgb(200, 200, 200).ToArgb(), img.GetPixel(100, 200).ToArgb());
                    }
                    CStaticObject.IsValid = true;
                    using (Bitmap img = (Bitmap)new CImage().GetSizeImage(src, 300, 400, true))
                        Assert.True(IsRed(img.GetPixel(100, 200)));
                }
                finally { CStaticObject.IsValid = was; }
            }
        }

        [Fact]
        public void GetSizeImage_CropsFromTheTopForAWiderTarget()
        {
            using (Bitmap src = new Bitmap(640, 480))
            {
                using (Graphics g = Graphics.FromImage(src))
                {
                    g.Clear(Color.Blue);
                    // Target 400x100 has ratio 4; the full 640 width gives a crop 160 high, taken
                    // from the top, exactly this red band.
                    g.FillRectangle(Brushes.Red, 0, 0, 640, 160);
                }
                using (Bitmap img = (Bitmap)new CImage().GetSizeImage(src, 400, 100, false))
                {
                    Assert.Equal(new Size(400, 100), img.Size);
                    Assert.True(IsRed(img.GetPixel(200, 3)));
                    Assert.True(IsRed(img.GetPixel(200, 96)));
                }
            }
        }
    }
}
