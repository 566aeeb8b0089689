using System;
using System.Windows.Forms;

namespace DralaDex
{
    /// <summary>
    /// A small borderless hint shown with Show() at a screen point; it closes itself after a few
    /// seconds or when clicked.
    /// </summary>
    public partial class frm_mess : Form
    {
        public frm_mess(int left, int top, string text)
        {
            InitializeComponent();
            this.Left = left;
            this.Top = top;
            this.lb_text.Text = text;
        }

        private void frm_mess_Load(object sender, EventArgs e)
        {
            this.timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Stop();
            this.Close();
        }

        private void frm_mess_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
