/*
 * Hosts the camera control and a timer-driven layout check for a Form1 parent. On load the print
 * height-to-width ratio from the XML settings is pushed into the camera control, and SetCameraBL
 * pushes it again later, only when it differs. A one-second timer re-runs AdView, which resizes
 * and recenters the form whenever CStaticObject.IsValid changes. Closing shuts the camera and
 * clears the parent's _Camera reference.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace DralaDex
{
    public partial class frm_camera : Form
    {
        Form1 _ParentForm = null;
        /// <summary>
        /// Last seen value of CStaticObject.IsValid, so each timer tick redoes the layout only
        /// after that value changes.
        /// </summary>
        bool IsValid_tmp = false;

        #region 窗口操作部分
        public frm_camera(Form1 parentForm)
        {
            InitializeComponent();

            _ParentForm = parentForm;
        }

        private void frm_camera_Load(object sender, EventArgs e)
        {
            CXmlOperation xml = new CXmlOperation();
            // Ratio is height over width: PrintHeight 6 and PrintWidth 4 give 1.5.
            this.uc_camrea_canon_eos1.bl = Convert.ToDouble(xml.XmlReader("PrintHeight")) / Convert.ToDouble(xml.XmlReader("PrintWidth"));

            AdView(true);
            timer_ad.Start();
        }
        //窗口关闭事件
        private void frm_camera_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseCamera();
            // Clears the parent's reference so it no longer points at this closing form.
            _ParentForm._Camera = null;
        }
        //关闭视频显示
        public void CloseCamera()
        {
            this.uc_camrea_canon_eos1.CloseCamera();
        }
        /// <summary>
        /// 视频显示
        /// </summary>
        public void StartView()
        {
            this.uc_camrea_canon_eos1.StartView();
        }

        /// <summary>
        /// 比例刷新
        /// </summary>
        public void SetCameraBL()
        {
            CXmlOperation xml = new CXmlOperation();
            double bl = Convert.ToDouble(xml.XmlReader("PrintHeight")) / Convert.ToDouble(xml.XmlReader("PrintWidth"));
            // Only a changed ratio sets isBlChange, so an unchanged setting raises no flag.
            if (bl != this.uc_camrea_canon_eos1.bl)
            {
                this.uc_camrea_canon_eos1.bl = bl;
                this.uc_camrea_canon_eos1.isBlChange = true;
            }
        }
        #endregion

        private void timer_ad_Tick(object sender, EventArgs e)
        {
            AdView(false);
        }

        private void AdView(bool isLoad)
        {
            // The load call passes true to force the layout once, whatever IsValid_tmp holds.
            if (CStaticObject.IsValid != IsValid_tmp || isLoad)
            {
                if (CStaticObject.IsValid)
                {
                    //正式
                    this.uc_ad1.Visible = false;
                    this.Height = 550;
                }
                else
                {
                    //试用
                    this.uc_ad1.Visible = false;
                    this.Height = 550;
                }
                // Centers vertically in the primary screen's working area: a 1040-pixel area and
                // height 550 give Top 245.
                this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
                IsValid_tmp = CStaticObject.IsValid;
            }
        }
    }
}
