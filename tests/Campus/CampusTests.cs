/*
 * Runs Form1's campus upload, download, batch upload and account binding against a CampusServer on
 * a free loopback port, over a temporary folder holding one user and two students. The constructor
 * saves the sys.config nodes it changes, points the save path into that folder and wires the
 * thumbnails; Dispose writes the nodes back, removes the index entries for S1001 and S1002 and
 * deletes the folder. Form1's private members are reached by reflection through Get and Call, and
 * Answer clicks through the dialogs so that calls which open them return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using CampusStub;
using DralaDex;
using Xunit;

namespace Tests.Campus
{
    /// <summary>
    /// Upload to and download from the campus system's stand-in through Form1's own members.
    /// The tests share sys.config, log_upload.txt and CStaticObject, so they run one after another.
    /// </summary>
    public class CampusTests : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "campus" + Guid.NewGuid().ToString("N"));
        private readonly CampusServer _server;
        private readonly Form1 _form;
        private readonly Dictionary<string, string> _config = new Dictionary<string, string>();
        private readonly List<string> _seen = new List<string>();

        public CampusTests()
        {
            // The server builds its key from a date number plus the tnn value and cuts it to 16
            // characters; with a four-digit date number this 16-character SN leaves its first 12
            // characters in the key.
            CStaticObject.SN = "0123456789ABCDEF";
            Directory.CreateDirectory(Path.Combine(_dir, "photos"));
            // admin/123456 is the only account the server accepts and the one given to Form1
            // below; people.txt lists both students under upload type 1.
            File.WriteAllText(Path.Combine(_dir, "users.txt"), "admin,123456\n");
            File.WriteAllText(Path.Combine(_dir, "people.txt"), "1,S1001,张三\n1,S1002,李四\n");
            // Port 0 makes the system pick a free port, which the listener is stopped to release
            // before CampusServer binds it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            _server = new CampusServer(port, _dir);
            _server.Start();

            // The program reads Base + "sys.config"; the test runner's BaseDirectory has no trailing
            // separator under Mono, so the settings file is put where that path points.
            if (!File.Exists(Base + "sys.config")) File.Copy(Path.Combine(Base, "sys.config"), Base + "sys.config", true);
            // All five nodes are read before any write so that Dispose can restore them.
            CXmlOperation xml = new CXmlOperation();
            foreach (string node in new[] { "DefaultSavePath", "saveAsPath", "xueuu_url", "xueuu_user", "xueuu_pw" })
            {
                _config[node] = xml.XmlReader(node);
            }
            xml.XmlWriter("DefaultSavePath", Path.Combine(_dir, "save"));
            xml.XmlWriter("saveAsPath", "");

            _form = new Form1(false);
            _form.Xueuu_url = "http://127.0.0.1:" + port + "/";
            _form.Xueuu_user = "admin";
            _form.Xueuu_pw = "123456";
            // What Form1_Load sets up for the thumbnails.
            string[,] infos = (string[,])Get("PicInfos");
            // Form1_Load does not run here, so the 12 thumbnail boxes are taken from the fields
            // pb_Show_1 to pb_Show_12 and each thumbnail's 6 info strings are emptied.
            for (int i = 0; i < 12; i++)
            {
                _form.PicBoxs[i] = (PictureBox)Get("pb_Show_" + (i + 1));
                for (int j = 0; j < 6; j++) infos[i, j] = string.Empty;
            }
            // Matches the path the download test checks, Base + "temporary\\S1002_李四.jpg".
            Directory.CreateDirectory(Base + "temporary\\");
        }

        public void Dispose()
        {
            _server.Stop();
            _form.Dispose();
            CXmlOperation xml = new CXmlOperation();
            foreach (var kv in _config) xml.XmlWriter(kv.Key, kv.Value);
            // Tests add index entries for these two codes to the shared index, so they are removed
            // for the next test.
            CIndexOperation index = new CIndexOperation(CStaticObject.IndexHashtable, string.Empty);
            index.Delete("S1001");
            index.Delete("S1002");
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Call picks the overload from the runtime types of args, so an int argument must be a
        /// boxed int (not long) and no argument may be null, as a.GetType() would throw.
        /// </summary>
        private object Get(string field) { return typeof(Form1).GetField(field, Any).GetValue(_form); }
        private object Call(string method, params object[] args) { return typeof(Form1).GetMethod(method, Any, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(_form, args); }

        /// <summary>
        /// Writes a plain 358×441 JPEG under the given name in the temporary folder and returns its
        /// path; the batch test uses the name to give files in code_name form.
        /// </summary>
        private string Photo(string name)
        {
            string path = Path.Combine(_dir, name);
            using (Bitmap bmp = new Bitmap(358, 441))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.SteelBlue);
                bmp.Save(path, ImageFormat.Jpeg);
            }
            return path;
        }

        /// <summary>
        /// Answers the windows the path opens while it runs: OK on the program's dialogs (their
        /// uc_ok), Yes on a question; each window's title is kept, with the log that Frm_upMess shows.
        /// </summary>
        private System.Windows.Forms.Timer Answer()
        {
            // A WinForms timer ticks on the UI thread, so it fires inside the message loop of a
            // modal dialog opened by the called method, about every 100 ms.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // Only visible forms other than Form1 that still have no DialogResult are handled,
                // so an answered dialog is not added to _seen again; ToList copies the list
                // because answering can close forms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != _form && f.Visible && f.DialogResult == DialogResult.None).ToList())
                {
                    _seen.Add(f.Text);
                    if (f is Frm_upMess) _seen.Add(((TextBox)typeof(Frm_upMess).GetField("tb_log", Any).GetValue(f)).Text);
                    MethodInfo ok = f.GetType().GetMethod("uc_ok_Click", Any);
                    // uc_ok_Click is the dialog's own OK handler, called with a null sender; a
                    // form without it is closed by setting DialogResult to Yes.
                    if (ok != null) ok.Invoke(f, new object[] { null, EventArgs.Empty });
                    else f.DialogResult = DialogResult.Yes;
                }
            };
            t.Start();
            // The caller's using block disposes the timer, which stops it once the called method
            // has returned.
            return t;
        }

        [Fact]
        public void UploadSendsTheSavedPhoto()
        {
            ((TextBox)Get("tb_code")).Text = "S1001";
            ((TextBox)Get("tb_name")).Text = "张三";
            // Type 1 is the type that people.txt lists S1001 under; the server counts lines
            // matching both type and code.
            typeof(Form1).GetField("_DataUpType", Any).SetValue(_form, 1);
            Call("InitThePic", 1, Photo("open.jpg"), 0, false);
            _form.SmallClick(0);
            Call("EnableUpload", false, false);
            CIndexOperation index = new CIndexOperation(CStaticObject.IndexHashtable, string.Empty);

            // The server stores the photo only for a known user, exactly one matching people.txt
            // line, a filename equal to the code, a size of at most 200K and a size equal to tnl.
            Assert.True((bool)Call("UploadToAllatro", "张三", "S1001", false, index, new CLog()));
            // The stored file must equal, byte for byte, the file the index gives for S1001.
            Assert.Equal(File.ReadAllBytes(index.IsExist("S1001")), File.ReadAllBytes(Path.Combine(_dir, "photos", "S1001.jpg")));
        }

        [Fact]
        public void DownloadPutsTheStoredPhotoIntoTheThumbnails()
        {
            // The server names the download code_name from people.txt, giving S1002_李四, the name
            // checked below.
            File.Copy(Photo("stored.jpg"), Path.Combine(_dir, "photos", "S1002.jpg"));
            ((TextBox)Get("tb_code")).Text = "S1002";
            using (Answer())
            {
                Call("DownPhotoXueuu");
            }
            string file = Base + "temporary\\S1002_李四.jpg";
            // Exactly one dialog opens on this path.
            Assert.Equal(new[] { "从校园网下载照片" }, _seen);
            Assert.True(File.Exists(file));
            Assert.EndsWith("S1002_李四.jpg", ((string[,])Get("PicInfos"))[0, 2]);
        }

        [Fact]
        public void BatchUploadWithAWrongPasswordLogsNoPermission()
        {
            CIndexOperation index = new CIndexOperation(CStaticObject.IndexHashtable, string.Empty);
            index.Add("S1001", Photo("S1001_张三.jpg"));
            index.Add("S1002", Photo("S1002_李四.jpg"));
            DataTable table = new DataTable("Table_1");
            table.Columns.Add("姓名");
            table.Columns.Add("学号");
            table.Rows.Add("张三", "S1001");
            table.Rows.Add("李四", "S1002");
            ((DataGridView)Get("dataGridView1")).DataSource = table;
            // With userOk false the server answers 01 to each student before any other check and
            // stores nothing.
            _form.Xueuu_pw = "wrong";
            using (Answer())
            {
                Call("AllUploadToAllatro");
            }
            string log = File.ReadAllText(Base + "log_upload.txt");
            Assert.Contains("张三(S1001):图像上传失败，权限不够", log);
            Assert.Contains("李四(S1002):图像上传失败，权限不够", log);
            Assert.Contains("上传成功0张", log);
            // The dialogs come in this order, and the fourth entry in _seen is the log text taken
            // from Frm_upMess.
            Assert.Equal(new[] { "上传类型", "提示", "批量上传日志" }, _seen.Take(3));
            Assert.Contains("李四(S1002):图像上传失败，权限不够", _seen[3]);
            Assert.False(File.Exists(Path.Combine(_dir, "photos", "S1001.jpg")));
        }

        [Fact]
        public void BindingSetsTheMainWindowAndStoresNoPlainPassword()
        {
            using (Frm_Xueuu bind = new Frm_Xueuu(_form))
            {
                ((TextBox)typeof(Frm_Xueuu).GetField("tb_url", Any).GetValue(bind)).Text = "http://127.0.0.1:1/school";
                ((TextBox)typeof(Frm_Xueuu).GetField("tb_user", Any).GetValue(bind)).Text = "teacher";
                ((TextBox)typeof(Frm_Xueuu).GetField("tb_pw", Any).GetValue(bind)).Text = "secret";
                typeof(Frm_Xueuu).GetMethod("uc_ok_Click", Any).Invoke(bind, new object[] { null, EventArgs.Empty });
                // DialogResult becomes OK when the handler accepts the values, which closes the
                // modal form.
                Assert.Equal(DialogResult.OK, bind.DialogResult);
            }
            // The URL gains a trailing slash, while the user name and password reach Form1 as
            // typed.
            Assert.Equal(new[] { "http://127.0.0.1:1/school/", "teacher", "secret" }, new[] { _form.Xueuu_url, _form.Xueuu_user, _form.Xueuu_pw });
            // The password saved in sys.config differs from the typed text.
            Assert.NotEqual("secret", new CXmlOperation().XmlReader("xueuu_pw"));
        }
    }
}
