using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DralaDex.Sound
{
    /// <summary>
    /// Plays a sound file through winmm's MCI.
    /// </summary>
    public class CSound
    {
        [DllImport("winmm.dll")]
        static extern int mciSendString(string lpstrCommand, StringBuilder lpstrReturnString, int uReturnLength, IntPtr hwndCallback);

        public string FileName { get; set; }

        /// <summary>
        /// Returns at once; the sound plays on. A sound still playing is closed first.
        /// </summary>
        public void play()
        {
            mciSendString("close sound", null, 0, IntPtr.Zero);
            mciSendString("open \"" + FileName + "\" type mpegvideo alias sound", null, 0, IntPtr.Zero);
            mciSendString("play sound", null, 0, IntPtr.Zero);
        }
    }
}
