/*
 * Loads the two background-clearing settings into spin boxes on open and writes them back on OK,
 * closing the dialog only if both writes succeed.
 */
using System;
using System.Windows.Forms;

namespace DralaDex
{
    /// <summary>
    /// 自动清理背景设置: the tolerance (autoClearBack_low) and the fill step
    /// (autoClearBack_step) that the automatic background clearing hands YM_Photo.ScanClearBack
    /// as low and step.
    /// </summary>
    public partial class Frm_AutoClearBack : Form
    {
        public Frm_AutoClearBack()
        {
            InitializeComponent();
        }

        private void Frm_AutoClearBack_Load(object sender, EventArgs e)
        {
            CXmlOperation xml = new CXmlOperation();
            // Assigning a value outside the spin box's range (1–255 for low, 1–50 for step) throws
            // ArgumentOutOfRangeException.
            this.nud_low.Value = decimal.Parse(xml.XmlReader("autoClearBack_low"));
            this.nud_step.Value = decimal.Parse(xml.XmlReader("autoClearBack_step"));
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            CXmlOperation xml = new CXmlOperation();
            // Because of &&, the step is written only after the tolerance write succeeds. On any
            // failure a message is shown and DialogResult stays unset, so the dialog remains open.
            if (xml.XmlWriter("autoClearBack_low", this.nud_low.Value.ToString())
                && xml.XmlWriter("autoClearBack_step", this.nud_step.Value.ToString()))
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
