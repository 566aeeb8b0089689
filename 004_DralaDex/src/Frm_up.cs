// SKELETON: to be replaced by the real class.
using System;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class Frm_up : Form
    {
        public Frm_up()
        {
        }

        public int GetUpType() { return 0; }
    }
}
