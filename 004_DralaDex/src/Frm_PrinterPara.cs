// SKELETON: to be replaced by the real class.
using System;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class Frm_PrinterPara : Form
    {
        public Frm_PrinterPara(string printerName)
        {
        }

        public string GetPrintName { get { return string.Empty; } }
        public string GetPrintPaper { get { return string.Empty; } }
        public string GetPrintResolution { get { return string.Empty; } }
        public string GetPaperSource { get { return string.Empty; } }
    }
}
