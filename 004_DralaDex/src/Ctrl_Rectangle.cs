// SKELETON
using System.Windows.Forms;
namespace DralaDex
{
    public class Ctrl_Rectangle : Control
    {
    }
}
