/*
 * Shows a live USB camera preview inside a parent window through the Video for Windows capture
 * API, and lists DirectShow video input devices through AForge. The constructor only records the
 * parent handle and the preview rectangle. Start creates the child capture window on first use,
 * connects the driver and turns preview on. Stop only disconnects the driver and keeps the window
 * for the next Start. GrabImage and VideoSource send messages to that same window handle, so they
 * need a successful Start first, and bWorkStart is the only state that guards repeated calls.
 */
using System;
using System.Runtime.InteropServices;
using AForge.Video.DirectShow;


namespace DralaDex
{
    class CCamrea_usbauto
    {
        /// <summary>
        /// Message numbers for the capture window: each WM_CAP_ value is an offset from WM_USER, as
        /// the capture API defines them, and the methods below send some of them.
        /// </summary>
        const int WM_USER = 0x400;
        /// <summary>
        /// WS_CHILD together with WS_VISIBLE makes the capture window a visible child that is
        /// clipped to, and moves with, the window in mControlPtr.
        /// </summary>
        const int WS_CHILD = 0x40000000;
        const int WS_VISIBLE = 0x10000000;

        const int WM_CAP_START = WM_USER;
        const int WM_CAP_UNICODE_START = 0x464;

        const int WM_CAP_GET_CAPSTREAMPTR = WM_CAP_START + 1;
        const int WM_CAP_SET_CALLBACK_ERROR = WM_CAP_START + 2;
        const int WM_CAP_SET_CALLBACK_STATUSA = WM_CAP_START + 3;
        const int WM_CAP_SET_CALLBACK_YIELD = WM_CAP_START + 4;
        const int WM_CAP_SET_CALLBACK_FRAME = WM_CAP_START + 5;
        const int WM_CAP_SET_CALLBACK_VIDEOSTREAM = WM_CAP_START + 6;
        const int WM_CAP_SET_CALLBACK_WAVESTREAM = WM_CAP_START + 7;
        const int WM_CAP_GET_USER_DATA = WM_CAP_START + 8;
        const int WM_CAP_SET_USER_DATA = WM_CAP_START + 9;
        const int WM_CAP_DRIVER_CONNECT = WM_CAP_START + 10;
        const int WM_CAP_DRIVER_DISCONNECT = WM_CAP_START + 11;
        const int WM_CAP_DRIVER_GET_NAME = WM_CAP_START + 12;
        const int WM_CAP_DRIVER_GET_VERSION = WM_CAP_START + 13;
        const int WM_CAP_DRIVER_GET_CAPS = WM_CAP_START + 14;
        const int WM_CAP_FILE_SET_CAPTURE_FILE = WM_CAP_START + 20;
        const int WM_CAP_FILE_GET_CAPTURE_FILE = WM_CAP_START + 21;
        const int WM_CAP_FILE_SAVEAS = WM_CAP_START + 23;
        const int WM_CAP_FILE_SAVEDIB = WM_CAP_START + 25;
        const int WM_CAP_FILE_ALLOCATE = WM_CAP_START + 22;    //分配视频采集的缓冲区   
        const int WM_CAP_FILE_SET_INFOCHUNK = WM_CAP_START + 24;//指定视频数据信息   
        const int WM_CAP_EDIT_COPY = WM_CAP_START + 30;
        const int WM_CAP_SET_AUDIOFORMAT = WM_CAP_START + 35;
        const int WM_CAP_GET_AUDIOFORMAT = WM_CAP_START + 36;
        const int WM_CAP_DLG_VIDEOFORMAT = WM_CAP_START + 41;
        const int WM_CAP_DLG_VIDEOSOURCE = WM_CAP_START + 42;
        const int WM_CAP_DLG_VIDEODISPLAY = WM_CAP_START + 43;
        const int WM_CAP_GET_VIDEOFORMAT = WM_CAP_START + 44;
        const int WM_CAP_SET_VIDEOFORMAT = WM_CAP_START + 45;
        const int WM_CAP_DLG_VIDEOCOMPRESSION = WM_CAP_START + 46;
        const int WM_CAP_SET_PREVIEW = WM_CAP_START + 50;
        const int WM_CAP_SET_OVERLAY = WM_CAP_START + 51;
        const int WM_CAP_SET_PREVIEWRATE = WM_CAP_START + 52;
        const int WM_CAP_SET_SCALE = WM_CAP_START + 53;
        const int WM_CAP_GET_STATUS = WM_CAP_START + 54;
        const int WM_CAP_SET_SCROLL = WM_CAP_START + 55;
        const int WM_CAP_GRAB_FRAME = WM_CAP_START + 60;
        const int WM_CAP_GRAB_FRAME_NOSTOP = WM_CAP_START + 61;
        const int WM_CAP_SEQUENCE = WM_CAP_START + 62;
        const int WM_CAP_SEQUENCE_NOFILE = WM_CAP_START + 63;
        const int WM_CAP_SET_SEQUENCE_SETUP = WM_CAP_START + 64;
        const int WM_CAP_GET_SEQUENCE_SETUP = WM_CAP_START + 65;
        const int WM_CAP_SET_MCI_DEVICE = WM_CAP_START + 66;
        const int WM_CAP_GET_MCI_DEVICE = WM_CAP_START + 67;
        const int WM_CAP_STOP = WM_CAP_START + 68;
        const int WM_CAP_ABORT = WM_CAP_START + 69;
        const int WM_CAP_SINGLE_FRAME_OPEN = WM_CAP_START + 70;
        const int WM_CAP_SINGLE_FRAME_CLOSE = WM_CAP_START + 71;
        const int WM_CAP_SINGLE_FRAME = WM_CAP_START + 72;
        const int WM_CAP_PAL_OPEN = WM_CAP_START + 80;
        const int WM_CAP_PAL_SAVE = WM_CAP_START + 81;
        const int WM_CAP_PAL_PASTE = WM_CAP_START + 82;
        const int WM_CAP_PAL_AUTOCREATE = WM_CAP_START + 83;
        const int WM_CAP_PAL_MANUALCREATE = WM_CAP_START + 84;

        // Constants for New Callbacks   
        const int WM_CAP_SET_CALLBACK_CAPCONTROL = WM_CAP_START + 85;

        //End Constants   
        const int WM_CAP_END = WM_CAP_SET_CALLBACK_CAPCONTROL;

        /// <summary>
        /// hWndC is the capture window: zero until Start creates it, and kept afterwards, even
        /// across Stop. mControlPtr is the parent window handle given to the constructor.
        /// </summary>
        private IntPtr hWndC;
        private IntPtr mControlPtr;

        /// <summary>
        /// Preview rectangle in the parent's client coordinates, set only by the constructor and
        /// read only when Start first creates the window.
        /// </summary>
        private int mWidth;
        private int mHeight;
        private int mLeft;
        private int mTop;
        /// <summary>
        /// ANSI entry point, so the window name is passed as a byte buffer rather than a string.
        /// </summary>
        [DllImport("avicap32.dll")]
        static extern IntPtr capCreateCaptureWindowA
            (byte[] lpszWindowName, int dwStyle, int x, int y, int nWidth, int nHeight, IntPtr hWndParent, int nID);

        [DllImport("avicap32.dll")]
        private static extern Int32 capGetVideoFormat(IntPtr hWnd, IntPtr psVideoFormat, Int32 wSize);

        /// <summary>
        /// The int lParam overload carries flags and counts. The IntPtr overload carries pointers,
        /// such as the file name in GrabImage. The bool is the message result read as nonzero,
        /// which for WM_CAP_DRIVER_CONNECT tells whether the driver connected.
        /// </summary>
        [DllImport("User32.dll")]
        static extern bool SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        [DllImport("User32.dll")]
        static extern bool SendMessage(IntPtr hWnd, int wMsg, int wParam, IntPtr lParam);

        [System.Runtime.InteropServices.DllImport("avicap32.dll")]
        public static extern bool capGetDriverDescriptionA(short wDriver,
            byte[] lpszName, int cbName, byte[] lpszVer, int cbVer);

        /// <summary>
        /// Only stores the arguments; no window or driver work happens until Start.
        /// </summary>
        public CCamrea_usbauto(IntPtr handle, int left, int top, int width, int height)
        {
            hWndC = IntPtr.Zero;
            mControlPtr = handle;
            mWidth = width;
            mHeight = height;
            mLeft = left;
            mTop = top;
        }
        /// <summary>
        /// Guards against connecting twice; it is cleared by Stop and by a Start that fails.
        /// </summary>
        private bool bWorkStart = false;
        public bool Start()
        {
            // A second Start while already started returns false without touching the driver, so
            // false here does not mean the camera is down.
            if (bWorkStart)
            {
                return false;
            }
            bWorkStart = true;

            // A nonzero handle means an earlier Start created the window and Stop left it, so only
            // the driver is reconnected. The preview settings sent at creation are not sent again.
            if (hWndC.ToInt32() != 0)
            {
                return bWorkStart = SendMessage(hWndC, WM_CAP_DRIVER_CONNECT, 0, 0);
            }
            else
            {
                // lpszName is an all-zero buffer used as the window title.
                byte[] lpszName = new byte[100];
                // The window is created at mLeft, mTop with size mWidth x mHeight inside
                // mControlPtr. If creation returns zero, Start returns false with hWndC still
                // zero, so the next Start tries to create it again.
                hWndC = capCreateCaptureWindowA(lpszName, WS_VISIBLE | WS_CHILD,mLeft, mTop, mWidth,mHeight, mControlPtr, 0);

                //鉴别IntPtr类型的对象是否包含有效的句柄   
                if (hWndC.ToInt32() != 0)
                {
                    // Passing 0 as lParam clears each callback, so the window raises no
                    // video-stream, error or status callbacks into managed code.
                    SendMessage(hWndC, WM_CAP_SET_CALLBACK_VIDEOSTREAM, 0, 0);
                    SendMessage(hWndC, WM_CAP_SET_CALLBACK_ERROR, 0, 0);
                    SendMessage(hWndC, WM_CAP_SET_CALLBACK_STATUSA, 0, 0);
                    // Driver index 0 is the first capture driver. Its result decides what Start
                    // returns, but the preview settings below are sent whether or not it
                    // connected.
                    bool bl = SendMessage(hWndC, WM_CAP_DRIVER_CONNECT, 0, 0);

                    // A nonzero wParam scales the preview to the window. 66 is the preview
                    // interval in milliseconds, about 15 frames per second. Overlay and preview
                    // are then switched on.
                    SendMessage(hWndC, WM_CAP_SET_SCALE, 10, 0);
                    SendMessage(hWndC, WM_CAP_SET_PREVIEWRATE, 66, 0);
                    SendMessage(hWndC, WM_CAP_SET_OVERLAY, 1, 0);
                    SendMessage(hWndC, WM_CAP_SET_PREVIEW, 1, 0);
                    // bWorkStart ends equal to the connect result, so a failed connect lets the
                    // next Start try again.
                    return bWorkStart = bl;
                }
                else
                    return bWorkStart = false;
            }


        }
        public void Stop()
        {
            // hWndC is kept, so a later Start takes the reconnect branch.
            SendMessage(hWndC, WM_CAP_DRIVER_DISCONNECT, 0, 0);
            bWorkStart = false;
        }

        public void GrabImage(string path)
        {
            // WM_CAP_FILE_SAVEDIB saves the current frame as a bitmap file and expects an ANSI
            // path pointer, so the string is copied to unmanaged memory. SendMessage returns only
            // after the window has handled the message, so the buffer can be freed right after.
            IntPtr hptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(path);
            // The whole pointer is passed, so this works in a 64-bit process too.
            SendMessage(hWndC, WM_CAP_FILE_SAVEDIB, 0, hptr);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(hptr);
        }

        public void VideoSource()
        {
            // Opens the capture driver's video source dialog for the connected camera.
            SendMessage(hWndC, WM_CAP_DLG_VIDEOSOURCE, 0, 0);
        }
        /// <summary>
        /// Lists DirectShow video input devices through AForge, independent of the capture window.
        /// Each trimmed name gets a "CM" prefix, and entries are joined with "&amp;": devices "Cam
        /// A " and "Cam B" give "CMCam A&amp;CMCam B". No devices give an empty string.
        /// </summary>
        public string GetInfo()
        {
            string strCamInfo = String.Empty;
            int nSum = 0;
            FilterInfoCollection videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            if (videoDevices.Count > 0)
            {

                foreach (FilterInfo device in videoDevices)
                {
                    string info = device.Name.Trim();

                    if (strCamInfo != String.Empty)
                    {
                        strCamInfo += "&";
                    }
                    strCamInfo += "CM" + info;
                    // Reaching the eighth device discards the whole list and returns "3" instead;
                    // seven devices still return the joined names.
                    if (++nSum >= 8)
                    {
                        strCamInfo = "3";
                        break;
                    }
                }
            }
            return strCamInfo;

        }
    }
}
