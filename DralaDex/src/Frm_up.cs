/*
 * Asks whether the photos to upload are student or teacher photos. OK stores 1 for student and 2
 * for teacher, which the caller reads through GetUpType after the dialog closes; Cancel leaves the
 * value at 0.
 */
using System;
using System.Windows.Forms;

namespace DralaDex
{
    /// <summary>
    /// 选择图像上传到校园管理系统时的类型
    /// </summary>
    public partial class Frm_up : Form
    {
        private int _UpType = 0;

        public Frm_up()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 上传类型：1 学生照片，2 教师照片；未确定时为 0
        /// </summary>
        public int GetUpType()
        {
            return _UpType;
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            _UpType = rb_student.Checked ? 1 : 2;
            this.DialogResult = DialogResult.OK;
        }

        private void uc_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
