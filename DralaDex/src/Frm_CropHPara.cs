/*
 * Loads and saves the width and height in the same way as the LAB form. Both spin boxes are
 * limited to 1..500, so neither side of the ratio can be zero. The two writes are chained, so a
 * failed width write skips the height.
 */
using System;
using System.Windows.Forms;

namespace DralaDex
{
    /// <summary>
    /// The photo's print size PrintWidth × PrintHeight in sys.config, whose ratio the crop frame
    /// and the camera windows use.
    /// </summary>
    public partial class Frm_CropHPara : Form
    {
        public Frm_CropHPara()
        {
            InitializeComponent();
        }

        private void Frm_CropHPara_Load(object sender, EventArgs e)
        {
            CXmlOperation xml = new CXmlOperation();
            // A stored value outside 1..500, or one that is not a number, throws here and the form
            // does not load.
            this.nud_PrintWidth.Value = decimal.Parse(xml.XmlReader("PrintWidth"));
            this.nud_PrintHeight.Value = decimal.Parse(xml.XmlReader("PrintHeight"));
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            CXmlOperation xml = new CXmlOperation();
            if (xml.XmlWriter("PrintWidth", this.nud_PrintWidth.Value.ToString())
                && xml.XmlWriter("PrintHeight", this.nud_PrintHeight.Value.ToString()))
            {
                // OK is returned only after both keys were written.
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
