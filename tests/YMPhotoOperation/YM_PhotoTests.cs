/*
 * Checks the image routines of YM_Photo on small bitmaps built in memory: a quarter-turn rotation,
 * sRGB to CIE Lab with its inverse, the background-clearing scan, and per-channel tone curves.
 * Each test uses its own YM_Photo and compares exact pixels or known numbers.
 */
using System.Collections;
using System.Drawing;
using Xunit;
using YM_PhotoOperation;

namespace Tests.YMPhotoOperation
{
    public class YM_PhotoTests
    {
        [Fact]
        public void RotateImage_SwapsSidesForQuarterTurn()
        {
            YM_Photo ym = new YM_Photo();
            using (Bitmap bmp = new Bitmap(30, 20))
            using (Bitmap turned = ym.RotateImage(bmp, 90))
            {
                Assert.Equal(20, turned.Width);
                Assert.Equal(30, turned.Height);
            }
        }

        [Fact]
        public void RGBtoLAB_CIE_GivesKnownValues_AndLABtoRGB_TakesThemBack()
        {
            YM_Photo ym = new YM_Photo();
            double[] lab = new double[3];
            ym.RGBtoLAB_CIE(Color.FromArgb(255, 0, 0), lab);
            // Pure sRGB red under D65 is about L 53.24, a 80.09, b 67.20; the third argument
            // compares to one decimal place.
            Assert.Equal(53.2, lab[0], 1);
            Assert.Equal(80.1, lab[1], 1);
            Assert.Equal(67.2, lab[2], 1);
            ym.RGBtoLAB_CIE(Color.White, lab);
            Assert.Equal(100.0, lab[0], 1);
            Assert.Equal(0.0, lab[1], 1);
            Assert.Equal(0.0, lab[2], 1);
            ym.RGBtoLAB_CIE(Color.Black, lab);
            Assert.Equal(0.0, lab[0], 1);
            Assert.Equal(0.0, lab[1], 1);
            Assert.Equal(0.0, lab[2], 1);

            foreach (Color c in new[] { Color.FromArgb(255, 0, 0), Color.FromArgb(0, 0, 255), Color.FromArgb(200, 150, 120), Color.White })
            {
                ym.RGBtoLAB_CIE(c, lab);
                // LABtoRGB takes the 8-bit layout: L scaled to 0-255, a and b offset by 128.
                double[] rgb = new double[3];
                ym.LABtoRGB(new[] { lab[0] * 2.55, lab[1] + 128, lab[2] + 128 }, rgb);
                // A tolerance of 1.5 allows for rounding in both conversions.
                Assert.InRange(rgb[0], c.R - 1.5, c.R + 1.5);
                Assert.InRange(rgb[1], c.G - 1.5, c.G + 1.5);
                Assert.InRange(rgb[2], c.B - 1.5, c.B + 1.5);
            }
        }

        [Fact]
        public void ScanClearBack_WhitensTheBackgroundUpToTheObjectAndBlendsItsEdge()
        {
            YM_Photo ym = new YM_Photo();
            using (Bitmap bmp = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    // Blue background with a red 10x10 square covering x 15-24 and y 10-19.
                    g.Clear(Color.FromArgb(0, 0, 255));
                    g.FillRectangle(new SolidBrush(Color.FromArgb(255, 0, 0)), 15, 10, 10, 10);
                }
                bmp.SetPixel(2, 2, Color.FromArgb(10, 0, 240));   // within the tolerance
                bmp.SetPixel(20, 14, Color.FromArgb(0, 0, 255));  // a hole inside the object

                // The scan covers the whole 40x30 bitmap from corner to corner.
                ym.ScanClearBack(0, 0, 39, 29, bmp, 30, 1, null, null);

                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(2, 2).ToArgb());
                // (14,15) lies just left of the square and (20,25) below it; both are background
                // reached by the scan.
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(14, 15).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(20, 25).ToArgb());
                // The square's edge pixel is blended half with white: red (255,0,0) and white give
                // (255+255)/2 = 255 and (0+255)/2 = 127 in integer maths.
                Assert.Equal(Color.FromArgb(255, 127, 127).ToArgb(), bmp.GetPixel(15, 15).ToArgb());
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), bmp.GetPixel(20, 15).ToArgb());
                // The blue hole is enclosed by red, so the scan cannot reach it and it keeps its
                // colour.
                Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), bmp.GetPixel(20, 14).ToArgb());
            }
        }

        [Fact]
        public void Curve_WithInvertingChannelCurves_InvertsAllButBlackAndWhite()
        {
            YM_Photo ym = new YM_Photo();
            // Slot 0 is left empty; only slots 1-3 carry a curve, and the test expects all three
            // channels inverted.
            ArrayList[] xs = new ArrayList[4];
            ArrayList[] pts = new ArrayList[4];
            xs[0] = new ArrayList();
            pts[0] = new ArrayList();
            for (int k = 1; k < 4; k++)
            {
                xs[k] = new ArrayList();
                pts[k] = new ArrayList();
                // Points run from 1 to 254 only, so inputs 0 and 255 are unchanged, while 128 maps
                // to 127.
                for (int x = 1; x < 255; x++)
                {
                    xs[k].Add(x);
                    // Screen coordinates: output o = 255 - x sits at y = 255 - o.
                    pts[k].Add(new Point(x, x));
                }
            }
            using (Bitmap bmp = new Bitmap(2, 1))
            {
                bmp.SetPixel(0, 0, Color.FromArgb(10, 100, 200));
                bmp.SetPixel(1, 0, Color.FromArgb(0, 255, 128));

                ym.Curve(pts, xs, bmp);

                // Each channel becomes 255 minus its value: 10 gives 245, 100 gives 155 and 200
                // gives 55.
                Assert.Equal(Color.FromArgb(245, 155, 55).ToArgb(), bmp.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.FromArgb(0, 255, 127).ToArgb(), bmp.GetPixel(1, 0).ToArgb());
            }
        }
    }
}
