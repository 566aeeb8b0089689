/*
 * OutPut takes a list of names and codes, looks each code up in the shared photo index, copies
 * each photo it finds into the output folder under the code as its name, and writes the list with
 * a collected flag to 数据.xls there. The test checks the returned count, the copied bytes, the
 * flags and which rows reach the sheet.
 */
using System;
using System.Data;
using System.IO;
using DralaDex;
using Xunit;

namespace Tests.Excel
{
    public class Frm_import_data_outTests
    {
        [Fact]
        public void OutPut_CopiesIndexedPhotosByCode_AndWritesList()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // A random code avoids any entry already in the shared CStaticObject.IndexHashtable.
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            string photo = Path.Combine(dir, code + "_张三.jpg");
            File.WriteAllBytes(photo, new byte[] { 1, 2, 3 });
            // Registers the photo under the code, as a capture would, so OutPut can find it.
            new CIndexOperation(CStaticObject.IndexHashtable, string.Empty).Add(code, photo);

            DataTable list = new DataTable();
            list.Columns.Add("姓名");
            list.Columns.Add("学号");
            list.Rows.Add("张三", code);
            list.Rows.Add("李四", "NOPHOTO1");
            // A row with an empty code, which must not appear in the written list.
            list.Rows.Add("王五", "");
            string outDir = Path.Combine(dir, "out");
            Directory.CreateDirectory(outDir);

            using (Frm_import_data_out frm = new Frm_import_data_out(null))
            {
                // One of the three rows has an indexed photo, so one file is copied.
                Assert.Equal(1, frm.OutPut(list, outDir));
            }
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(outDir, code + ".jpg")));
            Assert.False(File.Exists(Path.Combine(outDir, "NOPHOTO1.jpg")));
            DataTable back = new CExcel().GetXlsData(Path.Combine(outDir, "数据.xls"), "Sheet1").Tables["Table_1"];
            // Two rows reach the sheet: the one with a photo marked 是, the unknown code marked 否,
            // and the empty-code row left out.
            Assert.Equal(2, back.Rows.Count);
            Assert.Equal("是", back.Rows[0]["是否已采集"].ToString());
            Assert.Equal(code, back.Rows[0]["学号"].ToString());
            Assert.Equal("否", back.Rows[1]["是否已采集"].ToString());
            Directory.Delete(dir, true);
        }
    }
}
