/*
 * Shows the OpenPicShowStyle value as three radio buttons when the form loads and writes the
 * chosen value back on OK. The dialog closes only when the write succeeds or the user cancels.
 */
using System;
using System.Windows.Forms;

namespace DralaDex
{
    /// <summary>
    /// 打开图像设置: the turn given to an opened photo (OpenPicShowStyle: empty for none, "left"
    /// or "right"), kept in sys.config.
    /// </summary>
    public partial class Frm_OpenPara : Form
    {
        public Frm_OpenPara()
        {
            InitializeComponent();
        }

        private void Frm_OpenPara_Load(object sender, EventArgs e)
        {
            CXmlOperation xml = new CXmlOperation();
            // Any value other than "left" or "right", including empty, checks rb_none.
            switch (xml.XmlReader("OpenPicShowStyle").Trim())
            {
                case "left":
                    this.rb_left.Checked = true;
                    break;
                case "right":
                    this.rb_right.Checked = true;
                    break;
                default:
                    this.rb_none.Checked = true;
                    break;
            }
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            // The value stays empty unless rb_left or rb_right is checked. The radio buttons share
            // one container, so at most one of the two later checks matches.
            string style = string.Empty;
            if (this.rb_left.Checked)
            {
                style = "left";
            }
            if (this.rb_right.Checked)
            {
                style = "right";
            }
            CXmlOperation xml = new CXmlOperation();
            // DialogResult is set only when the write succeeds; if it fails, the form stays open
            // with the message shown.
            if (xml.XmlWriter("OpenPicShowStyle", style))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("保存参数中出现错误，请检查文档是否正确", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void uc_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
