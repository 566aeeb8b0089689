// SKELETON
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class Form1
    {
        private void InitThePic(int type, string path, int index, bool isFromData) { }
        private bool ClearAllPic() { return true; }
        public void SmallClick(int i) { }
        private void UserThePhotoColor(Image image, bool isParam) { }
        public bool ThumbnailCallback() { return false; }
        private static ImageCodecInfo GetEncoderInfo(string mimeType) { return null; }
        private bool SaveThePhoto() { return SaveThePhoto(true, true); }
    }
}
