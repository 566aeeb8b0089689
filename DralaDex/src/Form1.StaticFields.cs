/*
 * Holds two static fields of Form1, shared by every instance of the form in the process: a
 * background image and a work mode that starts at 1.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using Microsoft.Win32;
using DralaDex.Properties;
using DralaDex.frm;
using DralaDex.frm.print;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Management;
using System.Media;
using System.Net.Mail;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;
using System.Drawing.Printing;
using System.Xml.Serialization;
namespace DralaDex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts as null, so code that reads it must handle the case where no image has been
        /// assigned yet.
        /// </summary>
        private static Image _BackImage = null;
        private static int work_mode = 1;//1 自助用户端 2 坐席客户端    
    }
}
