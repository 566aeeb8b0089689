using System;
using System.Windows.Forms;

namespace DralaDex
{
    /// <summary>
    /// A small message such as "图像已保存", shown with ShowDialog() at a screen point; it closes
    /// itself after a moment or when clicked.
    /// </summary>
    public partial class Frm_message : Form
    {
        public Frm_message(string text, int left, int top)
        {
            InitializeComponent();
            this.Left = left;
            this.Top = top;
            this.lb_text.Text = text;
        }

        private void Frm_message_Load(object sender, EventArgs e)
        {
            this.timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Stop();
            this.Close();
        }

        private void lb_text_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
