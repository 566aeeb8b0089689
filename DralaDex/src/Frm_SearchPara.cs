/*
 * Collects a search directory, an identity-document number and an index mode from the user, and
 * remembers the directory between runs. On load the directory box is filled from the stored
 * "DefaultSearchPath" setting. Pressing OK checks both fields, writes the directory back to that
 * setting, and only then reports OK, after which a caller can read the three trimmed or checked
 * values through the public properties.
 */
using System;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class Frm_SearchPara : Form
    {
        public Frm_SearchPara()
        {
            InitializeComponent();
        }


        #region 外部属性
        public string SearchPath
        {
            get
            {
                return this.tb_SearchPath.Text.Trim();
            }
        }


        public string ManCode
        {
            get
            {
                return this.tb_manCode.Text.Trim();
            }
        }
        /// <summary>
        /// True only when the forced-rebuild option is picked; the automatic option starts checked,
        /// so this is false unless the user changes it.
        /// </summary>
        public bool IsCreateIndex
        {
            get
            {
                return this.rb_createIndex.Checked;
            }
        }
        #endregion

        private void Frm_SearchPara_Load(object sender, EventArgs e)
        {
            CXmlOperation xml = new CXmlOperation();
            this.tb_SearchPath.Text = xml.XmlReader("DefaultSearchPath").Trim();
            this.tb_manCode.Focus();
        }

        private void uc_button1_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.tb_SearchPath.Text = folderBrowserDialog1.SelectedPath.Trim();
            }
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            // The directory is checked before the number; the first empty field gets a message and
            // the focus, and the form stays open.
            if (this.tb_SearchPath.Text.Trim() == "")
            {
                MessageBox.Show("请选择需要查询的目录文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tb_SearchPath.Focus();
                return;
            }
            else if (this.tb_manCode.Text.Trim() == "")
            {
                MessageBox.Show("请输入需要查询的证件号码（比如身份证、学籍号）", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tb_manCode.Focus();
                return;
            }

            else
            {
                CXmlOperation xml = new CXmlOperation();
                // The OK result is set only after the directory was saved; if the write fails the
                // form stays open, so the user can retry or cancel.
                if (xml.XmlWriter("DefaultSearchPath", this.tb_SearchPath.Text.Trim()))
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("保存参数中出现错误，请检查文档是否正确", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void uc_cancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
