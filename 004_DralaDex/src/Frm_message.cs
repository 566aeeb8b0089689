// SKELETON: to be replaced by the real class.
using System;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class Frm_message : Form
    {
        public Frm_message(string text, int left, int top)
        {
        }

        
    }
}
