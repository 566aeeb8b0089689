/*
 * Prints CPrintDocument sheets into bitmaps and checks them by colour. SheetDocument calls
 * OnBeginPrint and OnPrintPage itself on a white 1169 × 826 bitmap, and the tests sample the
 * centre of each layout cell or compare the pixels of two renders. Layout comes from sys.config
 * nodes, which KeepingConfig saves before a test body and writes back after it. The list test sets
 * the layout through Frm_PrinterPara's OK, then renders one document per sheet, with printEndPos
 * carrying the next row from one document to the next.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DralaDex;
using Xunit;

namespace Tests.Print
{
    /// <summary>
    /// Renders a CPrintDocument's sheet into a Bitmap instead of a printer: an A4 landscape page
    /// at 100 dpi, so one pixel is the page's 1/100 inch.
    /// </summary>
    internal class SheetDocument : CPrintDocument
    {
        /// <summary>
        /// A null table means a single photo, and the name and code column names are then empty;
        /// with a table they are xm and sfz, the columns the tests create.
        /// </summary>
        public SheetDocument(string printConfigSelect, Image image, string code, DataTable dt, int[] printEndPos, DataGridView dgv)
            : base(printConfigSelect, image, code, string.Empty, dt, dt == null ? string.Empty : "xm", dt == null ? string.Empty : "sfz", printEndPos, dgv)
        {
        }

        /// <summary>
        /// Copied from the page event by Render, so a caller can see whether the document asked for
        /// another page.
        /// </summary>
        public bool HasMorePages;

        public Bitmap Render()
        {
            // 11.69 × 8.26 inches at 100 pixels per inch gives 1169 × 826.
            Bitmap bmp = new Bitmap(1169, 826);
            bmp.SetResolution(100, 100);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                Rectangle page = new Rectangle(0, 0, bmp.Width, bmp.Height);
                // Begin-print runs before the single page, in the order a real print job uses.
                OnBeginPrint(new PrintEventArgs());
                // Margin bounds and page bounds are both the whole bitmap.
                PrintPageEventArgs e = new PrintPageEventArgs(g, page, page, null);
                OnPrintPage(e);
                // Read after the page handler, which sets HasMorePages on the event args.
                HasMorePages = e.HasMorePages;
            }
            return bmp;
        }
    }

    // One class: the tests write the layout nodes of the shared sys.config in turn.
    public class PrintTests
    {
        /// <summary>
        /// Every node a test or Frm_PrinterPara may change; each is written back after the test.
        /// </summary>
        private static readonly string[] Nodes = { "Col", "Row", "PrintEveryBody", "Landscape", "PrintName", "PrintPaper", "PrintResolution", "PaperSource" };

        static PrintTests()
        {
            // The code reads BaseDirectory + "sys.config"; the test runner's BaseDirectory has no
            // trailing separator under Mono, so a copy is put where that path points.
            string config = AppDomain.CurrentDomain.BaseDirectory + "sys.config";
            // Copied only when that path holds no file yet; Path.Combine inserts the separator, so
            // the source is the real file.
            if (!File.Exists(config))
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sys.config"), config, true);
            }
        }

        /// <summary>
        /// Runs body and then puts the layout and printer nodes back as they were.
        /// </summary>
        private static void KeepingConfig(Action<CXmlOperation> body)
        {
            CXmlOperation xml = new CXmlOperation();
            // Values are read before the body runs.
            string[] saved = Array.ConvertAll(Nodes, n => xml.XmlReader(n));
            try
            {
                body(xml);
            }
            finally
            {
                // In finally, so the nodes come back even when an assert inside the body fails.
                for (int i = 0; i < Nodes.Length; i++)
                {
                    xml.XmlWriter(Nodes[i], saved[i]);
                }
            }
        }

        private static Bitmap Solid(Color color)
        {
            // A one-colour image, so one pixel at a cell's centre shows whether a photo was placed
            // there.
            Bitmap bmp = new Bitmap(50, 70);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(color);
            }
            return bmp;
        }

        /// <summary>
        /// The colour at the centre of cell i of a col × row sheet.
        /// </summary>
        private static Color Cell(Bitmap sheet, int col, int row, int i)
        {
            // Integer division: for the 1169 × 826 sheet and 3 × 2 cells, w = 389 and h = 413, and
            // cell 4 (column 1, row 1) samples (389 + 194, 413 + 206) = (583, 619).
            int w = sheet.Width / col;
            int h = sheet.Height / row;
            return sheet.GetPixel((i % col) * w + w / 2, (i / col) * h + h / 2);
        }

        private static void AssertColor(Color expected, Color actual)
        {
            // ARGB values are compared because Color equality also compares names, so Color.Red
            // and an equal pixel read back would not be equal.
            Assert.Equal(expected.ToArgb(), actual.ToArgb());
        }

        [Fact]
        public void OnePhoto_BuiltInLayout_FillsAsManyCellsAsCopies()
        {
            KeepingConfig(xml =>
            {
                // 3 × 2 cells with four copies: cells 0–3 get the photo and cells 4 and 5 stay
                // white.
                xml.XmlWriter("Col", "3");
                xml.XmlWriter("Row", "2");
                xml.XmlWriter("PrintEveryBody", "4");
                using (Bitmap photo = Solid(Color.Red))
                using (SheetDocument doc = new SheetDocument("", photo, "110101199001011234", null, null, null))
                using (Bitmap sheet = doc.Render())
                {
                    for (int i = 0; i < 6; i++)
                    {
                        AssertColor(i < 4 ? Color.Red : Color.White, Cell(sheet, 3, 2, i));
                    }
                    // The corner pixel stays white, so the photo does not reach the sheet's edge.
                    AssertColor(Color.White, sheet.GetPixel(2, 2));
                    // Four copies fit on one sheet, so no further page is asked for.
                    Assert.False(doc.HasMorePages);
                }
            });
        }

        [Fact]
        public void List_SetOnPrinterPara_PrintsSheetBySheetAndAdvancesTheRow()
        {
            string dir = Path.Combine(Path.GetTempPath(), "print_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            CIndexOperation index = new CIndexOperation(CStaticObject.IndexHashtable, string.Empty);
            // Random codes keep these index entries apart from other runs; PT_MISSING never gets a
            // photo.
            string[] codes = { "PT" + Guid.NewGuid().ToString("N").Substring(0, 8), "PT_MISSING", "PT" + Guid.NewGuid().ToString("N").Substring(0, 8), "PT" + Guid.NewGuid().ToString("N").Substring(0, 8) };
            // Color.Empty marks the person left without a photo.
            Color[] colors = { Color.Red, Color.Empty, Color.Lime, Color.Blue };
            try
            {
                KeepingConfig(xml => PrintList(xml, codes, colors, dir));
            }
            finally
            {
                // Deleted for each code, including the one that was never added.
                foreach (string code in codes)
                {
                    index.Delete(code);
                }
                Directory.Delete(dir, true);
            }
        }

        private static void PrintList(CXmlOperation xml, string[] codes, Color[] colors, string dir)
        {
            CIndexOperation index = new CIndexOperation(CStaticObject.IndexHashtable, string.Empty);

            // 2 × 2, two copies each, through the dialog's OK.
            using (Frm_PrinterPara f = new Frm_PrinterPara(string.Empty))
            {
                f.Show();
                SetValue(f, "nud_col", 2);
                SetValue(f, "nud_row", 2);
                SetValue(f, "nud_everyBody", 2);
                // uc_ok_Click writes the values to sys.config and sets DialogResult.OK, as the
                // asserts after it show.
                typeof(Frm_PrinterPara).GetMethod("uc_ok_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal("2", xml.XmlReader("Row"));

            DataTable dt = new DataTable();
            dt.Columns.Add("xm");
            dt.Columns.Add("sfz");
            for (int i = 0; i < codes.Length; i++)
            {
                dt.Rows.Add("name" + i, codes[i]);
                // Only people with a colour get a photo file and an index entry.
                if (colors[i] != Color.Empty)
                {
                    string path = Path.Combine(dir, codes[i] + "_name" + i + ".jpg");
                    using (Bitmap photo = Solid(colors[i]))
                    {
                        photo.Save(path, ImageFormat.Png);
                    }
                    index.Add(codes[i], path);
                }
            }

            // The loop of PrintThePhotoList: the person without a photo is left out.
            int[] printEndPos = { 0, 0 };
            // With two copies per person on 2 × 2 sheets, sheet 1 holds rows 0 and 2 (row 1 has no
            // photo), and sheet 2 holds row 3 with two cells left white.
            Color[][] expected = { new[] { Color.Red, Color.Red, Color.Lime, Color.Lime }, new[] { Color.Blue, Color.Blue, Color.White, Color.White } };
            int sheets = 0;
            // printEndPos[0] is the next row to print; each document starts there and leaves it
            // past the rows it used.
            while (printEndPos[0] < dt.Rows.Count)
            {
                // Stops the loop with a failure if printEndPos stops advancing.
                Assert.True(sheets < expected.Length);
                using (SheetDocument doc = new SheetDocument("", null, string.Empty, dt, printEndPos, null))
                using (Bitmap sheet = doc.Render())
                {
                    for (int i = 0; i < 4; i++)
                    {
                        AssertColor(expected[sheets][i], Cell(sheet, 2, 2, i));
                    }
                }
                sheets++;
                // After sheet 1 the position is 3, past the skipped row 1 and row 2; after sheet 2
                // it is 4, the row count, which ends the loop.
                Assert.Equal(sheets == 1 ? 3 : 4, printEndPos[0]);
            }
            Assert.Equal(2, sheets);
        }

        private static void SetValue(Form f, string field, int value)
        {
            // Setting Value outside the control's Minimum to Maximum range would throw
            // ArgumentOutOfRangeException.
            NumericUpDown nud = (NumericUpDown)f.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            nud.Value = value;
        }

        [Fact]
        public void Layout_TextTakesColumnsFromThePersonsRow()
        {
            // Where the code looks: BaseDirectory + "plug\\print" (see the static constructor).
            string dir = (AppDomain.CurrentDomain.BaseDirectory + "plug\\print").Replace('\\', Path.DirectorySeparatorChar);
            // Created in case it is missing; the two layout files are removed in finally.
            Directory.CreateDirectory(dir);
            string withColumns = "test_" + Guid.NewGuid().ToString("N") + ".xml";
            string plain = "test_" + Guid.NewGuid().ToString("N") + ".xml";
            // Both layouts draw one text at the same place and size: the first with column
            // placeholders, the second with that person's values written out.
            File.WriteAllText(Path.Combine(dir, withColumns), "<print><text id=\"t\" value=\"[班级] [xm]\" left=\"10\" top=\"10\" size=\"20\"/></print>");
            File.WriteAllText(Path.Combine(dir, plain), "<print><text id=\"t\" value=\"一班 张三\" left=\"10\" top=\"10\" size=\"20\"/></print>");

            DataTable people = new DataTable();
            people.Columns.Add("xm");
            people.Columns.Add("sfz");
            people.Columns.Add("班级");
            // The printed person is the second row, found by its code; the first row holds other
            // values, so a wrong row would draw different text.
            people.Rows.Add("李四", "110101199001010001", "二班");
            people.Rows.Add("张三", "110101199001011234", "一班");
            try
            {
                using (DataGridView dgv = new DataGridView())
                using (Bitmap photo = Solid(Color.Red))
                using (SheetDocument filled = new SheetDocument(withColumns, photo, "110101199001011234", null, null, dgv))
                using (SheetDocument expected = new SheetDocument(plain, photo, "110101199001011234", null, null, null))
                {
                    // The data source is set before either render.
                    dgv.DataSource = people;
                    using (Bitmap a = filled.Render())
                    using (Bitmap b = expected.Render())
                    {
                        int differ = 0;
                        int inked = 0;
                        // Only the top-left 500 × 150 area is compared, where text at (10, 10)
                        // with size 20 is drawn.
                        for (int y = 0; y < 150; y++)
                        {
                            for (int x = 0; x < 500; x++)
                            {
                                int argb = b.GetPixel(x, y).ToArgb();
                                differ += argb != a.GetPixel(x, y).ToArgb() ? 1 : 0;
                                inked += argb != Color.White.ToArgb() ? 1 : 0;
                            }
                        }
                        // Identical pixels show that the placeholders were replaced with that
                        // row's values.
                        Assert.Equal(0, differ);
                        // Some non-white pixels prove the text was drawn at all, so two blank
                        // renders cannot pass.
                        Assert.True(inked > 0);
                    }
                }
            }
            finally
            {
                File.Delete(Path.Combine(dir, withColumns));
                File.Delete(Path.Combine(dir, plain));
            }
        }

        [Fact]
        public void PrintSelect_ListsDateFoldersByTheirOwnNames_AndATileForAPhotoOpenElsewhere()
        {
            string dir = Path.Combine(Path.GetTempPath(), "print_" + Guid.NewGuid().ToString("N"));
            // A dated folder and the originals folder side by side; only the dated one should be
            // listed.
            Directory.CreateDirectory(Path.Combine(dir, "2026"));
            Directory.CreateDirectory(Path.Combine(dir, "原始"));
            string photo = Path.Combine(dir, "2026", "C001_李.jpg");
            using (Bitmap bmp = Solid(Color.Red))
            {
                bmp.Save(photo, ImageFormat.Jpeg);
            }
            CXmlOperation xml = new CXmlOperation();
            string savePath = xml.XmlReader("DefaultSavePath");
            xml.XmlWriter("DefaultSavePath", dir);
            try
            {
                using (Frm_PrintSelect f = new Frm_PrintSelect())
                using (new FileStream(photo, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // GetDirs takes the save root and returns folder names, without the originals
                    // folder.
                    object dirs = typeof(Frm_PrintSelect).GetMethod("GetDirs", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { dir });
                    Assert.Equal(new[] { "2026" }, (System.Collections.Generic.List<string>)dirs);

                    // Builds the tiles for that year's folder while the photo file is held open by
                    // the stream above.
                    typeof(Frm_PrintSelect).GetMethod("initPic", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { 2026, 0, 0 });
                    Control tile = ((Panel)typeof(Frm_PrintSelect).GetField("panel1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Controls[0];
                    // The tile shows the part of the file name after the code and underscore:
                    // C001_李.jpg gives 李.
                    Assert.Equal("李", tile.Controls.Find("lb_txt", true)[0].Text);
                    Image thumb = ((PictureBox)tile.Controls.Find("pb_photo", true)[0]).Image;
                    // The thumbnail is 83 × 117, whatever the 50 × 70 source.
                    Assert.Equal(new Size(83, 117), thumb.Size);
                }
            }
            finally
            {
                // Restored before the folder is deleted, so sys.config never points at a folder
                // that is gone.
                xml.XmlWriter("DefaultSavePath", savePath);
                Directory.Delete(dir, true);
            }
        }
    }
}
