// SKELETON: to be replaced by the real class.
using System;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class frm_ss : Form
    {
        public frm_ss(Form1 parent)
        {
        }

        
    }
}
