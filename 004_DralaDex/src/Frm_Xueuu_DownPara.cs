// SKELETON: to be replaced by the real class.
using System;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class Frm_Xueuu_DownPara : Form
    {
        public Frm_Xueuu_DownPara()
        {
        }

        public string Code { get; set; }
    }
}
