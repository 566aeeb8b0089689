// SKELETON: to be replaced by the real class.
using System;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class Frm_HandClearBack : Form
    {
        public Frm_HandClearBack(System.Drawing.Image image)
        {
        }

        public System.Drawing.Image GetNewPhoto { get { return null; } }
    }
}
