/*
 * Loads the stored column, row, per-person and landscape settings into the dialog and lists the
 * installed printers. Selecting a printer fills the paper, resolution and source lists for that
 * printer. On OK it copies the four text choices into fields that the Get* properties expose, then
 * writes every setting back. The order in Load matters: setting cb_printer.SelectedItem fires
 * cb_printer_SelectedIndexChanged, which fills the three lists and picks the printer's default
 * paper. Only after that can the stored paper, resolution and source be matched. A stored paper
 * found in the list replaces the default.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class Frm_PrinterPara : Form
    {
        /// <summary>
        /// This value comes from the caller and is already trimmed. When it is empty, the printer
        /// is taken from the stored PrintName instead.
        /// </summary>
        private string printerName;
        /// <summary>
        /// These four fields stay empty until OK is clicked, so after Cancel the getters return
        /// empty strings.
        /// </summary>
        private string printName = string.Empty;
        private string printPaper = string.Empty;
        private string printResolution = string.Empty;
        private string paperSource = string.Empty;

        public Frm_PrinterPara(string printerName)
        {
            InitializeComponent();
            // The caller must not pass null, because Trim would throw.
            this.printerName = printerName.Trim();
        }

        #region 外部属性
        public string GetPrintName
        {
            get { return printName; }
        }

        public string GetPrintPaper
        {
            get { return printPaper; }
        }

        /// <summary>
        /// PrinterResolution.Kind 的文字，如 High
        /// </summary>
        public string GetPrintResolution
        {
            get { return printResolution; }
        }

        public string GetPaperSource
        {
            get { return paperSource; }
        }
        #endregion

        private void Frm_PrinterPara_Load(object sender, EventArgs e)
        {
            CXmlOperation xml = new CXmlOperation();
            // A stored value that is not a number makes decimal.Parse throw. A number outside the
            // designer's 1–99 range makes the Value setter throw.
            nud_col.Value = decimal.Parse(xml.XmlReader("Col").Trim());
            nud_row.Value = decimal.Parse(xml.XmlReader("Row").Trim());
            nud_everyBody.Value = decimal.Parse(xml.XmlReader("PrintEveryBody").Trim());
            // Only the exact text "yes" checks the box; any other value leaves it unchecked.
            cb_landscape.Checked = xml.XmlReader("Landscape").Trim() == "yes";

            // 选中传入的打印机，没有时用 sys.config 中的，再没有时用系统默认打印机
            string name = printerName;
            if (name == string.Empty)
            {
                name = xml.XmlReader("PrintName").Trim();
            }
            if (name == string.Empty)
            {
                name = new PrinterSettings().PrinterName;
            }
            foreach (string s in PrinterSettings.InstalledPrinters)
            {
                cb_printer.Items.Add(s);
            }
            // If the name is not among the installed printers, nothing is selected and the handler
            // does not run. The three lists then stay empty and the SelectText calls below find
            // nothing.
            cb_printer.SelectedItem = name;
            SelectText(cb_paper, xml.XmlReader("PrintPaper").Trim());
            SelectText(cb_resolution, xml.XmlReader("PrintResolution").Trim());
            SelectText(cb_source, xml.XmlReader("PaperSource").Trim());
        }

        /// <summary>
        /// 换打印机时重列它的纸张、分辨率和纸张来源
        /// </summary>
        private void cb_printer_SelectedIndexChanged(object sender, EventArgs e)
        {
            cb_paper.Items.Clear();
            cb_resolution.Items.Clear();
            cb_source.Items.Clear();

            PrinterSettings ps = new PrinterSettings();
            ps.PrinterName = cb_printer.Text;
            foreach (PaperSize paper in ps.PaperSizes)
            {
                cb_paper.Items.Add(paper.PaperName);
            }
            foreach (PrinterResolution pr in ps.PrinterResolutions)
            {
                // Several resolutions can share one Kind, e.g. two Custom entries with different
                // DPI. The Kind text is therefore added only once.
                if (!cb_resolution.Items.Contains(pr.Kind.ToString()))
                {
                    cb_resolution.Items.Add(pr.Kind.ToString());
                }
            }
            foreach (PaperSource source in ps.PaperSources)
            {
                cb_source.Items.Add(source.SourceName);
            }
            // This selects the printer's default paper. When the dialog is loading, the stored
            // paper replaces it if that paper is in the list.
            SelectText(cb_paper, ps.DefaultPageSettings.PaperSize.PaperName);
        }

        /// <summary>
        /// Matches items without regard to case, trimming each item but not the text, so callers
        /// pass trimmed text. The first match is selected; with no match the selection is left as
        /// it was.
        /// </summary>
        private static void SelectText(ComboBox cb, string text)
        {
            foreach (object item in cb.Items)
            {
                if (item.ToString().Trim().ToLower() == text.ToLower())
                {
                    cb.SelectedItem = item;
                    return;
                }
            }
        }

        /// <summary>
        /// The fields are set before saving, so the getters return these choices even when a write
        /// below fails.
        /// </summary>
        private void uc_ok_Click(object sender, EventArgs e)
        {
            printName = cb_printer.Text.Trim();
            printPaper = cb_paper.Text.Trim();
            printResolution = cb_resolution.Text.Trim();
            paperSource = cb_source.Text.Trim();

            CXmlOperation xml = new CXmlOperation();
            // The && stops at the first write that fails; keys written before it keep their new
            // values. The numbers are saved as plain text, e.g. "2".
            if (xml.XmlWriter("PrintName", printName)
                && xml.XmlWriter("PrintPaper", printPaper)
                && xml.XmlWriter("PrintResolution", printResolution)
                && xml.XmlWriter("PaperSource", paperSource)
                && xml.XmlWriter("Col", nud_col.Value.ToString())
                && xml.XmlWriter("Row", nud_row.Value.ToString())
                && xml.XmlWriter("PrintEveryBody", nud_everyBody.Value.ToString())
                && xml.XmlWriter("Landscape", cb_landscape.Checked ? "yes" : "no"))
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
