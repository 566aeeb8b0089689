// Stand-in for System.Data.OleDb's connection with the Jet 4.0 / ACE 12.0 Excel providers, which
// Mono does not implement. Only what CExcel calls: it opens the .xls named by the connection
// string's Data Source with NPOI (HSSF) and lists its sheets the way the provider's schema does.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using NPOI.HSSF.UserModel;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnection : IDisposable
    {
        private readonly string _path;

        internal HSSFWorkbook Workbook;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            _path = builder["Data Source"].ToString();
        }

        public void Open()
        {
            using (FileStream fs = new FileStream(_path, FileMode.Open, FileAccess.Read))
            {
                Workbook = new HSSFWorkbook(fs);
            }
        }

        public void Close()
        {
            Workbook = null;
        }

        public void Dispose()
        {
            Close();
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand(this);
        }

        /// <summary>
        /// One row per sheet, in the workbook's order; TABLE_NAME (column 2) is the sheet's name
        /// plus "$". The restrictions are not applied: every sheet is a "TABLE".
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable dt = new DataTable("Tables");
            dt.Columns.Add("TABLE_CATALOG");
            dt.Columns.Add("TABLE_SCHEMA");
            dt.Columns.Add("TABLE_NAME");
            dt.Columns.Add("TABLE_TYPE");
            for (int i = 0; i < Workbook.NumberOfSheets; i++)
            {
                dt.Rows.Add(null, null, Workbook.GetSheetName(i) + "$", "TABLE");
            }
            return dt;
        }

        /// <summary>
        /// The sheet that "[Name$]" in the SQL names.
        /// </summary>
        internal HSSFSheet Sheet(string table)
        {
            string name = table.EndsWith("$") ? table.Substring(0, table.Length - 1) : table;
            HSSFSheet sheet = (HSSFSheet)Workbook.GetSheet(name);
            if (sheet == null)
            {
                throw new InvalidOperationException("The Microsoft Jet database engine could not find the object '" + table + "'.");
            }
            return sheet;
        }

        internal void Save()
        {
            using (FileStream fs = new FileStream(_path, FileMode.Create, FileAccess.Write))
            {
                Workbook.Write(fs);
            }
        }
    }
}
