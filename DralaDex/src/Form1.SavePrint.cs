/*
 * Saves the displayed photo and prints photos, either the current one or a list of them, and loads
 * images from a camera or from files. Saving finds the selected thumbnail and copies its source
 * file into an "原始" folder under a per-day folder tree. It then writes a resized JPEG with the
 * configured quality and DPI and records the path in the shared index under the upper-cased code.
 * Printing builds CPrintDocument instances, applies the configured printer, paper, resolution,
 * source and orientation, then prints or previews. The single-photo path records print state in
 * the shared PicInfos and NowPrints arrays while timer2 is stopped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Timers;
using System.Data;
using System.Runtime.InteropServices;

namespace DralaDex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region 保存图像

        /// <summary>
        /// Returns true only when a thumbnail is selected and every step succeeds. isAlert controls
        /// whether the success and failure messages are shown, and isToNext moves the data grid on
        /// afterwards. Any exception, including a setting that fails to parse, is caught and turns
        /// the result into false.
        /// </summary>
        private bool SaveThePhoto(bool isAlert, bool isToNext)
        {
            if (pb_MainShow.Image == null)
            {
                MessageBox.Show("当前没有图像，请使用【联机取景】或【打开】功能导入图像后再试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else
            {
                // The first argument is true here, while the print path passes the caller's
                // manCheck; a failed check ends the save before the index or any files are
                // touched.
                if (!PrinterCheck(true, isAlert))
                {
                    return false;
                }

                bool isSaveOK = true;

                try
                {
                    //索引文件操作
                    CIndexOperation iObj = new CIndexOperation(CStaticObject.IndexHashtable, string.Empty);
                    // Looks up the path already indexed for this code, so the photo saved by an
                    // earlier save of the same person can be replaced. An empty result means there
                    // is nothing to remove.
                    string oldSavePath = iObj.IsExist(tb_code.Text.Trim()).Trim();
                    // The selected thumbnail is the one drawn with a Fixed3D border; with none
                    // selected the index stays -1, nothing is saved and the method reports failure.
                    int NowPicBoxIndex = -1;
                    for (int n = 0; n < PicBoxs.Length; n++)
                    {
                        if (PicBoxs[n].BorderStyle == BorderStyle.Fixed3D)
                        {
                            NowPicBoxIndex = n;
                            break;
                        }
                    }

                    // Only the thumbnail selection decides whether the save runs.
                    isSaveOK = NowPicBoxIndex >= 0;
                    if (isSaveOK && NowPicBoxIndex >= 0)
                    {
                        //用户配置节点操作对象
                        CXmlOperation xmlOper = new CXmlOperation();

                        //默认保存路径
                        string DefaultSavePath = xmlOper.XmlReader("DefaultSavePath").Trim();

                        //另存路径
                        string saveAsPath = xmlOper.XmlReader("saveAsPath").Trim();

                        //另存图象文件名
                        string saveAsName = xmlOper.XmlReader("saveAsName").Trim();

                        //图像分辨率
                        float saveAsDpi = float.Parse(xmlOper.XmlReader("saveDpi"));

                        string originalPath = string.Empty;
                        string saveRoot = string.Empty;

                        //如果默认路径设置为空
                        if (DefaultSavePath.Trim() == string.Empty)
                        {
                            // Used only when the setting is blank; the folder tree below is
                            // created under this root.
                            DefaultSavePath = "D:\\pcp\\";
                        }

                        //默认路径格式化
                        if (DefaultSavePath.Trim().Substring(DefaultSavePath.Trim().Length - 1, 1) != "\\")
                        {
                            // Guarantees a trailing backslash so the folder names appended below
                            // join into a valid path.
                            DefaultSavePath += "\\";
                        }

                        //另存路径格式化
                        if (saveAsPath != string.Empty && saveAsPath.Substring(saveAsPath.Length - 1, 1) != "\\")
                        {
                            saveAsPath += "\\";
                        }

                        // Keeps the root before the date folders are appended, so an old saved
                        // path can later be mapped to its twin under "原始".
                        saveRoot = DefaultSavePath;

                        // Both trees use the year, month and day as separate folders, built from
                        // numbers without zero padding. For root D:\pcp\ the originals go to
                        // D:\pcp\原始\<year>\<month>\<day>\ and the saved photos go to
                        // D:\pcp\<year>\<month>\<day>\.
                        originalPath = DefaultSavePath + "原始\\" + DateTime.Now.Year + "\\" + DateTime.Now.Month + "\\" + DateTime.Now.Day + "\\";
                        DefaultSavePath = DefaultSavePath + DateTime.Now.Year + "\\" + DateTime.Now.Month + "\\" + DateTime.Now.Day + "\\";

                        if (!Directory.Exists(DefaultSavePath))
                        {
                            Directory.CreateDirectory(DefaultSavePath);
                        }

                        if (!Directory.Exists(originalPath))
                        {
                            Directory.CreateDirectory(originalPath);
                        }

                        // Copies the thumbnail's source file into today's originals folder as
                        // CODE_name.jpg and repoints PicInfos column 2 at the copy. The
                        // case-insensitive comparison skips the copy when the source already is
                        // that file, because a file cannot be copied onto itself.
                        if (File.Exists(PicInfos[NowPicBoxIndex, 2].Trim()) && PicInfos[NowPicBoxIndex, 2].Trim().ToLower() != originalPath.ToLower() + tb_code.Text.Trim().ToLower() + "_" + tb_name.Text.Trim().ToLower() + ".jpg")
                        {
                            File.Copy(PicInfos[NowPicBoxIndex, 2].Trim(), originalPath + tb_code.Text.Trim().ToUpper() + "_" + tb_name.Text.Trim() + ".jpg", true);
                            PicInfos[NowPicBoxIndex, 2] = originalPath + tb_code.Text.Trim().ToUpper() + "_" + tb_name.Text.Trim() + ".jpg";
                            
                        }

                        // The settings are read before the old photo is deleted, so a bad value
                        // leaves it in place.
                        //获得照片压缩比
                        long compress = Convert.ToInt64(xmlOper.XmlReader("CompressionRatio").Trim());

                        //生成照片宽度
                        int PicWidth = int.Parse(xmlOper.XmlReader("saveWidth").Trim());

                        //生成照片高度
                        int PicHeight = int.Parse(xmlOper.XmlReader("saveHeight").Trim());

                        //保存为jpeg格式
                        ImageCodecInfo encoderInfo = GetEncoderInfo("image/jpeg");

                        System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
                        EncoderParameters myEncoderParameters = new EncoderParameters(1);
                        EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, compress);
                        myEncoderParameters.Param[0] = myEncoderParameter;

                        //如果存在旧文件则删除
                        if (oldSavePath != string.Empty && File.Exists(oldSavePath))
                        {
                            File.Delete(oldSavePath);

                            //删除原始图像(如果有)
                            if (saveRoot.Length < oldSavePath.Length && saveRoot.ToLower() == oldSavePath.Substring(0, saveRoot.Length).ToLower())
                            {
                                // With saveRoot D:\pcp\ and old path D:\pcp\Y\M\D\X_n.jpg, this
                                // gives D:\pcp\原始\Y\M\D\X_n.jpg. That file is kept when it is the
                                // original just copied for the current save.
                                string oldOriginalPath = saveRoot + "原始\\" + oldSavePath.Substring(saveRoot.Length);
                                if (PicInfos[NowPicBoxIndex, 2].ToLower() != oldOriginalPath.ToLower() && File.Exists(oldOriginalPath))
                                {
                                    File.Delete(oldOriginalPath);
                                }
                            }
                        }

                        //先删除现有的照片路径地址
                        iObj.Delete(tb_code.Text.Trim().ToUpper());

                        CImage cImageObj = new CImage();

                        // The image passed in is pb_MainShow.Image and the configured width and
                        // height are passed with it; the result is disposed by the using block
                        // after every copy is written. A null result writes no file, but the index
                        // entry is still added below.
                        using (Image saveImg = cImageObj.GetSizeImage(pb_MainShow.Image, PicWidth, PicHeight, true))
                        {
                            if (saveImg != null)
                            {
                                //dpi设置
                                ((Bitmap)(saveImg)).SetResolution(saveAsDpi, saveAsDpi);
                                // The main copy is always named CODE_name.jpg with the code
                                // upper-cased; File.Create overwrites any existing file of that
                                // name.
                                using (FileStream fs = File.Create(DefaultSavePath + tb_code.Text.Trim().ToUpper() + "_" + tb_name.Text.Trim() + ".jpg")) saveImg.Save(fs, encoderInfo, myEncoderParameters);

                                if (saveAsPath != string.Empty)
                                {
                                    // The save-as copy follows the configured naming pattern. A
                                    // pattern that matches none of these four cases writes no
                                    // extra copy.
                                    switch (saveAsName)
                                    {
                                        case "[证件号]_[姓名]":
                                            using (FileStream fs = File.Create(saveAsPath + tb_code.Text.Trim().ToUpper() + "_" + tb_name.Text.Trim() + ".jpg")) saveImg.Save(fs, encoderInfo, myEncoderParameters);
                                            break;
                                        case "[姓名]_[证件号]":
                                            using (FileStream fs = File.Create(saveAsPath + tb_name.Text.Trim() + "_" + tb_code.Text.Trim().ToUpper() + ".jpg")) saveImg.Save(fs, encoderInfo, myEncoderParameters);
                                            break;
                                        case "[证件号]":
                                            using (FileStream fs = File.Create(saveAsPath + tb_code.Text.Trim().ToUpper() + ".jpg")) saveImg.Save(fs, encoderInfo, myEncoderParameters);
                                            break;
                                        case "[姓名]":
                                            using (FileStream fs = File.Create(saveAsPath + tb_name.Text.Trim() + ".jpg")) saveImg.Save(fs, encoderInfo, myEncoderParameters);
                                            break;
                                    }
                                }
                            }
                        }

                        // Re-adds the upper-cased code pointing at today's main file, after the
                        // old entry was removed above, so the index holds one path per code.
                        iObj.Add(tb_code.Text.Trim().ToUpper(), DefaultSavePath + tb_code.Text.Trim().ToUpper() + "_" + tb_name.Text.Trim() + ".jpg");

                        // Counts successful saves for the rest of the form; it is not incremented
                        // when an exception occurs.
                        SaveCount++;

                        if (isAlert)
                        {
                            Frm_message mg = new Frm_message("图像已保存", this.Left + 205, this.Top + 300);
                            mg.ShowDialog();
                        }

                        isSaveOK = true;
                    }
                }
                catch (Exception ex)
                {
                    if (isAlert)
                    {
                        MessageBox.Show("错误1009：保存图像的时候出现错误（" + ex.Message + "）", "信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // Failure is silent when isAlert is false, so batch callers must check the
                    // return value.
                    isSaveOK = false;
                }

                // Runs only after a successful save, when the grid has rows; work_mode values
                // other than 2 and 3 leave the grid as it is.
                if (isSaveOK && isToNext && dataGridView1.DataSource != null && dataGridView1.Rows.Count > 0)
                {
                    switch (work_mode)
                    {
                        case 2:
                            try
                            {
                                // Tints the row just saved, keeps it about ten rows below the top
                                // when scrolling, and moves the current cell to column 1 of the
                                // next row. On the last row the index past the end throws and is
                                // swallowed, so the selection stays cleared and nothing moves.
                                dataGridView1.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(217, 237, 255);
                                dataGridView1.ClearSelection();
                                if (dataGridView1.CurrentRow.Index > 10)
                                {
                                    dataGridView1.FirstDisplayedScrollingRowIndex = dataGridView1.CurrentRow.Index - 10;
                                }
                                dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Selected = true;
                                dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[1];
                            }
                            catch
                            {
                            }
                            break;
                        case 3:
                            try
                            {
                                // Only tints the row and clears the selection; the search box is
                                // then emptied and focused so the next record can be looked up by
                                // hand.
                                dataGridView1.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(217, 237, 255);
                                dataGridView1.ClearSelection();
                            }
                            catch
                            {
                            }

                            tb_tableSearch.Text = string.Empty;
                            tb_tableSearch.Focus();

                            break;
                    }
                }

                return isSaveOK;
            }
        }

        #endregion

        #region 打印图像

        /// <summary>
        /// type 1 opens the preview dialog and any other value prints directly. manCheck is passed
        /// to PrinterCheck and decides whether the name and code are stored with the thumbnail's
        /// print record.
        /// </summary>
        private void PrintThePhoto(int type, bool manCheck)
        {
            if (pb_MainShow.Image == null)
            {
                MessageBox.Show("当前没有图像，请使用【联机取景】或【打开】功能导入图像后再试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            #region 默认打印机名称检测

            // With no default printer, the parameter dialog runs once. Cancelling it leaves the
            // name empty, and the check below then stops the print.
            if (DefaultPrinterName.Trim() == string.Empty)
            {
                Frm_PrinterPara f = new Frm_PrinterPara(DefaultPrinterName.Trim());
                if (f.ShowDialog() == DialogResult.OK)
                {
                    DefaultPrinterName = f.GetPrintName.Trim();
                    DefaultPrinterPaper = f.GetPrintPaper.Trim();
                    DefaultPrinterResolution = f.GetPrintResolution.Trim();
                    DefaultPaperSource = f.GetPaperSource.Trim();

                    PrinterName = f.GetPrintName.Trim();
                }
            }
            if (DefaultPrinterName.Trim() == string.Empty)
            {
                MessageBox.Show("错误1021：打印参数设置错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion

            try
            {
                if (PrinterCheck(manCheck))
                {
                    CXmlOperation xmlObj = new CXmlOperation();
                    CPublic pbobj = new CPublic();

                    string printConfigSelect = this.printConfigSelect();

                    // The document name is five random characters from GetRandom plus the
                    // thumbnail index, e.g. "<random>_3" for slot 3. If no thumbnail is selected
                    // the slot is 0.
                    string PID = pbobj.GetRandom(5);
                    int nBox = 0;
                    for (int n = 0; n < PicBoxs.Length; n++)
                    {
                        if (PicBoxs[n].BorderStyle == BorderStyle.Fixed3D)
                        {
                            nBox = n;
                            break;
                        }
                    }
                    PID = PID + "_" + nBox.ToString();

                    // A clone is printed, so the main picture box can change while the job is
                    // queued; the clone is kept in NowPrints after the job starts.
                    System.Drawing.Image o_img = (Image)pb_MainShow.Image.Clone();

                    CPrintDocument PD1 = new CPrintDocument(printConfigSelect, o_img, tb_code.Text.Trim(), tb_name.Text.Trim(), null, string.Empty, string.Empty, null, dataGridView1);
                    // Uses PrinterName, not DefaultPrinterName; only the dialog above sets both to
                    // the same value.
                    PD1.PrinterSettings.PrinterName = PrinterName;

                    bool isFindPaper = false;
                    // The paper is matched by name, ignoring case and whitespace. Without a match
                    // the clone is disposed and printing stops, because the page size is required.
                    foreach (PaperSize paper in PD1.PrinterSettings.PaperSizes)
                    {
                        if (paper.PaperName.Trim().ToLower() == DefaultPrinterPaper.Trim().ToLower())
                        {
                            PD1.DefaultPageSettings.PaperSize = paper;
                            isFindPaper = true;
                            break;
                        }
                    }
                    if (!isFindPaper)
                    {
                        o_img.Dispose();
                        MessageBox.Show("错误1022：打印纸张设置错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    PD1.DocumentName = PID.Trim();

                    // Resolution is matched against the enum name of its Kind, and paper source by
                    // its name. When no match is found the printer's defaults are kept silently,
                    // unlike the paper check.
                    if (DefaultPrinterResolution.Length > 0)
                    {
                        foreach (PrinterResolution PR in PD1.PrinterSettings.PrinterResolutions)
                        {
                            if (PR.Kind.ToString().Trim().ToLower() == DefaultPrinterResolution.Trim().ToLower())
                            {
                                PD1.DefaultPageSettings.PrinterResolution = PR;
                                break;
                            }
                        }
                    }

                    if (DefaultPaperSource.Length > 0)
                    {
                        foreach (PaperSource PS in PD1.PrinterSettings.PaperSources)
                        {
                            if (PS.SourceName.Trim().ToLower() == DefaultPaperSource.Trim().ToLower())
                            {
                                PD1.DefaultPageSettings.PaperSource = PS;
                                break;
                            }
                        }
                    }

                    //横印/竖印打印
                    if (xmlObj.XmlReader("Landscape") == "yes")
                    {
                        PD1.DefaultPageSettings.Landscape = true;
                    }
                    else
                    {
                        PD1.DefaultPageSettings.Landscape = false;
                    }

                    try
                    {
                        if (type == 1)
                        {
                            //预览打印
                            printPreviewDialog1.Document = PD1;
                            printPreviewDialog1.ShowDialog();
                        }
                        else
                        {
                            //直接打印
                            PD1.Print();
                        }

                        //修正错误
                        timer2.Stop();

                        //设置打印状态点亮
                        if (manCheck)
                        {
                            // Columns 0 and 1 hold the name and the upper-cased code only for
                            // checked prints. Column 3 holds the document name, column 4 is set to
                            // "printing" and column 5 is cleared.
                            PicInfos[nBox, 0] = tb_name.Text.Trim();
                            PicInfos[nBox, 1] = tb_code.Text.Trim().ToUpper();
                        }
                        else
                        {
                            PicInfos[nBox, 0] = string.Empty;
                            PicInfos[nBox, 1] = string.Empty;
                        }
                        PicInfos[nBox, 3] = PID.Trim();
                        PicInfos[nBox, 4] = "printing";
                        PicInfos[nBox, 5] = string.Empty;

                        // The slot keeps at most one image: the previous print image is disposed
                        // before the new clone replaces it.
                        if (NowPrints[nBox] != null)
                        {
                            NowPrints[nBox].Dispose();
                            NowPrints[nBox] = null;
                        }

                        NowPrints[nBox] = o_img;

                        timer2.Start();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("错误1323：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("错误1023：" + e.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region 打印列表图像

        /// <summary>
        /// Rebuilds a name and code table from the file names the user picks, then hands it to the
        /// DataTable overload. A path like ...\ABC123_Name.jpg splits into code "ABC123" and name
        /// "Name".
        /// </summary>
        private void PrintThePhotoList()
        {
            Frm_PrintSelect f = new Frm_PrintSelect();
            if (f.ShowDialog() == DialogResult.OK)
            {
                using (DataTable dt = new DataTable())
                {
                    dt.Columns.Add(new System.Data.DataColumn("xm", typeof(String)));
                    dt.Columns.Add(new System.Data.DataColumn("sfz", typeof(String)));
                    string[] temp;

                    foreach (KeyValuePair<string, int> kv in f.Dict_selectImg)
                    {
                        temp = kv.Key.Split('\\', '/');
                        // A path ending in a separator gives an empty last part and is skipped.
                        if (temp[temp.Length - 1].Trim() != string.Empty)
                        {
                            temp = temp[temp.Length - 1].Split('.');
                            // Only names with exactly one dot and a jpg extension (any case) are
                            // kept, so "a.b_c.jpg" is dropped.
                            if (temp.Length == 2 && temp[temp.Length - 1].Trim().ToLower() == "jpg")
                            {
                                // Exactly one underscore is required; "A_B_C.jpg" yields three
                                // parts and is skipped.
                                temp = temp[0].Split('_');
                                if (temp.Length == 2)
                                {
                                    DataRow mRow = dt.NewRow();
                                    mRow["xm"] = temp[1].Trim();
                                    mRow["sfz"] = temp[0].Trim();
                                    dt.Rows.Add(mRow);
                                }
                            }
                        }
                    }

                    // Nothing is printed when no file name fits the CODE_name.jpg pattern.
                    if (dt.Rows.Count > 0)
                    {
                        PrintThePhotoList(dt);
                    }
                }
            }
        }

        /// <summary>
        /// Prints the grid's rows that already have a saved photo. The name and code columns are
        /// located by getMainColumn, and the rows are copied into a two-column table.
        /// </summary>
        private void PrintThePhotoList(DataGridView dgv)
        {
            if (dgv.DataSource == null)
            {
                MessageBox.Show("没有列表数据，请先导入数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            CIndexOperation iObj = new CIndexOperation(CStaticObject.IndexHashtable, string.Empty);

            string xmName = CPublic.getMainColumn("name", dgv).Trim();
            string zjName = CPublic.getMainColumn("code", dgv).Trim();

            if (xmName == string.Empty || zjName == string.Empty)
            {
                MessageBox.Show("数据中缺少姓名和证件类数据，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                using (DataTable dt = new DataTable())
                {
                    dt.Columns.Add(new System.Data.DataColumn("xm", typeof(String)));
                    dt.Columns.Add(new System.Data.DataColumn("sfz", typeof(String)));

                    foreach (DataGridViewRow dr in dgv.Rows)
                    {
                        string _xm = string.Empty;
                        string _zjh = string.Empty;
                        // A missing column or a null cell value throws here and is swallowed. A
                        // row without a code is then skipped, while a row without a name keeps an
                        // empty name.
                        try
                        {
                            _xm = dr.Cells[xmName].Value.ToString().Trim();
                            _zjh = dr.Cells[zjName].Value.ToString().Trim();
                        }
                        catch
                        {
                        }

                        if (_zjh != string.Empty)
                        {
                            // Only rows whose code has an indexed path that still exists on disk
                            // are printed.
                            string imgPath = iObj.IsExist(_zjh);

                            if (imgPath != string.Empty && File.Exists(imgPath))
                            {
                                DataRow mRow = dt.NewRow();
                                mRow["xm"] = _xm;
                                mRow["sfz"] = _zjh;
                                dt.Rows.Add(mRow);
                            }
                        }
                    }

                    if (dt.Rows.Count > 0)
                    {
                        PrintThePhotoList(dt);
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation with an estimated sheet count, then creates one CPrintDocument per
        /// printed page until printEndPos[0] reaches the row count. It returns silently when the
        /// table is null or lacks the name and code columns.
        /// </summary>
        private void PrintThePhotoList(DataTable dt_list)
        {
            if (dt_list == null)
            {
                return;
            }

            string xmName = CPublic.getMainColumn("name", dt_list).Trim();
            string zjName = CPublic.getMainColumn("code", dt_list).Trim();
            if (xmName == string.Empty || zjName == string.Empty)
            {
                return;
            }

            #region 默认打印机名称检测

            if (DefaultPrinterName.Trim() == string.Empty)
            {
                Frm_PrinterPara f = new Frm_PrinterPara(DefaultPrinterName.Trim());
                if (f.ShowDialog() == DialogResult.OK)
                {
                    DefaultPrinterName = f.GetPrintName.Trim();
                    DefaultPrinterPaper = f.GetPrintPaper.Trim();
                    DefaultPrinterResolution = f.GetPrintResolution.Trim();
                    DefaultPaperSource = f.GetPaperSource.Trim();

                    PrinterName = f.GetPrintName.Trim();
                }
            }
            if (DefaultPrinterName.Trim() == string.Empty)
            {
                MessageBox.Show("错误1021：打印参数设置错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            #endregion

            CXmlOperation xmlObj = new CXmlOperation();

            // An empty selection means the grid layout from Col, Row and PrintEveryBody is used.
            // Otherwise each row is counted as one sheet.
            string printConfigSelect = this.printConfigSelect();

            bool isgo = true;
            if (printConfigSelect == "")
            {
                int Col = int.Parse(xmlObj.XmlReader("Col").Trim());
                int Row = int.Parse(xmlObj.XmlReader("Row").Trim());
                int printEveryBody = int.Parse(xmlObj.XmlReader("PrintEveryBody"));
                int sheetCount;
                // Sheets are rounded up: 7 rows, 2 copies each and a 2 by 3 grid give 14 % 6 = 2,
                // so 14 / 6 + 1 = 3 sheets. Col or Row set to 0 divides by zero and throws.
                if (dt_list.Rows.Count * printEveryBody % (Col * Row) == 0)
                {
                    sheetCount = dt_list.Rows.Count * printEveryBody / (Col * Row);
                }
                else
                {
                    sheetCount = ((dt_list.Rows.Count * printEveryBody) / (Col * Row)) + 1;
                }
                if (MessageBox.Show("本次需打印 " + dt_list.Rows.Count + " 张图像，约耗用 " + sheetCount + " 张纸，是否继续？", "确认打印", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    isgo = false;
                }
            }
            else
            {
                if (MessageBox.Show("本次需打印 " + dt_list.Rows.Count + " 张图表，约耗用 " + dt_list.Rows.Count + " 张纸，是否继续？", "确认打印", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    isgo = false;
                }
            }

            if (isgo)
            {
                CPublic pbobj = new CPublic();

                //页数
                int page = 1;

                //打印表格之用
                int[] printEndPos = { 0, 0 };

                //打印范围
                while (printEndPos[0] < dt_list.Rows.Count)
                {
                    // The page number in the document name starts at 1 and rises once per loop
                    // pass.
                    string PID = pbobj.GetRandom(5) + "_" + page;

                    CPrintDocument PD1 = new CPrintDocument(printConfigSelect, null, string.Empty, string.Empty, dt_list, xmName, zjName, printEndPos, dataGridView1);
                    PD1.PrinterSettings.PrinterName = PrinterName;

                    bool isFindPaper = false;
                    foreach (PaperSize paper in PD1.PrinterSettings.PaperSizes)
                    {
                        if (paper.PaperName.Trim().ToLower() == DefaultPrinterPaper.Trim().ToLower())
                        {
                            PD1.DefaultPageSettings.PaperSize = paper;
                            isFindPaper = true;
                            break;
                        }
                    }

                    if (!isFindPaper)
                    {
                        MessageBox.Show("错误1022：打印纸张设置错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // An unmatched paper name stops all remaining pages, not just the current
                        // one.
                        break;
                    }

                    PD1.DocumentName = PID.Trim();

                    if (DefaultPrinterResolution.Length > 0)
                    {
                        foreach (PrinterResolution PR in PD1.PrinterSettings.PrinterResolutions)
                        {
                            if (PR.Kind.ToString().Trim().ToLower() == DefaultPrinterResolution.Trim().ToLower())
                            {
                                PD1.DefaultPageSettings.PrinterResolution = PR;
                                break;
                            }
                        }
                    }

                    if (DefaultPaperSource.Length > 0)
                    {
                        foreach (PaperSource PS in PD1.PrinterSettings.PaperSources)
                        {
                            if (PS.SourceName.Trim().ToLower() == DefaultPaperSource.Trim().ToLower())
                            {
                                PD1.DefaultPageSettings.PaperSource = PS;
                                break;
                            }
                        }
                    }

                    //横印/竖印打印
                    if (xmlObj.XmlReader("Landscape") == "yes")
                    {
                        PD1.DefaultPageSettings.Landscape = true;
                    }
                    else
                    {
                        PD1.DefaultPageSettings.Landscape = false;
                    }

                    //平常默认打印
                    PD1.Print();

                    page++;
                }
            }
        }

        /// <summary>
        /// Returns "" unless the plug\print folder under the application directory exists, contains
        /// files, and the user confirms a choice in the selection dialog.
        /// </summary>
        private string printConfigSelect()
        {
            string printConfigSelect = "";
            DirectoryInfo di = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + @"plug\print");
            if (di.Exists && di.GetFiles().Length > 0)
            {
                DralaDex.frm.print.printConfigSelect pcs = new DralaDex.frm.print.printConfigSelect();
                if (pcs.ShowDialog() == DialogResult.OK)
                {
                    printConfigSelect = pcs.getPrintConfigSelect();
                }
            }

            return printConfigSelect;
        }

        #endregion

        #region 保存并打印

        /// <summary>
        /// Calls SaveThePhoto with no arguments.
        /// </summary>
        private void buc_save_Click(object sender, EventArgs e)
        {
            SaveThePhoto();
        }

        #endregion

        #region 扫描打印

        private void ScanThePrint()
        {
        }

        #endregion

        #region 导入图像

        /// <summary>
        /// isImport true opens the camera named in the defaultScan setting. false loads files
        /// chosen by the user into the thumbnail slots.
        /// </summary>
        private void ImportOrOpen(bool isImport)
        {
            ///联机
            if (isImport)
            {
                CXmlOperation xmlObj = new CXmlOperation();
                string defaultScan = xmlObj.XmlReader("defaultScan").Trim();

                // The import dialog is expected to write the setting, so it is read again
                // afterwards; if it is still empty, the import stops.
                if (defaultScan == string.Empty)
                {
                    Frm_ImportPara f = new Frm_ImportPara();
                    f.ShowDialog();

                    defaultScan = xmlObj.XmlReader("defaultScan").Trim();
                }

                if (defaultScan == string.Empty)
                {
                    MessageBox.Show("还未选择联机导入设备", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // A device name containing "canon eos" (ignoring case) uses frm_camera, and any
                // other name uses frm_camera_usb. Each window is created once, then restored and
                // restarted on later calls.
                if (defaultScan.ToLower().IndexOf("canon eos") > -1)
                {
                    if (_Camera == null)
                    {
                        _Camera = new frm_camera(this);
                        _Camera.Show();
                    }

                    _Camera.WindowState = FormWindowState.Normal;
                    _Camera.SetCameraBL();
                    _Camera.StartView();
                }
                else
                {
                    if (_Camera_usb == null)
                    {
                        _Camera_usb = new frm_camera_usb(this);
                        _Camera_usb.Show();
                    }

                    _Camera_usb.WindowState = FormWindowState.Normal;
                    _Camera_usb.SetCameraBL();
                    _Camera_usb.ConnCamera();
                }
            }
            ///脱机
            else
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Files are loaded only if ClearAllPic reports that the existing thumbnails
                    // were cleared.
                    if (ClearAllPic())
                    {
                        for (int i = 0; i < openFileDialog1.FileNames.Length; i++)
                        {
                            // Only the first 12 selected files fill slots 0 to 11; any further
                            // files are ignored.
                            if (i < 12)
                            {
                                bool isok = true;
                                try
                                {
                                    InitThePic(1, openFileDialog1.FileNames[i].Trim(), i, false);
                                }
                                catch
                                {
                                    isok = false;
                                }

                                // The first file that fails to load stops the loop, so the
                                // remaining files are not tried.
                                if (!isok)
                                {
                                    MessageBox.Show("打开文件的过程中出现错误,请检查图象格式", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The checkbox chooses between importing from the camera and opening files.
        /// </summary>
        private void buc_import_Click(object sender, EventArgs e)
        {
            ImportOrOpen(cb_default_from.Checked);
        }

        #endregion

        #region 打印机

        /// <summary>
        /// Shorthand that always passes true as the second argument of the two-argument check.
        /// </summary>
        private bool PrinterCheck(bool manCheck)
        {
            return PrinterCheck(manCheck, true);
        }

        #endregion

    }
}
