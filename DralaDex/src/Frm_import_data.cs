/*
 * Collects import settings: an Excel file and, in naming-rule mode, a photo folder and a file-name
 * rule. uc_ok checks them before closing with OK, and the caller then reads GetPath and
 * GetNameType.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class Frm_import_data : Form
    {
        public Frm_import_data()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选中的Excel文件
        /// </summary>
        public string GetPath()
        {
            return tb_path.Text.Trim();
        }

        /// <summary>
        /// 按命名规则查找照片时为“照片目录\命名规则”（不含扩展名，其中的[列名]由数据行的值替换）；
        /// 通过索引查找照片时为空
        /// </summary>
        public string GetNameType()
        {
            // In index mode the empty string tells the caller that no name rule applies.
            if (!rb_rule.Checked)
            {
                return string.Empty;
            }
            string dir = tb_photoDir.Text.Trim();
            // This needs a non-empty dir, or Substring fails, and uc_ok checks that before OK.
            // Example: "D:\photos" with "[学号]_[姓名]" gives "D:\photos\[学号]_[姓名]".
            if (dir.Substring(dir.Length - 1) != "\\")
            {
                dir = dir + "\\";
            }
            return dir + tb_nameRule.Text.Trim();
        }

        private void uc_browse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                tb_path.Text = openFileDialog1.FileName;
            }
        }

        private void uc_dir_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                tb_photoDir.Text = folderBrowserDialog1.SelectedPath.Trim();
            }
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            // File.Exists is false for an empty path, so this also catches a blank box.
            if (!File.Exists(tb_path.Text.Trim()))
            {
                MessageBox.Show("请选择需要导入的Excel文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The folder and the rule are checked only in rule mode, and index mode needs only the
            // file.
            if (rb_rule.Checked && (tb_photoDir.Text.Trim() == "" || tb_nameRule.Text.Trim() == ""))
            {
                MessageBox.Show("请选择照片目录并填写命名规则", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void uc_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
