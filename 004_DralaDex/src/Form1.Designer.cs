// SKELETON
namespace DralaDex
{
    partial class Form1
    {
        private void InitializeComponent()
        {
        }
    }
}
