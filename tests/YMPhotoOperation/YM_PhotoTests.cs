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
    }
}
