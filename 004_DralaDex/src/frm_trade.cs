// SKELETON: to be replaced by the real class.
using System;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class frm_trade : Form
    {
        public frm_trade(bool isClose)
        {
        }

        
    }
}
