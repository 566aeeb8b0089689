using System;
using System.Windows.Forms;

namespace DralaDex
{
    /// <summary>
    /// 行业与标题: the trade the studio works for gives the window's title (CStaticObject.Tit),
    /// which can still be edited; OK keeps it in self_info.ini as Form1's title editor does.
    /// </summary>
    public partial class frm_trade : Form
    {
        /// <summary>
        /// Each trade with the title it gives, in the order of cb_trade's items.
        /// </summary>
        private static readonly string[] TradeTitles = new string[] {
            "专业证照拍摄采集系统",
            "学生证件照拍摄采集系统",
            "医护人员证件照拍摄采集系统",
            "驾驶证照片拍摄采集系统",
            "身份证照片拍摄采集系统",
            "员工证件照拍摄采集系统" };

        /// <summary>
        /// isClose is true when the ad banner's close button opens the dialog and false from the
        /// menu; the dialog is the same either way.
        /// </summary>
        public frm_trade(bool isClose)
        {
            InitializeComponent();
        }

        private void frm_trade_Load(object sender, EventArgs e)
        {
            this.cb_trade.SelectedIndex = Array.IndexOf(TradeTitles, CStaticObject.Tit);
            this.tb_title.Text = CStaticObject.Tit;
        }

        private void cb_trade_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cb_trade.SelectedIndex >= 0)
            {
                this.tb_title.Text = TradeTitles[this.cb_trade.SelectedIndex];
            }
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            // A blank title is dropped and the previous one stays, as in Form1's title editor.
            if (this.tb_title.Text.Trim() != string.Empty)
            {
                CLog log = new CLog();
                log.WriteLog(AppDomain.CurrentDomain.BaseDirectory + "self_info.ini", this.tb_title.Text.Trim());
                CStaticObject.Tit = this.tb_title.Text.Trim();
            }
            this.DialogResult = DialogResult.OK;
        }

        private void uc_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
