/*
 * Exercises the program's device paths (the device chooser, the USB camera and the ID-card reader)
 * through their real forms, with the shared sys.config read and written by CXmlOperation. The
 * constructor records the five config nodes the tests overwrite and makes a private temporary
 * folder; Dispose writes those values back and removes the folder, so every test leaves the
 * settings as it found them. Private controls and handlers are reached by reflection, and clicks
 * are raised by invoking Control.OnClick directly instead of through a mouse.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DralaDex;
using Xunit;

namespace Tests.Devices
{
    /// <summary>
    /// The devices through the stand-ins of stubs/native (pcp_photo.exe.config's dllmaps).
    /// </summary>
    public class DevicesTests : IDisposable
    {
        /// <summary>
        /// Without NonPublic and Instance, GetField and GetMethod return null for the private
        /// fields and handlers the tests reach.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        // The program's paths are Base + "..."; the test runner's BaseDirectory has no trailing
        // separator under Mono, so its files are where those paths point.
        static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// saved holds these nodes' values in the same order, so Nodes[i] and saved[i] always
        /// belong together when Dispose restores them.
        /// </summary>
        static readonly string[] Nodes = { "defaultScan", "PrintWidth", "PrintHeight", "DefaultSavePath", "copyright" };
        readonly string[] saved;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder; the "N"
        /// format gives 32 hex digits with no dashes.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "devices_" + Guid.NewGuid().ToString("N"));

        public DevicesTests()
        {
            // When Base has no trailing separator, Base + "sys.config" and Path.Combine(Base,
            // "sys.config") are different files; the real config is copied to the concatenated
            // path the program reads. If both name the same file, it exists and nothing is copied.
            if (!File.Exists(Base + "sys.config")) File.Copy(Path.Combine(Base, "sys.config"), Base + "sys.config", true);
            CXmlOperation xml = new CXmlOperation();
            // ToArray runs the reads now, before any test writes, instead of lazily when Dispose
            // first enumerates.
            saved = Nodes.Select(n => xml.XmlReader(n)).ToArray();
            Directory.CreateDirectory(dir);
        }

        /// <summary>
        /// Runs after each test, failed or not, restoring every node and deleting dir with
        /// everything under it.
        /// </summary>
        public void Dispose()
        {
            CXmlOperation xml = new CXmlOperation();
            for (int i = 0; i < Nodes.Length; i++) xml.XmlWriter(Nodes[i], saved[i]);
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// A wrong field name makes GetField return null, and GetValue then throws
        /// NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Private).GetValue(o);
        }

        /// <summary>
        /// Works for any Control, including ones that are not Buttons and so have no PerformClick.
        /// </summary>
        static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", Private).Invoke(c, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void ImportPara_OkWritesTheChosenDevice_CancelWritesNothing()
        {
            CXmlOperation xml = new CXmlOperation();
            // Starting from an empty value means any write by the cancelled dialog would show up
            // in the assertion after it.
            xml.XmlWriter("defaultScan", "");
            using (Frm_ImportPara f = new Frm_ImportPara())
            {
                f.Show();
                ComboBox cb = Field<ComboBox>(f, "cb_device");
                // The device names come from the native library, in its order, so index 1 selects
                // the second entry.
                Assert.Equal(new[] { "Stand-in USB Camera", "Canon EOS 数码相机" }, cb.Items.Cast<string>());
                cb.SelectedIndex = 1;
                Click(Field<Control>(f, "uc_cancel"));
            }
            Assert.Equal("", xml.XmlReader("defaultScan"));

            using (Frm_ImportPara f = new Frm_ImportPara())
            {
                f.Show();
                Field<ComboBox>(f, "cb_device").SelectedIndex = 0;
                // With the first entry chosen, OK must both close with DialogResult.OK and store
                // that device under defaultScan.
                Click(Field<Control>(f, "uc_ok"));
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            // ImportOrOpen opens frm_camera_usb for it: it does not hold "canon eos".
            Assert.Equal("CMStand-in USB Camera", xml.XmlReader("defaultScan"));
        }

        [Fact]
        public void UsbCamera_PhotoArrivesInTemporary_FrameFollowsThePrintRatio()
        {
            string frame = Path.Combine(dir, "frame.bmp");
            using (Bitmap bmp = new Bitmap(64, 48))
            {
                bmp.SetPixel(5, 5, Color.Red);
                bmp.Save(frame, ImageFormat.Bmp);
            }
            // The photo the camera delivers must match this file byte for byte, and a single red
            // pixel keeps the file from being uniform.
            Environment.SetEnvironmentVariable("DRALADEX_CAMERA_FRAME", frame);
            Directory.CreateDirectory(Base + "temporary");
            // Snapshotting the folder first lets the one new file be found by difference, whatever
            // was there before.
            string[] before = Directory.GetFiles(Base + "temporary");
            CXmlOperation xml = new CXmlOperation();
            // A 25 by 35 print setting; the frame drawn on the preview should have height over
            // width 35 / 25 = 1.4.
            xml.XmlWriter("PrintWidth", "25");
            xml.XmlWriter("PrintHeight", "35");

            frm_camera_usb f = new frm_camera_usb(new Form1(false));
            f.Show();
            // SetCameraBL is called before ConnCamera, so the ratio is set when the camera
            // connects.
            f.SetCameraBL();
            f.ConnCamera();
            uc_camrea_usbauto uc = Field<uc_camrea_usbauto>(f, "uc_camrea_usbauto1");
            Click(Field<Control>(uc, "uc_photo"));

            string[] added = Directory.GetFiles(Base + "temporary").Except(before).ToArray();
            Assert.Single(added);
            Assert.Equal(File.ReadAllBytes(frame), File.ReadAllBytes(added[0]));
            File.Delete(added[0]);

            Control[] lines = Field<Control[]>(uc, "ctrl_rect");
            // Compares lines[1].Height over lines[0].Width with 1.4 to two decimal places.
            Assert.Equal(35 / 25.0, lines[1].Height / (double)lines[0].Width, 2);
            // Raising the width to 35 makes the ratio 35 / 35 = 1.0, once SetCameraBL and
            // ConnCamera run again.
            xml.XmlWriter("PrintWidth", "35");
            f.SetCameraBL();
            f.ConnCamera();
            Assert.Equal(1.0, lines[1].Height / (double)lines[0].Width, 2);
            Assert.False(uc.isBlChange);
            f.Close();
        }

        [Fact]
        public void CardRead_FillsNameAndCode_SavesAndIndexesTheIdFile()
        {
            // The card file of stubs/native/devices.c: nine GB2312 lines, then the portrait.
            string card = Path.Combine(dir, "card");
            // 300 bytes counting up; the byte cast wraps, so 256 to 299 become 0 to 43.
            byte[] portrait = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
            byte[] text = Encoding.GetEncoding("gb2312").GetBytes(
                "张三\n11010119900307123x\n男\n汉\n19900307\n北京市东城区\n北京市公安局\n20100101\n20300101\n");
            File.WriteAllBytes(card, text.Concat(portrait).ToArray());
            Environment.SetEnvironmentVariable("DRALADEX_ID_CARD", card);
            CXmlOperation xml = new CXmlOperation();
            // The card's id file is saved under dir, so the test can find and later delete it.
            xml.XmlWriter("DefaultSavePath", dir);
            xml.XmlWriter("copyright", "false");
            CStaticObject.IsShowNameCode_CVR = false;

            // Needs Form1's designer (tb_name, tb_code and the controls the tick updates).
            Form1 f = new Form1(false);
            f.Show();
            // DoEvents lets the focus change be processed before the handlers are invoked.
            Field<TextBox>(f, "tb_name").Focus();
            Application.DoEvents();
            // The handlers are invoked directly instead of waiting for the timer, so the read
            // happens at once.
            f.GetType().GetMethod("scanCVR", Private).Invoke(f, new object[] { null, null });
            f.GetType().GetMethod("timer_cvr_Tick", Private).Invoke(f, new object[] { null, EventArgs.Empty });

            Assert.Equal("张三", Field<TextBox>(f, "tb_name").Text);
            Assert.Equal("11010119900307123x", Field<TextBox>(f, "tb_code").Text);
            DateTime now = DateTime.Now;
            // Month and day are not zero-padded, and the file name has an upper-case X although
            // the card holds a lower-case x.
            string id = Path.Combine(dir, "id", now.Year.ToString(), now.Month.ToString(), now.Day.ToString(), "11010119900307123X.id");
            string saved = File.ReadAllText(id);
            Assert.Contains("<name>张三</name>", saved);
            Assert.Contains("<address>北京市东城区</address>", saved);
            Assert.Contains("<img><![CDATA[" + Convert.ToBase64String(portrait), saved);
            // The index key is "ID" followed by the upper-cased code.
            string indexed = new CIndexOperation(CStaticObject.IndexHashtable, "").IsExist("ID11010119900307123X");
            // Backslashes are turned into slashes so a stored Windows-style path compares equal on
            // a Unix file system.
            Assert.Equal(Path.GetFullPath(id), Path.GetFullPath(indexed.Replace('\\', '/')));

            // A card without a code changes nothing.
            File.WriteAllBytes(card, Encoding.GetEncoding("gb2312").GetBytes("李四\n\n女\n汉\n\n\n\n\n\n").Concat(portrait).ToArray());
            // The second card has a name but an empty code; the name box keeps the first card's
            // name and the folder still holds one file.
            f.GetType().GetMethod("timer_cvr_Tick", Private).Invoke(f, new object[] { null, EventArgs.Empty });
            Assert.Equal("张三", Field<TextBox>(f, "tb_name").Text);
            Assert.Single(Directory.GetFiles(Path.GetDirectoryName(id)));
            f.Close();
        }
    }
}
