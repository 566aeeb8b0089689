/*
 * Asks for one person code and returns it through Code. The buttons only set DialogResult, so the
 * caller reads Code after an OK result.
 */
using System;
using System.Windows.Forms;

namespace DralaDex
{
    /// <summary>
    /// 从校园网下载照片：输入要下载的人员编号
    /// </summary>
    public partial class Frm_Xueuu_DownPara : Form
    {
        public Frm_Xueuu_DownPara()
        {
            InitializeComponent();
        }

        public string Code
        {
            // Spaces are trimmed both ways, and an empty code still passes on OK.
            get { return tb_code.Text.Trim(); }
            set { tb_code.Text = value.Trim(); }
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void uc_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
