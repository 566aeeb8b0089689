// SKELETON
using System.Windows.Forms;
namespace DralaDex
{
    public partial class uc_camrea_usbauto : UserControl
    {
        public double bl = 0;
        public bool isBlChange = false;
        public void OpenView() { }
        public void EndView() { }
    }
}
