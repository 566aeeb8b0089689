using System.Drawing;
using DralaDex;
using Xunit;

namespace Tests.Curves
{
    public class CurveAndClearBackTests
    {
        [Fact]
        public void UserTheOper_InvertingCurvesChangeMidTonesOnly()
        {
            using (Bitmap bmp = new Bitmap(3, 1))
            {
                bmp.SetPixel(0, 0, Color.FromArgb(100, 100, 100));
                bmp.SetPixel(1, 0, Color.FromArgb(60, 0, 0));
                bmp.SetPixel(2, 0, Color.FromArgb(0, 0, 0));
                Frm_Quxian frm = new Frm_Quxian(null, bmp, false);
                // Grey and red inverted: the shifts of the two curves add up on the red channel.
                frm.LoadThePhoto("0-0,255-255", "0-0,255-255", "", "");
                frm.UserTheOper();

                Assert.Equal(Color.FromArgb(210, 155, 155).ToArgb(), bmp.GetPixel(0, 0).ToArgb());
                // Red 60 -> 195 through the R curve; grey of (60,0,0) is 17 -> 238 adds 221 to all.
                Assert.Equal(Color.FromArgb(255, 221, 221).ToArgb(), bmp.GetPixel(1, 0).ToArgb());
                // Black is never moved by a curve.
                Assert.Equal(Color.FromArgb(0, 0, 0).ToArgb(), bmp.GetPixel(2, 0).ToArgb());
            }
        }

        [Fact]
        public void HandClearBack_TurnsSeededBackgroundWhiteAndKeepsFigure()
        {
            using (Bitmap bmp = new Bitmap(40, 40))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.FromArgb(0, 0, 255));
                    g.FillRectangle(Brushes.Red, 12, 12, 16, 28);
                }
                using (Frm_HandClearBack frm = new Frm_HandClearBack(bmp))
                {
                    Bitmap cleared = (Bitmap)frm.GetNewPhoto;
                    Assert.Equal(Color.White.ToArgb(), cleared.GetPixel(2, 2).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), cleared.GetPixel(37, 30).ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), cleared.GetPixel(20, 30).ToArgb());
                    // The dialog works on a copy: the photo it was given stays as it was.
                    Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), bmp.GetPixel(2, 2).ToArgb());
                }
            }
        }
    }
}
