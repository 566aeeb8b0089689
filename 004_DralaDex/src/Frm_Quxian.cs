// SKELETON: to be replaced by the real class.
using System;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class Frm_Quxian : Form
    {
        public Frm_Quxian(Form1 parent, System.Drawing.Image image, bool isParam)
        {
        }

        public void LoadThePhoto(string grey, string r, string g, string b) { }
        public System.Drawing.Image UserTheOper() { return null; }
        public Boolean IsAccAll { get { return false; } }
    }
}
