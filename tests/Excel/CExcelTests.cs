using System;
using System.Data;
using System.IO;
using DralaDex;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests.Excel
{
    public class CExcelTests
    {
        /// <summary>
        /// A workbook with sheets "名单" (姓名, 学号; three people) and "Sheet2".
        /// </summary>
        internal static string MakeWorkbook()
        {
            HSSFWorkbook wb = new HSSFWorkbook();
            ISheet sheet = wb.CreateSheet("名单");
            string[][] rows = { new[] { "姓名", "学号" }, new[] { "张三", "20240001" }, new[] { "李四", "20240002" }, new[] { "王五", "20240003" } };
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    row.CreateCell(c).SetCellValue(rows[r][c]);
                }
            }
            wb.CreateSheet("Sheet2");
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                wb.Write(fs);
            }
            return path;
        }

        [Fact]
        public void GetXlsBook_ListsEverySheetInColumnTwo()
        {
            string path = MakeWorkbook();
            DataTable book = new CExcel().GetXlsBook(path);
            Assert.Equal(2, book.Rows.Count);
            Assert.Equal("名单$", book.Rows[0][2].ToString());
            Assert.Equal("Sheet2$", book.Rows[1][2].ToString());
            File.Delete(path);
        }

        [Fact]
        public void GetXlsData_FirstRowNamesColumns_CountLimitsRows()
        {
            string path = MakeWorkbook();
            CExcel excel = new CExcel();
            DataTable all = excel.GetXlsData(path, "").Tables["Table_1"];
            Assert.Equal("姓名", all.Columns[0].ColumnName);
            Assert.Equal("学号", all.Columns[1].ColumnName);
            Assert.Equal(3, all.Rows.Count);
            Assert.Equal("20240003", all.Rows[2]["学号"].ToString());

            DataTable two = excel.GetXlsData(path, "名单", 2).Tables["Table_1"];
            Assert.Equal(2, two.Rows.Count);
            Assert.Equal("李四", two.Rows[1]["姓名"].ToString());
            File.Delete(path);
        }

        [Fact]
        public void GetXls_UnreadableFileOrSheet_GiveNull()
        {
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            CExcel excel = new CExcel();
            Assert.Null(excel.GetXlsBook(missing));
            Assert.Null(excel.GetXlsData(missing, ""));
            string path = MakeWorkbook();
            Assert.Null(excel.GetXlsData(path, "nosuch"));
            File.Delete(path);
        }

        [Fact]
        public void ModiXls_ThenOutPutXls_OnTemplateCopy_ReadsBack()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "template", "list.xls"), path);
            CExcel excel = new CExcel();
            Assert.Equal(2, excel.ModiXls(path, "姓名,学号", "Sheet1"));

            DataTable dt = new DataTable("table_1");
            dt.Columns.Add("是否已采集");
            dt.Columns.Add("采集时间");
            dt.Columns.Add("姓名");
            dt.Columns.Add("学号");
            dt.Rows.Add("是", "2024-05-01 09:30", "张三", "20240001");
            dt.Rows.Add("否", "-", "李四", "20240002");
            Assert.True(excel.OutPutXls(path, dt, "Sheet1"));

            DataTable back = excel.GetXlsData(path, "Sheet1").Tables["Table_1"];
            Assert.Equal(new[] { "是否已采集", "采集时间", "姓名", "学号" }, new[] { back.Columns[0].ColumnName, back.Columns[1].ColumnName, back.Columns[2].ColumnName, back.Columns[3].ColumnName });
            Assert.Equal(2, back.Rows.Count);
            Assert.Equal(new object[] { "是", "2024-05-01 09:30", "张三", "20240001" }, back.Rows[0].ItemArray);
            Assert.Equal("李四", back.Rows[1]["姓名"].ToString());
            File.Delete(path);
        }
    }
}
