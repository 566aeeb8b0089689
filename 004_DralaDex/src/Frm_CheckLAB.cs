// SKELETON: to be replaced by the real class.
using System;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class Frm_CheckLAB : Form
    {
        public Frm_CheckLAB()
        {
        }

        
    }
}
