/*
 * Lets the user pick one sheet of the workbook at the given path. On load, the rows returned by
 * GetXlsBook fill the list and the first one is selected. OK is refused while nothing is selected,
 * so after OK the caller can read the sheet name through GetExcelBook.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class frm_import_book : Form
    {
        private string _path;

        public frm_import_book(string path)
        {
            InitializeComponent();
            _path = path;
        }

        private void frm_import_book_Load(object sender, EventArgs e)
        {
            CExcel excel = new CExcel();
            // A null table leaves the list empty, so OK then shows the message about unreadable
            // sheets.
            using (DataTable dt = excel.GetXlsBook(_path))
            {
                if (dt != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Column 2 of the schema table holds the sheet name, e.g. "Sheet1$".
                        lb_book.Items.Add(dr[2].ToString().Trim());
                    }
                }
            }
            if (lb_book.Items.Count > 0)
            {
                lb_book.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 选中的工作表，如“Sheet1$”
        /// </summary>
        public string GetExcelBook()
        {
            // Returns an empty string when nothing is selected; it reads the list box, so it must
            // be called before the form is disposed.
            return lb_book.SelectedItem == null ? string.Empty : lb_book.SelectedItem.ToString();
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            if (lb_book.SelectedItem == null)
            {
                MessageBox.Show("未能读取到该文件的工作表，请检查文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void uc_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
