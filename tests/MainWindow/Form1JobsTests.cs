/*
 * Drives a shown Form1 through its jobs by reflection: F reads its fields, Call resolves an
 * overload from the runtime types of its arguments and invokes it, and Click fires a handler with
 * a null sender. Photo and OpenTwo make JPEG inputs with known colours, and Main and Near check
 * pixels of the main view within a tolerance. Settings are written to sys.config with Set between
 * calls, so each Form1 member sees the values set just before it runs. The constructor prepares
 * the config and shows the window, and Dispose undoes every change in turn.
 */
using System;
using System.Diagnostics;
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
    /// The main window's jobs, each through Form1's own members on a shown Form1. sys.config
    /// gets copyright "false" (no update.exe at start) and a temporary save folder; sys.config,
    /// self_info.ini and the statics Form1 changes are put back afterwards. Form1 also sets
    /// CStaticObject.Tit and reads IsValid: these tests share the "sys.config" collection only.
    /// </summary>
    [Collection("sys.config")]
    public class Form1JobsTests : IDisposable
    {
        /// <summary>
        /// Static is included here, so F and the work_mode lookups reach static fields as well as
        /// instance ones.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Assigned in the static constructor after TestBase.SetBaseDirectory, so every path built
        /// from it uses the directory as set there.
        /// </summary>
        static readonly string Dir;
        /// <summary>
        /// Field initializers run before the constructor body, so these snapshots are taken before
        /// the constructor rewrites sys.config or deletes self_info.ini.
        /// </summary>
        readonly byte[] _config = File.ReadAllBytes(Dir + "sys.config");
        /// <summary>
        /// Null records that no self_info.ini existed, so Dispose deletes the file instead of
        /// rewriting it.
        /// </summary>
        readonly byte[] _title = File.Exists(Dir + "self_info.ini") ? File.ReadAllBytes(Dir + "self_info.ini") : null;
        readonly string _tit = CStaticObject.Tit;
        /// <summary>
        /// work_mode is static and is read with a null target; the boxed value is kept so Dispose
        /// can hand it back to SetValue.
        /// </summary>
        readonly object _mode = typeof(Form1).GetField("work_mode", All).GetValue(null);
        /// <summary>
        /// A new Guid per test instance gives each test its own folder for photos, saves and
        /// save-as copies.
        /// </summary>
        readonly string _tmp = Path.Combine(Path.GetTempPath(), "mw_" + Guid.NewGuid().ToString("N"));
        readonly Form1 _form;

        // Mono may give this class its statics before the module initializer has run.
        static Form1JobsTests()
        {
            TestBase.SetBaseDirectory();
            Dir = AppDomain.CurrentDomain.BaseDirectory;
        }

        public Form1JobsTests()
        {
            try
            {
                // Form1 then starts with no saved title; the original bytes are already held by
                // the field initializer.
                File.Delete(Dir + "self_info.ini");
                // Save-as target used by the save test; the save folder itself is left for the
                // program to create.
                Directory.CreateDirectory(Path.Combine(_tmp, "as"));
                Set("copyright", "false");
                Set("DefaultSavePath", Path.Combine(_tmp, "save"));
                // xUnit never calls Dispose on an instance whose constructor threw, so the catch
                // runs it by hand to restore sys.config and self_info.ini before rethrowing.
                _form = Show();
            }
            catch { Dispose(); throw; }
        }

        public void Dispose()
        {
            // Null-conditional because the constructor may have failed before the form was
            // assigned.
            _form?.Close();
            _form?.Dispose();
            // The cast through IDisposable leaves the field alone when it holds null or a
            // non-disposable value.
            if (_form != null) (F<object>("cvrTimer") as IDisposable)?.Dispose();
            File.WriteAllBytes(Dir + "sys.config", _config);
            if (_title != null) File.WriteAllBytes(Dir + "self_info.ini", _title);
            else File.Delete(Dir + "self_info.ini");
            CStaticObject.Tit = _tit;
            // work_mode is static and outlives the window, and TabsTitleAndMode_Switch changes it.
            typeof(Form1).GetField("work_mode", All).SetValue(null, _mode);
            Directory.Delete(_tmp, true);
        }

        /// <summary>
        /// Static so that TabsTitleAndMode_Switch can build a second window, which reads the title
        /// the first one saved.
        /// </summary>
        static Form1 Show()
        {
            Form1 form = new Form1(false);
            form.Show();
            return form;
        }

        static void Set(string node, string value) { new CXmlOperation().XmlWriter(node, value); }
        T F<T>(string name) { return (T)typeof(Form1).GetField(name, All).GetValue(_form); }
        object Call(string name, params object[] a)
        {
            // Each argument's runtime type picks the overload, and null is typed as object to
            // match a handler's sender; for example, Call("InitThePic", 1, path, 0, false) looks
            // for (Int32, String, Int32, Boolean).
            return typeof(Form1).GetMethod(name, All, null, a.Select(x => x == null ? typeof(object) : x.GetType()).ToArray(), null).Invoke(_form, a);
        }
        void Click(string handler) { Call(handler, null, EventArgs.Empty); }
        Color Main(int x, int y) { return ((Bitmap)_form.pb_MainShow.Image).GetPixel(x, y); }
        /// <summary>
        /// Each channel may differ by up to 23, which absorbs the colour shifts of JPEG encoding;
        /// (10, 5, 240) counts as near pure blue because 10, 5 and 15 are all under 24.
        /// </summary>
        static bool Near(Color c, int r, int g, int b) { return Math.Abs(c.R - r) < 24 && Math.Abs(c.G - g) < 24 && Math.Abs(c.B - b) < 24; }

        /// <summary>A 120 × 150 photo: a plain background with a brown figure in the middle.</summary>
        string Photo(string name, Color back)
        {
            string path = Path.Combine(_tmp, name + ".jpg");
            using (Bitmap bmp = new Bitmap(120, 150))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(back);
                    // The figure covers x 30–89 and y 40–149, so corner pixels such as (5, 5) stay
                    // background.
                    g.FillRectangle(new SolidBrush(Color.FromArgb(180, 90, 50)), 30, 40, 60, 110);
                }
                // Saved as JPEG, so colours read back are near the drawn ones but not equal to
                // them.
                bmp.Save(path, ImageFormat.Jpeg);
            }
            return path;
        }

        /// <summary>Two photos opened into slots 0 and 1, the first picked.</summary>
        string[] OpenTwo()
        {
            // The blue and green backgrounds let a corner pixel of the main view show which photo
            // it holds.
            string[] paths = { Photo("p1", Color.Blue), Photo("p2", Color.Green) };
            Call("InitThePic", 1, paths[0], 0, false);
            Call("InitThePic", 1, paths[1], 1, false);
            // Picking slot 0 puts the blue photo into the main view and gives its thumbnail the
            // Fixed3D border.
            _form.SmallClick(0);
            return paths;
        }

        [Fact]
        public void Start_TitleHasVersionAndFreeEdition()
        {
            // Runs the start-up timer's handler once, directly; with no licence IsValid stays
            // false and the title ends with the edition text checked below.
            Click("timer_cvr_Tick");
            Assert.False(CStaticObject.IsValid);
            Assert.Equal("专业证照拍摄采集系统 (v" + typeof(Form1).Assembly.GetName().Version + ") 免费版", F<Label>("label_title").Text);
            Assert.True(F<Panel>("panel_pic").Visible);
            Assert.False(F<Panel>("panel_data").Visible);
        }

        [Fact]
        public void OpenAndPick_FillThumbnailsAndMainView_ClearAllEmptiesThem()
        {
            string[] paths = OpenTwo();
            string[,] infos = F<string[,]>("PicInfos");
            // Column 2 of PicInfos holds each slot's file path.
            Assert.Equal(paths[1], infos[1, 2]);
            Assert.NotNull(_form.PicBoxs[1].Image);
            Assert.Equal(BorderStyle.Fixed3D, _form.PicBoxs[0].BorderStyle);
            Assert.Equal(BorderStyle.None, _form.PicBoxs[1].BorderStyle);
            // (5, 5) is background, so blue there shows that slot 0 is in the main view.
            Assert.True(Near(Main(5, 5), 0, 0, 255));

            // An opened photo is turned as 打开图像设置 says.
            Set("OpenPicShowStyle", "left");
            // Opened into slot 2 after the setting is changed, the 120 × 150 photo comes back
            // turned a quarter turn, as 150 × 120.
            Call("InitThePic", 1, paths[1], 2, false);
            Assert.Equal(new Size(150, 120), _form.pb_MainShow.Image.Size);

            Assert.True((bool)Call("ClearAllPic"));
            Assert.Null(_form.pb_MainShow.Image);
            Assert.True(_form.Pics.All(p => p == null) && _form.PicBoxs.All(p => p.Image == null));
        }

        [Fact]
        public void Save_WritesDatedPhotoOriginalSaveAsCopyAndIndex_EmptyCodeRefused()
        {
            string[] paths = OpenTwo();
            Set("saveAsPath", Path.Combine(_tmp, "as"));
            Set("saveAsName", "[姓名]_[证件号]");
            // Ticks modulo one million give a code of up to six digits, so runs rarely meet an
            // index entry left by an earlier one.
            string code = "MW" + DateTime.Now.Ticks % 1000000;
            F<TextBox>("tb_name").Text = "张三";
            // Typed in lower case; the expected file name below uses the upper-case code, and the
            // index is queried with the lower-case one.
            F<TextBox>("tb_code").Text = code.ToLower();
            Assert.True((bool)Call("SaveThePhoto", false, false));

            DateTime now = DateTime.Now;
            // Dated folders are not zero-padded (month 3, not 03), and the file is named
            // code_name.
            string day = Path.Combine(now.Year.ToString(), now.Month.ToString(), now.Day.ToString(), code + "_张三.jpg");
            string saved = Path.Combine(_tmp, "save", day);
            using (Bitmap img = new Bitmap(saved))
            {
                // The saved photo is 358 × 441, whatever the 120 × 150 source.
                Assert.Equal(new Size(358, 441), img.Size);
                // Unlicensed: the watermark band across the middle.
                Assert.True(Near(img.GetPixel(100, 220), 200, 200, 200));
                // Outside the band, (300, 100) is still the blue background.
                Assert.True(Near(img.GetPixel(300, 100), 0, 0, 255));
            }
            // The source bytes are kept unchanged under the 原始 folder, on the same dated path.
            Assert.Equal(File.ReadAllBytes(paths[0]), File.ReadAllBytes(Path.Combine(_tmp, "save", "原始", day)));
            // The copy's name follows the saveAsName pattern set above: name first, then code.
            Assert.True(File.Exists(Path.Combine(_tmp, "as", "张三_" + code + ".jpg")));
            // The index may store backslashes, so they are turned into forward slashes and the
            // path made full before comparing.
            Assert.Equal(saved, Path.GetFullPath(new CIndexOperation(CStaticObject.IndexHashtable, "").IsExist(code.ToLower()).Replace('\\', '/')));
            // Removed so the shared index does not keep this test's code.
            new CIndexOperation(CStaticObject.IndexHashtable, "").Delete(code);

            // A code of only a space: both PrinterCheck and SaveThePhoto must refuse it.
            F<TextBox>("tb_code").Text = " ";
            Assert.False((bool)Call("PrinterCheck", true, false));
            Assert.False((bool)Call("SaveThePhoto", false, false));
        }

        [Fact]
        public void RotateColourCurveAutoClearAndOneClickClear_ChangeTheMainView()
        {
            OpenTwo();
            Call("RotateFlip");
            Assert.Equal(new Size(150, 120), _form.Pics[1].Size);
            Assert.Equal(new Size(150, 120), _form.pb_MainShow.Image.Size);
            // The figure's colour before any adjustment, the baseline for each check that follows.
            Color figure = Main(75, 60);

            // Photo_R takes effect on the next SmallClick; a red gain of 60 must raise red by at
            // least 50, or reach 255.
            Set("Photo_R", "60");
            _form.SmallClick(0);
            Assert.True(Main(75, 60).R >= Math.Min(255, figure.R + 50));

            Set("Photo_R", "0");
            // A falling curve through 0→255, 128→60 and 255→0; the figure's green and blue, drawn
            // as 90 and 50, must come out more than 20 higher.
            Set("Curve_Gray", "0-255,128-60,255-0");
            _form.SmallClick(0);
            Assert.True(Main(75, 60).G > figure.G + 20 && Main(75, 60).B > figure.B + 20);

            Set("Curve_Gray", "");
            // Ticking the box writes autoClearBack to sys.config at once, as the next line reads
            // it back.
            F<CheckBox>("cb_autoBackClear").Checked = true;
            Assert.Equal("true", new CXmlOperation().XmlReader("autoClearBack"));
            _form.SmallClick(0);
            // With automatic background clearing the corner becomes pure white, while the figure
            // keeps its colour within Near's tolerance.
            Assert.Equal(Color.White.ToArgb(), Main(5, 5).ToArgb());
            Assert.True(Near(Main(75, 60), figure.R, figure.G, figure.B));

            // 一键去底 lifts the mid-tones.
            Click("buc_backClear_Click");
            // Red and green must rise by more than 8 and blue by more than 4 compared with the
            // baseline.
            Color lifted = Main(75, 60);
            Assert.True(lifted.R > figure.R + 8 && lifted.G > figure.G + 8 && lifted.B > figure.B + 4);
        }

        [Fact]
        public void TabsTitleAndMode_Switch()
        {
            Click("ucb_tag_data_Click");
            Assert.True(F<Panel>("panel_data").Visible && !F<Panel>("panel_pic").Visible);
            Click("ucb_tag_pic_Click");
            Assert.True(F<Panel>("panel_pic").Visible && !F<Panel>("panel_data").Visible);

            // Title: click, type, Enter; kept in self_info.ini for the next start.
            Click("label_title_Click");
            Assert.True(F<TextBox>("tb_title").Visible);
            // The surrounding spaces are trimmed when Enter is pressed, as the next assert shows.
            F<TextBox>("tb_title").Text = "  小王照相馆 ";
            // Call types the null sender as object, which matches the KeyDown handler's signature.
            Call("tb_title_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Assert.Equal("小王照相馆", CStaticObject.Tit);
            Assert.True(F<Label>("label_title").Visible && !F<TextBox>("tb_title").Visible);
            // Cleared so that only the new window's reading of self_info.ini can bring the title
            // back.
            CStaticObject.Tit = "";
            using (Form1 again = Show()) Assert.Equal("小王照相馆", CStaticObject.Tit);

            FieldInfo mode = typeof(Form1).GetField("work_mode", All);
            // The click reads and writes the static field: from 2 it gives 3, and a second click
            // brings it back to 2.
            mode.SetValue(null, 2);
            Click("uc_mode_Click");
            Assert.Equal(3, mode.GetValue(null));
            Assert.Equal("多人采集（先来后到模式）", F<DralaDex.selfCtrl.uc_button>("uc_mode").ButtonText);
            Click("uc_mode_Click");
            Assert.Equal(2, mode.GetValue(null));
        }

        [Fact]
        public void Timer1_TakesCameraBmpIntoFreeSlot()
        {
            OpenTwo();
            // A .bmp in the program's temporary folder is what timer1_Tick picks up.
            string bmp = Path.Combine(Dir, "temporary", "mw_cam.bmp");
            using (Bitmap b = new Bitmap(40, 50)) b.Save(bmp, ImageFormat.Bmp);
            // The tick turns the bmp into a jpg of the same name, deletes the bmp and loads the
            // jpg into the first free slot, which is 2 after OpenTwo, and selects it.
            Click("timer1_Tick");
            Assert.False(File.Exists(bmp));
            string jpg = F<string[,]>("PicInfos")[2, 2];
            Assert.Equal("mw_cam.jpg", Path.GetFileName(jpg));
            Assert.True(File.Exists(jpg));
            Assert.Equal(new Size(40, 50), _form.Pics[2].Size);
            Assert.Equal(BorderStyle.Fixed3D, _form.PicBoxs[2].BorderStyle);
            // The jpg sits beside the program, outside the temp folder that Dispose deletes.
            File.Delete(jpg);
        }

        [Fact]
        public void Picker_ChoosingSelectsInMainWindow_ClosingClearsSS()
        {
            OpenTwo();
            // Opens the picker with a null sender and event args built with a null link.
            Call("lk_ss_LinkClicked", null, new LinkLabelLinkClickedEventArgs(null));
            frm_ss ss = _form.SS;
            Assert.True(ss.Visible);
            Control.ControlCollection boxes = ((Control)typeof(frm_ss).GetField("flp_photos", All).GetValue(ss)).Controls;
            // One picture box per filled slot, so two after OpenTwo.
            Assert.Equal(2, boxes.Count);
            // Clicking the second box picks slot 1 in the main window, so its green background
            // shows at (5, 5).
            typeof(frm_ss).GetMethod("pb_Click", All).Invoke(ss, new object[] { boxes[1], EventArgs.Empty });
            Assert.Equal(BorderStyle.Fixed3D, _form.PicBoxs[1].BorderStyle);
            Assert.True(Near(Main(5, 5), 0, 128, 0));

            // DoEvents lets the window process the close, after which Form1 has dropped its SS
            // reference.
            ss.Close();
            Application.DoEvents();
            Assert.Null(_form.SS);
            ss.Dispose();
        }

        [Fact]
        public void NewVersion_StartsUpdateExeWithSixPartArgument()
        {
            // The expected argument: six fields joined by '#', the fourth of them empty.
            string arg = CStaticObject.Tit + "#pcp_photo#" + typeof(Form1).Assembly.GetName().Version + "##http://www.photo-update.example/#yes";
            Call("StartUpdate", true);
            // Under Mono the child runs as mono; it is found by its command line.
            string found = null;
            // Polls up to 50 times at 100 ms, about five seconds in all, and stops once found.
            for (int i = 0; i < 50 && found == null; i++)
            {
                System.Threading.Thread.Sleep(100);
                // Only the numeric entries under /proc are processes.
                foreach (string p in Directory.GetDirectories("/proc").Where(d => char.IsDigit(Path.GetFileName(d)[0])))
                {
                    string cmd;
                    // A process can exit between listing and reading, so entries that cannot be
                    // read are skipped.
                    try { cmd = File.ReadAllText(p + "/cmdline"); } catch { continue; }
                    // cmdline separates arguments with NUL characters, so each argument can be
                    // matched whole.
                    string[] parts = cmd.Split('\0');
                    if (parts.Any(s => s.EndsWith("update.exe")) && parts.Contains(arg))
                    {
                        found = cmd;
                        // The matched child is killed so no updater keeps running after the test.
                        Process.GetProcessById(int.Parse(Path.GetFileName(p))).Kill();
                    }
                }
            }
            Assert.NotNull(found);
            // The full path shows that update.exe was started from the program folder.
            Assert.Contains(Dir + "update.exe", found);
        }
    }
}
