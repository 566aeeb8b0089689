/*
 * Round-trips an .xls list through CExcel. MakeList copies the template shipped beside the
 * program, adds two headings with ModiXls and writes three rows with OutPutXls; each test then
 * reads that file back with GetXlsBook or GetXlsData and deletes it. Between them the tests cover
 * heading and row order, the sheet listing, the row limit, and null for a missing file or sheet.
 */
using System;
using System.Data;
using System.IO;
using DralaDex;
using Xunit;

namespace Tests.Excel
{
    public class CExcelTests
    {
        /// <summary>
        /// A copy of template\list.xls with the headings 姓名 and 学号 added and three people written,
        /// as ExportExcel makes it.
        /// </summary>
        internal static string MakeList(CExcel excel)
        {
            // A fresh name per call keeps tests that run at once from sharing one file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "template", "list.xls"), path);
            // ModiXls is expected to return 2 for this two-heading string.
            Assert.Equal(2, excel.ModiXls(path, "姓名,学号", "Sheet1"));

            // The column names and order here are what the first test reads back, heading by
            // heading.
            DataTable dt = new DataTable("table_1");
            dt.Columns.Add("是否已采集");
            dt.Columns.Add("采集时间");
            dt.Columns.Add("姓名");
            dt.Columns.Add("学号");
            // The time is written as text and must read back as the identical string.
            dt.Rows.Add("是", "2024-05-01 09:30", "张三", "20240001");
            dt.Rows.Add("否", "-", "李四", "20240002");
            dt.Rows.Add("否", "-", "王五", "20240003");
            Assert.True(excel.OutPutXls(path, dt, "Sheet1"));
            return path;
        }

        [Fact]
        public void ModiXls_ThenOutPutXls_OnTemplateCopy_ReadsBack()
        {
            CExcel excel = new CExcel();
            string path = MakeList(excel);

            // An empty table name reads the first sheet.
            DataTable back = excel.GetXlsData(path, "").Tables["Table_1"];
            Assert.Equal(new[] { "是否已采集", "采集时间", "姓名", "学号" }, new[] { back.Columns[0].ColumnName, back.Columns[1].ColumnName, back.Columns[2].ColumnName, back.Columns[3].ColumnName });
            Assert.Equal(3, back.Rows.Count);
            Assert.Equal(new object[] { "是", "2024-05-01 09:30", "张三", "20240001" }, back.Rows[0].ItemArray);
            Assert.Equal("王五", back.Rows[2]["姓名"].ToString());
            File.Delete(path);
        }

        [Fact]
        public void GetXlsBook_ListsTheSheetInColumnTwo()
        {
            CExcel excel = new CExcel();
            string path = MakeList(excel);
            DataTable book = excel.GetXlsBook(path);
            Assert.Equal(1, book.Rows.Count);
            // The sheet's name comes back with a trailing $, in the column at index 2.
            Assert.Equal("Sheet1$", book.Rows[0][2].ToString());
            File.Delete(path);
        }

        [Fact]
        public void GetXlsData_CountLimitsRows()
        {
            CExcel excel = new CExcel();
            string path = MakeList(excel);
            // A count of 2 keeps the first two rows only, so the second is 李四 and 王五 is dropped.
            DataTable two = excel.GetXlsData(path, "Sheet1", 2).Tables["Table_1"];
            Assert.Equal(2, two.Rows.Count);
            Assert.Equal("李四", two.Rows[1]["姓名"].ToString());
            File.Delete(path);
        }

        [Fact]
        public void GetXls_UnreadableFileOrSheet_GiveNull()
        {
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            CExcel excel = new CExcel();
            // A missing file gives null from both reads rather than an exception.
            Assert.Null(excel.GetXlsBook(missing));
            Assert.Null(excel.GetXlsData(missing, ""));
            string path = MakeList(excel);
            // An existing file with an unknown sheet name also gives null.
            Assert.Null(excel.GetXlsData(path, "nosuch"));
            File.Delete(path);
        }
    }
}
