// SKELETON: to be replaced by the real class.
using System;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class Frm_AutoClearBack : Form
    {
        public Frm_AutoClearBack()
        {
        }

        
    }
}
