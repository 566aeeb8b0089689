/*
 * Shows the upload log. On load it reads log_upload.txt from the program folder as UTF-8 through
 * CLog, and shows a placeholder when ReadLog returns null. The close button ends the dialog with
 * OK.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace DralaDex
{
    /// <summary>
    /// 批量上传日志：显示批量上传写下的 log_upload.txt
    /// </summary>
    public partial class Frm_upMess : Form
    {
        public Frm_upMess()
        {
            InitializeComponent();
        }

        private void Frm_upMess_Load(object sender, EventArgs e)
        {
            CLog log = new CLog();
            StringBuilder sb = log.ReadLog(AppDomain.CurrentDomain.BaseDirectory + "log_upload.txt", Encoding.UTF8);
            tb_log.Text = sb == null ? "暂无上传日志" : sb.ToString();
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
