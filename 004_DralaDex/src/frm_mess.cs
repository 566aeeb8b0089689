// SKELETON: to be replaced by the real class.
using System;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class frm_mess : Form
    {
        public frm_mess(int left, int top, string text)
        {
        }

        
    }
}
