/*
 * Edits the save settings kept through CXmlOperation. On load each key is read into its control,
 * and the two browse buttons fill the folder boxes from one shared folder dialog. OK writes all
 * eight keys back in a fixed order and closes the dialog only when every write reports success.
 */
using System;
using System.Windows.Forms;

namespace DralaDex
{
    /// <summary>
    /// 图像保存设置: the save folders, the save-as file name rule, and the size, resolution,
    /// quality and file-size limit of saved photos, all kept in sys.config.
    /// </summary>
    public partial class Frm_SavePara : Form
    {
        public Frm_SavePara()
        {
            InitializeComponent();
        }

        private void Frm_SavePara_Load(object sender, EventArgs e)
        {
            CXmlOperation xml = new CXmlOperation();
            this.tb_DefaultSavePath.Text = xml.XmlReader("DefaultSavePath").Trim();
            this.tb_saveAsPath.Text = xml.XmlReader("saveAsPath").Trim();
            // The four rules that SaveThePhoto knows; any other value shows no rule.
            this.cb_saveAsName.SelectedIndex = this.cb_saveAsName.Items.IndexOf(xml.XmlReader("saveAsName").Trim());
            // decimal.Parse throws on a missing or non-numeric value, and a value outside a
            // control's Minimum–Maximum range makes the Value setter throw.
            this.nud_saveWidth.Value = decimal.Parse(xml.XmlReader("saveWidth"));
            this.nud_saveHeight.Value = decimal.Parse(xml.XmlReader("saveHeight"));
            this.nud_saveDpi.Value = decimal.Parse(xml.XmlReader("saveDpi"));
            // CompressionRatio has no Maximum set, so the control's default of 100 applies.
            this.nud_CompressionRatio.Value = decimal.Parse(xml.XmlReader("CompressionRatio"));
            this.nud_maxSize.Value = decimal.Parse(xml.XmlReader("maxSize"));
        }

        private void ub_DefaultSavePath_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.tb_DefaultSavePath.Text = folderBrowserDialog1.SelectedPath.Trim();
            }
        }

        private void ub_saveAsPath_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.tb_saveAsPath.Text = folderBrowserDialog1.SelectedPath.Trim();
            }
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            CXmlOperation xml = new CXmlOperation();
            // The && chain stops at the first write that returns false; later keys keep their old
            // values and the dialog stays open.
            if (xml.XmlWriter("DefaultSavePath", this.tb_DefaultSavePath.Text)
                && xml.XmlWriter("saveAsPath", this.tb_saveAsPath.Text)
                && xml.XmlWriter("saveAsName", this.cb_saveAsName.Text)
                && xml.XmlWriter("saveWidth", this.nud_saveWidth.Value.ToString())
                && xml.XmlWriter("saveHeight", this.nud_saveHeight.Value.ToString())
                && xml.XmlWriter("saveDpi", this.nud_saveDpi.Value.ToString())
                && xml.XmlWriter("CompressionRatio", this.nud_CompressionRatio.Value.ToString())
                && xml.XmlWriter("maxSize", this.nud_maxSize.Value.ToString()))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // The message is shown after an earlier key may already have been written, so the
                // stored settings can be partly updated.
                MessageBox.Show("保存参数中出现错误，请检查文档是否正确", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void uc_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
