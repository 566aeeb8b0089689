/*
 * Holds process-wide static state: SN, used as ID and key text by CPublic's checks; IsValid,
 * cleared by validCamera; the hardware-ID-to-password maps read by validUKey; and UI flags. None
 * of the fields is synchronized.
 */
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;


namespace DralaDex
{
    class CStaticObject
    {
        public static string SN = string.Empty;

        public static string Tit = string.Empty;

        public static string PV = string.Empty;

        public static bool IsValid = false;

        public static object lock_camera_photo=new object();

        public static Hashtable IndexHashtable = new Hashtable(53);

        //nt从加密锁读取到的硬件ID 
        public static Dictionary<string, string> Dict_nt88 = new Dictionary<string, string>(); //NT88

        /// <summary>
        /// Values must be four space-separated integers for validUKey to log in.
        /// </summary>
        public static Dictionary<string, string> Dict_nt158 = new Dictionary<string, string>();  //NT158


        public static bool IsShowInitMess = true; //是否在窗体加载时显示 初始化信息
        public static bool IsShowNameCode_CVR = true; //是否在窗体加载时显示 二代证读取提示信息

        public static bool IsSound = true; //是否警告
    }
}
