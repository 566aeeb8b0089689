/*
 * Runs the main window of a photo-capture tool: it keeps twelve thumbnail slots, printer settings,
 * campus-system login fields and links to two camera forms. Form1_Load sizes and rounds the window
 * and empties the temporary folder. It then reads settings from the XML store into checkboxes,
 * printer fields and decrypted login fields, binds the twelve slot controls into arrays, and
 * starts the timers last. A mouse press on the form drags the window and commits any title edit.
 * The mode button switches work_mode between its two multi-person modes, and closing the form
 * shuts down whichever camera forms exist.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using System.Xml;
using System.Reflection;
using System.Management;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using System.Web;
using System.Timers;


namespace DralaDex
{
    public partial class Form1 : Form
    {
        //二代参数
        public const int WM_SYSCOMMAND = 0x0112;

        /// <summary>
        /// Form1_MouseDown passes SC_MOVE + HTCAPTION (0xF010 + 0x0002 = 0xF012) as the wParam of
        /// WM_SYSCOMMAND, so the window moves as if its caption had been dragged.
        /// </summary>
        public const int SC_MOVE = 0xF010;

        public const int HTCAPTION = 0x0002;

        //界面控件
        private ImageList imageList1;
        private ProgressBar loadpic;
        private TextBox tb_code;
        private TextBox tb_name;
        private Label lb_code;
        private Label lb_name;
        private CheckBox cb_autoBackClear;
        private Panel panel_pic;
        private PictureBox pb_Show_12;
        private PictureBox pb_Show_11;
        private PictureBox pb_Show_10;
        private PictureBox pb_Show_9;
        private PictureBox pb_Show_8;
        private PictureBox pb_Show_7;
        private PictureBox pb_Show_6;
        private PictureBox pb_Show_5;
        private PictureBox pb_Show_4;
        private PictureBox pb_Show_3;
        private PictureBox pb_Show_2;
        private PictureBox pb_Show_1;
        private OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Timer timer1;
        public PictureBox pb_MainShow;
        private System.Windows.Forms.Timer timer2;
        private PrintPreviewDialog printPreviewDialog1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsm_OpenPara;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem tsm_Import;
        private ToolStripMenuItem tsm_ImportPara;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripMenuItem tsm_Photo;
        private ToolStripMenuItem tsm_Crop;
        private ToolStripSeparator toolStripMenuItem12;
        private ToolStripMenuItem tsm_PrintView;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripMenuItem tsm_ClearAll;
        private TextBox tb_Search;
        private ToolStripMenuItem 曲线调整ToolStripMenuItem1;
        private System.Windows.Forms.Timer timer3;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem 导入数据ToolStripMenuItem2;
        private ToolStripMenuItem 清空数据ToolStripMenuItem;
        private Label lb_info;
        private Label lb_b;
        private Label lb_a;
        private Label lb_l;
        private Label label4;
        private Label lb_size;
        private ToolStripSeparator toolStripMenuItem18;
        private ToolStripMenuItem 将数据与图像一起导出ToolStripMenuItem;
        public DataGridView dataGridView1;
        private ToolStripMenuItem 保存图像ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem20;
        private ToolStripSeparator toolStripMenuItem21;
        private ToolStripMenuItem 批量上传图像到校园管理系统ToolStripMenuItem;
        private ToolStripMenuItem 上传此图像到校园管理系统ToolStripMenuItem;
        private ToolStripMenuItem 批量上传日志ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem22;
        private ToolStripMenuItem 从校园网下载照片ToolStripMenuItem;
        private CheckBox cb_default_from;
        private selfCtrl.uc_button buc_import;
        private selfCtrl.uc_button buc_backClear;
        private selfCtrl.uc_button buc_save;
        private selfCtrl.uc_button buc_buPrint;
        private selfCtrl.uc_button buc_crop;
        private Label lb_upfile;
        private selfCtrl.uc_button buc_color;
        private selfCtrl.uc_button buc_curve;
        private selfCtrl.uc_button buc_search;
        private selfCtrl.uc_button bucCancel_up;
        private ToolTip toolTip1;
        private ProgressBar upload_xueuu;
        private TextBox tb_tableSearch;
        private selfCtrl.uc_button buc_tableSearch;
        private LinkLabel lk_openPara;
        private LinkLabel lk_printPara;
        private LinkLabel lk_savePara;
        private SaveFileDialog saveFileDialog1;
        private ToolStripMenuItem 图像另存为ToolStripMenuItem1;
        private LinkLabel lk_saveAS;
        private CheckBox cb_lab;
        private ToolStripSeparator toolStripMenuItem23;
        private ContextMenuStrip contextMenuStrip_main;
        private ToolStripMenuItem 打开图像ToolStripMenuItem;
        private ToolStripMenuItem 从设备导入图像ToolStripMenuItem;
        private ToolStripMenuItem 设置SToolStripMenuItem;
        private ToolStripMenuItem 图像PToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem25;
        private ToolStripSeparator toolStripMenuItem26;
        private ToolStripMenuItem 退出XToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem27;
        private ToolStripMenuItem 保存图像ToolStripMenuItem1;
        private ToolStripMenuItem 图像另存为ToolStripMenuItem2;
        private ToolStripMenuItem 上传图像到校园网ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem28;
        private ToolStripMenuItem 导入数据ToolStripMenuItem1;
        private ToolStripMenuItem 清空当前数据ToolStripMenuItem;
        private ToolStripMenuItem 导出图像和数据ToolStripMenuItem;
        private ToolStripMenuItem 批量上传图像到校园网ToolStripMenuItem;
        private ToolStripMenuItem 批量上传日志ToolStripMenuItem2;
        private ToolStripSeparator toolStripMenuItem29;
        private ToolStripMenuItem 打印预览ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem30;
        private ToolStripMenuItem 退出XToolStripMenuItem1;
        private ToolStripMenuItem 图像保存设置ToolStripMenuItem;
        private ToolStripMenuItem 联机导入设置ToolStripMenuItem;
        private ToolStripMenuItem 打印设置ToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem31;
        private ToolStripMenuItem lAB检测参数ToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem32;
        private ToolStripMenuItem 色彩调整参数ToolStripMenuItem;
        private ToolStripMenuItem 曲线调整参数ToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem33;
        private ToolStripMenuItem 绑定校园管理系统ToolStripMenuItem;
        private ToolStripMenuItem 色彩调整ToolStripMenuItem;
        private ToolStripMenuItem 曲线调整ToolStripMenuItem2;
        private ToolStripMenuItem 图像裁剪ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem34;
        private ToolStripMenuItem 手动背景清理ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem35;
        private ToolStripMenuItem 清除当前所有图像ToolStripMenuItem;
        private ToolStripMenuItem 自动清理背景设置ToolStripMenuItem1;
        private Panel panel_txt;
        private Panel panel_ctrl;
        private Panel panel_data;
        private Label label_title;
        private selfCtrl.uc_button ucb_tag_pic;
        private selfCtrl.uc_button ucb_tag_data;
        private selfCtrl.uc_button ub_menu;
        private selfCtrl.uc_button ub_close;
        private selfCtrl.uc_button ub_min;
        private Label label_printState;
        private LinkLabel link_update;
        private PictureBox pictureBox1;
        private LinkLabel lk_about;
        private selfCtrl.uc_button uc_tool_xz;
        private TextBox tb_title;
        private ToolStripMenuItem 旋转图像ToolStripMenuItem;
        private ToolStripMenuItem 旋转图像ToolStripMenuItem1;
        private Label lb_import;
        private selfCtrl.uc_button uc_import;
        private ToolStripMenuItem 批量打印ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 新版本ToolStripMenuItem;
        private ToolStripMenuItem 关于ToolStripMenuItem;
        private ToolStripMenuItem 批量打印ToolStripMenuItem1;
        private ToolStripMenuItem 打印设置ToolStripMenuItem2;
        private ToolStripMenuItem 帮助HToolStripMenuItem1;
        private LinkLabel lk_printAll;
        private ToolStripMenuItem 批量打印ToolStripMenuItem2;
        private ToolStripMenuItem 批量打印ToolStripMenuItem3;
        private LinkLabel lk_color;
        private LinkLabel lk_quxian;
        private LinkLabel lk_handClear;
        private LinkLabel lk_bk;
        private LinkLabel lk_labPara;
        private ToolStripMenuItem 手动清理背景ToolStripMenuItem1;
        private ToolStripMenuItem 自动清理设置ToolStripMenuItem;
        private Panel panel_init_mess;
        private Label lb_init_mess;
        private LinkLabel lk_init_mess;
        private ToolStripMenuItem 行业与标题ToolStripMenuItem;
        private ToolStripMenuItem tsm_Open;
        private ToolStripMenuItem 打开选图窗口ToolStripMenuItem;
        private selfCtrl.uc_button uc_mode;
        private LinkLabel lk_ss;
        private Panel pb_n4;
        private Label label6;
        private Panel pb_n3;
        private Label label5;
        private Panel pb_n2;
        private Label label3;
        private Panel pb_n1;
        private Label lb_n1;
        private Panel pb_n8;
        private Label label10;
        private Panel pb_n7;
        private Label label9;
        private Panel pb_n6;
        private Label label8;
        private Panel pb_n5;
        private Label label7;
        private Panel pb_n12;
        private Label label14;
        private Panel pb_n11;
        private Label label13;
        private Panel pb_n10;
        private Label label12;
        private Panel pb_n9;
        private Label label11;
        private ToolStripMenuItem 导出Excel列表ToolStripMenuItem;
        private ToolStripMenuItem 导出全部ToolStripMenuItem;
        private ToolStripMenuItem 导出已拍照ToolStripMenuItem;
        private ToolStripMenuItem 导出未拍照ToolStripMenuItem;
        private System.Windows.Forms.Timer timer_cvr;

        private bool ISMessage = false;

        //图像变量部分
        public PictureBox[] PicBoxs = new PictureBox[12];
        /// <summary>
        /// Index i refers to the same slot in PicBoxs, PicBoxs_num, Pics, PicInfos and NowPrints.
        /// Form1_Load fills the two control arrays in order (pb_Show_1 and pb_n1 go to index 0),
        /// and its loops assume exactly 12 slots.
        /// </summary>
        private Panel[] PicBoxs_num = new Panel[12];
        public Bitmap[] Pics = new Bitmap[12];
        /// <summary>
        /// Each slot has six text fields. Form1_Load sets all 72 of them to string.Empty, so
        /// readers see empty text rather than null.
        /// </summary>
        private string[,] PicInfos = new string[12, 6];
        private Image[] NowPrints = new Image[12];
        private int NowSmallPic = 0;

        //打印机
        private string DefaultPrinterName = string.Empty;
        /// <summary>
        /// Starts equal to DefaultPrinterName, both in Form1_Load and in the SetDefaultPrintName
        /// setter, which writes both fields.
        /// </summary>
        private string PrinterName = string.Empty;
        private string DefaultPrinterPaper = string.Empty;
        private string DefaultPrinterResolution = string.Empty;
        private string DefaultPaperSource = string.Empty;

        //校园网信息
        private string _Xueuu_url = string.Empty;
        /// <summary>
        /// Filled with decrypted values in Form1_Load only when the xueuu_url entry is non-empty;
        /// otherwise it and the password field stay empty.
        /// </summary>
        private string _Xueuu_user = string.Empty;
        private string _Xueuu_pw = string.Empty;

        //EOS控件
        public frm_camera _Camera = null;
        public frm_camera_usb _Camera_usb = null;
        private bool _isReadPic = false;

        //是否正在打印
        private int Printing = 0;
        private int SaveCount = 0;//保存的数量
        private int NowPrinterCount = 0;//当前打印的数量

        public frm_ss SS = null;

        private string _DataNameType = string.Empty;
        private int _DataUpType = 0;
        private int _Data_RowEnterIndex = -1;
        private bool _isLine = false;
        private bool IsUpfile = false;
        private int cvrPort = 0;
        private System.Timers.Timer cvrTimer = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// P/Invoke entry points in termb.DLL, using the StdCall convention. Each one returns an
        /// Int32 that the caller has to interpret.
        /// </summary>
        [DllImport("termb.DLL", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 CVR_InitComm(Int32 iPort);
        [DllImport("termb.DLL", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 CVR_CloseComm();

        [DllImport("termb.DLL", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 CVR_Authenticate();

        [DllImport("termb.DLL", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 CVR_Read_Content(Int32 iActive);

        /// <summary>
        /// The Get* functions receive a reference to the first element of a caller-owned byte
        /// array, so only a pointer reaches native code. The array must already be large enough for
        /// whatever is written, and strLen is passed by reference so native code can read and
        /// update it.
        /// </summary>
        [DllImport("termb.DLL", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetPeopleName(ref byte strTmp, ref Int32 strLen);

        [DllImport("termb.DLL", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetPeopleIDCode(ref byte strTmp, ref Int32 strLen);

        [DllImport("termb.DLL", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetPeopleSex(ref byte strTmp, ref Int32 strLen);

        [DllImport("termb.DLL", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetPeopleNation(ref byte strTmp, ref Int32 strLen);

        [DllImport("termb.DLL", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetPeopleBirthday(ref byte strTmp, ref Int32 strLen);

        [DllImport("termb.DLL", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetPeopleAddress(ref byte strTmp, ref Int32 strLen);

        [DllImport("termb.DLL", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetDepartment(ref byte strTmp, ref Int32 strLen);

        [DllImport("termb.DLL", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetStartDate(ref byte strTmp, ref Int32 strLen);

        [DllImport("termb.DLL", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetEndDate(ref byte strTmp, ref Int32 strLen);

        [DllImport("termb.DLL", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetBMPData(ref byte strTmp, ref Int32 strLen);


        /// <summary>
        /// ReleaseCapture frees the mouse from the control that took the click, so the system move
        /// command sent next can take over the drag.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        //声明拖动窗体函数
        public static extern bool ReleaseCapture();
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);



        /// <summary>
        /// InitializeComponent has to run first because it creates every control field used later.
        /// The flag is only stored here.
        /// </summary>
        public Form1(bool ismessage)
        {
            InitializeComponent();
            ISMessage = ismessage;
        }
        /// <summary>
        /// 返回当前窗口设置的默认打印机名称
        /// </summary>
        public string SetDefaultPrintName
        {
            get { return DefaultPrinterName; }
            // Trims the value and writes it to both printer-name fields, so the active printer
            // resets to the new default. A null value throws at Trim.
            set { DefaultPrinterName = value.Trim(); PrinterName = value.Trim(); }
        }

        public string Xueuu_url
        {
            get { return _Xueuu_url; }
            // All three login setters trim their input, and a null value throws at Trim.
            set { _Xueuu_url = value.Trim(); }
        }

        public string Xueuu_user
        {
            get { return _Xueuu_user; }
            set { _Xueuu_user = value.Trim(); }
        }

        public string Xueuu_pw
        {
            get { return _Xueuu_pw; }
            set { _Xueuu_pw = value.Trim(); }
        }
        /// <summary>
        /// 返回照片打印流程（进度条）并修改
        /// </summary>
        public int PhotoProgress
        {
            // Reads and writes the progress bar directly. A value outside the bar's
            // Minimum..Maximum range makes ProgressBar throw ArgumentOutOfRangeException.
            get { return loadpic.Value; }
            set { loadpic.Value = value; }
        }

        /// <summary>
        /// 绘制窗体的圆角
        /// </summary>
        /// <param name="sender">窗体</param>
        /// <param name="p">半径</param>
        /// <param name="pl">圆滑度0.008</param>
        private void DrawWindow(Control sender, int p, double pl)
        {
            // Builds a closed curve through eight points, two per corner, each pulled in by p, and
            // pl sets the curve tension. For example, with p = 5 on a 970x671 form, the top edge
            // runs from (5,0) to (964,0) and the right edge from (970,7) to (970,664). With p = 0
            // and tension 0 the shape is almost a full rectangle.
            System.Drawing.Drawing2D.GraphicsPath objRoundRectPath = new System.Drawing.Drawing2D.GraphicsPath();
            objRoundRectPath.AddClosedCurve(new Point[] 
											{
												new Point(0, p),
												new Point(p, 0),
												new Point(sender.Width-p-1, 0),
												new Point(sender.Width, p+2),
												new Point(sender.Width, sender.Height-p-2),
												new Point(sender.Width-p-2, sender.Height),
												new Point(p+1, sender.Height),
												new Point(0, sender.Height-p-1)
											}, (float)pl);
            // The old region is kept so it can be disposed only after the new one is assigned, so
            // the control never holds a region that has already been disposed.
            System.Drawing.Region oldRegion = sender.Region;
            sender.Region = new System.Drawing.Region(objRoundRectPath);
            objRoundRectPath.Dispose();
            if (oldRegion != null) oldRegion.Dispose();
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The background resource is loaded on the first paint and cached in _BackImage. It is
            // drawn unscaled at the top-left corner, after base.OnPaint, so it covers whatever the
            // base class painted.
            if (_BackImage == null)
            {
                _BackImage = global::DralaDex.Properties.Resources.main3;
            }
            e.Graphics.DrawImage(_BackImage, 0, 0);
        }

        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
            // Every click on the form also ends title editing. A non-empty trimmed title is saved
            // to self_info.ini, which Form1_Load reads back at the next start, and to
            // CStaticObject.Tit. Empty text is dropped, but the label is shown again anyway.
            if (tb_title.Text.Trim() != string.Empty)
            {
                CLog log = new CLog();
                log.WriteLog(System.AppDomain.CurrentDomain.BaseDirectory + "self_info.ini", tb_title.Text.Trim());
                CStaticObject.Tit = tb_title.Text.Trim();
            }
            label_title.Visible = true;
            tb_title.Visible = false;
        }

        private void ChangeWindowState(bool isMax)
        {
            // Maximized mode clears the rounding by using p = 0 and tension 0. Normal mode sets
            // the size before calling DrawWindow so the region matches the new bounds.
            if (isMax)
            {
                this.WindowState = FormWindowState.Maximized;
                this.DrawWindow(this, 0, 0);
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
                this.Width = 970;
                this.Height = 671;
                this.DrawWindow(this, 5, 0.008);
                // Centers the window in the primary work area using integer division. For example,
                // on a 1920x1040 work area, Left = (1920-970)/2 = 475 and Top = (1040-671)/2 =
                // 184.
                this.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
                this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Sets window size, shape and position before anything else loads.
            ChangeWindowState(false);
            //初始化变量
            CXmlOperation xml = new CXmlOperation();
            CPublic cp = new CPublic();

            CLog log = new CLog();

            // Stores the assembly version string for shared use.
            CStaticObject.PV = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            //清理之前的遗留文件
            if (!Directory.Exists(System.AppDomain.CurrentDomain.BaseDirectory + "temporary\\"))
            {
                Directory.CreateDirectory(System.AppDomain.CurrentDomain.BaseDirectory + "temporary\\");
            }
            string[] files = Directory.GetFiles(System.AppDomain.CurrentDomain.BaseDirectory + "temporary\\");
            for (int i = 0; i < files.Length; i++)
            {
                if (File.Exists(files[i]))
                {
                    File.Delete(files[i]);
                }
            }
            // Compared case-sensitively against "true", unlike the three checkbox settings below,
            // which lower-case first. Any other value hides the about, update and help entries and
            // sets a generic title.
            if (xml.XmlReader("copyright").Trim().Equals("true"))
            {
                CStaticObject.Tit = "咔咔证照大师－专业证照拍摄采集系统";
                StartUpdate(false);//在线更新

            }
            else
            {
                this.lk_about.Visible = false;
                this.link_update.Visible = false;
                pictureBox1.Visible = false;
                this.新版本ToolStripMenuItem.Visible = false;
                this.帮助HToolStripMenuItem1.Visible = false;
                this.关于ToolStripMenuItem.Visible = false;
                CStaticObject.Tit = "专业证照拍摄采集系统";
            }
            // Places the title text box exactly over the title label so the two can swap in place.
            this.tb_title.Left = this.label_title.Left;
            StringBuilder title = log.ReadLog(System.AppDomain.CurrentDomain.BaseDirectory + "self_info.ini", Encoding.Default);
            if (title != null && title.Length > 0)
            {
                CStaticObject.Tit = title.ToString().Trim();
            
            }
            // Starts on the picture panel. The data panel is moved to the same position so
            // switching between them swaps in place.
            panel_pic.Visible = true;
            panel_data.Visible = false;

            this.panel_data.Top = this.panel_pic.Top;
            this.panel_data.Left = this.panel_pic.Left;

            PicBoxs[0] = this.pb_Show_1;
            PicBoxs[1] = this.pb_Show_2;
            PicBoxs[2] = this.pb_Show_3;
            PicBoxs[3] = this.pb_Show_4;
            PicBoxs[4] = this.pb_Show_5;
            PicBoxs[5] = this.pb_Show_6;
            PicBoxs[6] = this.pb_Show_7;
            PicBoxs[7] = this.pb_Show_8;
            PicBoxs[8] = this.pb_Show_9;
            PicBoxs[9] = this.pb_Show_10;
            PicBoxs[10] = this.pb_Show_11;
            PicBoxs[11] = this.pb_Show_12;



            PicBoxs_num[0] = this.pb_n1;
            PicBoxs_num[1] = this.pb_n2;
            PicBoxs_num[2] = this.pb_n3;
            PicBoxs_num[3] = this.pb_n4;
            PicBoxs_num[4] = this.pb_n5;
            PicBoxs_num[5] = this.pb_n6;
            PicBoxs_num[6] = this.pb_n7;
            PicBoxs_num[7] = this.pb_n8;
            PicBoxs_num[8] = this.pb_n9;
            PicBoxs_num[9] = this.pb_n10;
            PicBoxs_num[10] = this.pb_n11;
            PicBoxs_num[11] = this.pb_n12;

            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    PicInfos[i, j] = string.Empty;
                }
            }

            // Each checkbox mirrors its XML entry. Only "true", after trimming and ignoring case,
            // checks it; an empty or any other value unchecks it.
            if (xml.XmlReader("autoClearBack").Trim().ToLower() == "true")
            {
                cb_autoBackClear.Checked = true;
            }
            else
            {
                cb_autoBackClear.Checked = false;
            }

            if (xml.XmlReader("defaultImport").Trim().ToLower() == "true")
            {
                cb_default_from.Checked = true;
            }
            else
            {
                cb_default_from.Checked = false;
            }

            if (xml.XmlReader("autoCheckLAB").Trim().ToLower() == "true")
            {
                cb_lab.Checked = true;
            }
            else
            {
                cb_lab.Checked = false;
            }
            //打印参数
            DefaultPrinterName = xml.XmlReader("PrintName").Trim();
            DefaultPrinterPaper = xml.XmlReader("PrintPaper").Trim();
            DefaultPrinterResolution = xml.XmlReader("PrintResolution").Trim();
            DefaultPaperSource = xml.XmlReader("PaperSource").Trim();
            PrinterName = DefaultPrinterName;
            string sn = CStaticObject.SN;
            // The stored login entries are decrypted with CStaticObject.SN as one argument. If the
            // URL entry is empty, none of the three entries is read.
            if (xml.XmlReader("xueuu_url").Trim() != string.Empty)
            {
                _Xueuu_url = cp.Decryption(xml.XmlReader("xueuu_url").Trim(), sn, "DECRYPTION_KEY_PLACEHOLDER");
                _Xueuu_user = cp.Decryption(xml.XmlReader("xueuu_user").Trim(), sn, "DECRYPTION_KEY_PLACEHOLDER");
                _Xueuu_pw = cp.Decryption(xml.XmlReader("xueuu_pw").Trim(), sn, "DECRYPTION_KEY_PLACEHOLDER");
            }

            // The four timers start only after the slot arrays, checkboxes and settings above have
            // been set.
            timer1.Start();
            timer2.Start();
            timer3.Start();
            timer_cvr.Start();
        }

        private void uc_mode_Click(object sender, EventArgs e)
        {
            // In mode 1, a hint is shown 110 px left of and 30 px above the data tab button, in
            // screen coordinates, and the mode stays 1. Modes 2 and 3 toggle each other, and the
            // button text names the mode just entered. Any other value does nothing.
            switch (work_mode)
            { 
                case 1:
                    frm_mess my_mess = new frm_mess(this.Left + this.ucb_tag_data.Left - 110, this.Top + this.ucb_tag_data.Top - 30, "导入人员列表后即可进入多人采集模式。");
                    my_mess.Show();
                    break;
                case 2:
                    work_mode = 3;
                    uc_mode.ButtonText = "多人采集（先来后到模式）";
                    break;
                case 3:
                    work_mode = 2;
                    uc_mode.ButtonText = "多人采集（顺序叫号模式）";
                    break;
            }
        
        }

        //窗体关闭前
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each camera form is closed only if it was created, and the two are checked
            // independently, so either, both or neither may be open.
            if (_Camera != null)
            {
                _Camera.CloseCamera();//关闭摄像头
            }
            if (_Camera_usb != null)
            {
                _Camera_usb.CloseCamera();//关闭摄像头
            }        
        }
    }
}
