// SKELETON: to be replaced by the real class.
using System;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class frm_import_book : Form
    {
        public frm_import_book(string path)
        {
        }

        public string GetExcelBook() { return string.Empty; }
    }
}
