// SKELETON: to be replaced by the real class.
using System;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class Frm_import_data : Form
    {
        public Frm_import_data()
        {
        }

        public string GetPath() { return string.Empty; }
        public string GetNameType() { return string.Empty; }
    }
}
