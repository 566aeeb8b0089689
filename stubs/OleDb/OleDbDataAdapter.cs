// Stand-in for System.Data.OleDb's data adapter (Mono does not implement OleDb). Only what CExcel
// calls: Fill for "SELECT * FROM [Sheet$]" and "SELECT top N * FROM [Sheet$]" on the stand-in
// connection's workbook. The first row names the columns (HDR=Yes, as CExcel's connection strings
// say); a blank heading becomes F1, F2, ... as with the provider; blank cells give DBNull.
using System;
using System.Data;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter : IDisposable
    {
        private static readonly Regex SelectSql = new Regex(@"^\s*SELECT\s+(?:top\s+(\d+)\s+)?\*\s+FROM\s+\[(.+)\]\s*$", RegexOptions.IgnoreCase);

        private readonly string _select;
        private readonly OleDbConnection _conn;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            _select = selectCommandText;
            _conn = selectConnection;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            Match m = SelectSql.Match(_select);
            if (!m.Success)
            {
                throw new NotSupportedException(_select);
            }
            int top = m.Groups[1].Success ? int.Parse(m.Groups[1].Value) : int.MaxValue;
            ISheet sheet = _conn.Sheet(m.Groups[2].Value);
            DataFormatter formatter = new DataFormatter();
            IFormulaEvaluator evaluator = _conn.Workbook.GetCreationHelper().CreateFormulaEvaluator();

            DataTable dt = new DataTable(srcTable);
            IRow head = sheet.GetRow(sheet.FirstRowNum);
            int columns = head == null ? 0 : head.LastCellNum;
            for (int c = 0; c < columns; c++)
            {
                string name = formatter.FormatCellValue(head.GetCell(c), evaluator).Trim();
                dt.Columns.Add(name == string.Empty ? "F" + (c + 1) : name);
            }
            for (int r = sheet.FirstRowNum + 1; head != null && r <= sheet.LastRowNum && dt.Rows.Count < top; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null)
                {
                    continue;
                }
                DataRow dr = dt.NewRow();
                for (int c = 0; c < columns; c++)
                {
                    string value = formatter.FormatCellValue(row.GetCell(c), evaluator);
                    dr[c] = value == string.Empty ? (object)DBNull.Value : value;
                }
                dt.Rows.Add(dr);
            }
            dataSet.Tables.Add(dt);
            return dt.Rows.Count;
        }

        public void Dispose()
        {
        }
    }
}
