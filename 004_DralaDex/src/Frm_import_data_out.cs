// SKELETON: to be replaced by the real class.
using System;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class Frm_import_data_out : Form
    {
        public Frm_import_data_out(Form1 parent)
        {
        }

        
    }
}
