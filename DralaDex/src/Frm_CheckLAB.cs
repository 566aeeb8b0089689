/*
 * Fills six spin boxes from the XML settings store when the form loads and writes them back when
 * OK is pressed. The writes are chained with &&, so the first one that fails skips the rest. In
 * that case the dialog stays open with a message, and any keys already written stay changed.
 */
using System;
using System.Windows.Forms;

namespace DralaDex
{
    /// <summary>
    /// LAB检测参数: the L, A and B ranges (L_min … B_max in sys.config) that GetPicSize checks the
    /// face area against.
    /// </summary>
    public partial class Frm_CheckLAB : Form
    {
        public Frm_CheckLAB()
        {
            InitializeComponent();
        }

        private void Frm_CheckLAB_Load(object sender, EventArgs e)
        {
            CXmlOperation xml = new CXmlOperation();
            // decimal.Parse throws on a missing or non-numeric stored value, and assigning a
            // number outside the box's Minimum..Maximum throws ArgumentOutOfRangeException, so a
            // bad entry stops the form from loading.
            this.nud_L_min.Value = decimal.Parse(xml.XmlReader("L_min"));
            this.nud_L_max.Value = decimal.Parse(xml.XmlReader("L_max"));
            this.nud_A_min.Value = decimal.Parse(xml.XmlReader("A_min"));
            this.nud_A_max.Value = decimal.Parse(xml.XmlReader("A_max"));
            this.nud_B_min.Value = decimal.Parse(xml.XmlReader("B_min"));
            this.nud_B_max.Value = decimal.Parse(xml.XmlReader("B_max"));
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            CXmlOperation xml = new CXmlOperation();
            if (xml.XmlWriter("L_min", this.nud_L_min.Value.ToString())
                && xml.XmlWriter("L_max", this.nud_L_max.Value.ToString())
                && xml.XmlWriter("A_min", this.nud_A_min.Value.ToString())
                && xml.XmlWriter("A_max", this.nud_A_max.Value.ToString())
                && xml.XmlWriter("B_min", this.nud_B_min.Value.ToString())
                && xml.XmlWriter("B_max", this.nud_B_max.Value.ToString()))
            {
                // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // The form is left open so the user can try again or cancel.
                MessageBox.Show("保存参数中出现错误，请检查文档是否正确", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void uc_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
