/*
 * Edits the campus system address, user name and password that the parent Form1 holds. Load copies
 * the parent's values into the boxes. OK trims them, makes the address end in "/", writes them
 * back to the parent and saves each one encrypted through CXmlOperation, then closes with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace DralaDex
{
    /// <summary>
    /// 绑定校园管理系统：地址、用户名和密码
    /// </summary>
    public partial class Frm_Xueuu : Form
    {
        private Form1 _Parent = null;

        public Frm_Xueuu(Form1 parent)
        {
            InitializeComponent();
            _Parent = parent;
        }

        private void Frm_Xueuu_Load(object sender, EventArgs e)
        {
            // The main window holds the values it decrypted from sys.config at start.
            tb_url.Text = _Parent.Xueuu_url;
            tb_user.Text = _Parent.Xueuu_user;
            tb_pw.Text = _Parent.Xueuu_pw;
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            // Whitespace-only entries count as empty, so all three fields are required before the
            // parent or the config is changed.
            if (tb_url.Text.Trim() == string.Empty || tb_user.Text.Trim() == string.Empty || tb_pw.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请填写校园管理系统的地址、用户名和密码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string url = tb_url.Text.Trim();
            if (!url.EndsWith("/"))
            {
                url += "/";
            }
            _Parent.Xueuu_url = url;
            _Parent.Xueuu_user = tb_user.Text.Trim();
            _Parent.Xueuu_pw = tb_pw.Text.Trim();

            // Kept encrypted with the same key text that Form1_Load decrypts them with.
            CPublic cp = new CPublic();
            CXmlOperation xml = new CXmlOperation();
            xml.XmlWriter("xueuu_url", cp.Encryption(_Parent.Xueuu_url, CStaticObject.SN, "DECRYPTION_KEY_PLACEHOLDER"));
            xml.XmlWriter("xueuu_user", cp.Encryption(_Parent.Xueuu_user, CStaticObject.SN, "DECRYPTION_KEY_PLACEHOLDER"));
            xml.XmlWriter("xueuu_pw", cp.Encryption(_Parent.Xueuu_pw, CStaticObject.SN, "DECRYPTION_KEY_PLACEHOLDER"));
            // The parent already holds the new values when the dialog closes with OK.
            this.DialogResult = DialogResult.OK;
        }

        private void uc_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
