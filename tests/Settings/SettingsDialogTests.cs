/*
 * Drives the settings dialogs through reflection: each test shows a form, sets its private
 * controls, invokes its private click handlers, then reads sys.config nodes back through
 * CXmlOperation to see what was stored. The constructor saves the bytes of the three shared files.
 * It keeps sys.config in place but deletes config.ini and self_info.ini, so the dialogs start
 * without them. It then makes sure the two autoClearBack nodes exist. Dispose writes every saved
 * copy back, deletes files that a test created, and restores CStaticObject.Tit. The shared
 * collection keeps these tests from running in parallel with others that touch the same files.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DralaDex;
using Xunit;

namespace Tests.Settings
{
    /// <summary>
    /// The dialogs read and write the program's own sys.config beside the running assembly (and
    /// the crop window config.ini, the title self_info.ini); each test puts those files back as
    /// they were. Tests that touch these files share the "sys.config" collection.
    /// </summary>
    [Collection("sys.config")]
    public class SettingsDialogTests : IDisposable
    {
        /// <summary>
        /// Paths are built by plain concatenation, so this relies on BaseDirectory ending with a
        /// separator, which the module initializer in TestBase enforces.
        /// </summary>
        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly string[] Kept = { "sys.config", "config.ini", "self_info.ini" };
        /// <summary>
        /// One slot per entry of Kept, in the same order; null records that the file was absent, so
        /// Dispose deletes any copy a test created.
        /// </summary>
        private readonly byte[][] _saved = new byte[Kept.Length][];
        /// <summary>
        /// xUnit builds a new instance for each test, so this captures the title as it stood before
        /// that test ran.
        /// </summary>
        private readonly string _title = CStaticObject.Tit;

        public SettingsDialogTests()
        {
            for (int i = 0; i < Kept.Length; i++)
            {
                string path = Dir + Kept[i];
                _saved[i] = File.Exists(path) ? File.ReadAllBytes(path) : null;
                // Index 0 (sys.config) is never deleted because the dialogs load from it; the
                // other two are removed only if they existed and so have a saved copy.
                if (i > 0 && _saved[i] != null)
                {
                    File.Delete(path);
                }
            }
            // The nodes of Frm_AutoClearBack, should this copy of sys.config not have them yet.
            new CXmlOperation().XmlInsertNode("autoClearBack_low", "30");
            new CXmlOperation().XmlInsertNode("autoClearBack_step", "5");
        }

        public void Dispose()
        {
            for (int i = 0; i < Kept.Length; i++)
            {
                string path = Dir + Kept[i];
                // Writing the saved bytes back restores the file exactly, including its encoding.
                if (_saved[i] != null)
                {
                    File.WriteAllBytes(path, _saved[i]);
                }
                else if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            // The trade test changes the static title, so it is put back here even when an
            // assertion failed.
            CStaticObject.Tit = _title;
        }

        /// <summary>
        /// GetField returns null for a wrong or renamed field name, which then surfaces as a
        /// NullReferenceException rather than a clear message.
        /// </summary>
        private static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Click(object form, string handler)
        {
            // Passing a null sender and EventArgs.Empty runs the handler as a click would, without
            // needing the button control itself; the handler must take (object, EventArgs).
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static string Node(string name)
        {
            // Trimming makes the comparisons ignore whitespace around the node text.
            return new CXmlOperation().XmlReader(name).Trim();
        }

        [Fact]
        public void SavePara_CancelWritesNothing_OkWritesEveryNode()
        {
            // A byte snapshot lets the test check that Cancel left the file completely untouched.
            byte[] before = File.ReadAllBytes(Dir + "sys.config");
            using (Frm_SavePara frm = new Frm_SavePara())
            {
                // Show raises Load, so the controls hold the stored values before the test edits
                // them.
                frm.Show();
                Get<NumericUpDown>(frm, "nud_saveWidth").Value = 400;
                Get<ComboBox>(frm, "cb_saveAsName").SelectedIndex = 3;
                // Cancel comes after edits (width 400, name index 3), so any write on Cancel would
                // change the bytes checked below.
                Click(frm, "uc_cancel_Click");
                Assert.Equal(DialogResult.Cancel, frm.DialogResult);
            }
            Assert.Equal(before, File.ReadAllBytes(Dir + "sys.config"));

            using (Frm_SavePara frm = new Frm_SavePara())
            {
                frm.Show();
                // Load shows what the file holds.
                Assert.Equal(decimal.Parse(Node("saveHeight")), Get<NumericUpDown>(frm, "nud_saveHeight").Value);
                Get<TextBox>(frm, "tb_DefaultSavePath").Text = "/tmp/pcp";
                Get<TextBox>(frm, "tb_saveAsPath").Text = "/tmp/pcp_as";
                // Index 1 of the name list is expected to be stored as the pattern text checked
                // further down.
                Get<ComboBox>(frm, "cb_saveAsName").SelectedIndex = 1;
                Get<NumericUpDown>(frm, "nud_saveWidth").Value = 390;
                Get<NumericUpDown>(frm, "nud_saveHeight").Value = 567;
                Get<NumericUpDown>(frm, "nud_saveDpi").Value = 350;
                Get<NumericUpDown>(frm, "nud_CompressionRatio").Value = 80;
                Get<NumericUpDown>(frm, "nud_maxSize").Value = 45;
                // OK must write every edited control, each to its own node, as the assertions that
                // follow check one by one.
                Click(frm, "uc_ok_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("/tmp/pcp", Node("DefaultSavePath"));
            Assert.Equal("/tmp/pcp_as", Node("saveAsPath"));
            Assert.Equal("[姓名]_[证件号]", Node("saveAsName"));
            Assert.Equal("390", Node("saveWidth"));
            Assert.Equal("567", Node("saveHeight"));
            Assert.Equal("350", Node("saveDpi"));
            Assert.Equal("80", Node("CompressionRatio"));
            Assert.Equal("45", Node("maxSize"));
        }

        [Fact]
        public void LabOpenAndClearBack_OkWriteTheirNodes()
        {
            // Three dialogs are open at once; each OK writes only its own nodes into the same
            // sys.config.
            using (Frm_CheckLAB lab = new Frm_CheckLAB())
            using (Frm_OpenPara open = new Frm_OpenPara())
            using (Frm_AutoClearBack clear = new Frm_AutoClearBack())
            {
                lab.Show();
                open.Show();
                clear.Show();
                Get<NumericUpDown>(lab, "nud_L_max").Value = 90;
                // A negative minimum is used to check that the sign survives the round trip as
                // "-3".
                Get<NumericUpDown>(lab, "nud_A_min").Value = -3;
                Get<RadioButton>(open, "rb_right").Checked = true;
                // These nodes are guaranteed to exist by the inserts in the constructor.
                Get<NumericUpDown>(clear, "nud_low").Value = 42;
                Get<NumericUpDown>(clear, "nud_step").Value = 3;
                Click(lab, "uc_ok_Click");
                Click(open, "uc_ok_Click");
                Click(clear, "uc_ok_Click");
                Assert.Equal(DialogResult.OK, lab.DialogResult);
                Assert.Equal(DialogResult.OK, open.DialogResult);
                Assert.Equal(DialogResult.OK, clear.DialogResult);
            }
            Assert.Equal("90", Node("L_max"));
            Assert.Equal("-3", Node("A_min"));
            Assert.Equal("right", Node("OpenPicShowStyle"));
            Assert.Equal("42", Node("autoClearBack_low"));
            Assert.Equal("3", Node("autoClearBack_step"));

            // No turn is kept as an empty node.
            using (Frm_OpenPara open = new Frm_OpenPara())
            {
                open.Show();
                // A fresh dialog shows the choice saved above, so Load reads OpenPicShowStyle back
                // into the radio buttons.
                Assert.True(Get<RadioButton>(open, "rb_right").Checked);
                Get<RadioButton>(open, "rb_none").Checked = true;
                Click(open, "uc_ok_Click");
            }
            // The "none" choice is stored as an empty node rather than a word.
            Assert.Equal("", Node("OpenPicShowStyle"));
        }

        /// <summary>
        /// Opens the crop window on a photo file, presses crop and returns the result; the caller
        /// disposes the returned image.
        /// </summary>
        private static Image Crop(string photo)
        {
            using (Frm_CropPhoto frm = new Frm_CropPhoto(photo))
            {
                frm.Show();
                Click(frm, "ub_crop_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                return frm.ThePhoto;
            }
        }

        [Fact]
        public void CropPhoto_GivesThePrintRatio_AndFollowsCropHPara()
        {
            // A unique temp name keeps concurrent runs apart; the finally block deletes it.
            string photo = Path.Combine(Path.GetTempPath(), "settings_crop_" + Guid.NewGuid().ToString("N") + ".jpg");
            // A 1200x1600 portrait image of one flat colour, so the crop depends only on the print
            // ratio.
            using (Bitmap bmp = new Bitmap(1200, 1600))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.SteelBlue);
                }
                bmp.Save(photo, ImageFormat.Jpeg);
            }
            try
            {
                using (Frm_CropHPara para = new Frm_CropHPara())
                {
                    para.Show();
                    // 25x35 is a portrait ratio: with the height at 550 the width is 550*25/35 =
                    // 392.9, hence the 391-394 range for rounding.
                    Get<NumericUpDown>(para, "nud_PrintWidth").Value = 25;
                    Get<NumericUpDown>(para, "nud_PrintHeight").Value = 35;
                    Click(para, "uc_ok_Click");
                }
                // The frame's source area is larger than 550 pixels, so the taller side becomes 550.
                using (Image first = Crop(photo))
                {
                    Assert.Equal(550, first.Height);
                    Assert.InRange(first.Width, 391, 394);
                }

                using (Frm_CropHPara para = new Frm_CropHPara())
                {
                    para.Show();
                    // The value saved by the first OK is loaded back when the dialog opens again.
                    Assert.Equal(25, Get<NumericUpDown>(para, "nud_PrintWidth").Value);
                    // 48x33 is a landscape ratio: with the width at 550 the height is 550*33/48 =
                    // 378.1, hence the 376-380 range.
                    Get<NumericUpDown>(para, "nud_PrintWidth").Value = 48;
                    Get<NumericUpDown>(para, "nud_PrintHeight").Value = 33;
                    Click(para, "uc_ok_Click");
                    Assert.Equal(DialogResult.OK, para.DialogResult);
                }
                Assert.Equal("48", Node("PrintWidth"));
                using (Image second = Crop(photo))
                {
                    Assert.Equal(550, second.Width);
                    Assert.InRange(second.Height, 376, 380);
                }
            }
            finally
            {
                File.Delete(photo);
            }
        }

        [Fact]
        public void Trade_OkSetsAndKeepsTheTitle_CancelLeavesIt()
        {
            // A known starting title keeps the result independent of earlier state; Dispose
            // restores the old one.
            CStaticObject.Tit = "专业证照拍摄采集系统";
            using (frm_trade frm = new frm_trade(false))
            {
                frm.Show();
                // The first entry is expected to be selected when the dialog opens.
                Assert.Equal(0, Get<ComboBox>(frm, "cb_trade").SelectedIndex);
                Get<ComboBox>(frm, "cb_trade").SelectedIndex = 1;
                // Choosing an entry in the list fills the title box with that entry's title.
                Assert.Equal("学生证件照拍摄采集系统", Get<TextBox>(frm, "tb_title").Text);
                Click(frm, "uc_ok_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("学生证件照拍摄采集系统", CStaticObject.Tit);
            // Read back the way Form1_Load reads it.
            Assert.Equal("学生证件照拍摄采集系统", new CLog().ReadLog(Dir + "self_info.ini", Encoding.Default).ToString().Trim());

            using (frm_trade frm = new frm_trade(true))
            {
                frm.Show();
                Get<TextBox>(frm, "tb_title").Text = "某某照相馆";
                // Cancel after editing the title must change neither the static title nor
                // self_info.ini.
                Click(frm, "uc_cancel_Click");
            }
            Assert.Equal("学生证件照拍摄采集系统", CStaticObject.Tit);
            Assert.Equal("学生证件照拍摄采集系统", new CLog().ReadLog(Dir + "self_info.ini", Encoding.Default).ToString().Trim());
        }

        [Fact]
        public void MessageWindows_ShowAtTheirPointAndCloseThemselves()
        {
            // The two windows take position and text in different argument orders.
            frm_mess hint = new frm_mess(120, 80, "导入人员列表后即可进入多人采集模式。");
            Frm_message message = new Frm_message("图像已保存", 200, 150);
            hint.Show();
            message.Show();
            Assert.Equal(new Point(120, 80), hint.Location);
            Assert.Equal(new Point(200, 150), message.Location);
            // A 10-second deadline bounds the wait; DoEvents pumps messages so the windows' own
            // timers can fire and close them, and the 20 ms sleep avoids a busy loop.
            DateTime end = DateTime.Now.AddSeconds(10);
            while ((!hint.IsDisposed || !message.IsDisposed) && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(hint.IsDisposed);
            Assert.True(message.IsDisposed);
        }
    }
}
