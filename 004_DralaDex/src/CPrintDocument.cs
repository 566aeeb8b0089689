// SKELETON
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
namespace DralaDex
{
    public class CPrintDocument : PrintDocument
    {
        public CPrintDocument(string printConfigSelect, Image image, string code, string name, DataTable dt, string nameColumn, string codeColumn, int[] printEndPos, DataGridView dataGridView1)
        {
        }
    }
}
