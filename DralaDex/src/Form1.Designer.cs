namespace DralaDex
{
    partial class Form1
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip_main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_OpenPara = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsm_Import = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_ImportPara = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.保存图像ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.图像另存为ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
            this.tsm_Photo = new System.Windows.Forms.ToolStripMenuItem();
            this.曲线调整ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Crop = new System.Windows.Forms.ToolStripMenuItem();
            this.旋转图像ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.手动清理背景ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.自动清理设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsm_PrintView = new System.Windows.Forms.ToolStripMenuItem();
            this.批量打印ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.上传此图像到校园管理系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.从校园网下载照片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            this.打开选图窗口ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
            this.tsm_ClearAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripSeparator();
            this.退出XToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.导入数据ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.清空数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.将数据与图像一起导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出Excel列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出已拍照ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出未拍照ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.批量打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印设置ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.批量上传图像到校园管理系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批量上传日志ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开图像ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.从设备导入图像ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
            this.保存图像ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.图像另存为ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.上传图像到校园网ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
            this.导入数据ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.清空当前数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出图像和数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批量上传图像到校园网ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批量上传日志ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripSeparator();
            this.打印预览ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批量打印ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.批量打印ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripSeparator();
            this.设置SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.图像保存设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.联机导入设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印设置ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripSeparator();
            this.lAB检测参数ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripSeparator();
            this.色彩调整参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.曲线调整参数ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.自动清理背景设置ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripSeparator();
            this.绑定校园管理系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行业与标题ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.图像PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.色彩调整ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.曲线调整ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.旋转图像ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.图像裁剪ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripSeparator();
            this.手动背景清理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripSeparator();
            this.清除当前所有图像ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.新版本ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripSeparator();
            this.退出XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer_cvr = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_title = new System.Windows.Forms.Label();
            this.tb_title = new System.Windows.Forms.TextBox();
            this.link_update = new System.Windows.Forms.LinkLabel();
            this.lk_about = new System.Windows.Forms.LinkLabel();
            this.ub_menu = new DralaDex.selfCtrl.uc_button();
            this.ub_min = new DralaDex.selfCtrl.uc_button();
            this.ub_close = new DralaDex.selfCtrl.uc_button();
            this.ucb_tag_pic = new DralaDex.selfCtrl.uc_button();
            this.ucb_tag_data = new DralaDex.selfCtrl.uc_button();
            this.uc_mode = new DralaDex.selfCtrl.uc_button();
            this.loadpic = new System.Windows.Forms.ProgressBar();
            this.upload_xueuu = new System.Windows.Forms.ProgressBar();
            this.lb_upfile = new System.Windows.Forms.Label();
            this.bucCancel_up = new DralaDex.selfCtrl.uc_button();
            this.pb_n1 = new System.Windows.Forms.Panel();
            this.lb_n1 = new System.Windows.Forms.Label();
            this.pb_n2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pb_n3 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.pb_n4 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.pb_n5 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.pb_n6 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.pb_n7 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.pb_n8 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.pb_n9 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.pb_n10 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.pb_n11 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.pb_n12 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.pb_Show_1 = new System.Windows.Forms.PictureBox();
            this.pb_Show_2 = new System.Windows.Forms.PictureBox();
            this.pb_Show_3 = new System.Windows.Forms.PictureBox();
            this.pb_Show_4 = new System.Windows.Forms.PictureBox();
            this.pb_Show_5 = new System.Windows.Forms.PictureBox();
            this.pb_Show_6 = new System.Windows.Forms.PictureBox();
            this.pb_Show_7 = new System.Windows.Forms.PictureBox();
            this.pb_Show_8 = new System.Windows.Forms.PictureBox();
            this.pb_Show_9 = new System.Windows.Forms.PictureBox();
            this.pb_Show_10 = new System.Windows.Forms.PictureBox();
            this.pb_Show_11 = new System.Windows.Forms.PictureBox();
            this.pb_Show_12 = new System.Windows.Forms.PictureBox();
            this.pb_MainShow = new System.Windows.Forms.PictureBox();
            this.lb_info = new System.Windows.Forms.Label();
            this.lb_size = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lb_l = new System.Windows.Forms.Label();
            this.lb_a = new System.Windows.Forms.Label();
            this.lb_b = new System.Windows.Forms.Label();
            this.lk_color = new System.Windows.Forms.LinkLabel();
            this.lk_quxian = new System.Windows.Forms.LinkLabel();
            this.tb_Search = new System.Windows.Forms.TextBox();
            this.buc_search = new DralaDex.selfCtrl.uc_button();
            this.lk_ss = new System.Windows.Forms.LinkLabel();
            this.buc_crop = new DralaDex.selfCtrl.uc_button();
            this.buc_color = new DralaDex.selfCtrl.uc_button();
            this.buc_curve = new DralaDex.selfCtrl.uc_button();
            this.uc_tool_xz = new DralaDex.selfCtrl.uc_button();
            this.buc_backClear = new DralaDex.selfCtrl.uc_button();
            this.cb_autoBackClear = new System.Windows.Forms.CheckBox();
            this.lk_bk = new System.Windows.Forms.LinkLabel();
            this.lk_handClear = new System.Windows.Forms.LinkLabel();
            this.cb_lab = new System.Windows.Forms.CheckBox();
            this.lk_labPara = new System.Windows.Forms.LinkLabel();
            this.panel_pic = new System.Windows.Forms.Panel();
            this.uc_import = new DralaDex.selfCtrl.uc_button();
            this.lb_import = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tb_tableSearch = new System.Windows.Forms.TextBox();
            this.buc_tableSearch = new DralaDex.selfCtrl.uc_button();
            this.panel_data = new System.Windows.Forms.Panel();
            this.lb_name = new System.Windows.Forms.Label();
            this.tb_name = new System.Windows.Forms.TextBox();
            this.lb_code = new System.Windows.Forms.Label();
            this.tb_code = new System.Windows.Forms.TextBox();
            this.panel_txt = new System.Windows.Forms.Panel();
            this.buc_import = new DralaDex.selfCtrl.uc_button();
            this.lk_openPara = new System.Windows.Forms.LinkLabel();
            this.cb_default_from = new System.Windows.Forms.CheckBox();
            this.buc_save = new DralaDex.selfCtrl.uc_button();
            this.lk_savePara = new System.Windows.Forms.LinkLabel();
            this.lk_saveAS = new System.Windows.Forms.LinkLabel();
            this.buc_buPrint = new DralaDex.selfCtrl.uc_button();
            this.lk_printPara = new System.Windows.Forms.LinkLabel();
            this.lk_printAll = new System.Windows.Forms.LinkLabel();
            this.label_printState = new System.Windows.Forms.Label();
            this.panel_ctrl = new System.Windows.Forms.Panel();
            this.lb_init_mess = new System.Windows.Forms.Label();
            this.lk_init_mess = new System.Windows.Forms.LinkLabel();
            this.panel_init_mess = new System.Windows.Forms.Panel();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip_main.SuspendLayout();
            this.panel_pic.SuspendLayout();
            this.panel_data.SuspendLayout();
            this.panel_txt.SuspendLayout();
            this.panel_ctrl.SuspendLayout();
            this.panel_init_mess.SuspendLayout();
            this.pb_n1.SuspendLayout();
            this.pb_n2.SuspendLayout();
            this.pb_n3.SuspendLayout();
            this.pb_n4.SuspendLayout();
            this.pb_n5.SuspendLayout();
            this.pb_n6.SuspendLayout();
            this.pb_n7.SuspendLayout();
            this.pb_n8.SuspendLayout();
            this.pb_n9.SuspendLayout();
            this.pb_n10.SuspendLayout();
            this.pb_n11.SuspendLayout();
            this.pb_n12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 0;
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_title.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_title.ForeColor = System.Drawing.Color.FromArgb(42, 91, 144);
            this.label_title.Location = new System.Drawing.Point(38, 12);
            this.label_title.Name = "label_title";
            this.label_title.TabIndex = 1;
            this.label_title.Text = "专业证照拍摄采集系统";
            this.label_title.Click += new System.EventHandler(this.label_title_Click);
            // 
            // tb_title
            // 
            this.tb_title.Location = new System.Drawing.Point(38, 8);
            this.tb_title.Name = "tb_title";
            this.tb_title.Size = new System.Drawing.Size(400, 21);
            this.tb_title.TabIndex = 2;
            this.tb_title.Visible = false;
            this.tb_title.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_title_KeyDown);
            // 
            // link_update
            // 
            this.link_update.AutoSize = true;
            this.link_update.Location = new System.Drawing.Point(730, 13);
            this.link_update.Name = "link_update";
            this.link_update.TabIndex = 3;
            this.link_update.TabStop = true;
            this.link_update.Text = "检查新版本";
            this.link_update.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_update_LinkClicked);
            // 
            // lk_about
            // 
            this.lk_about.AutoSize = true;
            this.lk_about.Location = new System.Drawing.Point(805, 13);
            this.lk_about.Name = "lk_about";
            this.lk_about.TabIndex = 4;
            this.lk_about.TabStop = true;
            this.lk_about.Text = "关于";
            this.lk_about.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_about_LinkClicked);
            // 
            // ub_menu
            // 
            this.ub_menu.BackgroundImage = global::DralaDex.Properties.Resources.button_x_1;
            this.ub_menu.Backimage = global::DralaDex.Properties.Resources.button_x_1;
            this.ub_menu.Backimage_down = global::DralaDex.Properties.Resources.button_x_3;
            this.ub_menu.Backimage_enabled = global::DralaDex.Properties.Resources.button_x_4;
            this.ub_menu.Backimage_focus = global::DralaDex.Properties.Resources.button_x_2;
            this.ub_menu.ButtonText = "菜单";
            this.ub_menu.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.ub_menu.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ub_menu.ForeColor = System.Drawing.Color.Black;
            this.ub_menu.Location = new System.Drawing.Point(845, 7);
            this.ub_menu.Name = "ub_menu";
            this.ub_menu.Size = new System.Drawing.Size(50, 22);
            this.ub_menu.TabIndex = 5;
            this.ub_menu.Click += new System.EventHandler(this.ub_menu_Click);
            // 
            // ub_min
            // 
            this.ub_min.BackgroundImage = global::DralaDex.Properties.Resources.ac1;
            this.ub_min.Backimage = global::DralaDex.Properties.Resources.ac1;
            this.ub_min.Backimage_down = global::DralaDex.Properties.Resources.ac2;
            this.ub_min.Backimage_enabled = global::DralaDex.Properties.Resources.ac1;
            this.ub_min.Backimage_focus = global::DralaDex.Properties.Resources.ac2;
            this.ub_min.ButtonText = "－";
            this.ub_min.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.ub_min.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ub_min.ForeColor = System.Drawing.Color.FromArgb(42, 91, 144);
            this.ub_min.Location = new System.Drawing.Point(905, 8);
            this.ub_min.Name = "ub_min";
            this.ub_min.Size = new System.Drawing.Size(21, 21);
            this.ub_min.TabIndex = 6;
            this.ub_min.Click += new System.EventHandler(this.ub_min_Click);
            // 
            // ub_close
            // 
            this.ub_close.BackgroundImage = global::DralaDex.Properties.Resources.ac1;
            this.ub_close.Backimage = global::DralaDex.Properties.Resources.ac1;
            this.ub_close.Backimage_down = global::DralaDex.Properties.Resources.ac2;
            this.ub_close.Backimage_enabled = global::DralaDex.Properties.Resources.ac1;
            this.ub_close.Backimage_focus = global::DralaDex.Properties.Resources.ac2;
            this.ub_close.ButtonText = "";
            this.ub_close.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.ub_close.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ub_close.ForeColor = System.Drawing.Color.FromArgb(42, 91, 144);
            this.ub_close.Location = new System.Drawing.Point(932, 8);
            this.ub_close.Name = "ub_close";
            this.ub_close.Size = new System.Drawing.Size(21, 21);
            this.ub_close.TabIndex = 7;
            this.ub_close.Click += new System.EventHandler(this.ub_close_Click);
            // 
            // ucb_tag_pic
            // 
            this.ucb_tag_pic.BackgroundImage = global::DralaDex.Properties.Resources.tab_n_1;
            this.ucb_tag_pic.Backimage = global::DralaDex.Properties.Resources.tab_n_1;
            this.ucb_tag_pic.Backimage_down = global::DralaDex.Properties.Resources.tab_n_1;
            this.ucb_tag_pic.Backimage_enabled = global::DralaDex.Properties.Resources.tab_n_1;
            this.ucb_tag_pic.Backimage_focus = global::DralaDex.Properties.Resources.tab_n_2;
            this.ucb_tag_pic.ButtonText = "图像处理";
            this.ucb_tag_pic.Color_enabled = System.Drawing.Color.FromArgb(196, 213, 236);
            this.ucb_tag_pic.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucb_tag_pic.ForeColor = System.Drawing.Color.FromArgb(58, 100, 120);
            this.ucb_tag_pic.Location = new System.Drawing.Point(15, 41);
            this.ucb_tag_pic.Name = "ucb_tag_pic";
            this.ucb_tag_pic.Size = new System.Drawing.Size(110, 32);
            this.ucb_tag_pic.TabIndex = 8;
            this.ucb_tag_pic.Click += new System.EventHandler(this.ucb_tag_pic_Click);
            // 
            // ucb_tag_data
            // 
            this.ucb_tag_data.BackgroundImage = global::DralaDex.Properties.Resources.tab_1;
            this.ucb_tag_data.Backimage = global::DralaDex.Properties.Resources.tab_1;
            this.ucb_tag_data.Backimage_down = global::DralaDex.Properties.Resources.tab_1;
            this.ucb_tag_data.Backimage_enabled = global::DralaDex.Properties.Resources.tab_2;
            this.ucb_tag_data.Backimage_focus = global::DralaDex.Properties.Resources.tab_2;
            this.ucb_tag_data.ButtonText = "人员数据";
            this.ucb_tag_data.Color_enabled = System.Drawing.Color.FromArgb(196, 213, 236);
            this.ucb_tag_data.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucb_tag_data.ForeColor = System.Drawing.Color.FromArgb(207, 239, 255);
            this.ucb_tag_data.Location = new System.Drawing.Point(127, 40);
            this.ucb_tag_data.Name = "ucb_tag_data";
            this.ucb_tag_data.Size = new System.Drawing.Size(110, 32);
            this.ucb_tag_data.TabIndex = 9;
            this.ucb_tag_data.Click += new System.EventHandler(this.ucb_tag_data_Click);
            // 
            // uc_mode
            // 
            this.uc_mode.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_mode.Backimage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_mode.Backimage_down = global::DralaDex.Properties.Resources.button_n3;
            this.uc_mode.Backimage_enabled = global::DralaDex.Properties.Resources.button_n4;
            this.uc_mode.Backimage_focus = global::DralaDex.Properties.Resources.button_n2;
            this.uc_mode.ButtonText = "单人采集模式";
            this.uc_mode.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.uc_mode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_mode.ForeColor = System.Drawing.Color.Black;
            this.uc_mode.Location = new System.Drawing.Point(245, 43);
            this.uc_mode.Name = "uc_mode";
            this.uc_mode.Size = new System.Drawing.Size(180, 26);
            this.uc_mode.TabIndex = 10;
            this.uc_mode.Click += new System.EventHandler(this.uc_mode_Click);
            // 
            // loadpic
            // 
            this.loadpic.Location = new System.Drawing.Point(440, 49);
            this.loadpic.Name = "loadpic";
            this.loadpic.Size = new System.Drawing.Size(250, 14);
            this.loadpic.TabIndex = 11;
            // 
            // upload_xueuu
            // 
            this.upload_xueuu.Location = new System.Drawing.Point(440, 49);
            this.upload_xueuu.Name = "upload_xueuu";
            this.upload_xueuu.Size = new System.Drawing.Size(250, 14);
            this.upload_xueuu.TabIndex = 12;
            this.upload_xueuu.Visible = false;
            // 
            // lb_upfile
            // 
            this.lb_upfile.AutoSize = true;
            this.lb_upfile.Location = new System.Drawing.Point(700, 50);
            this.lb_upfile.Name = "lb_upfile";
            this.lb_upfile.TabIndex = 13;
            this.lb_upfile.Text = "正在准备上传";
            this.lb_upfile.Visible = false;
            // 
            // bucCancel_up
            // 
            this.bucCancel_up.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.bucCancel_up.Backimage = global::DralaDex.Properties.Resources.button_n1;
            this.bucCancel_up.Backimage_down = global::DralaDex.Properties.Resources.button_n3;
            this.bucCancel_up.Backimage_enabled = global::DralaDex.Properties.Resources.button_n4;
            this.bucCancel_up.Backimage_focus = global::DralaDex.Properties.Resources.button_n2;
            this.bucCancel_up.ButtonText = "取消上传";
            this.bucCancel_up.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.bucCancel_up.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bucCancel_up.ForeColor = System.Drawing.Color.Black;
            this.bucCancel_up.Location = new System.Drawing.Point(865, 43);
            this.bucCancel_up.Name = "bucCancel_up";
            this.bucCancel_up.Size = new System.Drawing.Size(90, 26);
            this.bucCancel_up.TabIndex = 14;
            this.bucCancel_up.Visible = false;
            this.bucCancel_up.Click += new System.EventHandler(this.bucCancel_up_Click);
            // 
            // pb_n1
            // 
            this.pb_n1.BackColor = System.Drawing.Color.Gray;
            this.pb_n1.Controls.Add(this.lb_n1);
            this.pb_n1.Location = new System.Drawing.Point(386, 11);
            this.pb_n1.Name = "pb_n1";
            this.pb_n1.Size = new System.Drawing.Size(20, 16);
            this.pb_n1.TabIndex = 15;
            this.pb_n1.Visible = false;
            // 
            // lb_n1
            // 
            this.lb_n1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_n1.ForeColor = System.Drawing.Color.White;
            this.lb_n1.Location = new System.Drawing.Point(0, 0);
            this.lb_n1.Name = "lb_n1";
            this.lb_n1.Size = new System.Drawing.Size(20, 16);
            this.lb_n1.TabIndex = 0;
            this.lb_n1.Text = "1";
            this.lb_n1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_n2
            // 
            this.pb_n2.BackColor = System.Drawing.Color.Gray;
            this.pb_n2.Controls.Add(this.label3);
            this.pb_n2.Location = new System.Drawing.Point(491, 11);
            this.pb_n2.Name = "pb_n2";
            this.pb_n2.Size = new System.Drawing.Size(20, 16);
            this.pb_n2.TabIndex = 16;
            this.pb_n2.Visible = false;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "2";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_n3
            // 
            this.pb_n3.BackColor = System.Drawing.Color.Gray;
            this.pb_n3.Controls.Add(this.label5);
            this.pb_n3.Location = new System.Drawing.Point(596, 11);
            this.pb_n3.Name = "pb_n3";
            this.pb_n3.Size = new System.Drawing.Size(20, 16);
            this.pb_n3.TabIndex = 17;
            this.pb_n3.Visible = false;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "3";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_n4
            // 
            this.pb_n4.BackColor = System.Drawing.Color.Gray;
            this.pb_n4.Controls.Add(this.label6);
            this.pb_n4.Location = new System.Drawing.Point(701, 11);
            this.pb_n4.Name = "pb_n4";
            this.pb_n4.Size = new System.Drawing.Size(20, 16);
            this.pb_n4.TabIndex = 18;
            this.pb_n4.Visible = false;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "4";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_n5
            // 
            this.pb_n5.BackColor = System.Drawing.Color.Gray;
            this.pb_n5.Controls.Add(this.label7);
            this.pb_n5.Location = new System.Drawing.Point(386, 138);
            this.pb_n5.Name = "pb_n5";
            this.pb_n5.Size = new System.Drawing.Size(20, 16);
            this.pb_n5.TabIndex = 19;
            this.pb_n5.Visible = false;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = "5";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_n6
            // 
            this.pb_n6.BackColor = System.Drawing.Color.Gray;
            this.pb_n6.Controls.Add(this.label8);
            this.pb_n6.Location = new System.Drawing.Point(491, 138);
            this.pb_n6.Name = "pb_n6";
            this.pb_n6.Size = new System.Drawing.Size(20, 16);
            this.pb_n6.TabIndex = 20;
            this.pb_n6.Visible = false;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "6";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_n7
            // 
            this.pb_n7.BackColor = System.Drawing.Color.Gray;
            this.pb_n7.Controls.Add(this.label9);
            this.pb_n7.Location = new System.Drawing.Point(596, 138);
            this.pb_n7.Name = "pb_n7";
            this.pb_n7.Size = new System.Drawing.Size(20, 16);
            this.pb_n7.TabIndex = 21;
            this.pb_n7.Visible = false;
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(20, 16);
            this.label9.TabIndex = 0;
            this.label9.Text = "7";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_n8
            // 
            this.pb_n8.BackColor = System.Drawing.Color.Gray;
            this.pb_n8.Controls.Add(this.label10);
            this.pb_n8.Location = new System.Drawing.Point(701, 138);
            this.pb_n8.Name = "pb_n8";
            this.pb_n8.Size = new System.Drawing.Size(20, 16);
            this.pb_n8.TabIndex = 22;
            this.pb_n8.Visible = false;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 16);
            this.label10.TabIndex = 0;
            this.label10.Text = "8";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_n9
            // 
            this.pb_n9.BackColor = System.Drawing.Color.Gray;
            this.pb_n9.Controls.Add(this.label11);
            this.pb_n9.Location = new System.Drawing.Point(386, 265);
            this.pb_n9.Name = "pb_n9";
            this.pb_n9.Size = new System.Drawing.Size(20, 16);
            this.pb_n9.TabIndex = 23;
            this.pb_n9.Visible = false;
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(20, 16);
            this.label11.TabIndex = 0;
            this.label11.Text = "9";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_n10
            // 
            this.pb_n10.BackColor = System.Drawing.Color.Gray;
            this.pb_n10.Controls.Add(this.label12);
            this.pb_n10.Location = new System.Drawing.Point(491, 265);
            this.pb_n10.Name = "pb_n10";
            this.pb_n10.Size = new System.Drawing.Size(20, 16);
            this.pb_n10.TabIndex = 24;
            this.pb_n10.Visible = false;
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(20, 16);
            this.label12.TabIndex = 0;
            this.label12.Text = "10";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_n11
            // 
            this.pb_n11.BackColor = System.Drawing.Color.Gray;
            this.pb_n11.Controls.Add(this.label13);
            this.pb_n11.Location = new System.Drawing.Point(596, 265);
            this.pb_n11.Name = "pb_n11";
            this.pb_n11.Size = new System.Drawing.Size(20, 16);
            this.pb_n11.TabIndex = 25;
            this.pb_n11.Visible = false;
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(20, 16);
            this.label13.TabIndex = 0;
            this.label13.Text = "11";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_n12
            // 
            this.pb_n12.BackColor = System.Drawing.Color.Gray;
            this.pb_n12.Controls.Add(this.label14);
            this.pb_n12.Location = new System.Drawing.Point(701, 265);
            this.pb_n12.Name = "pb_n12";
            this.pb_n12.Size = new System.Drawing.Size(20, 16);
            this.pb_n12.TabIndex = 26;
            this.pb_n12.Visible = false;
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 16);
            this.label14.TabIndex = 0;
            this.label14.Text = "12";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_Show_1
            // 
            this.pb_Show_1.BackColor = System.Drawing.Color.White;
            this.pb_Show_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Show_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_Show_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_Show_1.Location = new System.Drawing.Point(385, 10);
            this.pb_Show_1.Name = "pb_Show_1";
            this.pb_Show_1.Click += new System.EventHandler(this.pb_Show_Click);
            this.pb_Show_1.Size = new System.Drawing.Size(95, 117);
            this.pb_Show_1.TabIndex = 27;
            // 
            // pb_Show_2
            // 
            this.pb_Show_2.BackColor = System.Drawing.Color.White;
            this.pb_Show_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Show_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_Show_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_Show_2.Location = new System.Drawing.Point(490, 10);
            this.pb_Show_2.Name = "pb_Show_2";
            this.pb_Show_2.Click += new System.EventHandler(this.pb_Show_Click);
            this.pb_Show_2.Size = new System.Drawing.Size(95, 117);
            this.pb_Show_2.TabIndex = 28;
            // 
            // pb_Show_3
            // 
            this.pb_Show_3.BackColor = System.Drawing.Color.White;
            this.pb_Show_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Show_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_Show_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_Show_3.Location = new System.Drawing.Point(595, 10);
            this.pb_Show_3.Name = "pb_Show_3";
            this.pb_Show_3.Click += new System.EventHandler(this.pb_Show_Click);
            this.pb_Show_3.Size = new System.Drawing.Size(95, 117);
            this.pb_Show_3.TabIndex = 29;
            // 
            // pb_Show_4
            // 
            this.pb_Show_4.BackColor = System.Drawing.Color.White;
            this.pb_Show_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Show_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_Show_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_Show_4.Location = new System.Drawing.Point(700, 10);
            this.pb_Show_4.Name = "pb_Show_4";
            this.pb_Show_4.Click += new System.EventHandler(this.pb_Show_Click);
            this.pb_Show_4.Size = new System.Drawing.Size(95, 117);
            this.pb_Show_4.TabIndex = 30;
            // 
            // pb_Show_5
            // 
            this.pb_Show_5.BackColor = System.Drawing.Color.White;
            this.pb_Show_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Show_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_Show_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_Show_5.Location = new System.Drawing.Point(385, 137);
            this.pb_Show_5.Name = "pb_Show_5";
            this.pb_Show_5.Click += new System.EventHandler(this.pb_Show_Click);
            this.pb_Show_5.Size = new System.Drawing.Size(95, 117);
            this.pb_Show_5.TabIndex = 31;
            // 
            // pb_Show_6
            // 
            this.pb_Show_6.BackColor = System.Drawing.Color.White;
            this.pb_Show_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Show_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_Show_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_Show_6.Location = new System.Drawing.Point(490, 137);
            this.pb_Show_6.Name = "pb_Show_6";
            this.pb_Show_6.Click += new System.EventHandler(this.pb_Show_Click);
            this.pb_Show_6.Size = new System.Drawing.Size(95, 117);
            this.pb_Show_6.TabIndex = 32;
            // 
            // pb_Show_7
            // 
            this.pb_Show_7.BackColor = System.Drawing.Color.White;
            this.pb_Show_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Show_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_Show_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_Show_7.Location = new System.Drawing.Point(595, 137);
            this.pb_Show_7.Name = "pb_Show_7";
            this.pb_Show_7.Click += new System.EventHandler(this.pb_Show_Click);
            this.pb_Show_7.Size = new System.Drawing.Size(95, 117);
            this.pb_Show_7.TabIndex = 33;
            // 
            // pb_Show_8
            // 
            this.pb_Show_8.BackColor = System.Drawing.Color.White;
            this.pb_Show_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Show_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_Show_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_Show_8.Location = new System.Drawing.Point(700, 137);
            this.pb_Show_8.Name = "pb_Show_8";
            this.pb_Show_8.Click += new System.EventHandler(this.pb_Show_Click);
            this.pb_Show_8.Size = new System.Drawing.Size(95, 117);
            this.pb_Show_8.TabIndex = 34;
            // 
            // pb_Show_9
            // 
            this.pb_Show_9.BackColor = System.Drawing.Color.White;
            this.pb_Show_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Show_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_Show_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_Show_9.Location = new System.Drawing.Point(385, 264);
            this.pb_Show_9.Name = "pb_Show_9";
            this.pb_Show_9.Click += new System.EventHandler(this.pb_Show_Click);
            this.pb_Show_9.Size = new System.Drawing.Size(95, 117);
            this.pb_Show_9.TabIndex = 35;
            // 
            // pb_Show_10
            // 
            this.pb_Show_10.BackColor = System.Drawing.Color.White;
            this.pb_Show_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Show_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_Show_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_Show_10.Location = new System.Drawing.Point(490, 264);
            this.pb_Show_10.Name = "pb_Show_10";
            this.pb_Show_10.Click += new System.EventHandler(this.pb_Show_Click);
            this.pb_Show_10.Size = new System.Drawing.Size(95, 117);
            this.pb_Show_10.TabIndex = 36;
            // 
            // pb_Show_11
            // 
            this.pb_Show_11.BackColor = System.Drawing.Color.White;
            this.pb_Show_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Show_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_Show_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_Show_11.Location = new System.Drawing.Point(595, 264);
            this.pb_Show_11.Name = "pb_Show_11";
            this.pb_Show_11.Click += new System.EventHandler(this.pb_Show_Click);
            this.pb_Show_11.Size = new System.Drawing.Size(95, 117);
            this.pb_Show_11.TabIndex = 37;
            // 
            // pb_Show_12
            // 
            this.pb_Show_12.BackColor = System.Drawing.Color.White;
            this.pb_Show_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Show_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_Show_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_Show_12.Location = new System.Drawing.Point(700, 264);
            this.pb_Show_12.Name = "pb_Show_12";
            this.pb_Show_12.Click += new System.EventHandler(this.pb_Show_Click);
            this.pb_Show_12.Size = new System.Drawing.Size(95, 117);
            this.pb_Show_12.TabIndex = 38;
            // 
            // pb_MainShow
            // 
            this.pb_MainShow.BackColor = System.Drawing.Color.White;
            this.pb_MainShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_MainShow.ContextMenuStrip = this.contextMenuStrip1;
            this.pb_MainShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_MainShow.Location = new System.Drawing.Point(10, 10);
            this.pb_MainShow.Name = "pb_MainShow";
            this.pb_MainShow.Size = new System.Drawing.Size(358, 441);
            this.pb_MainShow.TabIndex = 39;
            this.pb_MainShow.DoubleClick += new System.EventHandler(this.pb_MainShow_DoubleClick);
            // 
            // lb_info
            // 
            this.lb_info.AutoSize = true;
            this.lb_info.Location = new System.Drawing.Point(10, 461);
            this.lb_info.Name = "lb_info";
            this.lb_info.TabIndex = 40;
            this.lb_info.Text = "大小：";
            // 
            // lb_size
            // 
            this.lb_size.AutoSize = true;
            this.lb_size.Location = new System.Drawing.Point(46, 461);
            this.lb_size.Name = "lb_size";
            this.lb_size.TabIndex = 41;
            this.lb_size.Text = "0K";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(100, 461);
            this.label4.Name = "label4";
            this.label4.TabIndex = 42;
            this.label4.Text = "LAB：";
            // 
            // lb_l
            // 
            this.lb_l.AutoSize = true;
            this.lb_l.Location = new System.Drawing.Point(136, 461);
            this.lb_l.Name = "lb_l";
            this.lb_l.TabIndex = 43;
            this.lb_l.Text = "0";
            // 
            // lb_a
            // 
            this.lb_a.AutoSize = true;
            this.lb_a.Location = new System.Drawing.Point(166, 461);
            this.lb_a.Name = "lb_a";
            this.lb_a.TabIndex = 44;
            this.lb_a.Text = "0";
            // 
            // lb_b
            // 
            this.lb_b.AutoSize = true;
            this.lb_b.Location = new System.Drawing.Point(196, 461);
            this.lb_b.Name = "lb_b";
            this.lb_b.TabIndex = 45;
            this.lb_b.Text = "0";
            // 
            // lk_color
            // 
            this.lk_color.AutoSize = true;
            this.lk_color.Location = new System.Drawing.Point(250, 461);
            this.lk_color.Name = "lk_color";
            this.lk_color.TabIndex = 46;
            this.lk_color.TabStop = true;
            this.lk_color.Text = "色彩调整";
            this.lk_color.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_color_LinkClicked);
            // 
            // lk_quxian
            // 
            this.lk_quxian.AutoSize = true;
            this.lk_quxian.Location = new System.Drawing.Point(310, 461);
            this.lk_quxian.Name = "lk_quxian";
            this.lk_quxian.TabIndex = 47;
            this.lk_quxian.TabStop = true;
            this.lk_quxian.Text = "曲线调整";
            this.lk_quxian.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_quxian_LinkClicked);
            // 
            // tb_Search
            // 
            this.tb_Search.ForeColor = System.Drawing.Color.DarkGray;
            this.tb_Search.Location = new System.Drawing.Point(385, 395);
            this.tb_Search.Name = "tb_Search";
            this.tb_Search.Size = new System.Drawing.Size(205, 21);
            this.tb_Search.TabIndex = 48;
            this.tb_Search.Text = "输入要查找的证件号…";
            this.tb_Search.GotFocus += new System.EventHandler(this.tb_Search_GotFocus);
            this.tb_Search.Leave += new System.EventHandler(this.tb_Search_Leave);
            this.tb_Search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Search_KeyDown);
            // 
            // buc_search
            // 
            this.buc_search.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.buc_search.Backimage = global::DralaDex.Properties.Resources.button_n1;
            this.buc_search.Backimage_down = global::DralaDex.Properties.Resources.button_n3;
            this.buc_search.Backimage_enabled = global::DralaDex.Properties.Resources.button_n4;
            this.buc_search.Backimage_focus = global::DralaDex.Properties.Resources.button_n2;
            this.buc_search.ButtonText = "查找";
            this.buc_search.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.buc_search.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buc_search.ForeColor = System.Drawing.Color.Black;
            this.buc_search.Location = new System.Drawing.Point(596, 393);
            this.buc_search.Name = "buc_search";
            this.buc_search.Size = new System.Drawing.Size(90, 26);
            this.buc_search.TabIndex = 49;
            this.buc_search.Click += new System.EventHandler(this.buc_search_Click);
            // 
            // lk_ss
            // 
            this.lk_ss.AutoSize = true;
            this.lk_ss.Location = new System.Drawing.Point(700, 399);
            this.lk_ss.Name = "lk_ss";
            this.lk_ss.TabIndex = 50;
            this.lk_ss.TabStop = true;
            this.lk_ss.Text = "打开选图窗口»";
            this.lk_ss.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_ss_LinkClicked);
            // 
            // buc_crop
            // 
            this.buc_crop.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.buc_crop.Backimage = global::DralaDex.Properties.Resources.button_n1;
            this.buc_crop.Backimage_down = global::DralaDex.Properties.Resources.button_n3;
            this.buc_crop.Backimage_enabled = global::DralaDex.Properties.Resources.button_n4;
            this.buc_crop.Backimage_focus = global::DralaDex.Properties.Resources.button_n2;
            this.buc_crop.ButtonText = "裁剪";
            this.buc_crop.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.buc_crop.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buc_crop.ForeColor = System.Drawing.Color.Black;
            this.buc_crop.Location = new System.Drawing.Point(825, 10);
            this.buc_crop.Name = "buc_crop";
            this.buc_crop.Size = new System.Drawing.Size(90, 26);
            this.buc_crop.TabIndex = 51;
            this.buc_crop.Click += new System.EventHandler(this.buc_crop_Click);
            // 
            // buc_color
            // 
            this.buc_color.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.buc_color.Backimage = global::DralaDex.Properties.Resources.button_n1;
            this.buc_color.Backimage_down = global::DralaDex.Properties.Resources.button_n3;
            this.buc_color.Backimage_enabled = global::DralaDex.Properties.Resources.button_n4;
            this.buc_color.Backimage_focus = global::DralaDex.Properties.Resources.button_n2;
            this.buc_color.ButtonText = "色彩";
            this.buc_color.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.buc_color.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buc_color.ForeColor = System.Drawing.Color.Black;
            this.buc_color.Location = new System.Drawing.Point(825, 42);
            this.buc_color.Name = "buc_color";
            this.buc_color.Size = new System.Drawing.Size(90, 26);
            this.buc_color.TabIndex = 52;
            this.buc_color.Click += new System.EventHandler(this.buc_color_Click);
            // 
            // buc_curve
            // 
            this.buc_curve.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.buc_curve.Backimage = global::DralaDex.Properties.Resources.button_n1;
            this.buc_curve.Backimage_down = global::DralaDex.Properties.Resources.button_n3;
            this.buc_curve.Backimage_enabled = global::DralaDex.Properties.Resources.button_n4;
            this.buc_curve.Backimage_focus = global::DralaDex.Properties.Resources.button_n2;
            this.buc_curve.ButtonText = "曲线";
            this.buc_curve.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.buc_curve.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buc_curve.ForeColor = System.Drawing.Color.Black;
            this.buc_curve.Location = new System.Drawing.Point(825, 74);
            this.buc_curve.Name = "buc_curve";
            this.buc_curve.Size = new System.Drawing.Size(90, 26);
            this.buc_curve.TabIndex = 53;
            this.buc_curve.Click += new System.EventHandler(this.buc_curve_Click);
            // 
            // uc_tool_xz
            // 
            this.uc_tool_xz.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_tool_xz.Backimage = global::DralaDex.Properties.Resources.button_n1;
            this.uc_tool_xz.Backimage_down = global::DralaDex.Properties.Resources.button_n3;
            this.uc_tool_xz.Backimage_enabled = global::DralaDex.Properties.Resources.button_n4;
            this.uc_tool_xz.Backimage_focus = global::DralaDex.Properties.Resources.button_n2;
            this.uc_tool_xz.ButtonText = "旋转";
            this.uc_tool_xz.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.uc_tool_xz.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_tool_xz.ForeColor = System.Drawing.Color.Black;
            this.uc_tool_xz.Location = new System.Drawing.Point(825, 106);
            this.uc_tool_xz.Name = "uc_tool_xz";
            this.uc_tool_xz.Size = new System.Drawing.Size(90, 26);
            this.uc_tool_xz.TabIndex = 54;
            this.uc_tool_xz.Click += new System.EventHandler(this.uc_tool_xz_Click);
            // 
            // buc_backClear
            // 
            this.buc_backClear.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.buc_backClear.Backimage = global::DralaDex.Properties.Resources.button_n1;
            this.buc_backClear.Backimage_down = global::DralaDex.Properties.Resources.button_n3;
            this.buc_backClear.Backimage_enabled = global::DralaDex.Properties.Resources.button_n4;
            this.buc_backClear.Backimage_focus = global::DralaDex.Properties.Resources.button_n2;
            this.buc_backClear.ButtonText = "背景去除";
            this.buc_backClear.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.buc_backClear.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buc_backClear.ForeColor = System.Drawing.Color.Black;
            this.buc_backClear.Location = new System.Drawing.Point(825, 138);
            this.buc_backClear.Name = "buc_backClear";
            this.buc_backClear.Size = new System.Drawing.Size(90, 26);
            this.buc_backClear.TabIndex = 55;
            this.buc_backClear.Click += new System.EventHandler(this.buc_backClear_Click);
            // 
            // cb_autoBackClear
            // 
            this.cb_autoBackClear.AutoSize = true;
            this.cb_autoBackClear.Location = new System.Drawing.Point(825, 182);
            this.cb_autoBackClear.Name = "cb_autoBackClear";
            this.cb_autoBackClear.TabIndex = 56;
            this.cb_autoBackClear.Text = "自动清理背景";
            this.cb_autoBackClear.UseVisualStyleBackColor = true;
            this.cb_autoBackClear.CheckedChanged += new System.EventHandler(this.cb_autoBackClear_CheckedChanged);
            // 
            // lk_bk
            // 
            this.lk_bk.AutoSize = true;
            this.lk_bk.Location = new System.Drawing.Point(843, 202);
            this.lk_bk.Name = "lk_bk";
            this.lk_bk.TabIndex = 57;
            this.lk_bk.TabStop = true;
            this.lk_bk.Text = "设置";
            this.lk_bk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_bk_LinkClicked);
            // 
            // lk_handClear
            // 
            this.lk_handClear.AutoSize = true;
            this.lk_handClear.Location = new System.Drawing.Point(875, 202);
            this.lk_handClear.Name = "lk_handClear";
            this.lk_handClear.TabIndex = 58;
            this.lk_handClear.TabStop = true;
            this.lk_handClear.Text = "手动清理";
            this.lk_handClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_handClear_LinkClicked);
            // 
            // cb_lab
            // 
            this.cb_lab.AutoSize = true;
            this.cb_lab.Location = new System.Drawing.Point(825, 232);
            this.cb_lab.Name = "cb_lab";
            this.cb_lab.TabIndex = 59;
            this.cb_lab.Text = "LAB检测";
            this.cb_lab.UseVisualStyleBackColor = true;
            this.cb_lab.CheckedChanged += new System.EventHandler(this.cb_lab_CheckedChanged);
            // 
            // lk_labPara
            // 
            this.lk_labPara.AutoSize = true;
            this.lk_labPara.Location = new System.Drawing.Point(843, 252);
            this.lk_labPara.Name = "lk_labPara";
            this.lk_labPara.TabIndex = 60;
            this.lk_labPara.TabStop = true;
            this.lk_labPara.Text = "检测参数";
            this.lk_labPara.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_labPara_LinkClicked);
            // 
            // panel_pic
            // 
            this.panel_pic.Controls.Add(this.pb_n1);
            this.panel_pic.Controls.Add(this.pb_n2);
            this.panel_pic.Controls.Add(this.pb_n3);
            this.panel_pic.Controls.Add(this.pb_n4);
            this.panel_pic.Controls.Add(this.pb_n5);
            this.panel_pic.Controls.Add(this.pb_n6);
            this.panel_pic.Controls.Add(this.pb_n7);
            this.panel_pic.Controls.Add(this.pb_n8);
            this.panel_pic.Controls.Add(this.pb_n9);
            this.panel_pic.Controls.Add(this.pb_n10);
            this.panel_pic.Controls.Add(this.pb_n11);
            this.panel_pic.Controls.Add(this.pb_n12);
            this.panel_pic.Controls.Add(this.pb_Show_1);
            this.panel_pic.Controls.Add(this.pb_Show_2);
            this.panel_pic.Controls.Add(this.pb_Show_3);
            this.panel_pic.Controls.Add(this.pb_Show_4);
            this.panel_pic.Controls.Add(this.pb_Show_5);
            this.panel_pic.Controls.Add(this.pb_Show_6);
            this.panel_pic.Controls.Add(this.pb_Show_7);
            this.panel_pic.Controls.Add(this.pb_Show_8);
            this.panel_pic.Controls.Add(this.pb_Show_9);
            this.panel_pic.Controls.Add(this.pb_Show_10);
            this.panel_pic.Controls.Add(this.pb_Show_11);
            this.panel_pic.Controls.Add(this.pb_Show_12);
            this.panel_pic.Controls.Add(this.pb_MainShow);
            this.panel_pic.Controls.Add(this.lb_info);
            this.panel_pic.Controls.Add(this.lb_size);
            this.panel_pic.Controls.Add(this.label4);
            this.panel_pic.Controls.Add(this.lb_l);
            this.panel_pic.Controls.Add(this.lb_a);
            this.panel_pic.Controls.Add(this.lb_b);
            this.panel_pic.Controls.Add(this.lk_color);
            this.panel_pic.Controls.Add(this.lk_quxian);
            this.panel_pic.Controls.Add(this.tb_Search);
            this.panel_pic.Controls.Add(this.buc_search);
            this.panel_pic.Controls.Add(this.lk_ss);
            this.panel_pic.Controls.Add(this.buc_crop);
            this.panel_pic.Controls.Add(this.buc_color);
            this.panel_pic.Controls.Add(this.buc_curve);
            this.panel_pic.Controls.Add(this.uc_tool_xz);
            this.panel_pic.Controls.Add(this.buc_backClear);
            this.panel_pic.Controls.Add(this.cb_autoBackClear);
            this.panel_pic.Controls.Add(this.lk_bk);
            this.panel_pic.Controls.Add(this.lk_handClear);
            this.panel_pic.Controls.Add(this.cb_lab);
            this.panel_pic.Controls.Add(this.lk_labPara);
            this.panel_pic.BackColor = System.Drawing.Color.FromArgb(220, 225, 232);
            this.panel_pic.Location = new System.Drawing.Point(15, 72);
            this.panel_pic.Name = "panel_pic";
            this.panel_pic.Size = new System.Drawing.Size(940, 482);
            this.panel_pic.TabIndex = 61;
            // 
            // uc_import
            // 
            this.uc_import.BackgroundImage = global::DralaDex.Properties.Resources.button1;
            this.uc_import.Backimage = global::DralaDex.Properties.Resources.button1;
            this.uc_import.Backimage_down = global::DralaDex.Properties.Resources.button3;
            this.uc_import.Backimage_enabled = global::DralaDex.Properties.Resources.button4;
            this.uc_import.Backimage_focus = global::DralaDex.Properties.Resources.button2;
            this.uc_import.ButtonText = "导入数据";
            this.uc_import.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.uc_import.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_import.ForeColor = System.Drawing.Color.White;
            this.uc_import.Location = new System.Drawing.Point(425, 180);
            this.uc_import.Name = "uc_import";
            this.uc_import.Size = new System.Drawing.Size(90, 26);
            this.uc_import.TabIndex = 62;
            this.uc_import.Click += new System.EventHandler(this.uc_import_Click);
            // 
            // lb_import
            // 
            this.lb_import.AutoSize = true;
            this.lb_import.BackColor = System.Drawing.Color.White;
            this.lb_import.Location = new System.Drawing.Point(345, 216);
            this.lb_import.Name = "lb_import";
            this.lb_import.TabIndex = 63;
            this.lb_import.Text = "还没有人员数据，请从Excel文件导入人员名单";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip2;
            this.dataGridView1.Location = new System.Drawing.Point(10, 10);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(920, 426);
            this.dataGridView1.TabIndex = 64;
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView1.Sorted += new System.EventHandler(this.dataGridView1_Sorted);
            // 
            // tb_tableSearch
            // 
            this.tb_tableSearch.ForeColor = System.Drawing.Color.DarkGray;
            this.tb_tableSearch.Location = new System.Drawing.Point(10, 448);
            this.tb_tableSearch.Name = "tb_tableSearch";
            this.tb_tableSearch.Size = new System.Drawing.Size(500, 21);
            this.tb_tableSearch.TabIndex = 65;
            this.tb_tableSearch.Text = "输入要在上表中查找的内容（可以是证件号的后6位）…";
            this.tb_tableSearch.GotFocus += new System.EventHandler(this.tb_tableSearch_GotFocus);
            this.tb_tableSearch.LostFocus += new System.EventHandler(this.tb_tableSearch_LostFocus);
            this.tb_tableSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tableSearch_KeyDown);
            // 
            // buc_tableSearch
            // 
            this.buc_tableSearch.BackgroundImage = global::DralaDex.Properties.Resources.button_n1;
            this.buc_tableSearch.Backimage = global::DralaDex.Properties.Resources.button_n1;
            this.buc_tableSearch.Backimage_down = global::DralaDex.Properties.Resources.button_n3;
            this.buc_tableSearch.Backimage_enabled = global::DralaDex.Properties.Resources.button_n4;
            this.buc_tableSearch.Backimage_focus = global::DralaDex.Properties.Resources.button_n2;
            this.buc_tableSearch.ButtonText = "查找";
            this.buc_tableSearch.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.buc_tableSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buc_tableSearch.ForeColor = System.Drawing.Color.Black;
            this.buc_tableSearch.Location = new System.Drawing.Point(520, 446);
            this.buc_tableSearch.Name = "buc_tableSearch";
            this.buc_tableSearch.Size = new System.Drawing.Size(90, 26);
            this.buc_tableSearch.TabIndex = 66;
            this.buc_tableSearch.Click += new System.EventHandler(this.buc_tableSearch_Click);
            // 
            // panel_data
            // 
            this.panel_data.Controls.Add(this.uc_import);
            this.panel_data.Controls.Add(this.lb_import);
            this.panel_data.Controls.Add(this.dataGridView1);
            this.panel_data.Controls.Add(this.tb_tableSearch);
            this.panel_data.Controls.Add(this.buc_tableSearch);
            this.panel_data.BackColor = System.Drawing.Color.FromArgb(220, 225, 232);
            this.panel_data.Location = new System.Drawing.Point(15, 72);
            this.panel_data.Name = "panel_data";
            this.panel_data.Size = new System.Drawing.Size(940, 482);
            this.panel_data.TabIndex = 67;
            this.panel_data.Visible = false;
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.Location = new System.Drawing.Point(10, 17);
            this.lb_name.Name = "lb_name";
            this.lb_name.TabIndex = 68;
            this.lb_name.Text = "姓　　名：";
            // 
            // tb_name
            // 
            this.tb_name.Location = new System.Drawing.Point(80, 13);
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new System.Drawing.Size(205, 21);
            this.tb_name.TabIndex = 69;
            this.tb_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_name_KeyDown);
            // 
            // lb_code
            // 
            this.lb_code.AutoSize = true;
            this.lb_code.Location = new System.Drawing.Point(10, 55);
            this.lb_code.Name = "lb_code";
            this.lb_code.TabIndex = 70;
            this.lb_code.Text = "证件号码：";
            // 
            // tb_code
            // 
            this.tb_code.Location = new System.Drawing.Point(80, 51);
            this.tb_code.Name = "tb_code";
            this.tb_code.Size = new System.Drawing.Size(205, 21);
            this.tb_code.TabIndex = 71;
            this.tb_code.TextChanged += new System.EventHandler(this.tb_code_TextChanged);
            this.tb_code.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_code_KeyDown);
            // 
            // panel_txt
            // 
            this.panel_txt.Controls.Add(this.lb_name);
            this.panel_txt.Controls.Add(this.tb_name);
            this.panel_txt.Controls.Add(this.lb_code);
            this.panel_txt.Controls.Add(this.tb_code);
            this.panel_txt.Location = new System.Drawing.Point(15, 560);
            this.panel_txt.Name = "panel_txt";
            this.panel_txt.Size = new System.Drawing.Size(300, 100);
            this.panel_txt.TabIndex = 72;
            // 
            // buc_import
            // 
            this.buc_import.BackgroundImage = global::DralaDex.Properties.Resources.button1;
            this.buc_import.Backimage = global::DralaDex.Properties.Resources.button1;
            this.buc_import.Backimage_down = global::DralaDex.Properties.Resources.button3;
            this.buc_import.Backimage_enabled = global::DralaDex.Properties.Resources.button4;
            this.buc_import.Backimage_focus = global::DralaDex.Properties.Resources.button2;
            this.buc_import.ButtonText = "打开图像";
            this.buc_import.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.buc_import.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buc_import.ForeColor = System.Drawing.Color.White;
            this.buc_import.Location = new System.Drawing.Point(10, 8);
            this.buc_import.Name = "buc_import";
            this.buc_import.Size = new System.Drawing.Size(90, 26);
            this.buc_import.TabIndex = 73;
            this.buc_import.Click += new System.EventHandler(this.buc_import_Click);
            // 
            // lk_openPara
            // 
            this.lk_openPara.AutoSize = true;
            this.lk_openPara.Location = new System.Drawing.Point(10, 40);
            this.lk_openPara.Name = "lk_openPara";
            this.lk_openPara.TabIndex = 74;
            this.lk_openPara.TabStop = true;
            this.lk_openPara.Text = "打开图像设置";
            this.lk_openPara.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_openPara_LinkClicked);
            // 
            // cb_default_from
            // 
            this.cb_default_from.AutoSize = true;
            this.cb_default_from.Location = new System.Drawing.Point(10, 62);
            this.cb_default_from.Name = "cb_default_from";
            this.cb_default_from.TabIndex = 75;
            this.cb_default_from.Text = "默认联机导入";
            this.cb_default_from.UseVisualStyleBackColor = true;
            this.cb_default_from.CheckedChanged += new System.EventHandler(this.cb_default_from_CheckedChanged);
            // 
            // buc_save
            // 
            this.buc_save.BackgroundImage = global::DralaDex.Properties.Resources.button1;
            this.buc_save.Backimage = global::DralaDex.Properties.Resources.button1;
            this.buc_save.Backimage_down = global::DralaDex.Properties.Resources.button3;
            this.buc_save.Backimage_enabled = global::DralaDex.Properties.Resources.button4;
            this.buc_save.Backimage_focus = global::DralaDex.Properties.Resources.button2;
            this.buc_save.ButtonText = "保存";
            this.buc_save.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.buc_save.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buc_save.ForeColor = System.Drawing.Color.White;
            this.buc_save.Location = new System.Drawing.Point(140, 8);
            this.buc_save.Name = "buc_save";
            this.buc_save.Size = new System.Drawing.Size(90, 26);
            this.buc_save.TabIndex = 76;
            this.buc_save.Click += new System.EventHandler(this.buc_save_Click);
            // 
            // lk_savePara
            // 
            this.lk_savePara.AutoSize = true;
            this.lk_savePara.Location = new System.Drawing.Point(140, 40);
            this.lk_savePara.Name = "lk_savePara";
            this.lk_savePara.TabIndex = 77;
            this.lk_savePara.TabStop = true;
            this.lk_savePara.Text = "保存设置";
            this.lk_savePara.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_savePara_LinkClicked);
            // 
            // lk_saveAS
            // 
            this.lk_saveAS.AutoSize = true;
            this.lk_saveAS.Location = new System.Drawing.Point(140, 62);
            this.lk_saveAS.Name = "lk_saveAS";
            this.lk_saveAS.TabIndex = 78;
            this.lk_saveAS.TabStop = true;
            this.lk_saveAS.Text = "图像另存为";
            this.lk_saveAS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_saveAS_LinkClicked);
            // 
            // buc_buPrint
            // 
            this.buc_buPrint.BackgroundImage = global::DralaDex.Properties.Resources.button1;
            this.buc_buPrint.Backimage = global::DralaDex.Properties.Resources.button1;
            this.buc_buPrint.Backimage_down = global::DralaDex.Properties.Resources.button3;
            this.buc_buPrint.Backimage_enabled = global::DralaDex.Properties.Resources.button4;
            this.buc_buPrint.Backimage_focus = global::DralaDex.Properties.Resources.button2;
            this.buc_buPrint.ButtonText = "打印";
            this.buc_buPrint.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.buc_buPrint.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buc_buPrint.ForeColor = System.Drawing.Color.White;
            this.buc_buPrint.Location = new System.Drawing.Point(270, 8);
            this.buc_buPrint.Name = "buc_buPrint";
            this.buc_buPrint.Size = new System.Drawing.Size(90, 26);
            this.buc_buPrint.TabIndex = 79;
            this.buc_buPrint.Click += new System.EventHandler(this.buc_buPrint_Click);
            // 
            // lk_printPara
            // 
            this.lk_printPara.AutoSize = true;
            this.lk_printPara.Location = new System.Drawing.Point(270, 40);
            this.lk_printPara.Name = "lk_printPara";
            this.lk_printPara.TabIndex = 80;
            this.lk_printPara.TabStop = true;
            this.lk_printPara.Text = "打印设置";
            this.lk_printPara.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_printPara_LinkClicked);
            // 
            // lk_printAll
            // 
            this.lk_printAll.AutoSize = true;
            this.lk_printAll.Location = new System.Drawing.Point(270, 62);
            this.lk_printAll.Name = "lk_printAll";
            this.lk_printAll.TabIndex = 81;
            this.lk_printAll.TabStop = true;
            this.lk_printAll.Text = "批量打印";
            this.lk_printAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_printAll_LinkClicked);
            // 
            // label_printState
            // 
            this.label_printState.AutoSize = true;
            this.label_printState.Location = new System.Drawing.Point(400, 14);
            this.label_printState.Name = "label_printState";
            this.label_printState.TabIndex = 82;
            this.label_printState.Text = "";
            // 
            // panel_ctrl
            // 
            this.panel_ctrl.Controls.Add(this.buc_import);
            this.panel_ctrl.Controls.Add(this.lk_openPara);
            this.panel_ctrl.Controls.Add(this.cb_default_from);
            this.panel_ctrl.Controls.Add(this.buc_save);
            this.panel_ctrl.Controls.Add(this.lk_savePara);
            this.panel_ctrl.Controls.Add(this.lk_saveAS);
            this.panel_ctrl.Controls.Add(this.buc_buPrint);
            this.panel_ctrl.Controls.Add(this.lk_printPara);
            this.panel_ctrl.Controls.Add(this.lk_printAll);
            this.panel_ctrl.Controls.Add(this.label_printState);
            this.panel_ctrl.Location = new System.Drawing.Point(325, 560);
            this.panel_ctrl.Name = "panel_ctrl";
            this.panel_ctrl.Size = new System.Drawing.Size(400, 100);
            this.panel_ctrl.TabIndex = 83;
            // 
            // lb_init_mess
            // 
            this.lb_init_mess.Location = new System.Drawing.Point(8, 8);
            this.lb_init_mess.Name = "lb_init_mess";
            this.lb_init_mess.Size = new System.Drawing.Size(204, 56);
            this.lb_init_mess.TabIndex = 84;
            this.lb_init_mess.Text = "请先设置图像保存目录和打印机。";
            // 
            // lk_init_mess
            // 
            this.lk_init_mess.AutoSize = true;
            this.lk_init_mess.Location = new System.Drawing.Point(158, 72);
            this.lk_init_mess.Name = "lk_init_mess";
            this.lk_init_mess.TabIndex = 85;
            this.lk_init_mess.TabStop = true;
            this.lk_init_mess.Text = "不再提示";
            this.lk_init_mess.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_init_mess_LinkClicked);
            // 
            // panel_init_mess
            // 
            this.panel_init_mess.Controls.Add(this.lb_init_mess);
            this.panel_init_mess.Controls.Add(this.lk_init_mess);
            this.panel_init_mess.BackColor = System.Drawing.Color.FromArgb(255, 250, 220);
            this.panel_init_mess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_init_mess.Location = new System.Drawing.Point(735, 560);
            this.panel_init_mess.Name = "panel_init_mess";
            this.panel_init_mess.Size = new System.Drawing.Size(220, 96);
            this.panel_init_mess.TabIndex = 86;
            this.panel_init_mess.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_Open,
            this.tsm_OpenPara,
            this.toolStripMenuItem9,
            this.tsm_Import,
            this.tsm_ImportPara,
            this.toolStripMenuItem10,
            this.保存图像ToolStripMenuItem,
            this.图像另存为ToolStripMenuItem1,
            this.toolStripMenuItem21,
            this.tsm_Photo,
            this.曲线调整ToolStripMenuItem1,
            this.tsm_Crop,
            this.旋转图像ToolStripMenuItem,
            this.手动清理背景ToolStripMenuItem1,
            this.自动清理设置ToolStripMenuItem,
            this.toolStripMenuItem12,
            this.tsm_PrintView,
            this.批量打印ToolStripMenuItem3,
            this.toolStripMenuItem11,
            this.上传此图像到校园管理系统ToolStripMenuItem,
            this.从校园网下载照片ToolStripMenuItem,
            this.toolStripMenuItem22,
            this.打开选图窗口ToolStripMenuItem,
            this.toolStripMenuItem23,
            this.tsm_ClearAll,
            this.toolStripMenuItem30,
            this.退出XToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // tsm_Open
            // 
            this.tsm_Open.Name = "tsm_Open";
            this.tsm_Open.Text = "打开图像...";
            this.tsm_Open.Click += new System.EventHandler(this.tsm_Open_Click);
            // 
            // tsm_OpenPara
            // 
            this.tsm_OpenPara.Name = "tsm_OpenPara";
            this.tsm_OpenPara.Text = "打开图像设置...";
            this.tsm_OpenPara.Click += new System.EventHandler(this.tsm_OpenPara_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            // 
            // tsm_Import
            // 
            this.tsm_Import.Name = "tsm_Import";
            this.tsm_Import.Text = "联机/导入图像...";
            this.tsm_Import.Click += new System.EventHandler(this.tsm_Import_Click);
            // 
            // tsm_ImportPara
            // 
            this.tsm_ImportPara.Name = "tsm_ImportPara";
            this.tsm_ImportPara.Text = "联机/导入设置...";
            this.tsm_ImportPara.Click += new System.EventHandler(this.tsm_ImportPara_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            // 
            // 保存图像ToolStripMenuItem
            // 
            this.保存图像ToolStripMenuItem.Name = "保存图像ToolStripMenuItem";
            this.保存图像ToolStripMenuItem.Text = "保存图像";
            this.保存图像ToolStripMenuItem.Click += new System.EventHandler(this.保存图像ToolStripMenuItem_Click);
            // 
            // 图像另存为ToolStripMenuItem1
            // 
            this.图像另存为ToolStripMenuItem1.Name = "图像另存为ToolStripMenuItem1";
            this.图像另存为ToolStripMenuItem1.Text = "图像另存为...";
            this.图像另存为ToolStripMenuItem1.Click += new System.EventHandler(this.图像另存为ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            // 
            // tsm_Photo
            // 
            this.tsm_Photo.Name = "tsm_Photo";
            this.tsm_Photo.Text = "色彩调整...";
            this.tsm_Photo.Click += new System.EventHandler(this.tsm_Photo_Click);
            // 
            // 曲线调整ToolStripMenuItem1
            // 
            this.曲线调整ToolStripMenuItem1.Name = "曲线调整ToolStripMenuItem1";
            this.曲线调整ToolStripMenuItem1.Text = "曲线调整...";
            this.曲线调整ToolStripMenuItem1.Click += new System.EventHandler(this.曲线调整ToolStripMenuItem1_Click);
            // 
            // tsm_Crop
            // 
            this.tsm_Crop.Name = "tsm_Crop";
            this.tsm_Crop.Text = "图像裁剪...";
            this.tsm_Crop.Click += new System.EventHandler(this.tsm_Crop_Click);
            // 
            // 旋转图像ToolStripMenuItem
            // 
            this.旋转图像ToolStripMenuItem.Name = "旋转图像ToolStripMenuItem";
            this.旋转图像ToolStripMenuItem.Text = "旋转图像";
            this.旋转图像ToolStripMenuItem.Click += new System.EventHandler(this.旋转图像ToolStripMenuItem_Click);
            // 
            // 手动清理背景ToolStripMenuItem1
            // 
            this.手动清理背景ToolStripMenuItem1.Name = "手动清理背景ToolStripMenuItem1";
            this.手动清理背景ToolStripMenuItem1.Text = "手动清理背景...";
            this.手动清理背景ToolStripMenuItem1.Click += new System.EventHandler(this.手动清理背景ToolStripMenuItem1_Click);
            // 
            // 自动清理设置ToolStripMenuItem
            // 
            this.自动清理设置ToolStripMenuItem.Name = "自动清理设置ToolStripMenuItem";
            this.自动清理设置ToolStripMenuItem.Text = "自动清理背景设置...";
            this.自动清理设置ToolStripMenuItem.Click += new System.EventHandler(this.自动清理设置ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            // 
            // tsm_PrintView
            // 
            this.tsm_PrintView.Name = "tsm_PrintView";
            this.tsm_PrintView.Text = "打印预览...";
            this.tsm_PrintView.Click += new System.EventHandler(this.tsm_PrintView_Click);
            // 
            // 批量打印ToolStripMenuItem3
            // 
            this.批量打印ToolStripMenuItem3.Name = "批量打印ToolStripMenuItem3";
            this.批量打印ToolStripMenuItem3.Text = "批量打印...";
            this.批量打印ToolStripMenuItem3.Click += new System.EventHandler(this.批量打印ToolStripMenuItem3_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            // 
            // 上传此图像到校园管理系统ToolStripMenuItem
            // 
            this.上传此图像到校园管理系统ToolStripMenuItem.Name = "上传此图像到校园管理系统ToolStripMenuItem";
            this.上传此图像到校园管理系统ToolStripMenuItem.Text = "上传此图像到校园管理系统";
            this.上传此图像到校园管理系统ToolStripMenuItem.Click += new System.EventHandler(this.上传此图像到校园管理系统ToolStripMenuItem_Click);
            // 
            // 从校园网下载照片ToolStripMenuItem
            // 
            this.从校园网下载照片ToolStripMenuItem.Name = "从校园网下载照片ToolStripMenuItem";
            this.从校园网下载照片ToolStripMenuItem.Text = "从校园网下载照片...";
            this.从校园网下载照片ToolStripMenuItem.Click += new System.EventHandler(this.从校园网下载照片ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            // 
            // 打开选图窗口ToolStripMenuItem
            // 
            this.打开选图窗口ToolStripMenuItem.Name = "打开选图窗口ToolStripMenuItem";
            this.打开选图窗口ToolStripMenuItem.Text = "打开选图窗口...";
            this.打开选图窗口ToolStripMenuItem.Click += new System.EventHandler(this.打开选图窗口ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            // 
            // tsm_ClearAll
            // 
            this.tsm_ClearAll.Name = "tsm_ClearAll";
            this.tsm_ClearAll.Text = "清除当前所有图像";
            this.tsm_ClearAll.Click += new System.EventHandler(this.tsm_ClearAll_Click);
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            // 
            // 退出XToolStripMenuItem1
            // 
            this.退出XToolStripMenuItem1.Name = "退出XToolStripMenuItem1";
            this.退出XToolStripMenuItem1.Text = "退出(&X)";
            this.退出XToolStripMenuItem1.Click += new System.EventHandler(this.退出XToolStripMenuItem1_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导入数据ToolStripMenuItem2,
            this.清空数据ToolStripMenuItem,
            this.toolStripMenuItem18,
            this.将数据与图像一起导出ToolStripMenuItem,
            this.导出Excel列表ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.批量打印ToolStripMenuItem,
            this.打印设置ToolStripMenuItem2,
            this.toolStripMenuItem20,
            this.批量上传图像到校园管理系统ToolStripMenuItem,
            this.批量上传日志ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            // 
            // 导入数据ToolStripMenuItem2
            // 
            this.导入数据ToolStripMenuItem2.Name = "导入数据ToolStripMenuItem2";
            this.导入数据ToolStripMenuItem2.Text = "导入数据...";
            this.导入数据ToolStripMenuItem2.Click += new System.EventHandler(this.导入数据ToolStripMenuItem2_Click);
            // 
            // 清空数据ToolStripMenuItem
            // 
            this.清空数据ToolStripMenuItem.Name = "清空数据ToolStripMenuItem";
            this.清空数据ToolStripMenuItem.Text = "清空数据";
            this.清空数据ToolStripMenuItem.Click += new System.EventHandler(this.清空数据ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            // 
            // 将数据与图像一起导出ToolStripMenuItem
            // 
            this.将数据与图像一起导出ToolStripMenuItem.Name = "将数据与图像一起导出ToolStripMenuItem";
            this.将数据与图像一起导出ToolStripMenuItem.Text = "将数据与图像一起导出...";
            this.将数据与图像一起导出ToolStripMenuItem.Click += new System.EventHandler(this.将数据与图像一起导出ToolStripMenuItem_Click);
            // 
            // 导出Excel列表ToolStripMenuItem
            // 
            this.导出Excel列表ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出全部ToolStripMenuItem,
            this.导出已拍照ToolStripMenuItem,
            this.导出未拍照ToolStripMenuItem});
            this.导出Excel列表ToolStripMenuItem.Name = "导出Excel列表ToolStripMenuItem";
            this.导出Excel列表ToolStripMenuItem.Text = "导出Excel列表";
            this.导出Excel列表ToolStripMenuItem.Click += new System.EventHandler(this.导出Excel列表ToolStripMenuItem_Click);
            // 
            // 导出全部ToolStripMenuItem
            // 
            this.导出全部ToolStripMenuItem.Name = "导出全部ToolStripMenuItem";
            this.导出全部ToolStripMenuItem.Text = "导出全部...";
            this.导出全部ToolStripMenuItem.Click += new System.EventHandler(this.导出全部ToolStripMenuItem_Click);
            // 
            // 导出已拍照ToolStripMenuItem
            // 
            this.导出已拍照ToolStripMenuItem.Name = "导出已拍照ToolStripMenuItem";
            this.导出已拍照ToolStripMenuItem.Text = "导出已拍照...";
            this.导出已拍照ToolStripMenuItem.Click += new System.EventHandler(this.导出已拍照ToolStripMenuItem_Click);
            // 
            // 导出未拍照ToolStripMenuItem
            // 
            this.导出未拍照ToolStripMenuItem.Name = "导出未拍照ToolStripMenuItem";
            this.导出未拍照ToolStripMenuItem.Text = "导出未拍照...";
            this.导出未拍照ToolStripMenuItem.Click += new System.EventHandler(this.导出未拍照ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // 批量打印ToolStripMenuItem
            // 
            this.批量打印ToolStripMenuItem.Name = "批量打印ToolStripMenuItem";
            this.批量打印ToolStripMenuItem.Text = "批量打印...";
            this.批量打印ToolStripMenuItem.Click += new System.EventHandler(this.批量打印ToolStripMenuItem_Click);
            // 
            // 打印设置ToolStripMenuItem2
            // 
            this.打印设置ToolStripMenuItem2.Name = "打印设置ToolStripMenuItem2";
            this.打印设置ToolStripMenuItem2.Text = "打印设置...";
            this.打印设置ToolStripMenuItem2.Click += new System.EventHandler(this.打印设置ToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            // 
            // 批量上传图像到校园管理系统ToolStripMenuItem
            // 
            this.批量上传图像到校园管理系统ToolStripMenuItem.Name = "批量上传图像到校园管理系统ToolStripMenuItem";
            this.批量上传图像到校园管理系统ToolStripMenuItem.Text = "批量上传图像到校园管理系统";
            this.批量上传图像到校园管理系统ToolStripMenuItem.Click += new System.EventHandler(this.批量上传图像到校园管理系统ToolStripMenuItem_Click);
            // 
            // 批量上传日志ToolStripMenuItem
            // 
            this.批量上传日志ToolStripMenuItem.Name = "批量上传日志ToolStripMenuItem";
            this.批量上传日志ToolStripMenuItem.Text = "批量上传日志...";
            this.批量上传日志ToolStripMenuItem.Click += new System.EventHandler(this.批量上传日志ToolStripMenuItem_Click);
            // 
            // contextMenuStrip_main
            // 
            this.contextMenuStrip_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开图像ToolStripMenuItem,
            this.从设备导入图像ToolStripMenuItem,
            this.toolStripMenuItem25,
            this.保存图像ToolStripMenuItem1,
            this.图像另存为ToolStripMenuItem2,
            this.上传图像到校园网ToolStripMenuItem,
            this.toolStripMenuItem26,
            this.导入数据ToolStripMenuItem1,
            this.清空当前数据ToolStripMenuItem,
            this.导出图像和数据ToolStripMenuItem,
            this.批量上传图像到校园网ToolStripMenuItem,
            this.批量上传日志ToolStripMenuItem2,
            this.toolStripMenuItem27,
            this.打印预览ToolStripMenuItem,
            this.批量打印ToolStripMenuItem2,
            this.批量打印ToolStripMenuItem1,
            this.toolStripMenuItem28,
            this.设置SToolStripMenuItem,
            this.图像PToolStripMenuItem,
            this.帮助HToolStripMenuItem1,
            this.toolStripMenuItem29,
            this.退出XToolStripMenuItem});
            this.contextMenuStrip_main.Name = "contextMenuStrip_main";
            // 
            // 打开图像ToolStripMenuItem
            // 
            this.打开图像ToolStripMenuItem.Name = "打开图像ToolStripMenuItem";
            this.打开图像ToolStripMenuItem.Text = "打开图像(&O)...";
            this.打开图像ToolStripMenuItem.Click += new System.EventHandler(this.打开图像ToolStripMenuItem_Click);
            // 
            // 从设备导入图像ToolStripMenuItem
            // 
            this.从设备导入图像ToolStripMenuItem.Name = "从设备导入图像ToolStripMenuItem";
            this.从设备导入图像ToolStripMenuItem.Text = "从设备导入图像(&I)...";
            this.从设备导入图像ToolStripMenuItem.Click += new System.EventHandler(this.从设备导入图像ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            // 
            // 保存图像ToolStripMenuItem1
            // 
            this.保存图像ToolStripMenuItem1.Name = "保存图像ToolStripMenuItem1";
            this.保存图像ToolStripMenuItem1.Text = "保存图像(&S)";
            this.保存图像ToolStripMenuItem1.Click += new System.EventHandler(this.保存图像ToolStripMenuItem1_Click);
            // 
            // 图像另存为ToolStripMenuItem2
            // 
            this.图像另存为ToolStripMenuItem2.Name = "图像另存为ToolStripMenuItem2";
            this.图像另存为ToolStripMenuItem2.Text = "图像另存为(&A)...";
            this.图像另存为ToolStripMenuItem2.Click += new System.EventHandler(this.图像另存为ToolStripMenuItem2_Click);
            // 
            // 上传图像到校园网ToolStripMenuItem
            // 
            this.上传图像到校园网ToolStripMenuItem.Name = "上传图像到校园网ToolStripMenuItem";
            this.上传图像到校园网ToolStripMenuItem.Text = "上传图像到校园网...";
            this.上传图像到校园网ToolStripMenuItem.Click += new System.EventHandler(this.上传图像到校园网ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            // 
            // 导入数据ToolStripMenuItem1
            // 
            this.导入数据ToolStripMenuItem1.Name = "导入数据ToolStripMenuItem1";
            this.导入数据ToolStripMenuItem1.Text = "导入数据...";
            this.导入数据ToolStripMenuItem1.Click += new System.EventHandler(this.导入数据ToolStripMenuItem1_Click_1);
            // 
            // 清空当前数据ToolStripMenuItem
            // 
            this.清空当前数据ToolStripMenuItem.Name = "清空当前数据ToolStripMenuItem";
            this.清空当前数据ToolStripMenuItem.Text = "清空当前数据";
            this.清空当前数据ToolStripMenuItem.Click += new System.EventHandler(this.清空当前数据ToolStripMenuItem_Click);
            // 
            // 导出图像和数据ToolStripMenuItem
            // 
            this.导出图像和数据ToolStripMenuItem.Name = "导出图像和数据ToolStripMenuItem";
            this.导出图像和数据ToolStripMenuItem.Text = "导出图像和数据...";
            this.导出图像和数据ToolStripMenuItem.Click += new System.EventHandler(this.导出图像和数据ToolStripMenuItem_Click);
            // 
            // 批量上传图像到校园网ToolStripMenuItem
            // 
            this.批量上传图像到校园网ToolStripMenuItem.Name = "批量上传图像到校园网ToolStripMenuItem";
            this.批量上传图像到校园网ToolStripMenuItem.Text = "批量上传图像到校园网";
            this.批量上传图像到校园网ToolStripMenuItem.Click += new System.EventHandler(this.批量上传图像到校园网ToolStripMenuItem_Click);
            // 
            // 批量上传日志ToolStripMenuItem2
            // 
            this.批量上传日志ToolStripMenuItem2.Name = "批量上传日志ToolStripMenuItem2";
            this.批量上传日志ToolStripMenuItem2.Text = "批量上传日志...";
            this.批量上传日志ToolStripMenuItem2.Click += new System.EventHandler(this.批量上传日志ToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            // 
            // 打印预览ToolStripMenuItem
            // 
            this.打印预览ToolStripMenuItem.Name = "打印预览ToolStripMenuItem";
            this.打印预览ToolStripMenuItem.Text = "打印预览(&V)...";
            this.打印预览ToolStripMenuItem.Click += new System.EventHandler(this.打印预览ToolStripMenuItem_Click);
            // 
            // 批量打印ToolStripMenuItem2
            // 
            this.批量打印ToolStripMenuItem2.Name = "批量打印ToolStripMenuItem2";
            this.批量打印ToolStripMenuItem2.Text = "批量打印...";
            this.批量打印ToolStripMenuItem2.Click += new System.EventHandler(this.批量打印ToolStripMenuItem2_Click);
            // 
            // 批量打印ToolStripMenuItem1
            // 
            this.批量打印ToolStripMenuItem1.Name = "批量打印ToolStripMenuItem1";
            this.批量打印ToolStripMenuItem1.Text = "按数据列表批量打印...";
            this.批量打印ToolStripMenuItem1.Click += new System.EventHandler(this.批量打印ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            // 
            // 设置SToolStripMenuItem
            // 
            this.设置SToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.图像保存设置ToolStripMenuItem,
            this.联机导入设置ToolStripMenuItem,
            this.打印设置ToolStripMenuItem1,
            this.toolStripMenuItem31,
            this.lAB检测参数ToolStripMenuItem1,
            this.toolStripMenuItem32,
            this.色彩调整参数ToolStripMenuItem,
            this.曲线调整参数ToolStripMenuItem1,
            this.自动清理背景设置ToolStripMenuItem1,
            this.toolStripMenuItem33,
            this.绑定校园管理系统ToolStripMenuItem,
            this.行业与标题ToolStripMenuItem});
            this.设置SToolStripMenuItem.Name = "设置SToolStripMenuItem";
            this.设置SToolStripMenuItem.Text = "设置(&S)";
            // 
            // 图像保存设置ToolStripMenuItem
            // 
            this.图像保存设置ToolStripMenuItem.Name = "图像保存设置ToolStripMenuItem";
            this.图像保存设置ToolStripMenuItem.Text = "图像保存设置...";
            this.图像保存设置ToolStripMenuItem.Click += new System.EventHandler(this.图像保存设置ToolStripMenuItem_Click);
            // 
            // 联机导入设置ToolStripMenuItem
            // 
            this.联机导入设置ToolStripMenuItem.Name = "联机导入设置ToolStripMenuItem";
            this.联机导入设置ToolStripMenuItem.Text = "联机/导入设置...";
            this.联机导入设置ToolStripMenuItem.Click += new System.EventHandler(this.联机导入设置ToolStripMenuItem_Click);
            // 
            // 打印设置ToolStripMenuItem1
            // 
            this.打印设置ToolStripMenuItem1.Name = "打印设置ToolStripMenuItem1";
            this.打印设置ToolStripMenuItem1.Text = "打印设置...";
            this.打印设置ToolStripMenuItem1.Click += new System.EventHandler(this.打印设置ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            // 
            // lAB检测参数ToolStripMenuItem1
            // 
            this.lAB检测参数ToolStripMenuItem1.Name = "lAB检测参数ToolStripMenuItem1";
            this.lAB检测参数ToolStripMenuItem1.Text = "LAB检测参数...";
            this.lAB检测参数ToolStripMenuItem1.Click += new System.EventHandler(this.lAB检测参数ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem32
            // 
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            // 
            // 色彩调整参数ToolStripMenuItem
            // 
            this.色彩调整参数ToolStripMenuItem.Name = "色彩调整参数ToolStripMenuItem";
            this.色彩调整参数ToolStripMenuItem.Text = "色彩调整参数...";
            this.色彩调整参数ToolStripMenuItem.Click += new System.EventHandler(this.色彩调整参数ToolStripMenuItem_Click);
            // 
            // 曲线调整参数ToolStripMenuItem1
            // 
            this.曲线调整参数ToolStripMenuItem1.Name = "曲线调整参数ToolStripMenuItem1";
            this.曲线调整参数ToolStripMenuItem1.Text = "曲线调整参数...";
            this.曲线调整参数ToolStripMenuItem1.Click += new System.EventHandler(this.曲线调整参数ToolStripMenuItem1_Click);
            // 
            // 自动清理背景设置ToolStripMenuItem1
            // 
            this.自动清理背景设置ToolStripMenuItem1.Name = "自动清理背景设置ToolStripMenuItem1";
            this.自动清理背景设置ToolStripMenuItem1.Text = "自动清理背景设置...";
            this.自动清理背景设置ToolStripMenuItem1.Click += new System.EventHandler(this.自动清理背景设置ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            // 
            // 绑定校园管理系统ToolStripMenuItem
            // 
            this.绑定校园管理系统ToolStripMenuItem.Name = "绑定校园管理系统ToolStripMenuItem";
            this.绑定校园管理系统ToolStripMenuItem.Text = "绑定校园管理系统...";
            this.绑定校园管理系统ToolStripMenuItem.Click += new System.EventHandler(this.绑定校园管理系统ToolStripMenuItem_Click);
            // 
            // 行业与标题ToolStripMenuItem
            // 
            this.行业与标题ToolStripMenuItem.Name = "行业与标题ToolStripMenuItem";
            this.行业与标题ToolStripMenuItem.Text = "行业与标题...";
            this.行业与标题ToolStripMenuItem.Click += new System.EventHandler(this.行业与标题ToolStripMenuItem_Click);
            // 
            // 图像PToolStripMenuItem
            // 
            this.图像PToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.色彩调整ToolStripMenuItem,
            this.曲线调整ToolStripMenuItem2,
            this.旋转图像ToolStripMenuItem1,
            this.图像裁剪ToolStripMenuItem,
            this.toolStripMenuItem34,
            this.手动背景清理ToolStripMenuItem,
            this.toolStripMenuItem35,
            this.清除当前所有图像ToolStripMenuItem});
            this.图像PToolStripMenuItem.Name = "图像PToolStripMenuItem";
            this.图像PToolStripMenuItem.Text = "图像(&P)";
            // 
            // 色彩调整ToolStripMenuItem
            // 
            this.色彩调整ToolStripMenuItem.Name = "色彩调整ToolStripMenuItem";
            this.色彩调整ToolStripMenuItem.Text = "色彩调整...";
            this.色彩调整ToolStripMenuItem.Click += new System.EventHandler(this.色彩调整ToolStripMenuItem_Click);
            // 
            // 曲线调整ToolStripMenuItem2
            // 
            this.曲线调整ToolStripMenuItem2.Name = "曲线调整ToolStripMenuItem2";
            this.曲线调整ToolStripMenuItem2.Text = "曲线调整...";
            this.曲线调整ToolStripMenuItem2.Click += new System.EventHandler(this.曲线调整ToolStripMenuItem2_Click);
            // 
            // 旋转图像ToolStripMenuItem1
            // 
            this.旋转图像ToolStripMenuItem1.Name = "旋转图像ToolStripMenuItem1";
            this.旋转图像ToolStripMenuItem1.Text = "旋转图像";
            this.旋转图像ToolStripMenuItem1.Click += new System.EventHandler(this.旋转图像ToolStripMenuItem1_Click);
            // 
            // 图像裁剪ToolStripMenuItem
            // 
            this.图像裁剪ToolStripMenuItem.Name = "图像裁剪ToolStripMenuItem";
            this.图像裁剪ToolStripMenuItem.Text = "图像裁剪...";
            this.图像裁剪ToolStripMenuItem.Click += new System.EventHandler(this.图像裁剪ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem34
            // 
            this.toolStripMenuItem34.Name = "toolStripMenuItem34";
            // 
            // 手动背景清理ToolStripMenuItem
            // 
            this.手动背景清理ToolStripMenuItem.Name = "手动背景清理ToolStripMenuItem";
            this.手动背景清理ToolStripMenuItem.Text = "手动背景清理...";
            this.手动背景清理ToolStripMenuItem.Click += new System.EventHandler(this.手动背景清理ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            // 
            // 清除当前所有图像ToolStripMenuItem
            // 
            this.清除当前所有图像ToolStripMenuItem.Name = "清除当前所有图像ToolStripMenuItem";
            this.清除当前所有图像ToolStripMenuItem.Text = "清除当前所有图像";
            this.清除当前所有图像ToolStripMenuItem.Click += new System.EventHandler(this.清除当前所有图像ToolStripMenuItem_Click);
            // 
            // 帮助HToolStripMenuItem1
            // 
            this.帮助HToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新版本ToolStripMenuItem,
            this.关于ToolStripMenuItem});
            this.帮助HToolStripMenuItem1.Name = "帮助HToolStripMenuItem1";
            this.帮助HToolStripMenuItem1.Text = "帮助(&H)";
            this.帮助HToolStripMenuItem1.Click += new System.EventHandler(this.帮助HToolStripMenuItem1_Click);
            // 
            // 新版本ToolStripMenuItem
            // 
            this.新版本ToolStripMenuItem.Name = "新版本ToolStripMenuItem";
            this.新版本ToolStripMenuItem.Text = "新版本...";
            this.新版本ToolStripMenuItem.Click += new System.EventHandler(this.新版本ToolStripMenuItem_Click);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Text = "关于...";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            // 
            // 退出XToolStripMenuItem
            // 
            this.退出XToolStripMenuItem.Name = "退出XToolStripMenuItem";
            this.退出XToolStripMenuItem.Text = "退出(&X)";
            this.退出XToolStripMenuItem.Click += new System.EventHandler(this.退出XToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "图像文件|*.jpg;*.jpeg;*.bmp;*.png;*.gif;*.tif|所有文件|*.*";
            this.openFileDialog1.Multiselect = true;
            this.openFileDialog1.Title = "打开图像";
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer_cvr
            // 
            this.timer_cvr.Interval = 1000;
            this.timer_cvr.Tick += new System.EventHandler(this.timer_cvr_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.label_title, "单击修改标题");
            this.toolTip1.SetToolTip(this.ub_menu, "主菜单");
            this.toolTip1.SetToolTip(this.ub_min, "最小化");
            this.toolTip1.SetToolTip(this.ub_close, "关闭");
            this.toolTip1.SetToolTip(this.pb_MainShow, "双击打开图像，有图像时双击裁剪");
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            this.ClientSize = new System.Drawing.Size(970, 671);
            this.Controls.Add(this.panel_init_mess);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label_title);
            this.Controls.Add(this.tb_title);
            this.Controls.Add(this.link_update);
            this.Controls.Add(this.lk_about);
            this.Controls.Add(this.ub_menu);
            this.Controls.Add(this.ub_min);
            this.Controls.Add(this.ub_close);
            this.Controls.Add(this.ucb_tag_pic);
            this.Controls.Add(this.ucb_tag_data);
            this.Controls.Add(this.uc_mode);
            this.Controls.Add(this.loadpic);
            this.Controls.Add(this.upload_xueuu);
            this.Controls.Add(this.lb_upfile);
            this.Controls.Add(this.bucCancel_up);
            this.Controls.Add(this.panel_pic);
            this.Controls.Add(this.panel_data);
            this.Controls.Add(this.panel_txt);
            this.Controls.Add(this.panel_ctrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "专业证照拍摄采集系统";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel_pic.ResumeLayout(false);
            this.panel_pic.PerformLayout();
            this.panel_data.ResumeLayout(false);
            this.panel_data.PerformLayout();
            this.panel_txt.ResumeLayout(false);
            this.panel_txt.PerformLayout();
            this.panel_ctrl.ResumeLayout(false);
            this.panel_ctrl.PerformLayout();
            this.panel_init_mess.ResumeLayout(false);
            this.panel_init_mess.PerformLayout();
            this.pb_n1.ResumeLayout(false);
            this.pb_n2.ResumeLayout(false);
            this.pb_n3.ResumeLayout(false);
            this.pb_n4.ResumeLayout(false);
            this.pb_n5.ResumeLayout(false);
            this.pb_n6.ResumeLayout(false);
            this.pb_n7.ResumeLayout(false);
            this.pb_n8.ResumeLayout(false);
            this.pb_n9.ResumeLayout(false);
            this.pb_n10.ResumeLayout(false);
            this.pb_n11.ResumeLayout(false);
            this.pb_n12.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
