/*
 * Prints one image, or one sheet of a person list per document. It uses either a grid of equal
 * photo cells read from the settings file or a layout file of images, lines and text. The
 * constructor fixes the rows a sheet holds and advances the printEndPos cursor, so consecutive
 * documents given the same array continue where the last one stopped. OnPrintPage converts the
 * page to points and then either tiles photos cell by cell or hands one person to DrawLayout.
 * DrawLayout places elements through Place and Axis and fills [column] placeholders through
 * FillColumns. Only a single image printed into the grid runs onto further pages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using DralaDex.entity.print;

namespace DralaDex
{
    /// <summary>
    /// 打印文档：一张图像（image）或名单（dt）按默认版式（Col × Row 格，每格 PrintWidth × PrintHeight 毫米）
    /// 或按 plug\print 中的版式文件打印。sys.config 和版式文件中的尺寸为毫米，绘制用点（1/72 英寸）。
    /// 名单的每个文档只打一张纸，构造时从 printEndPos 处排好这张纸并把 printEndPos 移到其后。
    /// </summary>
    public class CPrintDocument : PrintDocument
    {
        /// <summary>
        /// Layout file name under plug\print; an empty string selects the grid settings.
        /// </summary>
        private string printConfigSelect;
        /// <summary>
        /// Drawn only when dt is null; in that mode the document leaves its disposal to the caller.
        /// </summary>
        private Image image;
        private string code;
        private string name;
        private DataTable dt;
        private string codeColumn;
        /// <summary>
        /// Main list whose DataTable is searched for placeholder values before the print list; may
        /// be null.
        /// </summary>
        private DataGridView dataGridView1;

        /// <summary>
        /// These keep 1 when a layout file is used, because the constructor reads the grid settings
        /// only for an empty selection.
        /// </summary>
        private int col = 1;
        private int row = 1;
        private int printEveryBody = 1;
        private float printWidth;
        private float printHeight;

        /// <summary>
        /// 名单：本张纸各格依次打印的行号（版式文件时只有一行）
        /// </summary>
        private List<int> sheetRows = new List<int>();

        /// <summary>
        /// 单张图像：还需打印的张数
        /// </summary>
        private int copiesLeft;

        /// <summary>
        /// printEndPos is a two-element cursor shared with the caller: [0] is the next list row,
        /// and [1] is how many copies of that row earlier sheets already hold.
        /// </summary>
        public CPrintDocument(string printConfigSelect, Image image, string code, string name, DataTable dt, string nameColumn, string codeColumn, int[] printEndPos, DataGridView dataGridView1)
        {
            this.printConfigSelect = printConfigSelect;
            this.image = image;
            this.code = code;
            this.name = name;
            this.dt = dt;
            this.codeColumn = codeColumn;
            this.dataGridView1 = dataGridView1;

            CXmlOperation xml = new CXmlOperation();
            if (printConfigSelect == "")
            {
                // A missing or non-numeric entry makes int.Parse throw, so construction fails.
                col = int.Parse(xml.XmlReader("Col").Trim());
                row = int.Parse(xml.XmlReader("Row").Trim());
                printEveryBody = int.Parse(xml.XmlReader("PrintEveryBody").Trim());
                // Invariant culture: sizes are written with a dot decimal, whatever the system
                // locale.
                printWidth = float.Parse(xml.XmlReader("PrintWidth").Trim(), CultureInfo.InvariantCulture);
                printHeight = float.Parse(xml.XmlReader("PrintHeight").Trim(), CultureInfo.InvariantCulture);
            }

            // Single-image mode plans no rows; its copies are counted in OnBeginPrint and
            // OnPrintPage.
            if (dt == null)
            {
                return;
            }

            // No photo check here: a layout sheet is made even for a row without a photo, and
            // DrawImg then draws only the background and border of photo boxes.
            if (printConfigSelect != "")
            {
                // 版式文件每人一张纸
                sheetRows.Add(printEndPos[0]);
                printEndPos[0]++;
                printEndPos[1] = 0;
                return;
            }

            // printEndPos[1] 为当前行已打印的张数，一人的照片可分在两张纸上；没有照片的行跳过
            while (sheetRows.Count < col * row && printEndPos[0] < dt.Rows.Count)
            {
                // Example: a 2×2 grid, printEveryBody 3, rows 0 and 1 both with photos, starting
                // at [0,0]. The cells get rows 0,0,0,1 and the cursor ends at [1,1], so the next
                // sheet starts with row 1's remaining two copies.
                if (PhotoPath(printEndPos[0]) == string.Empty)
                {
                    printEndPos[0]++;
                    printEndPos[1] = 0;
                    continue;
                }
                sheetRows.Add(printEndPos[0]);
                printEndPos[1]++;
                // A printEveryBody of 0 or less still gives each row one cell, since the counter
                // is already 1 when compared.
                if (printEndPos[1] >= printEveryBody)
                {
                    printEndPos[0]++;
                    printEndPos[1] = 0;
                }
            }
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            // Reset at the start of every print run, so a preview followed by a real print each
            // produce the full count; sheetRows is only read and needs no reset.
            copiesLeft = printEveryBody;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            // 画在点上：Mono 打印时文字的位置总按点算，别的单位下文字错位
            e.Graphics.PageUnit = GraphicsUnit.Point;
            // PageBounds is in hundredths of an inch; multiplying by 72/100 gives points,
            // truncated, so an A4 width of 827 becomes 595.
            Rectangle page = new Rectangle(e.PageBounds.X * 72 / 100, e.PageBounds.Y * 72 / 100, e.PageBounds.Width * 72 / 100, e.PageBounds.Height * 72 / 100);
            // Mono 横印时 PageBounds 不转向（MarginBounds 转向）而打出的纸是横的，按 MarginBounds 的方向转过来；
            // 它的打印预览却仍画在竖的纸上，预览时不转
            if ((e.MarginBounds.Width > e.MarginBounds.Height) != (page.Width > page.Height) && !PrintController.IsPreview)
            {
                // Swaps width and height and keeps the origin, turning the portrait rectangle into
                // landscape.
                page = new Rectangle(page.X, page.Y, page.Height, page.Width);
            }

            if (printConfigSelect != "")
            {
                if (dt == null)
                {
                    // Row index -1 gives FillColumns no list row, so [xm] and [sfz] fall back to
                    // the name and code passed in when the main list has no match.
                    DrawLayout(e.Graphics, page, image, code, -1);
                }
                else if (sheetRows.Count > 0)
                {
                    // LoadPhoto returns null for a row with no photo; the loaded image is released
                    // once the sheet is drawn.
                    using (Image rowPhoto = LoadPhoto(sheetRows[0]))
                    {
                        DrawLayout(e.Graphics, page, rowPhoto, RowCode(sheetRows[0]), sheetRows[0]);
                    }
                }
                // A layout document is always one page; the next person needs a new document.
                e.HasMorePages = false;
                return;
            }

            // Cells divide the page evenly. The photo keeps its configured size and is centred in
            // its cell, so a photo larger than its cell spills into its neighbours.
            int cellWidth = page.Width / col;
            int cellHeight = page.Height / row;
            int width = Mm(printWidth);
            int height = Mm(printHeight);

            int count = sheetRows.Count;
            if (dt == null)
            {
                // Example: 10 copies on a 2×2 grid print as pages of 4, 4 and 2.
                count = Math.Min(copiesLeft, col * row);
                copiesLeft -= count;
            }

            Image photo = image;
            int photoRow = -1;
            for (int i = 0; i < count; i++)
            {
                // A photo is loaded only when the row changes, so a person's consecutive copies
                // share one decoded image; the image held before it is released first.
                if (dt != null && sheetRows[i] != photoRow)
                {
                    if (photo != null)
                    {
                        photo.Dispose();
                    }
                    photoRow = sheetRows[i];
                    photo = LoadPhoto(photoRow);
                }
                // Cell i sits at column i % col and row i / col, filling left to right and then
                // downwards. With a 595-point page, col 3 and PrintWidth 25 mm, cells are 198
                // wide, the photo is 71 and it starts 63 points into its cell.
                int x = page.Left + (i % col) * cellWidth + (cellWidth - width) / 2;
                int y = page.Top + (i / col) * cellHeight + (cellHeight - height) / 2;
                e.Graphics.DrawImage(photo, x, y, width, height);
            }
            if (dt != null && photo != null)
            {
                photo.Dispose();
            }

            // 单张图像的张数超过一张纸的格数时续打下一张
            e.HasMorePages = dt == null && copiesLeft > 0;
        }

        #region 名单

        private string RowCode(int rowIndex)
        {
            // Throws if codeColumn is not a column of dt.
            return dt.Rows[rowIndex][codeColumn].ToString().Trim();
        }

        /// <summary>
        /// 按证件号从索引找到的照片路径，找不到为空
        /// </summary>
        private string PhotoPath(int rowIndex)
        {
            CIndexOperation iObj = new CIndexOperation(CStaticObject.IndexHashtable, string.Empty);
            string path = iObj.IsExist(RowCode(rowIndex));
            // An index entry whose file no longer exists counts as no photo, both when the sheet
            // is planned and when LoadPhoto runs.
            if (path != string.Empty && File.Exists(path))
            {
                return path;
            }
            return string.Empty;
        }

        /// <summary>
        /// The MemoryStream is not disposed, because GDI+ needs a stream for as long as an Image
        /// created from it is in use.
        /// </summary>
        private Image LoadPhoto(int rowIndex)
        {
            string path = PhotoPath(rowIndex);
            if (path == string.Empty)
            {
                return null;
            }
            // 读入内存，打印时不锁住文件
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
        }

        #endregion

        #region 版式文件

        /// <summary>
        /// 按 plug\print 中的版式文件画一张纸。文件为 &lt;print&gt; 下依次排列的 img、line、text 元素，
        /// 属性同 entity/print 中各类的字段；left/top/right/bottom 为距父项（parent 为空时为纸张）各边的毫米数，
        /// 空为不定。父项须写在子项之前。
        /// </summary>
        private void DrawLayout(Graphics g, Rectangle page, Image photo, string personCode, int rowIndex)
        {
            // The layout file is read again for every sheet.
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched.
            doc.XmlResolver = null;
            doc.Load(AppDomain.CurrentDomain.BaseDirectory + "plug\\print\\" + printConfigSelect);

            // Boxes of elements already drawn, keyed by id, so later elements can name them as
            // parent; a duplicate id replaces the earlier box.
            Dictionary<string, Rectangle> boxes = new Dictionary<string, Rectangle>();
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                // Comments and whitespace nodes are skipped; unknown element names fall through
                // the switch, drawing nothing and adding no box.
                XmlElement el = node as XmlElement;
                if (el == null)
                {
                    continue;
                }
                Rectangle box = Rectangle.Empty;
                switch (el.Name)
                {
                    case "img":
                        Img img = new Img(A(el, "id"), A(el, "parent"), A(el, "left"), A(el, "top"), A(el, "right"), A(el, "bottom"), F(el, "width"), F(el, "height"), A(el, "align"), A(el, "valign"), F(el, "borderSize"), F(el, "borderPadding"), C(el, "borderColor"), C(el, "backgroundColor"));
                        // The width and height are millimetres converted to points; Axis uses them
                        // only for an axis where both edges are not set.
                        box = Place(boxes, page, img.parent, img.left, img.top, img.right, img.bottom, Mm(img.width), Mm(img.height));
                        img.actualLeft = box.X;
                        img.actualTop = box.Y;
                        img.actualWidth = box.Width;
                        img.actualHeight = box.Height;
                        DrawImg(g, img, photo, personCode);
                        boxes[img.id] = box;
                        break;
                    case "line":
                        Line line = new Line(A(el, "id"), A(el, "parent"), A(el, "left"), A(el, "top"), A(el, "right"), A(el, "bottom"), F(el, "size"), C(el, "color"));
                        // A line has no size of its own; its box gives the two endpoints. With
                        // left 10, right 10 and top 20 on a 595-point page, the line runs
                        // horizontally from (28,57) to (567,57).
                        box = Place(boxes, page, line.parent, line.left, line.top, line.right, line.bottom, 0, 0);
                        line.actualLeft = box.X;
                        line.actualTop = box.Y;
                        line.actualWidth = box.Width;
                        line.actualHeight = box.Height;
                        // A size of 0 gives a pen of width 0, which GDI+ draws one device pixel
                        // wide.
                        using (Pen pen = new Pen(line.color, Mm(line.size)))
                        {
                            g.DrawLine(pen, line.actualLeft, line.actualTop, line.actualLeft + line.actualWidth, line.actualTop + line.actualHeight);
                        }
                        boxes[line.id] = box;
                        break;
                    case "text":
                        Text text = new Text(A(el, "id"), A(el, "parent"), A(el, "value"), A(el, "left"), A(el, "top"), A(el, "right"), A(el, "bottom"), A(el, "vertical") == "true", A(el, "align"), A(el, "valign"), F(el, "size"), A(el, "fontName"), A(el, "fontStyle"), C(el, "color"));
                        // DrawText places its own box because the size comes from measuring the
                        // filled-in string.
                        boxes[text.id] = DrawText(g, boxes, page, text, personCode, rowIndex);
                        break;
                }
            }
        }

        private void DrawImg(Graphics g, Img img, Image photo, string personCode)
        {
            Rectangle box = new Rectangle(img.actualLeft, img.actualTop, img.actualWidth, img.actualHeight);
            // A colour attribute left empty comes back as Color.Empty from C, which skips the
            // fill.
            if (img.backgroundColor != Color.Empty)
            {
                using (SolidBrush brush = new SolidBrush(img.backgroundColor))
                {
                    g.FillRectangle(brush, box);
                }
            }
            if (img.borderSize > 0)
            {
                using (Pen pen = new Pen(img.borderColor, Mm(img.borderSize)))
                {
                    g.DrawRectangle(pen, box);
                }
            }
            // A negative Inflate shrinks every side. A 100-point box with a 0.5 mm border and 1 mm
            // padding loses Mm(1.5) = 4 points per side and ends 92 wide.
            box.Inflate(-Mm(img.borderSize + img.borderPadding), -Mm(img.borderSize + img.borderPadding));

            // id 以 qrcode 或 barcode 开头时画证件号的二维码或条码，否则画本人照片
            Image pic = photo;
            QRcode qr = new QRcode();
            if (img.id.ToLower().StartsWith("qrcode"))
            {
                // Codes are generated at three times the inner box size and scaled down into the
                // box when drawn; an id prefix is matched in any case.
                pic = qr.CreateQuickMark(personCode, box.Width * 3, box.Height * 3);
            }
            else if (img.id.ToLower().StartsWith("barcode"))
            {
                pic = qr.CreateBarCode(personCode, box.Width * 3, box.Height * 3);
            }
            // With no photo, only the background and border remain.
            if (pic == null)
            {
                return;
            }

            int width = box.Width;
            int height = box.Height;
            // The size CImage.GetSize writes back is the drawn size; Offset splits the leftover
            // space by align and valign.
            CImage.GetSize(box.Width, box.Height, pic.Width, pic.Height, ref width, ref height);
            int x = box.X + Offset(img.align, "center", "right", box.Width - width);
            int y = box.Y + Offset(img.valign, "middle", "bottom", box.Height - height);
            g.DrawImage(pic, x, y, width, height);
            // Only generated code images are released; the photo belongs to the caller.
            if (pic != photo)
            {
                pic.Dispose();
            }
        }

        private Rectangle DrawText(Graphics g, Dictionary<string, Rectangle> boxes, Rectangle page, Text text, string personCode, int rowIndex)
        {
            // Placeholders are filled before measuring, so the box is sized for the final text.
            string value = FillColumns(text.value, personCode, rowIndex);
            FontStyle style = FontStyle.Regular;
            if (text.fontStyle != string.Empty)
            {
                // Case-insensitive. A comma list such as "Bold, Italic" combines flags, and an
                // unknown name throws.
                style = (FontStyle)Enum.Parse(typeof(FontStyle), text.fontStyle, true);
            }
            // An empty font name or a size of 0 falls back to the defaults written here.
            using (Font font = new Font(text.fontName == string.Empty ? "宋体" : text.fontName, text.size > 0 ? text.size : 9F, style, GraphicsUnit.Point))
            // NoClip：Mono 打印时按框裁剪会把文字全裁掉
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoClip))
            using (SolidBrush brush = new SolidBrush(text.color == Color.Empty ? Color.Black : text.color))
            {
                if (text.vertical)
                {
                    sf.FormatFlags |= StringFormatFlags.DirectionVertical;
                }
                SizeF size = g.MeasureString(value, font, PointF.Empty, sf);
                // The box's natural size is the measured size rounded up plus one point; Place
                // uses it only for an axis where both edges are not set.
                Rectangle box = Place(boxes, page, text.parent, text.left, text.top, text.right, text.bottom, (int)Math.Ceiling(size.Width) + 1, (int)Math.Ceiling(size.Height) + 1);
                text.actualLeft = box.X;
                text.actualTop = box.Y;
                text.actualWidth = box.Width;
                text.actualHeight = box.Height;
                // Alignment only moves the text when both edges of an axis are set, because only
                // then is the box larger than the text.
                sf.Alignment = Align(text.align, "center", "right");
                sf.LineAlignment = Align(text.valign, "middle", "bottom");
                g.DrawString(value, font, brush, box, sf);
                return box;
            }
        }

        /// <summary>
        /// 把 [列名] 换成本人在列表中那一行的值（同 DataNameType 的规则）；先找主界面列表中证件号相同的行，
        /// 再找打印名单的行（列 xm、sfz），单张图像时 [xm]、[sfz] 为传入的姓名、证件号，都没有时原样保留
        /// </summary>
        private string FillColumns(string value, string personCode, int rowIndex)
        {
            DataRow gridRow = null;
            if (dataGridView1 != null && dataGridView1.DataSource is DataTable)
            {
                DataTable gridTable = (DataTable)dataGridView1.DataSource;
                // An empty result means the grid has no code column, so only the print list is
                // used.
                string gridCode = CPublic.getMainColumn("code", gridTable);
                if (gridCode != string.Empty)
                {
                    foreach (DataRow r in gridTable.Rows)
                    {
                        // Codes are compared after trimming and ignoring case; the first matching
                        // grid row wins.
                        if (r[gridCode].ToString().Trim().ToUpper() == personCode.Trim().ToUpper())
                        {
                            gridRow = r;
                            break;
                        }
                    }
                }
            }
            DataRow listRow = rowIndex >= 0 ? dt.Rows[rowIndex] : null;

            // A placeholder is 1 to 100 characters in square brackets, with no bracket inside.
            Regex reg = new Regex(@"\[[^\[\]]{1,100}\]");
            string result = value;
            foreach (Match match in reg.Matches(value))
            {
                // Spaces inside the brackets are ignored, so "[ bj ]" reads column bj.
                string column_name = match.Value.Replace("[", string.Empty).Replace("]", string.Empty).Trim();
                // The grid row is tried before the print list row. Replace swaps every occurrence
                // of the token at once, so "Class [bj]" with a grid value "3" becomes "Class 3"; a
                // token with no source stays as written.
                if (gridRow != null && gridRow.Table.Columns.Contains(column_name))
                {
                    result = result.Replace(match.Value, gridRow[column_name].ToString().Trim());
                }
                else if (listRow != null && listRow.Table.Columns.Contains(column_name))
                {
                    result = result.Replace(match.Value, listRow[column_name].ToString().Trim());
                }
                else if (listRow == null && (column_name == "xm" || column_name == "sfz"))
                {
                    result = result.Replace(match.Value, column_name == "xm" ? name : personCode);
                }
            }
            return result;
        }

        /// <summary>
        /// 一个方向上的位置：两边都定时占两边之间，只定一边时靠该边取 size，都不定时从父项起点取 size
        /// </summary>
        private static void Axis(int start, int end, string near, string far, int size, out int pos, out int len)
        {
            // Example on a parent from 0 to 595 with size 71: near "10" alone gives pos 28 and len
            // 71. Far "10" alone gives pos 496, and both give pos 28 and len 539.
            if (near != string.Empty && far != string.Empty)
            {
                pos = start + Mm(near);
                // Offsets larger than the parent make len negative.
                len = end - Mm(far) - pos;
            }
            else if (near != string.Empty)
            {
                pos = start + Mm(near);
                len = size;
            }
            else if (far != string.Empty)
            {
                pos = end - Mm(far) - size;
                len = size;
            }
            else
            {
                pos = start;
                len = size;
            }
        }

        private static Rectangle Place(Dictionary<string, Rectangle> boxes, Rectangle page, string parent, string left, string top, string right, string bottom, int width, int height)
        {
            Rectangle p = page;
            // A parent id that is unknown or not yet drawn falls back to the page, which is why
            // parents must come first.
            if (parent != string.Empty && boxes.ContainsKey(parent))
            {
                p = boxes[parent];
            }
            int x, y, w, h;
            Axis(p.Left, p.Right, left, right, width, out x, out w);
            Axis(p.Top, p.Bottom, top, bottom, height, out y, out h);
            return new Rectangle(x, y, w, h);
        }

        /// <summary>
        /// Compared exactly and case-sensitively; anything else, including empty, gives Near.
        /// </summary>
        private static StringAlignment Align(string value, string center, string far)
        {
            if (value == center)
            {
                return StringAlignment.Center;
            }
            return value == far ? StringAlignment.Far : StringAlignment.Near;
        }

        /// <summary>
        /// Shift inside the free space: center gives half of it (20 of 40), far gives all of it,
        /// and anything else gives 0.
        /// </summary>
        private static int Offset(string value, string center, string far, int space)
        {
            if (value == center)
            {
                return space / 2;
            }
            return value == far ? space : 0;
        }

        private static string A(XmlElement el, string attribute)
        {
            // GetAttribute returns an empty string for a missing attribute, so the result is never
            // null.
            return el.GetAttribute(attribute).Trim();
        }

        private static float F(XmlElement el, string attribute)
        {
            // The decimal point is always a dot; a non-numeric value throws FormatException.
            return A(el, attribute) == string.Empty ? 0F : float.Parse(A(el, attribute), CultureInfo.InvariantCulture);
        }

        private static Color C(XmlElement el, string attribute)
        {
            // An empty attribute gives Color.Empty, which the drawing code treats as not set.
            return ColorTranslator.FromHtml(A(el, attribute));
        }

        #endregion

        /// <summary>
        /// 毫米换算为点
        /// </summary>
        private static int Mm(float mm)
        {
            // Points are 1/72 inch, so 25.4 mm gives exactly 72; Math.Round rounds halves to even.
            return (int)Math.Round(mm * 72 / 25.4);
        }

        /// <summary>
        /// Axis calls this only for edge offsets it has already found non-empty.
        /// </summary>
        private static int Mm(string mm)
        {
            return Mm(float.Parse(mm, CultureInfo.InvariantCulture));
        }
    }
}
