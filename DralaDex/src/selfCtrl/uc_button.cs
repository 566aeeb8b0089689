/*
 * Image button user control. It swaps its BackgroundImage among four optional images as the mouse
 * enters, presses, releases or leaves, and as Enabled changes. It paints its caption centred over
 * the image in ForeColor, or in Color_enabled while disabled. A null image means no swap for that
 * state, so the current background stays. The image setters only store the image, so images set
 * after Load appear only at the next mouse or Enabled event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DralaDex.selfCtrl
{
    public partial class uc_button : UserControl
    {
        public uc_button()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Images for the normal, hover, pressed and disabled states; backimage_enabled is the one
        /// shown while disabled.
        /// </summary>
        private Image backimage = null;
        private Image backimage_focus = null;
        private Image backimage_down = null;
        private Image backimage_enabled = null;
        /// <summary>
        /// Default caption, drawn until ButtonText is set to an empty string.
        /// </summary>
        private string theText = "图像按钮";
        private Color color_enabled = Color.FromArgb(196, 213, 236);

        public Image Backimage
        {
            get
            {
                return backimage;
            }
            set
            {
                backimage = value;
            }
        }
        public Image Backimage_focus
        {
            get
            {
                return backimage_focus;
            }
            set
            {
                backimage_focus = value;
            }
        }
        public Image Backimage_down
        {
            get
            {
                return backimage_down;
            }
            set
            {
                backimage_down = value;
            }
        }
        public Image Backimage_enabled
        {
            get
            {
                return backimage_enabled;
            }
            set
            {
                backimage_enabled = value;
            }
        }

        public string ButtonText
        {
            get
            {
                return theText;
            }
            set
            {
                theText = value;
                // Refresh repaints at once so the new caption shows; the image and colour setters
                // do not repaint.
                this.Refresh();
            }
        }
        public Color Color_enabled
        {
            get
            {
                return color_enabled;
            }
            set
            {
                color_enabled = value;
            }
        }

        /// <summary>
        /// Picks the starting image from Enabled, the same choice EnabledChanged makes later.
        /// </summary>
        private void uc_button_Load(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                if (backimage != null)
                {
                    this.BackgroundImage = backimage;
                }
            }
            else
            {
                if (backimage_enabled != null)
                {
                    this.BackgroundImage = backimage_enabled;
                }
            }
        }

        private void uc_button_MouseEnter(object sender, EventArgs e)
        {
            // MouseUp and MouseLeave both go back to backimage, so releasing the mouse inside the
            // button shows the normal image and not the hover one.
            if (backimage_focus != null && this.BackgroundImage != backimage_focus)
            {
                this.BackgroundImage = backimage_focus;
            }
        }

        private void uc_button_MouseLeave(object sender, EventArgs e)
        {
            if (backimage != null && this.BackgroundImage != backimage)
            {
                this.BackgroundImage = backimage;
            }
        }

        private void uc_button_MouseDown(object sender, MouseEventArgs e)
        {
            if (backimage_down != null && this.BackgroundImage != backimage_down)
            {
                this.BackgroundImage = backimage_down;
            }
        }

        private void uc_button_MouseUp(object sender, MouseEventArgs e)
        {
            if (backimage != null && this.BackgroundImage != backimage)
            {
                this.BackgroundImage = backimage;
            }
        }

        private void uc_button_EnabledChanged(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                if (backimage != null)
                {
                    this.BackgroundImage = backimage;
                }
            }
            else
            {
                if (backimage_enabled != null)
                {
                    this.BackgroundImage = backimage_enabled;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Paint itself also puts the disabled image back while the control is disabled.
            if (!this.Enabled)
            {
                if (backimage_enabled != null && this.BackgroundImage != backimage_enabled)
                {
                    this.BackgroundImage = backimage_enabled;
                }
            }

            if (theText != "")
            {
                // A new Font is built from the control's family, size and style, and it is
                // disposed after drawing.
                using (Font wordfont = new Font(this.Font.FontFamily.Name, this.Font.Size, this.Font.Style))
                {
                    // The 1000-pixel layout width lets longer text wrap. The measured box is then
                    // centred; for example, width 150 and text 60 wide give x = 45.
                    SizeF wh = e.Graphics.MeasureString(theText, wordfont, 1000);
                    int x = (int)((this.Width - wh.Width) / 2);
                    int y = (int)((this.Height - wh.Height) / 2);
                    if (this.Enabled)
                    {
                        // The text is drawn 2 pixels below true centre. For example, height 45 and
                        // text 12 high give y = 16, so it is drawn at 18.
                        using (SolidBrush brush = new SolidBrush(this.ForeColor)) e.Graphics.DrawString(theText, wordfont, brush, x, y + 2);
                    }
                    else
                    {
                        using (SolidBrush brush = new SolidBrush(color_enabled)) e.Graphics.DrawString(theText, wordfont, brush, x, y + 2);
                    }
                }
            }
        }
    }
}
