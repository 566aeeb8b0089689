/*
 * Reads, writes and extends worksheets through OLE DB, trying the Jet 4.0 provider first and the
 * ACE 12.0 provider when Jet throws. Each operation has a wrapper that swallows exceptions and
 * picks the provider, plus an overload that takes a connection string, opens its own connection
 * per call and lets exceptions out. Sheet names in SQL carry a "$" suffix and sit in brackets with
 * any "]" removed. Both connection strings set HDR=Yes, so a sheet's first row supplies column
 * names and is not returned as data.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace DralaDex
{
    /// <summary> 
    /// 操作Excel基类 
    /// </summary> 
    internal class CExcel
    {
        #region SQL
        /// <summary>
        /// {0} takes the trimmed file path. The fields are public, so a caller may replace them
        /// before calling the wrappers.
        /// </summary>
        public string _excelConnection4 = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=Yes\";";
        public string _excelConnection12 = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=Yes\";"; 
        #endregion

        /// <summary> 
        /// 读取Excel 
        /// </summary> 
        /// <param name="filePath">excel文件全路径</param> 
        /// <param name="tableName">表名"$"结尾 自动补充,若为空则读取第一个表名</param> 
        /// <returns>DataSet[0]就是你要的dataTable</returns> 
        /// <remarks>例如你的表名为Table1,你传过来的excel表名可以为Table1$</remarks> 
        public System.Data.DataSet GetXlsData(string filePath, string tableName)
        {
            // A count of 0 reads every row.
            return GetXlsData(filePath, tableName, 0);
        }

        /// <summary> 
        /// 读取Excel 
        /// </summary> 
        /// <param name="filePath">excel文件全路径</param> 
        /// <param name="tableName">表名"$"结尾 自动补充,若为空则读取第一个表名</param> 
        /// <param name="count">要读取的数</param> 
        /// <returns></returns> 
        public System.Data.DataSet GetXlsData(string filePath, string tableName, int count)
        {
            // Returns as soon as Jet succeeds. Any exception from Jet, including one from a bad
            // table name, falls through to ACE, and null comes back if ACE also throws, so callers
            // check for null rather than catch.
            System.Data.DataSet dset = null;
            try
            {
                dset = GetXlsData(filePath, tableName, count, _excelConnection4);
                return dset;
            }
            catch
            {
            }
            try
            {
                dset = GetXlsData(filePath, tableName, count, _excelConnection12);
            }
            catch
            {
            }
            return dset;
        }

        /// <summary> 
        /// 读取Excel 
        /// </summary> 
        /// <param name="filePath">excel文件全路径</param> 
        /// <param name="tableName">表名"$"结尾 自动补充,若为空则读取第一个表名</param> 
        /// <param name="count">要读取的数</param> 
        /// <param name="excelConnectionStr">连接字符串SQL</param> 
        /// <returns></returns> 
        public System.Data.DataSet GetXlsData(string filePath, string tableName, int count, string excelConnectionStr)
        {
            System.Data.DataSet dset = null;
            string connStr = string.Format(excelConnectionStr, filePath.Trim());
            using (OleDbConnection conn = new OleDbConnection(connStr))
            {
                conn.Open();
                // A blank tableName selects the first entry of the schema list, whose column 2 is
                // TABLE_NAME. If the workbook lists no tables, tableName stays blank, the query
                // names an empty table and the provider throws.
                if (tableName.Trim() == "")
                {
                    System.Data.DataTable schema = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                    if (schema != null && schema.Rows.Count > 0)
                    {
                        tableName = schema.Rows[0][2].ToString().Trim();
                    }
                }
                else
                {
                    // Always true in this branch; "$" is appended only when missing, so "Data" and
                    // "Data$" both become "Data$".
                    if (tableName.Trim() != "")
                    {
                        if (tableName.Trim().Substring(tableName.Trim().Length - 1, 1) != "$")
                        {
                            tableName = tableName.Trim() + "$";
                        }
                    }
                }
                string strCom = "";
                // A count above 0 becomes a TOP clause: count 5 and table "Data$" give "SELECT top
                // 5 * FROM [Data$]". A zero or negative count reads all rows. Removing "]" keeps
                // the name from closing the bracket early.
                if (count > 0)
                {
                    strCom = string.Format("SELECT top " + count + " * FROM [{0}]", tableName.Replace("]", ""));
                }
                else
                {
                    strCom = string.Format("SELECT * FROM [{0}]", tableName.Replace("]", ""));
                }
                using (OleDbDataAdapter adp = new OleDbDataAdapter(strCom, conn))
                {
                    dset = new DataSet();
                    // The rows land in a table named "Table_1", the only table in the returned
                    // DataSet, so callers can use Tables[0].
                    adp.Fill(dset, "Table_1");
                }
                // The using block also closes the connection when an exception escapes before this
                // line.
                conn.Close();
            }
            return dset;
        }

        /// <summary> 
        /// 读取Excel工作簿 
        /// </summary> 
        /// <param name="filePath">excel文件全路径</param> 
        /// <returns></returns> 
        public System.Data.DataTable GetXlsBook(string filePath)
        {
            // Same fallback as GetXlsData: Jet first, ACE on any exception, and null when both
            // fail.
            System.Data.DataTable dtMsg = null;
            try
            {
                dtMsg = GetXlsBook(filePath, _excelConnection4);
                return dtMsg;
            }
            catch
            {
            }
            try
            {
                dtMsg = GetXlsBook(filePath, _excelConnection12);
            }
            catch
            {
            }
            return dtMsg;
        }
        /// <summary> 
        /// 读取Excel工作簿 
        /// </summary> 
        /// <param name="filePath">excel文件全路径</param> 
        /// <param name="excelConnectionStr">连接字符串SQL</param> 
        /// <returns></returns> 
        public System.Data.DataTable GetXlsBook(string filePath, string excelConnectionStr)
        {
            System.Data.DataTable dtMsg = null;
            string connStr = string.Format(excelConnectionStr, filePath.Trim());
            using (OleDbConnection conn = new OleDbConnection(connStr))
            {
                conn.Open();
                // The fourth restriction keeps only schema rows whose TABLE_TYPE is "TABLE"; each
                // returned row describes one table of the workbook, with its name in TABLE_NAME.
                dtMsg = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                conn.Close();
            }
            return dtMsg;
        }
        /// <summary> 
        /// 导出Excel 
        /// </summary> 
        /// <param name="excelPath">excel导出路径全路径名称</param> 
        /// <param name="dt">dataTable数据</param> 
        /// <param name="excelTableName">要导出的excel中表名</param> 
        /// <returns></returns> 
        public bool OutPutXls(string excelPath, System.Data.DataTable dt, string excelTableName)
        {
            // ACE is tried when Jet fails before any row is written (it cannot open the workbook);
            // a failed insert gives false and is not retried, so no row is written twice.
            bool result = false;
            try
            {
                result = OutPutXls(excelPath, dt, excelTableName, _excelConnection4);
                return result;
            }
            catch
            {
            }
            try
            {
                result = OutPutXls(excelPath, dt, excelTableName, _excelConnection12);
                return result;
            }
            catch
            {
            }
            return result;
        }

        /// <summary> 
        /// 导出Excel 
        /// </summary> 
        /// <param name="excelPath">excel导出路径全路径名称</param> 
        /// <param name="dt">dataTable数据</param> 
        /// <param name="excelTableName">要导出的excel中表名</param> 
        /// <param name="excelConnectionStr">连接字符串SQL</param> 
        /// <returns></returns> 
        public bool OutPutXls(string excelPath, System.Data.DataTable dt, string excelTableName, string excelConnectionStr)
        {
            //OleDb连接excel  
            string connStr = string.Format(excelConnectionStr, excelPath.Trim());

            using (OleDbConnection conn = new OleDbConnection(connStr))
            {
                conn.Open();
                // One command is built once and executed for every row; only the parameter values
                // change between executions.
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    string column = "";
                    // One "?" placeholder and one VarChar parameter are added per column, in
                    // column order, because OLE DB binds placeholders by position: three columns
                    // give "?,?,?". Each parameter is named after the trimmed column name so the
                    // row loop can look up its value.
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        if (column.Trim() == "")
                        {
                            column = "?";
                        }
                        else
                        {
                            column = column + ",?";
                        }
                        cmd.Parameters.Add(dt.Columns[i].ColumnName.Trim(), OleDbType.VarChar);
                    }
                    //构造插入语句  
                    cmd.CommandText = "INSERT INTO [" + excelTableName.Trim().Replace("]", "") + "$] values(" + column + ")";

                    // For table "Data" and three columns the command is "INSERT INTO [Data$]
                    // values(?,?,?)". "$" is appended without checking, so the caller passes the
                    // bare sheet name, and values reach the sheet's columns by position, not by
                    // name.
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        foreach (OleDbParameter p in cmd.Parameters)
                        {
                            // Every value is sent as text through ToString, so a DBNull cell
                            // becomes an empty string.
                            p.Value = dr[p.ParameterName].ToString();
                        }
                        try
                        {
                            // Rows inserted before a failing one stay written; the loop stops at
                            // the first failure.
                            cmd.ExecuteNonQuery();
                        }
                        catch
                        {
                            return false;
                        }
                    }
                }
                conn.Close();
            }
            return true;
        }

        /// <summary> 
        /// 修改EXCEL字段 
        /// </summary> 
        /// <param name="excelPath">excel文件全路径名称</param> 
        /// <param name="column">要修改的列名</param> 
        /// <param name="excelTableName">要修改的excel中表名</param> 
        /// <returns></returns> 
        public int ModiXls(string excelPath, string column, string excelTableName)
        {
            // Returns the number of columns added, 0 when none was; ACE is tried only when Jet
            // cannot open the workbook.
            int res = 0;
            try
            {
                res = ModiXls(excelPath, column, excelTableName, _excelConnection4);
                return res;
            }
            catch
            {
            }
            try
            {
                res = ModiXls(excelPath, column, excelTableName, _excelConnection12);
                return res;
            }
            catch
            {
            }
            return res;
        }

        /// <summary> 
        /// 修改EXCEL字段 
        /// </summary> 
        /// <param name="excelPath">excel文件全路径名称</param> 
        /// <param name="column">要修改的列名</param> 
        /// <param name="excelTableName">要修改的excel中表名</param> 
        /// <param name="excelConnectionStr">连接字符串SQL</param> 
        /// <returns></returns> 
        public int ModiXls(string excelPath, string column, string excelTableName, string excelConnectionStr)
        {
            int suc = 0;
            string connStr = string.Format(excelConnectionStr, excelPath.Trim());
            using (OleDbConnection conn = new OleDbConnection(connStr))
            {
                conn.Open();
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    // Columns arrive comma separated and are not trimmed. "Name,Age" runs two
                    // ALTER TABLE statements and returns 2 when both succeed, while "Name, Age"
                    // adds a column named " Age". Each new column is varchar(255), and the table
                    // name gets "$" appended without checking.
                    string[] column_s = column.Split(',');
                    foreach (string item in column_s)
                    {
                        cmd.CommandText = "alter table [" + excelTableName.Replace("]", "") + "$] add [" + item.Replace("]", "") + "] varchar(255)";
                        // A failure stops the loop; the columns before it stay added and are
                        // counted.
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch
                        {
                            break;
                        }
                        suc = suc + 1;
                    }
                }
                conn.Close();
            }
            return suc;
        }

    }
}
