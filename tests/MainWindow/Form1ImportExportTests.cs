using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DralaDex;
using Xunit;

namespace Tests.MainWindow
{
    /// <summary>
    /// 导入数据 and 导出全部/已拍照/未拍照 through Form1's own ImportData and ExportExcel. Both open
    /// dialogs that the code has no way round (the workbook and sheet dialogs, the save dialog, the
    /// closing message): a timer answers each as a user would, so nothing waits.
    /// </summary>
    [Collection("sys.config")]
    public class Form1ImportExportTests : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "impexp" + Guid.NewGuid().ToString("N"));
        private readonly byte[] _config = File.ReadAllBytes(Base + "sys.config");
        private readonly List<string> _seen = new List<string>();
        private readonly Dictionary<Form, int> _answered = new Dictionary<Form, int>();
        private readonly Form1 _form;
        private readonly Timer _timer = new Timer { Interval = 100 };
        private string _answer;

        public Form1ImportExportTests()
        {
            Directory.CreateDirectory(_dir);
            CXmlOperation xml = new CXmlOperation();
            xml.XmlWriter("DefaultSavePath", Path.Combine(_dir, "save") + "/");
            xml.XmlWriter("copyright", "false");
            _form = new Form1(false);
            // The save dialog opens on this existing folder, not on the folder Mono remembers in
            // ~/.mono/mwf_config, which may be gone.
            ((SaveFileDialog)Get("saveFileDialog1")).InitialDirectory = Base;
            _form.Show();
            Application.DoEvents();
            _timer.Tick += Answer;
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != _form).ToList()) f.Close();
            _form.Close();
            _form.Dispose();
            File.WriteAllBytes(Base + "sys.config", _config);
            foreach (string code in new[] { "IE01", "IE02", "IE03" }) new CIndexOperation(CStaticObject.IndexHashtable, string.Empty).Delete(code);
            Directory.Delete(_dir, true);
        }

        private object Get(string field) { return typeof(Form1).GetField(field, Any).GetValue(_form); }
        private object Call(string method, params object[] args) { return typeof(Form1).GetMethod(method, Any, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(_form, args); }

        /// <summary>
        /// Fills in and confirms each modal window once, keeping its title; one still open five
        /// seconds later is closed, so that a failing path ends instead of waiting.
        /// </summary>
        private void Answer(object sender, EventArgs e)
        {
            Form save = (Form)typeof(FileDialog).GetField("form", Any).GetValue(Get("saveFileDialog1"));
            foreach (Form f in _answered.Keys.Where(f => !f.Visible).ToList()) _answered.Remove(f);
            foreach (Form f in Application.OpenForms.Cast<Form>().Concat(new[] { save }).Where(f => f != null && f.Visible && f.Modal).Distinct().ToList())
            {
                if (_answered.ContainsKey(f))
                {
                    if (++_answered[f] > 50) f.Close();
                    continue;
                }
                _answered[f] = 0;
                _seen.Add(f.Text);
                if (f == save)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(Get("saveFileDialog1"))).Text = _answer;
                    typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Any).Invoke(Get("saveFileDialog1"), new object[] { null, EventArgs.Empty });
                    continue;
                }
                if (f is Frm_import_data) ((TextBox)typeof(Frm_import_data).GetField("tb_path", Any).GetValue(f)).Text = _answer;
                MethodInfo ok = f.GetType().GetMethod("uc_ok_Click", Any);
                if (ok != null) ok.Invoke(f, new object[] { null, EventArgs.Empty });
                else f.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>A workbook made the way the program writes one: template\list.xls, columns, rows.</summary>
        private string Workbook(string name, string columns, params string[] rows)
        {
            string path = Path.Combine(_dir, name);
            File.Copy(Base + "template/list.xls", path);
            CExcel excel = new CExcel();
            excel.ModiXls(path, columns, "Sheet1");
            DataTable dt = new DataTable("table_1");
            foreach (string c in ("是否已采集,采集时间," + columns).Split(',')) dt.Columns.Add(c);
            foreach (string r in rows) dt.Rows.Add(("否,-," + r).Split(','));
            Assert.True(excel.OutPutXls(path, dt, "Sheet1"));
            return path;
        }

        private DataTable Export(int type, string name)
        {
            _answer = Path.Combine(_dir, name);
            Call("ExportExcel", type);
            return new CExcel().GetXlsData(_answer, "Sheet1").Tables["Table_1"];
        }

        [Fact]
        public void ImportFillsTheGrid_ExportWritesAllPhotographedAndNotPhotographed()
        {
            string photo = Path.Combine(_dir, "IE01_张三.jpg");
            using (Bitmap bmp = new Bitmap(358, 441))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.SteelBlue);
                bmp.Save(photo, ImageFormat.Jpeg);
            }
            new CIndexOperation(CStaticObject.IndexHashtable, string.Empty).Add("IE01", photo);

            // Imported from the menu while the picture tab shows, as at the start.
            _answer = Workbook("list.xls", "姓名,学号,班级", "张三,IE01,1班", "李四,IE02,1班", "王五,IE03,2班");
            string list = _answer;
            Call("ImportData");
            Application.DoEvents();
            // The list is copied into the save folder's data\<year>\<month>\<day>.
            DateTime now = DateTime.Now;
            Assert.Equal(File.ReadAllBytes(list), File.ReadAllBytes(Path.Combine(_dir, "save", "data", now.Year.ToString(), now.Month.ToString(), now.Day.ToString(), "list.xls")));
            DataGridView grid = (DataGridView)Get("dataGridView1");
            Assert.Equal(3, ((DataTable)grid.DataSource).Rows.Count);
            Assert.Equal("多人采集（顺序叫号模式）", ((DralaDex.selfCtrl.uc_button)Get("uc_mode")).ButtonText);
            Assert.Equal(Color.FromArgb(217, 237, 255), grid.Rows[0].DefaultCellStyle.BackColor);
            Assert.NotEqual(Color.FromArgb(217, 237, 255), grid.Rows[1].DefaultCellStyle.BackColor);
            Assert.Equal("张三", ((TextBox)Get("tb_name")).Text);
            Assert.Equal("IE01", ((TextBox)Get("tb_code")).Text);
            Assert.Equal(photo, ((string[,])Get("PicInfos"))[0, 2]);

            DataTable all = Export(1, "all.xls");
            Assert.Equal(new[] { "IE01", "IE02", "IE03" }, all.Rows.Cast<DataRow>().Select(r => r["学号"].ToString()));
            Assert.Equal(new[] { "是", "否", "否" }, all.Rows.Cast<DataRow>().Select(r => r["是否已采集"].ToString()));
            Assert.Equal("1班", all.Rows[0]["班级"].ToString());
            Assert.Equal(new[] { "IE01" }, Export(2, "done.xls").Rows.Cast<DataRow>().Select(r => r["学号"].ToString()));
            Assert.Equal(new[] { "IE02", "IE03" }, Export(3, "todo.xls").Rows.Cast<DataRow>().Select(r => r["学号"].ToString()));
            Assert.Equal(3, _seen.Count(t => t == "成功"));

            // 保存 for each person moves on to the next; after the last one, the list imported
            // again (its copy in the save folder is kept) still shows all three, the last one too.
            string source = Path.Combine(_dir, "source.jpg");
            File.Copy(photo, source);
            for (int i = 0; i < 3; i++)
            {
                Call("InitThePic", 1, source, 0, false);
                _form.SmallClick(0);
                Assert.True((bool)Call("SaveThePhoto", false, true));
            }
            _seen.Clear();
            _answer = list;
            Call("ImportData");
            Assert.Contains("提示", _seen);
            Assert.Equal(3, grid.Rows.Count);
            grid.CurrentCell = grid.Rows[2].Cells[0];
            Assert.Equal("王五", ((TextBox)Get("tb_name")).Text);

            // A workbook without a name or a code column: its message, and no list.
            _seen.Clear();
            _answer = Workbook("nocode.xls", "班级,备注", "1班,a");
            Call("ImportData");
            Assert.Null(grid.DataSource);
            Assert.Contains("提示", _seen);
        }
    }
}
