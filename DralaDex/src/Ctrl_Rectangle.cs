using System.Drawing;
using System.Windows.Forms;

namespace DralaDex
{
    /// <summary>
    /// One line of the crop window's frame and guides: a plain control whose BackColor is the
    /// line. Frm_CropPhoto sets its place and its one-pixel width or height.
    /// </summary>
    public class Ctrl_Rectangle : Control
    {
        public Ctrl_Rectangle()
        {
            // The guide lines that Frm_CropPhoto gives no colour of their own show in red.
            this.BackColor = Color.Red;
            this.TabStop = false;
        }
    }
}
