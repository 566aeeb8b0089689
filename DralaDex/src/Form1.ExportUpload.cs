/*
 * Handles the Form1 work of exporting and uploading photos. It marks grid rows whose code already
 * has a saved photo, saves or checks the current image, exports the grid through an Excel
 * template, and uploads saved photos to a remote server one at a time or in a batch. GetPicSize
 * measures the encoded JPEG size and the mean Lab colour of a fixed region of the image, and it
 * may adjust the image and call itself again. Uploads go from the menu handlers through
 * UploadToAllatro, which saves the photo, finds its path in the index, encrypts the credentials
 * with a key built from the clock, and calls Upload_Request to stream a multipart POST.
 * EnableUpload, both upload loops and the cancel button share the IsUpfile flag, and
 * EnableUpload(false, ...) must run before a transfer because it is what sets IsUpfile to true.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Threading;
using DralaDex.selfCtrl;
using System.Net;
using System.Web;
using YM_PhotoOperation;
using System.Net.Sockets;

namespace DralaDex
{
    public partial class Form1 : Form
    {
        private void dataGridView1_Sorted(object sender, EventArgs e)
        {
            try
            {
                // Both the name column and the code column must be found; if either lookup is
                // empty, no row is re-coloured.
                string nameColumn = CPublic.getMainColumn("name", dataGridView1);
                string codeColumn = CPublic.getMainColumn("code", dataGridView1);
                if (nameColumn != String.Empty && codeColumn != String.Empty)
                {
                    // Clears the pictures, resets the remembered row-enter index to -1 and clears
                    // the selection, so no row counts as current after the reorder.
                    ClearAllPic();
                    CIndexOperation IndexOp = new CIndexOperation(CStaticObject.IndexHashtable, String.Empty);
                    _Data_RowEnterIndex = -1;
                    dataGridView1.ClearSelection();
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        // A null code cell throws here; the empty catch absorbs it and the pass
                        // ends at that row.
                        string Code_v = dataGridView1.Rows[i].Cells[codeColumn].Value.ToString().Trim();
                        // A non-empty trimmed result from the index means this code has a stored
                        // photo path.
                        string path = IndexOp.IsExist(Code_v).Trim();
                        if (path.Length > 0)
                        {
                            // A light blue background marks rows that already have a photo.
                            dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(217, 237, 255);
                        }
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// 保存照片
        /// </summary>
        private void SaveThePhotoAs()
        {
            // Saving is refused with a prompt when the preview holds no image.
            if (pb_MainShow.Image == null)
            {
                MessageBox.Show("当前没有图像，请使用【联机取景】或【打开】功能导入图像后再试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The default file name is code_name when both fields are filled, for example
                // "1001" and "Li" give "1001_Li". With only one field filled it is that field
                // alone. With both blank it is the current time as yyyyMMddHHmmss.
                string Filename = String.Empty;
                if (tb_code.Text.Trim() != String.Empty)
                {
                    Filename = tb_code.Text.Trim();
                }
                if (tb_name.Text.Trim() != String.Empty)
                {
                    if (Filename != String.Empty)
                    {
                        Filename += "_";
                    }
                    Filename += tb_name.Text.Trim();
                }
                if (Filename == String.Empty)
                {
                    Filename = DateTime.Now.ToString("yyyyMMddHHmmss");
                }
                //保存照片
                saveFileDialog1.FileName = Filename;
                saveFileDialog1.Filter = "JPEG图像|*.jpg";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The file is always written as JPEG, whatever extension the user types.
                    pb_MainShow.Image.Save(saveFileDialog1.FileName.Trim(), ImageFormat.Jpeg);
                }
            }

        }

        /// <summary>
        /// 根据当前图像，识别他的大小，和识别达标后自动调各个数值
        /// </summary>
        /// <param name="attempt">调整的次数</param>
        public void GetPicSize(int attempt)
        {
            // Settings come from the XML store. Int32.Parse throws on a missing or non-numeric
            // value, and nothing in this method catches that.
            CXmlOperation cxo = new CXmlOperation();
            bool IsLab = cb_lab.Checked;
            //输出设置（最大的尺寸和图片质量）
            //输出的照片尺寸和限制尺寸
            long level = Int32.Parse(cxo.XmlReader("CompressionRatio").Trim());
            //输出品质
            int saveWidth = Int32.Parse(cxo.XmlReader("saveWidth")), saveHeight = Int32.Parse(cxo.XmlReader("saveHeight"));
            // A JPEG encoder with one quality parameter taken from CompressionRatio, so the
            // measured size matches an export at that quality.
            ImageCodecInfo info = GetEncoderInfo("image/jpeg");
            System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
            EncoderParameter myEncoderParameter;
            EncoderParameters myEncoderParameters = new EncoderParameters(1);
            myEncoderParameter = new EncoderParameter(myEncoder, level);
            myEncoderParameters.Param[0] = myEncoderParameter;
            //变量:当前图片的大小
            long varSize = 0;
            // The image is scaled to saveWidth by saveHeight and encoded into memory only to count
            // its bytes; nothing is written to disk. If GetSizeImage returns null, varSize stays 0
            // and the label reads 0K.
            using (MemoryStream stream = new MemoryStream())
            {
                CImage cImage = new CImage();
                using (Image img = cImage.GetSizeImage(pb_MainShow.Image, saveWidth, saveHeight, true))
                {
                    if (img != null)
                    {
                        img.Save(stream, info, myEncoderParameters);
                        varSize = stream.Length;
                    }
                }
            }
            Color ErrColor = Color.FromArgb(255, 107, 107);
            Color RightColor = Color.FromArgb(82, 255, 36);
            //照片的大小判断
            if (Math.Round((double)varSize / 1024, 1) > Convert.ToDouble(cxo.XmlReader("maxSize").Trim()))
            {
                // The size is compared in kilobytes rounded to one decimal against maxSize. For
                // example, 20480 bytes is 20.0, and the label turns red only when this exceeds
                // maxSize.
                lb_size.ForeColor = ErrColor;
            }
            else
            {
                lb_size.ForeColor = RightColor;
            }
            lb_size.Text = Math.Round((double)varSize / 1024, 1).ToString() + "K";



            // LAB receives the mean L, a and b values. LABMinMaxArray has one row per channel,
            // with the minimum in column 0 and the maximum in column 1.
            YM_Photo ym = new YM_Photo();
            double[] LAB = new double[3];
            int[,] LABMinMaxArray = new int[3, 2];
            //LMin
            LABMinMaxArray[0, 0] = Int32.Parse(cxo.XmlReader("L_min").Trim());
            //LMax
            LABMinMaxArray[0, 1] = Int32.Parse(cxo.XmlReader("L_max").Trim());
            //AMin
            LABMinMaxArray[1, 0] = Int32.Parse(cxo.XmlReader("A_min").Trim());
            //ALMax
            LABMinMaxArray[1, 1] = Int32.Parse(cxo.XmlReader("A_max").Trim());
            //BMin
            LABMinMaxArray[2, 0] = Int32.Parse(cxo.XmlReader("B_min").Trim());
            //BMax
            LABMinMaxArray[2, 1] = Int32.Parse(cxo.XmlReader("B_max").Trim());
            // The third argument simplifies to Convert.ToInt32(width * 0.75) and the fourth to
            // Convert.ToInt32(height * 0.56). For a 1000 by 1040 image the arguments are 620, 500,
            // 750 and 582.
            ym.GetAreaLAB(LAB, Convert.ToInt32(pb_MainShow.Image.Width * 0.62), Convert.ToInt32(pb_MainShow.Image.Height / 2.08), Convert.ToInt32(pb_MainShow.Image.Width * 0.62) + Convert.ToInt32(pb_MainShow.Image.Width * 0.75) - Convert.ToInt32(pb_MainShow.Image.Width * 0.62), Convert.ToInt32(pb_MainShow.Image.Height / 2.08) + Convert.ToInt32(pb_MainShow.Image.Height * 0.56) - Convert.ToInt32(pb_MainShow.Image.Height / 2.08), (Bitmap)pb_MainShow.Image);
            bool SetDataIsErr = false;
            LAB[0] = Math.Round(LAB[0], 0);
            LAB[1] = Math.Round(LAB[1], 0);
            // Because of the shift of 5, both the range check and the b label use the shifted
            // value; for example, a measured 12.4 becomes 7.
            LAB[2] = Math.Round(LAB[2], 0) - 5;//肤色偏黄,需要补回颜色,lab色系中,b值正数变黄,负数变蓝
            // L out of range turns the label red. A correction is tried only when the cb_lab box
            // is checked and attempt is below 3.
            if ((int)LAB[0] < LABMinMaxArray[0, 0] || (int)LAB[0] > LABMinMaxArray[0, 1])
            {
                lb_l.ForeColor = ErrColor;
                if (IsLab && attempt < 3)
                {
                    // noVal is three times the distance outside the range: positive below the
                    // minimum and negative above the maximum. For example, min 60 and L 55 give
                    // 15, and max 80 and L 90 give -30. A value outside ±100 (more than 33 points
                    // off) leaves the image unchanged.
                    int noVal = 0;
                    if ((int)LAB[0] < LABMinMaxArray[0, 0])
                    {
                        noVal = (LABMinMaxArray[0, 0] - (int)LAB[0]) * 3;
                    }
                    if ((int)LAB[0] > LABMinMaxArray[0, 1])
                    {
                        noVal = ((int)LAB[0] - LABMinMaxArray[0, 1]) * -3;
                    }
                    if (noVal != 0 && noVal <= 100 && noVal >= -100)
                    {
                        ym.LineContrast(noVal, 10, (Bitmap)pb_MainShow.Image, Color.White, loadpic, null);
                        SetDataIsErr = true;
                    }
                }
            }
            else
            {
                lb_l.ForeColor = RightColor;
            }
            if ((int)LAB[1] < LABMinMaxArray[1, 0] || (int)LAB[1] > LABMinMaxArray[1, 1])
            {
                lb_a.ForeColor = ErrColor;
                if (IsLab && attempt < 3)
                {
                    // Same scheme as L, except that above the maximum one extra point is added.
                    // For example, a = 12 with max 10 gives (12-10+1)*-3 = -9, passed as the first
                    // PhotoColor argument.
                    int noVal = 0;
                    if ((int)LAB[1] < LABMinMaxArray[1, 0])
                    {
                        noVal = (LABMinMaxArray[1, 0] - (int)LAB[1]) * 3;
                    }
                    if ((int)LAB[1] > LABMinMaxArray[1, 1])
                    {
                        noVal = ((int)LAB[1] - LABMinMaxArray[1, 1] + 1) * -3;
                    }
                    if (noVal != 0 && noVal <= 100 && noVal >= -100)
                    {
                        ym.PhotoColor(noVal, 0, 0, (Bitmap)pb_MainShow.Image, Color.White, loadpic, null);
                        SetDataIsErr = true;
                    }
                }
            }
            else
            {
                lb_a.ForeColor = RightColor;
            }
            if ((int)LAB[2] < LABMinMaxArray[2, 0] || (int)LAB[2] > LABMinMaxArray[2, 1])
            {
                lb_b.ForeColor = ErrColor;
                if (IsLab && attempt < 3)
                {
                    // The signs are reversed from L and a: below the minimum gives a negative
                    // value and above the maximum a positive one. For example, b = 2 with min 5
                    // gives -9, passed as the third PhotoColor argument.
                    int noVal = 0;
                    if ((int)LAB[2] < LABMinMaxArray[2, 0])
                    {
                        noVal = (LABMinMaxArray[2, 0] - (int)LAB[2]) * -3;
                    }
                    if ((int)LAB[2] > LABMinMaxArray[2, 1])
                    {
                        noVal = ((int)LAB[2] - LABMinMaxArray[2, 1]) * 3;
                    }
                    if (noVal != 0 && noVal <= 100 && noVal >= -100)
                    {
                        ym.PhotoColor(0, 0, noVal, (Bitmap)pb_MainShow.Image, Color.White, loadpic, null);
                        SetDataIsErr = true;
                    }
                }
            }
            else
            {
                lb_b.ForeColor = RightColor;
            }
            // LAB is already rounded, so the labels show whole numbers.
            lb_l.Text = Math.Round(LAB[0], 0).ToString();
            lb_a.Text = Math.Round(LAB[1], 0).ToString();
            lb_b.Text = Math.Round(LAB[2], 0).ToString();
            pb_MainShow.Refresh();
            tb_name.Focus();
            // Any applied correction triggers a fresh measurement of the changed image. Since
            // corrections and recursion both need attempt below 3, a call starting at 0 measures
            // at most four times.
            if (attempt < 3 && SetDataIsErr)
            {
                GetPicSize(attempt + 1);
            }
            else
            {
                // When no further round runs, one LineContrast(0, 11, ...) pass is applied in Lab
                // mode. _isLine stops it being repeated on later calls while the flag stays true.
                if (IsLab && !_isLine)
                {
                    ym.LineContrast(0, 11, (Bitmap)pb_MainShow.Image, Color.White, loadpic, null);
                    pb_MainShow.Refresh();
                    _isLine = true;
                }
            }
        }

        /// <summary>
        /// 导出数据与图像一起
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 将数据与图像一起导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Export with images needs loaded grid data; the work is done in the modal
            // Frm_import_data_out, which receives this form.
            if (dataGridView1.DataSource == null)
            {
                MessageBox.Show("没有可以导出的数据，请先导入数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Frm_import_data_out frm_import = new Frm_import_data_out(this);
            frm_import.ShowDialog();
        }
        /// <summary>
        /// 导出Excel列表
        /// </summary>
        /// <param name="type"></param>
        private void ExportExcel(int type)
        {
            // type selects the rows: 1 keeps all, 2 skips rows with no photo file, and 3 skips
            // rows that have one. Any other value behaves like 1.
            if (dataGridView1.DataSource == null)
            {
                MessageBox.Show("没有可以导出的数据，请先导入数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // These lookups sit outside the try. An empty column name makes dr[nameColumn] throw
            // later inside the try, and the catch reports it.
            string nameColumn = CPublic.getMainColumn("name", dataGridView1);
            string codeColumn = CPublic.getMainColumn("code", dataGridView1);
            try
            {
                saveFileDialog1.Filter = "Excel文件|*.xls";
                saveFileDialog1.FileName = "*.xls";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    CExcel excel = new CExcel();
                    // An existing target is deleted, and then the blank template\list.xls under
                    // the application folder is copied in its place. A missing template throws,
                    // and the catch below reports it.
                    if (File.Exists(saveFileDialog1.FileName))
                    {
                        File.Delete(saveFileDialog1.FileName);
                    }
                    //这里得先复制空白模板
                    File.Copy(AppDomain.CurrentDomain.BaseDirectory + "template\\list.xls", saveFileDialog1.FileName);
                    using (DataTable dt = new DataTable("table_1"))
                    {
                        //先将采集列变成最左列
                        dt.Columns.Add(new DataColumn("是否已采集", System.Type.GetType("System.String")));
                        // The two status columns are added first so they become the leftmost
                        // columns of the output table.
                        dt.Columns.Add(new DataColumn("采集时间", System.Type.GetType("System.String")));
                        // column collects the remaining source column names separated by commas.
                        // Source columns with the two status names are skipped so they are not
                        // duplicated; for example, code, name and a status column give
                        // "code,name".
                        StringBuilder column = new StringBuilder();
                        DataColumn dtm;
                        foreach (DataColumn dc in ((DataTable)dataGridView1.DataSource).Columns)
                        {
                            dtm = dc;
                            if (!dtm.ColumnName.Trim().Equals("是否已采集") && !dtm.ColumnName.Trim().Equals("采集时间"))
                            {
                                if (column.Length > 0)
                                {
                                    column.Append(",");
                                }
                                column.Append(dtm.ColumnName.Trim());
                                dt.Columns.Add(new DataColumn(dtm.ColumnName.Trim()));
                            }
                        }
                        // ModiXls writes the header list into Sheet1. Only a positive result goes
                        // on to fill rows; otherwise the method ends with no message.
                        int result = excel.ModiXls(saveFileDialog1.FileName, column.ToString(), "Sheet1");
                        if (result > 0)
                        {
                            CIndexOperation index = new CIndexOperation(CStaticObject.IndexHashtable, String.Empty);
                            foreach (DataRow dr in ((DataTable)dataGridView1.DataSource).Rows)
                            {
                                string NameValue = dr[nameColumn].ToString().Trim(), CodeValue = dr[codeColumn].ToString().Trim();
                                // Rows with a blank name or code are left out of every export
                                // type.
                                if (NameValue != String.Empty && CodeValue != String.Empty)
                                {

                                    // A row counts as photographed only when the index has a path
                                    // for its code and that file still exists. An indexed path
                                    // whose file is gone counts as not photographed.
                                    string FilePath = index.IsExist(CodeValue).Trim();
                                    if (FilePath != String.Empty && File.Exists(FilePath))
                                    {
                                        //已采集
                                        if (type == 3)
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        //未采集
                                        if (type == 2)
                                        {
                                            continue;
                                        }
                                    }
                                    DataRow drm = dt.NewRow();
                                    // Photographed rows get "是" and the file creation time as
                                    // yyyy-MM-dd HH:mm; others get "否" and "-".
                                    if (FilePath != String.Empty && File.Exists(FilePath))
                                    {
                                        FileInfo fi = new FileInfo(FilePath);
                                        drm["是否已采集"] = "是";
                                        drm["采集时间"] = fi.CreationTime.ToString("yyyy-MM-dd HH:mm");
                                    }
                                    else
                                    {
                                        drm["是否已采集"] = "否";
                                        drm["采集时间"] = "-";
                                    }

                                    // Every non-status column is copied by name from the source
                                    // row as a string.
                                    foreach (DataColumn dc in dt.Columns)
                                    {
                                        dtm = dc;
                                        if (!dtm.ColumnName.Trim().Equals("是否已采集") && !dtm.ColumnName.Trim().Equals("采集时间"))
                                        {
                                            drm[dtm.ColumnName.Trim()] = dr[dtm.ColumnName.Trim()].ToString();
                                        }
                                    }
                                    dt.Rows.Add(drm);
                                }
                            }
                            // The built table is written into the copied template, and the result
                            // is reported by message box.
                            bool IsSuccess = excel.OutPutXls(saveFileDialog1.FileName, dt, "Sheet1");
                            if (IsSuccess)
                            {
                                MessageBox.Show("导出成功", "成功", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("导出失败", "失败", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                }
            }
            catch(Exception ee) 
            {
                MessageBox.Show("导出时出现错误：" + ee.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 导出Excel列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出Excel列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 导出全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出全部ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportExcel(1);
        }

        /// <summary>
        /// 导出已拍照
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出已拍照ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportExcel(2);
        }

        /// <summary>
        /// 导出未拍照
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出未拍照ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportExcel(3);
        }
        /// <summary>
        /// 批量打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 批量打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintThePhotoList(dataGridView1);
        }
        /// <summary>
        /// 打印设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 打印设置ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current default printer name. On OK, the four defaults are
            // replaced and PrinterName is set to the same printer name.
            Frm_PrinterPara frm_pp = new Frm_PrinterPara(DefaultPrinterName.Trim());
            if (frm_pp.ShowDialog() == DialogResult.OK)
            {
                DefaultPrinterName = frm_pp.GetPrintName.Trim();
                DefaultPrinterPaper = frm_pp.GetPrintPaper.Trim();
                DefaultPrinterResolution = frm_pp.GetPrintResolution.Trim();
                DefaultPaperSource = frm_pp.GetPaperSource.Trim();
                PrinterName = frm_pp.GetPrintName.Trim();
            }
        }

        /// <summary>
        /// 保存图像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 保存图像ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Calls the parameterless SaveThePhoto overload, which is separate from SaveThePhotoAs
            // above.
            SaveThePhoto();
        }


        /// <summary>
        /// 上传当前图像到校园管理系统
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 上传此图像到校园管理系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pb_MainShow.Image == null)
            {
                MessageBox.Show("当前没有图像，请使用【联机取景】或【打开】功能导入图像后再试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Missing URL, user or password opens the settings dialog. The next check reads the
            // values again, so leaving them blank ends the action silently.
            if (Xueuu_url.Trim() == String.Empty || Xueuu_user.Trim() == String.Empty || Xueuu_pw.Trim() == String.Empty)
            {
                Frm_Xueuu frm_xu = new Frm_Xueuu(this);
                frm_xu.ShowDialog();
            }
            if (Xueuu_url.Trim() != String.Empty && Xueuu_user.Trim() != String.Empty && Xueuu_pw.Trim() != String.Empty)
            {
                // The upload type is asked for once and kept in _DataUpType for later uploads.
                // Cancelling the dialog leaves it at 0 or below, and nothing is uploaded.
                if (_DataUpType <= 0)
                {
                    Frm_up frm_up = new Frm_up();
                    if (frm_up.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        _DataUpType = frm_up.GetUpType();
                    }
                }
                if (_DataUpType > 0)
                {
                    // Uploading goes ahead only if the user agrees to save first; No ends the
                    // action.
                    if (MessageBox.Show("上传图像前要求先保存此图像，是否保存？", "保存图像", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        //先将文件保存
                        CIndexOperation index = new CIndexOperation(CStaticObject.IndexHashtable, String.Empty);
                        // Locks the UI and sets IsUpfile to true so the byte loop in
                        // Upload_Request can run; finally unlocks it even if the upload throws.
                        EnableUpload(false, false);
                        try
                        {
                            // isAlert true with a null log means results appear in message boxes
                            // and progress shows on loadpic.
                            bool Ret = UploadToAllatro(tb_name.Text.Trim(), tb_code.Text.Trim(), true, index, null);
                            if (Ret)
                            {
                                if (dataGridView1.DataSource != null && dataGridView1.Rows.Count > 0)
                                {
                                    // A pale green background marks the current row as uploaded.
                                    dataGridView1.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(227, 253, 198);
                                }
                            }
                        }
                        finally
                        {
                            EnableUpload(true, false);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 向学优平台上传图片，返回上传的成功失败
        /// </summary>
        /// <param name="name"></param>
        /// <param name="code"></param>
        /// <param name="isAlert">是否弹窗提示</param>
        /// <returns></returns>
        private bool UploadToAllatro(string name, string code, bool isAlert, CIndexOperation index, CLog log)
        {
            // The method returns true only when the server replies "10".
            bool IsTrue = false;
            //保存图片
            bool isSave = SaveThePhoto(isAlert, false);
            if (isSave == false)
            {
                if (log != null)
                {
                    log.FAppendLog(AppDomain.CurrentDomain.BaseDirectory + "log_upload.txt", name + "(" + code + "):图像为空");
                }
            }
            else
            {
                //获取文件路径
                string OldFilePath = index.IsExist(code);
                // An empty index result ends the upload. It is reported by message box when no log
                // is given, or as a log line otherwise.
                if (OldFilePath == String.Empty)
                {
                    if (log == null)
                    {
                        MessageBox.Show("未能找到保存的图像，上传失败！", "上传失败", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        log.FAppendLog(AppDomain.CurrentDomain.BaseDirectory + "log_upload.txt", name + "(" + code + "):图像未能找到");
                    }
                }
                else
                {
                    //开始上传
                    CPublic cp = new CPublic();
                    //算法种子
                    string algorithm_sn = CStaticObject.SN;
                    // The key is the sum of hour, day, month and twice the year, placed before SN
                    // and cut to 16 characters. For four-digit years the sum has four digits, so
                    // the key is those digits plus the first 12 characters of SN, or fewer if SN
                    // is shorter. The key changes with the clock hour.
                    int AddNum = DateTime.Now.Hour + DateTime.Now.Day + DateTime.Now.Month + (DateTime.Now.Year * 2);
                    algorithm_sn = AddNum.ToString() + algorithm_sn;
                    if (algorithm_sn.Length > 16)
                    {
                        algorithm_sn = algorithm_sn.Substring(0, 16);
                    }
                    //用户名
                    string user_value = cp.Encryption(Xueuu_user, algorithm_sn, "0, 0, 0, 0, 0, 0, 0, 0");
                    //密码
                    string pw_value = cp.Encryption(Xueuu_pw, algorithm_sn, "0, 0, 0, 0, 0, 0, 0, 0");
                    //上传类型
                    string t_value = cp.Encryption(_DataUpType.ToString(), algorithm_sn, "0, 0, 0, 0, 0, 0, 0, 0");
                    //人员编号
                    string code_value = cp.Encryption(code.Trim(), algorithm_sn, "0, 0, 0, 0, 0, 0, 0, 0");
                    // Only single mode gets a byte-level progress bar; batch mode passes null.
                    ProgressBar pb = null;
                    if (log == null)
                        pb = loadpic;
                    // tnn carries SN unencrypted, and the other parameters are encrypted and
                    // URL-encoded. Xueuu_url is joined directly to "pcp/up_photo.aspx", so it must
                    // end with a path separator. The file name sent is the current tb_code text.
                    string r = Upload_Request(Xueuu_url + "pcp/up_photo.aspx?tnn=" + System.Web.HttpUtility.UrlEncode(CStaticObject.SN) + "&tnu=" + HttpUtility.UrlEncode(user_value) + "&tnp=" + HttpUtility.UrlEncode(pw_value) + "&tnt=" + HttpUtility.UrlEncode(t_value) + "&tnc=" + HttpUtility.UrlEncode(code_value), algorithm_sn, OldFilePath, tb_code.Text.Trim(), pb);
                    string Ret = string.Empty;
                    // Server codes "00" to "05" map to specific failure texts and "10" means
                    // success. Any other reply, including the error string from Upload_Request,
                    // gets the generic failure text.
                    switch (r)
                    {
                        case "00":
                            Ret = "图像上传失败";
                            break;
                        case "01":
                            Ret = "图像上传失败，权限不够";
                            break;
                        case "02":
                            Ret = "图像上传失败，未找到需要获得此照片的人";
                            break;
                        case "03":
                            Ret = "图像上传失败，目标多于一人";
                            break;
                        case "04":
                            Ret = "图像上传失败，名称和尺寸不正确";
                            break;
                        case "05":
                            Ret = "图像太大，服务器接收的上传图像尺寸不能超过200K字节";
                            break;
                        case "10":
                            Ret = string.Empty;
                            IsTrue = true;
                            break;
                        default:
                            Ret = "上传失败";
                            break;
                    }
                    // Single mode always shows a message, while batch mode logs only failures.
                    if (log == null)
                    {
                        if (Ret == String.Empty)
                        {
                            MessageBox.Show("图像上传成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show(Ret, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        if (Ret != string.Empty)
                        {
                            log.FAppendLog(AppDomain.CurrentDomain.BaseDirectory + "log_upload.txt", name + "(" + code + "):" + Ret);
                        }
                    }
                }
            }
            return IsTrue;
        }


        /// <summary>
        /// 批量上传进度条可用
        /// </summary>
        /// <param name="enable"></param>
        private void EnableUpload(bool enable, bool isAll)
        {
            // Both progress bars and the status text are reset on entry and on exit.
            loadpic.Value = 0;
            upload_xueuu.Value = 0;
            lb_upfile.Text = "正在准备上传";
            // enable false hides the editing tools, shows the cancel button and the status label,
            // disables the grid, menu and panels, and sets IsUpfile to true. enable true reverses
            // all of this and sets IsUpfile to false.
            buc_crop.Visible = enable;
            buc_color.Visible = enable;
            buc_search.Visible = enable;
            buc_curve.Visible = enable;
            uc_tool_xz.Visible = enable;
            tb_Search.Visible = enable;
            bucCancel_up.Visible = !enable;
            lb_upfile.Visible = !enable;
            dataGridView1.Enabled = enable;
            contextMenuStrip_main.Enabled = enable;
            pb_MainShow.Enabled = enable;
            panel_txt.Enabled = enable;
            panel_ctrl.Enabled = enable;
            IsUpfile = !enable;
            // For a batch, upload_xueuu is shown during the upload and loadpic otherwise. Single
            // uploads leave both bars' visibility alone.
            if (isAll)
            {
                loadpic.Visible = enable;
                upload_xueuu.Visible = !enable;
            }
        }

        /// <summary>
        /// 上传图片，返回服务器的应答
        /// </summary>
        /// <param name="address"></param>
        /// <param name="key"></param>
        /// <param name="fileNamePath"></param>
        /// <param name="saveName"></param>
        /// <param name="progressBar"></param>
        /// <returns></returns>
        private string Upload_Request(string address, string key, string fileNamePath, string saveName, ProgressBar progressBar)
        {
            // Returns the first line of the server response, or "错误0901:" plus the exception
            // message. Opening the file sits outside the try, so a missing file throws to the
            // caller instead.
            string msg = string.Empty;
            using (FileStream fs = new FileStream(fileNamePath, FileMode.Open, FileAccess.Read))
            {
                BinaryReader r = new BinaryReader(fs);
                CPublic cp = new CPublic();
                // The file length, encrypted with the same key, is appended to the query as tnl.
                address += "&tnl=" + cp.Encryption(fs.Length.ToString(), key, "0, 0, 0, 0, 0, 0, 0, 0");
                
                // A boundary built from the current ticks in hex. The delimiter bytes below are
                // written after the file data.
                string boundary = "----------" + DateTime.Now.Ticks.ToString("x");
                byte[] boundarybytes = System.Text.Encoding.UTF8.GetBytes("\r\n--" + boundary + "\r\n");

                //请求头部信息 
                StringBuilder sb = new StringBuilder();
                // The part header has the boundary line, a form-data disposition for field "file"
                // with the URL-encoded saveName, an octet-stream content type and a blank line.
                sb.Append("--");
                sb.Append(boundary);
                sb.Append("\r\n");
                sb.Append("Content-Disposition: form-data; name=\"");
                sb.Append("file");
                sb.Append("\"; filename=\"");
                sb.Append(HttpUtility.UrlEncode(saveName));
                sb.Append("\"");
                sb.Append("\r\n");
                sb.Append("Content-Type: ");
                sb.Append("application/octet-stream");
                sb.Append("\r\n");
                sb.Append("\r\n");
                byte[] headerbytes = System.Text.Encoding.UTF8.GetBytes(sb.ToString());
                HttpWebRequest wr = (HttpWebRequest)WebRequest.Create(new Uri(address));
                wr.Method = "POST";
                // With write buffering off, ContentLength must be set before GetRequestStream and
                // must equal header plus file plus trailer bytes. The timeout is five minutes.
                wr.AllowWriteStreamBuffering = false;
                wr.Timeout = 300 * 1000;
                wr.ContentType = "multipart/form-data; boundary=" + boundary;
                //1.处理头文件Length 
                long length = fs.Length + headerbytes.Length + boundarybytes.Length;
                wr.ContentLength = length;


                try
                {
                    if (progressBar != null)
                    {
                        // The bar runs up to Int32.MaxValue. Each step sets it to sendLen times
                        // (Int32.MaxValue / length), using integer division first. For example,
                        // length 100000 gives a factor of 21474, so 4096 bytes sent gives
                        // 87957504, about 4.1%.
                        progressBar.Maximum = Int32.MaxValue;
                        progressBar.Minimum = 0;
                        progressBar.Value = 0;
                    }
                    int bufferSize = 4096;
                    byte[] buffer = new byte[bufferSize];
                    long sendLen = 0;

                    int size = r.Read(buffer, 0, bufferSize);
                    Stream postStream = wr.GetRequestStream();
                    postStream.Write(headerbytes, 0, headerbytes.Length);
                    // The loop ends when the file is exhausted or when IsUpfile is cleared by
                    // cancel. Either way the trailer is written and a response is requested, and
                    // any exception from there on becomes the error string.
                    while (size > 0 && IsUpfile)
                    {
                        postStream.Write(buffer, 0, size);
                        sendLen += size;
                        if (progressBar != null)
                        {
                            progressBar.Value = (int)(sendLen * (Int32.MaxValue / length));
                        }
                        if (progressBar != null)
                        {
                            // The percentage label is only updated in single mode; for example,
                            // 50000 of 100000 bytes shows 50.00%.
                            lb_upfile.Text = "已上传：" + ((double)(sendLen * 100) / (double)length).ToString("F2") + "%";
                        }
                        // DoEvents lets the UI thread handle a click on the cancel button while
                        // the loop is still sending.
                        System.Windows.Forms.Application.DoEvents();
                        size = r.Read(buffer, 0, bufferSize);
                    }
                    postStream.Write(boundarybytes, 0, boundarybytes.Length);
                    postStream.Close();
                    WebResponse wresp = wr.GetResponse();
                    Stream s = wresp.GetResponseStream();
                    StreamReader sr = new StreamReader(s);
                    // Only the first line of the response is read as the result code.
                    msg = sr.ReadLine();
                    s.Close();
                    sr.Close();
                }
                catch (Exception ee)
                {
                    msg = "错误0901:" + ee.Message;
                }
                finally
                {
                    fs.Close();
                    r.Close();
                }
            }
            return msg;
        }

        private void bucCancel_up_Click(object sender, EventArgs e)
        {
            // Clearing IsUpfile after confirmation stops both the byte loop in Upload_Request and
            // the batch loop after its current row.
            if (MessageBox.Show("确定要终止当前上传操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                IsUpfile = false;
            }
        }

        /// <summary>
        /// 向学优平台批量上传图像
        /// </summary>
        private void AllUploadToAllatro()
        {
            // Without grid data the batch does nothing. The credential and upload-type gating
            // match the single upload.
            if (dataGridView1.DataSource != null)
            {
                if (Xueuu_url.Trim() == String.Empty || Xueuu_user.Trim() == String.Empty || Xueuu_pw.Trim() == String.Empty)
                {
                    Frm_Xueuu frm_xu = new Frm_Xueuu(this);
                    frm_xu.ShowDialog();
                }
                if (Xueuu_url.Trim() != String.Empty && Xueuu_user.Trim() != String.Empty && Xueuu_pw.Trim() != String.Empty)
                {
                    if (_DataUpType <= 0)
                    {
                        Frm_up frm_up = new Frm_up();
                        if (frm_up.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            _DataUpType = frm_up.GetUpType();
                        }
                    }
                    if (_DataUpType > 0)
                    {
                        string nameColumn = CPublic.getMainColumn("name", dataGridView1).Trim();
                        string codeColumn = CPublic.getMainColumn("code", dataGridView1).Trim();
                        if (nameColumn == String.Empty || codeColumn == String.Empty)
                        {
                            MessageBox.Show("数据格式错误", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (MessageBox.Show("确定要批量上传图片到远程服务器吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The batch starts at the current row and runs to the last one; rows
                            // above it are not uploaded.
                            int RowIndex = 0;
                            if (dataGridView1.CurrentRow != null)
                            {
                                RowIndex = dataGridView1.CurrentRow.Index;
                            }
                            CIndexOperation index = new CIndexOperation(CStaticObject.IndexHashtable, String.Empty);
                            CLog viewlog = new CLog();
                            //写入启动文字
                            viewlog.WriteLog(AppDomain.CurrentDomain.BaseDirectory + "log_upload.txt", "--------------" + DateTime.Now.ToString() + " 启动上传--------------\r\n\r\n", Encoding.UTF8);

                            // Sets IsUpfile to true and swaps the progress bars for the batch.
                            EnableUpload(false, true);
                            int count = 0, count2 = 0;
                            for (int i = RowIndex; i < dataGridView1.Rows.Count; i++)
                            {
                                try
                                {
                                    if (dataGridView1.Rows[i].Cells[nameColumn].Value.ToString() != String.Empty && dataGridView1.Rows[i].Cells[codeColumn].Value.ToString() != String.Empty)
                                    {
                                        // The upload below reads tb_name and tb_code rather than
                                        // this row's cells. So the row is scrolled into view,
                                        // selected and made current with DoEvents before it.
                                        dataGridView1.ClearSelection();
                                        dataGridView1.FirstDisplayedScrollingRowIndex = i;
                                        dataGridView1.Rows[i].Selected = true;
                                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[1];
                                        System.Windows.Forms.Application.DoEvents();
                                        // Progress is rows done since RowIndex divided by rows
                                        // remaining. For example, RowIndex 10, 50 rows and i = 19
                                        // give 25.
                                        upload_xueuu.Value = (int)((double)(i + 1 - RowIndex) / (double)(dataGridView1.Rows.Count - RowIndex) * 100);
                                        lb_upfile.Text = "正在上传(" + (i + 1 - RowIndex) + "/" + ((double)dataGridView1.Rows.Count - (double)RowIndex) + ")";
                                        // count counts upload attempts and count2 counts
                                        // successes; rows with a blank name or code are not
                                        // counted.
                                        if (tb_name.Text != string.Empty && tb_code.Text.Trim() != string.Empty && IsUpfile)
                                        {
                                            if (UploadToAllatro(tb_name.Text.Trim(), tb_code.Text.Trim(), false, index, viewlog))
                                            {
                                                count2++;
                                                dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(227, 253, 198);
                                            }
                                            count++;
                                        }
                                    }
                                }
                                catch
                                {

                                }
                                // Checked after every row, including rows whose exception was
                                // swallowed by the empty catch, so a cancel stops the batch there.
                                if (!IsUpfile)
                                    break;
                            }
                            // Unlocks the UI, logs the attempted and successful totals, then opens
                            // the log viewer.
                            EnableUpload(true, true);
                            viewlog.FAppendLog(AppDomain.CurrentDomain.BaseDirectory + "log_upload.txt", "\r\n总共有" + count + "张照片需要上传，上传成功" + count2 + "张");
                            Frm_upMess mess = new Frm_upMess();
                            mess.ShowDialog();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 向学优平台批量上传图像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 批量上传图像到校园管理系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AllUploadToAllatro();
        }

        /// <summary>
        /// 批量上传日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 批量上传日志ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the same log viewer that a batch shows when it finishes.
            Frm_upMess mess = new Frm_upMess();
            mess.ShowDialog();
        }
    }
}
