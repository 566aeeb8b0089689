// SKELETON
using System.Windows.Forms;
namespace DralaDex
{
    public partial class uc_camrea_canon_eos : UserControl
    {
        public double bl = 0;
        public bool isBlChange = false;
        public void StartView() { }
        public void CloseCamera() { }
    }
}
