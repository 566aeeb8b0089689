/*
 * Hosts a USB camera control and a timer-driven layout check for a Form1 parent. On load the print
 * height-to-width ratio from the XML settings goes into the camera control, and SetCameraBL
 * updates it later, only when it differs. ConnCamera opens the view and CloseCamera ends it. A
 * one-second timer re-runs AdView, resizing and recentering on any change of
 * CStaticObject.IsValid. Closing ends the view and clears _Camera_usb on the parent.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace DralaDex
{
    public partial class frm_camera_usb : Form
    {
        Form1 _ParentForm = null;
        /// <summary>
        /// Last seen CStaticObject.IsValid, letting timer ticks skip the layout until it changes.
        /// </summary>
        bool IsValid_tmp = false;

        #region 窗口操作部分
        public frm_camera_usb(Form1 parentForm)
        {
            InitializeComponent();

            _ParentForm = parentForm;
        }

        private void frm_camera_usb_Load(object sender, EventArgs e)
        {
            CXmlOperation xml = new CXmlOperation();
            // PrintHeight 6 over PrintWidth 4 gives 1.5.
            this.uc_camrea_usbauto1.bl = Convert.ToDouble(xml.XmlReader("PrintHeight")) / Convert.ToDouble(xml.XmlReader("PrintWidth"));

            AdView(true);
            timer_ad.Start();
        }
        //窗口关闭事件
        private void frm_camera_usb_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseCamera();
            // Drops the parent's reference to this closing form.
            _ParentForm._Camera_usb = null;
        }
        /// <summary>
        /// 连接设备
        /// </summary>
        public void ConnCamera()
        {
            this.uc_camrea_usbauto1.OpenView();
        }
        //关闭视频显示
        public void CloseCamera()
        {
            this.uc_camrea_usbauto1.EndView();
        }
        /// <summary>
        /// 比例刷新
        /// </summary>
        public void SetCameraBL()
        {
            CXmlOperation xml = new CXmlOperation();
            double bl = Convert.ToDouble(xml.XmlReader("PrintHeight")) / Convert.ToDouble(xml.XmlReader("PrintWidth"));
            // isBlChange is set only when the new ratio differs from the control's current one.
            if (bl != this.uc_camrea_usbauto1.bl)
            {
                this.uc_camrea_usbauto1.bl = bl;
                this.uc_camrea_usbauto1.isBlChange = true;
            }
        }
        #endregion

        private void timer_ad_Tick(object sender, EventArgs e)
        {
            AdView(false);
        }

        private void AdView(bool isLoad)
        {
            // Passing true on load forces the first layout regardless of IsValid_tmp.
            if (CStaticObject.IsValid != IsValid_tmp || isLoad)
            {
                if (CStaticObject.IsValid)
                {
                    //正式
                    this.uc_ad1.Visible = false;
                    this.Height = 563;
                }
                else
                {
                    //试用
                    this.uc_ad1.Visible = false;
                    this.Height = 563;
                }
                // With a 1040-pixel working area and height 563, Top becomes (1040 - 563) / 2 =
                // 238 by integer division.
                this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
                IsValid_tmp = CStaticObject.IsValid;
            }
        }
    }
}
