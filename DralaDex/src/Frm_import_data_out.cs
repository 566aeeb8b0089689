/*
 * Exports the list bound to the parent form's grid into a folder the user picks. The OK handler
 * checks the folder and calls OutPut. OutPut replaces 数据.xls there with a copy of the template
 * workbook and prepares its Sheet1 with the source column names. It then builds a table with two
 * status columns in front of those columns, and copies each photo it finds into the folder. A
 * negative result or any thrown exception is reported in a message box.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class Frm_import_data_out : Form
    {
        private Form1 _parent;

        public Frm_import_data_out(Form1 parent)
        {
            InitializeComponent();
            _parent = parent;
        }

        private void uc_browse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                tb_dir.Text = folderBrowserDialog1.SelectedPath.Trim();
            }
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            // Text that is blank or only whitespace is rejected here, so OutPut never takes the
            // last character of an empty string.
            if (tb_dir.Text.Trim() == "")
            {
                MessageBox.Show("请选择导出目录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // If the DataSource is not a DataTable, this cast throws; the catch below reports
                // that like any other export error.
                int num = OutPut((DataTable)_parent.dataGridView1.DataSource, tb_dir.Text.Trim());
                // Only a workbook failure gives -1; zero means the list was written but no photo
                // was found.
                if (num < 0)
                {
                    MessageBox.Show("导出失败", "失败", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                MessageBox.Show("导出成功，共导出 " + num + " 张图像", "成功", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ee)
            {
                MessageBox.Show("导出时出现错误：" + ee.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void uc_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 将列表写入目录中的“数据.xls”（同导出Excel列表），并将已采集人员的照片以证件号命名复制到该目录。
        /// 返回复制的照片数，写入列表失败时返回-1
        /// </summary>
        internal int OutPut(DataTable data, string folder)
        {
            string Name = CPublic.getMainColumn("name", data);
            string Code = CPublic.getMainColumn("code", data);
            // Ensures a trailing backslash before file names are appended; for example, C:\out
            // becomes C:\out\ and C:\out\ stays as it is.
            if (folder.Substring(folder.Length - 1) != "\\")
            {
                folder = folder + "\\";
            }
            string listFile = folder + "数据.xls";
            // File.Copy below does not overwrite, so an existing list file would make it throw.
            if (File.Exists(listFile))
            {
                File.Delete(listFile);
            }
            File.Copy(AppDomain.CurrentDomain.BaseDirectory + "template\\list.xls", listFile);

            int num = 0;
            CExcel excel = new CExcel();
            // Only lookups are made here, against the shared hashtable that Main fills through
            // LoadIndex at startup.
            CIndexOperation index = new CIndexOperation(CStaticObject.IndexHashtable, String.Empty);
            using (DataTable dt = new DataTable("table_1"))
            {
                // These two columns must stay first, because the copy loop below starts at index 2
                // to skip them.
                dt.Columns.Add("是否已采集");
                dt.Columns.Add("采集时间");
                StringBuilder column = new StringBuilder();
                foreach (DataColumn dc in data.Columns)
                {
                    // Source columns with the status names are left out, because adding a second
                    // column with the same name would throw.
                    if (!dc.ColumnName.Trim().Equals("是否已采集") && !dc.ColumnName.Trim().Equals("采集时间"))
                    {
                        if (column.Length > 0)
                        {
                            column.Append(",");
                        }
                        column.Append(dc.ColumnName.Trim());
                        dt.Columns.Add(dc.ColumnName.Trim());
                    }
                }
                // A zero result stops the export before any photo is copied.
                if (excel.ModiXls(listFile, column.ToString(), "Sheet1") == 0)
                {
                    return -1;
                }
                foreach (DataRow dr in data.Rows)
                {
                    string NameValue = dr[Name].ToString().Trim(), CodeValue = dr[Code].ToString().Trim();
                    // Rows missing a name or a code, including DBNull cells, are left out of both
                    // the list and the count.
                    if (NameValue == String.Empty || CodeValue == String.Empty)
                    {
                        continue;
                    }
                    DataRow drm = dt.NewRow();
                    string FilePath = index.IsExist(CodeValue).Trim();
                    if (FilePath != String.Empty && File.Exists(FilePath))
                    {
                        // The photo is saved as the code plus .jpg and overwrites any file already
                        // there; two rows with the same code write one file but add two to the
                        // count.
                        File.Copy(FilePath, folder + CodeValue + ".jpg", true);
                        num++;
                        drm["是否已采集"] = "是";
                        drm["采集时间"] = new FileInfo(FilePath).CreationTime.ToString("yyyy-MM-dd HH:mm");
                    }
                    else
                    {
                        drm["是否已采集"] = "否";
                        drm["采集时间"] = "-";
                    }
                    for (int i = 2; i < dt.Columns.Count; i++)
                    {
                        drm[i] = dr[dt.Columns[i].ColumnName].ToString();
                    }
                    dt.Rows.Add(drm);
                }
                // Photos already copied stay in the folder when this write fails.
                if (!excel.OutPutXls(listFile, dt, "Sheet1"))
                {
                    return -1;
                }
            }
            return num;
        }
    }
}
