// SKELETON
using System;
using System.Windows.Forms;
namespace DralaDex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1(false));
        }
    }
}
