// Stand-in for System.Data.OleDb's command and parameters (Mono does not implement OleDb). Only
// what CExcel runs: "alter table [Sheet$] add [col] varchar(255)" puts a new heading after the
// last one; "INSERT INTO [Sheet$] values(?,...)" writes a new row from the parameters in order.
// Each statement saves the .xls, as the provider does.
using System;
using System.Collections;
using System.Data;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        VarChar = 200
    }

    public class OleDbParameter
    {
        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public class OleDbParameterCollection : IEnumerable
    {
        private readonly ArrayList _items = new ArrayList();

        /// <summary>
        /// The type argument is ignored in this stub, unlike System.Data.OleDb, where the new
        /// parameter keeps the given OleDbType.
        /// </summary>
        public OleDbParameter Add(string name, OleDbType oleDbType)
        {
            OleDbParameter p = new OleDbParameter();
            p.ParameterName = name;
            _items.Add(p);
            return p;
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    public class OleDbCommand : IDisposable
    {
        private static readonly Regex AlterSql = new Regex(@"^\s*alter\s+table\s+\[(.+?)\]\s+add\s+\[(.*)\]\s+varchar\(\d+\)\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex InsertSql = new Regex(@"^\s*INSERT\s+INTO\s+\[(.+?)\]\s+values\s*\(", RegexOptions.IgnoreCase);

        private readonly OleDbConnection _conn;

        internal OleDbCommand(OleDbConnection connection)
        {
            _conn = connection;
            Parameters = new OleDbParameterCollection();
        }

        public string CommandText { get; set; }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            Match m = AlterSql.Match(CommandText);
            if (m.Success)
            {
                ISheet sheet = _conn.Sheet(m.Groups[1].Value);
                IRow head = sheet.GetRow(sheet.FirstRowNum) ?? sheet.CreateRow(sheet.FirstRowNum);
                head.CreateCell(Math.Max((int)head.LastCellNum, 0)).SetCellValue(m.Groups[2].Value);
                _conn.Save();
                return 0;
            }
            m = InsertSql.Match(CommandText);
            if (m.Success)
            {
                ISheet sheet = _conn.Sheet(m.Groups[1].Value);
                IRow row = sheet.CreateRow(sheet.PhysicalNumberOfRows == 0 ? 0 : sheet.LastRowNum + 1);
                int c = 0;
                foreach (OleDbParameter p in Parameters)
                {
                    if (p.Value != null && p.Value != DBNull.Value)
                    {
                        row.CreateCell(c).SetCellValue(p.Value.ToString());
                    }
                    c++;
                }
                _conn.Save();
                return 1;
            }
            // Any other statement throws NotSupportedException in this stub, whereas the real
            // command passes the text to the provider to run.
            throw new NotSupportedException(CommandText);
        }

        public void Dispose()
        {
        }
    }
}
