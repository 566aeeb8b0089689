/*
 * Partial Form1 code for checking the current entry before printing, editing the main photo
 * through crop, colour, curve and rotate dialogs, finding a saved photo by certificate number, and
 * importing a spreadsheet of people whose rows drive photo capture. The main picture box
 * pb_MainShow, the thumbnail arrays PicBoxs, Pics and PicInfos, and the name and code text boxes
 * are shared state. The selected thumbnail is the one whose border is Fixed3D, and the edit
 * methods find it that way before calling SmallClick or reading PicInfos. Settings such as the
 * save folder, the code prefix and the two checkbox flags are read and written by key through
 * CXmlOperation. ImportData binds the sheet to dataGridView1 and sets DataNameType and
 * _Data_RowEnterIndex, which dataGridView1_RowEnter then uses to fill the text boxes and load each
 * row's photo once ClearAllPic succeeds.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using DralaDex;

namespace DralaDex
{
    public partial class Form1 : Form
    {
        #region ---打印身份证之前检出或修正数据---
        /// <summary>
        /// 打印身份证之前检出或修正数据
        /// </summary>
        /// <param name="manCheck">是否手动检测</param>
        /// <param name="isAlert">是否弹窗提示</param>
        /// <returns></returns>
        private bool PrinterCheck(bool manCheck, bool isAlert)
        {
            // The save-folder setting is checked first; when it is blank the method returns false
            // before looking at the image or the text boxes, whatever manCheck is.
            CXmlOperation XmlOperation = new CXmlOperation();
            if (XmlOperation.XmlReader("DefaultSavePath").Trim() == string.Empty)
            {
                // isAlert only decides whether a message box appears; the return value is the same
                // either way, so a silent caller still gets false.
                if (isAlert)
                {
                    MessageBox.Show("还未设置图象保存目录，请先从“编辑->保存参数”中设置！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return false;
            }

            //打印判断
            if (pb_MainShow.Image == null)
            {
                if (isAlert)
                {
                    MessageBox.Show("当前主显示区内没有图象，请选择图象！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return false;
            }

            //检测图像是否已经和姓名、编号对应
            if (manCheck && tb_name.Text.Trim() == string.Empty)
            {
                // A blank name is not rejected: with manCheck it is overwritten in the text box
                // with "none", a change the user sees and that stays after the method returns.
                tb_name.Text = "none";
            }

            // Without manCheck the method stops after the folder and image checks and returns
            // true, leaving the name and code untouched.
            if (manCheck)
            {
                //检测编号是否是身份证号不是的话，修正
                if (tb_code.Text.Trim().Length == 15 || tb_code.Text.Trim().Length == 18)
                {
                    // Any non-digit inside a date field makes Convert.ToInt32 throw, which lands
                    // in the outer catch below and gives the generic number error instead of a
                    // field-specific one.
                    try
                    {
                        if (tb_code.Text.Trim().Length != 15 && tb_code.Text.Trim().Length != 18)
                        {
                            if (isAlert)
                            {
                                MessageBox.Show("身份证编号错误，身份证编号必须是15位或18位！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                tb_code.Focus();
                            }
                            return false;
                        }

                        // The date fields sit at fixed offsets: in a 15-character code the year is
                        // two characters at 6, the month at 8 and the day at 10; in an
                        // 18-character code the year is four characters at 6, the month at 10 and
                        // the day at 12.
                        string s_year;
                        string s_month;
                        string s_day;
                        if (tb_code.Text.Trim().Length == 15)
                        {
                            // Two-digit years are read as 19yy, and values below 10 (1900 to 1909)
                            // are refused. Example: the digits 491231 at offset 6 give year 49,
                            // month 12 and day 31, which pass here and are then parsed as
                            // 1949-12-31.
                            if (Convert.ToInt32(tb_code.Text.Trim().Substring(6, 2)) < 10)
                            {
                                if (isAlert)
                                {
                                    MessageBox.Show("身份证编号错误，身份证年份错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    tb_code.Focus();
                                }
                                return false;
                            }
                            // The range checks only bound the month to 1–12 and the day to 1–31;
                            // combinations such as day 31 in April pass here and are caught by the
                            // date parse that follows.
                            if (Convert.ToInt32(tb_code.Text.Trim().Substring(8, 2)) < 1 || Convert.ToInt32(tb_code.Text.Trim().Substring(8, 2)) > 12)
                            {
                                if (isAlert)
                                {
                                    MessageBox.Show("身份证编号错误，身份证月份错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    tb_code.Focus();
                                }
                                return false;
                            }
                            if (Convert.ToInt32(tb_code.Text.Trim().Substring(10, 2)) < 1 || Convert.ToInt32(tb_code.Text.Trim().Substring(10, 2)) > 31)
                            {
                                if (isAlert)
                                {
                                    MessageBox.Show("身份证编号错误，身份证日期错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    tb_code.Focus();
                                }
                                return false;
                            }
                            s_year = tb_code.Text.Trim().Substring(6, 2);
                            s_month = tb_code.Text.Trim().Substring(8, 2);
                            s_day = tb_code.Text.Trim().Substring(10, 2);
                            // Parsing the assembled date rejects days the month does not have, for
                            // example 900230 at offset 6 giving 1990-02-30; the parsed DateTime
                            // itself is discarded.
                            try
                            {
                                DateTime tt = Convert.ToDateTime("19" + s_year + "-" + s_month + "-" + s_day);
                            }
                            catch
                            {
                                if (isAlert)
                                {
                                    MessageBox.Show("身份证编号错误，身份证日期错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    tb_code.Focus();
                                }
                                return false;
                            }
                        }
                        else
                        {
                            // The four-digit year must lie between 1910 and the current year
                            // inclusive, so a future year is refused while 1910 itself is
                            // accepted.
                            if (Convert.ToInt32(tb_code.Text.Trim().Substring(6, 4)) < 1910 || Convert.ToInt32(tb_code.Text.Trim().Substring(6, 4)) > System.DateTime.Now.Year)
                            {
                                if (isAlert)
                                {
                                    MessageBox.Show("身份证编号错误，身份证年份错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    tb_code.Focus();
                                }
                                return false;
                            }
                            if (Convert.ToInt32(tb_code.Text.Trim().Substring(10, 2)) < 1 || Convert.ToInt32(tb_code.Text.Trim().Substring(10, 2)) > 12)
                            {
                                if (isAlert)
                                {
                                    MessageBox.Show("身份证编号错误，身份证月份错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    tb_code.Focus();
                                }
                                return false;
                            }
                            if (Convert.ToInt32(tb_code.Text.Trim().Substring(12, 2)) < 1 || Convert.ToInt32(tb_code.Text.Trim().Substring(12, 2)) > 31)
                            {
                                if (isAlert)
                                {
                                    MessageBox.Show("身份证编号错误，身份证日期错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    tb_code.Focus();
                                }
                                return false;
                            }
                            s_year = tb_code.Text.Trim().Substring(6, 4);
                            s_month = tb_code.Text.Trim().Substring(10, 2);
                            s_day = tb_code.Text.Trim().Substring(12, 2);
                            try
                            {
                                // Same whole-date parse as in the 15-character branch, here with
                                // the four-digit year used as it stands.
                                DateTime tt = Convert.ToDateTime(s_year + "-" + s_month + "-" + s_day);
                            }
                            catch
                            {
                                if (isAlert)
                                {
                                    MessageBox.Show("身份证编号错误，身份证日期错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    tb_code.Focus();
                                }
                                return false;
                            }
                        }
                    }
                    catch
                    {
                        // The outer catch turns any exception from the checks above, chiefly a
                        // failed Convert.ToInt32 on non-digits, into one generic error; as with
                        // every other failure, focus moves to the code box only when alerting.
                        if (isAlert)
                        {
                            MessageBox.Show("身份证编号错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tb_code.Focus();
                        }
                        return false;
                    }
                    // Once a 15- or 18-character code has passed, its first six characters are
                    // stored as defaultCodeHead, written only when they differ from the stored
                    // value so an unchanged prefix causes no settings write.
                    if (tb_code.Text.Trim().Substring(0, 6) != XmlOperation.XmlReader("defaultCodeHead").Trim())
                    {
                        XmlOperation.XmlWriter("defaultCodeHead", tb_code.Text.Trim().Substring(0, 6));
                    }
                }
                else
                {
                    // Codes of any other length skip validation entirely and are accepted as long
                    // as they are not blank.
                    if (tb_code.Text.Trim() == string.Empty)
                    {
                        if (isAlert)
                        {
                            MessageBox.Show("请输入证件编号！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tb_code.Focus();
                        }
                        return false;
                    }
                }
            }
            // Reaching here means every check that applied has passed; with manCheck the name box
            // may have been changed to "none" and the prefix setting updated along the way.
            return true;
        }
        #endregion

        private void tb_code_TextChanged(object sender, EventArgs e)
        {
        }

        private void mmi_CheckLAB_Click(object sender, EventArgs e)
        {
            Frm_CheckLAB frm = new Frm_CheckLAB();
            frm.ShowDialog();
        }

        private void pb_MainShow_DoubleClick(object sender, EventArgs e)
        {
            #region ---逻辑---
            // Double-clicking an empty main view opens a file the same way the Open menu does;
            // with an image present it goes to the crop dialog instead, following the same steps
            // as SettCrop.
            if (pb_MainShow.Image == null)
            {
                ImportOrOpen(false);
            }
            else
            {
                int selected = 0;

                // The selected thumbnail is the one with a Fixed3D border. If none has it, selected
                // stays 0 and the first slot's info is used.
                for (int i = 0; i < PicBoxs.Length; i++)
                {
                    if (PicBoxs[i].BorderStyle == BorderStyle.Fixed3D)//当前选中的图片
                    {
                        selected = i;
                        break;
                    }
                }
                // Column 2 of PicInfos for the selected slot is passed to the crop dialog as a
                // trimmed string, so that entry must not be null or Trim throws.
                Frm_CropPhoto frm = new Frm_CropPhoto(PicInfos[selected, 2].Trim());
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.ThePhoto != null)//对应的图片不为空
                    {
                        // The old main image is disposed and cleared before the cropped photo is
                        // applied, so its bitmap memory is released at once rather than left for
                        // the garbage collector; UserThePhotoColor then takes the new photo.
                        if (pb_MainShow.Image != null)//释放主图像的内存
                        {
                            pb_MainShow.Image.Dispose();
                            pb_MainShow.Image = null;
                        }
                        UserThePhotoColor(frm.ThePhoto, false);
                    }
                }
            }
            #endregion
        }

        private void tb_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the name box moves to the code box and puts the caret at the trimmed
                // text length, so typing continues at the end unless the code has trailing spaces.
                tb_code.Focus();
                tb_code.SelectionStart = tb_code.Text.Trim().Length;
            }
        }

        private void tb_code_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                #region ---打印的条件判断---
                // Enter in the code box only moves focus to the save button; it does not save by
                // itself.
                buc_save.Focus();
                #endregion
            }
        }

        private void tsm_Open_Click(object sender, EventArgs e)
        {
            // Open and Import share ImportOrOpen; the flag is false for Open and true for Import.
            ImportOrOpen(false);
        }

        private void tsm_OpenPara_Click(object sender, EventArgs e)
        {
            Frm_OpenPara frm = new Frm_OpenPara();
            frm.ShowDialog();
        }

        private void tsm_Import_Click(object sender, EventArgs e)
        {
            ImportOrOpen(true);
        }

        private void tsm_ImportPara_Click(object sender, EventArgs e)
        {
            Frm_ImportPara frm = new Frm_ImportPara();
            frm.ShowDialog();
        }

        private void tsm_Photo_Click(object sender, EventArgs e)
        {
            SettColor(false);
        }

        private void tsm_Crop_Click(object sender, EventArgs e)
        {
            SettCrop();
        }

        private void tsm_ClearAll_Click(object sender, EventArgs e)
        {
            ClearAllPic();
        }

        private void 打开选图窗口ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This menu item only opens the selection window when none is open; it never closes
            // one, unlike the link handler below.
            if (SS == null)
            {
                SS= new frm_ss(this);
                SS.Show();
            } 
        }

        private void lk_ss_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link toggles the window: a second click closes and disposes it and sets SS to
            // null, so the next click builds a new form rather than reusing the disposed one.
            if(SS==null)
            {
                SS= new frm_ss(this);
                SS.Show();
            }
            else
            {
                SS.Close();
                SS.Dispose();
                SS = null;
            }
        }

        private void tsm_PrintView_Click(object sender, EventArgs e)
        {
            PrintThePhoto(1, false);
        }

        private void 批量打印ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            PrintThePhotoList();
        }

        /// <summary>
        /// 剪裁照片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buc_crop_Click(object sender, EventArgs e)
        {
            SettCrop();
        }
        /// <summary>
        /// 设置裁剪窗口所使用的
        /// </summary>
        private void SettCrop()
        {
            // Unlike the double-click path, an empty main view here gives a message instead of
            // opening a file.
            if (pb_MainShow.Image == null)
            {
                MessageBox.Show("当前没有图像，请使用【联机取景】或【打开】功能导入图像后再试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Same selection rule as the double-click handler: the first slot with a Fixed3D
            // border, or slot 0 when none has it.
            int selected = 0;
            for (int i = 0; i < PicBoxs.Length; i++)
            {
                if (PicBoxs[i].BorderStyle == BorderStyle.Fixed3D)//当前选中的图片
                {
                    selected = i;
                    break;
                }
            }
            Frm_CropPhoto frm = new Frm_CropPhoto(PicInfos[selected, 2].Trim());
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.ThePhoto != null)//对应的图片不为空
                {
                    if (frm.ThePhoto != null)
                    {
                        if (pb_MainShow.Image != null)//释放主图像的内存
                        {
                            pb_MainShow.Image.Dispose();
                            pb_MainShow.Image = null;
                        }
                        UserThePhotoColor(frm.ThePhoto, false);
                    }
                }
            }
        }

        #region ---调整颜色的操作---
        /// <summary>
        /// 调整颜色的操作
        /// </summary>
        /// <param name="isParam"></param>
        private void SettColor(bool isParam)
        {
            if (pb_MainShow.Image == null)
            {
                MessageBox.Show("当前没有图像，请使用【联机取景】或【打开】功能导入图像后再试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // A copy of the main image is taken before the dialog opens and is handed to it;
                // this copy is what gets restored if the dialog is cancelled.
                Image PhotoColor = (Image)pb_MainShow.Image.Clone();

                Frm_Color frm = new Frm_Color(this, PhotoColor, isParam);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // On OK the copy is no longer needed and is disposed here, while the picture
                    // box keeps its current image.
                    PhotoColor.Dispose();
                    // When the change applies to all photos, or isParam is set, the selected
                    // thumbnail is clicked again through SmallClick so the main view is rebuilt
                    // from it; only the first 12 slots are scanned, and nothing is clicked if none
                    // is selected.
                    if (isParam || frm.IsAccAll)
                    {
                        for (int i = 0; i < 12; i++)
                        {
                            if (PicBoxs[i].BorderStyle == BorderStyle.Fixed3D)
                            {
                                SmallClick(i);//当前选择这张
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // On cancel the current main image is disposed and the copy takes its place;
                    // from then on the picture box owns the copy, which is why this path does not
                    // dispose it. GetPicSize(0) is then called for the restored image.
                    pb_MainShow.Image.Dispose();
                    pb_MainShow.Image = PhotoColor;//还原
                    pb_MainShow.Refresh();
                    GetPicSize(0);
                }
                // The dialog is disposed on both paths once its result has been used.
                frm.Dispose();

            }
        }
        #endregion
        #region ---设置曲线窗口操作---
        /// <summary>
        /// 设置曲线窗口操作
        /// </summary>
        /// <param name="isParam"></param>
        private void SettQuxian(bool isParam)
        {
            if (pb_MainShow.Image == null)
            {
                MessageBox.Show("当前没有图像，请使用【联机取景】或【打开】功能导入图像后再试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Same flow as SettColor, but with the curve dialog; the one difference is that an
                // OK without accept-all also calls GetPicSize(0).
                Image PhotoColor = (Image)pb_MainShow.Image.Clone();

                Frm_Quxian frm = new Frm_Quxian(this, PhotoColor, isParam);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    PhotoColor.Dispose();
                    if (isParam || frm.IsAccAll)
                    {
                        for (int i = 0; i < 12; i++)
                        {
                            if (PicBoxs[i].BorderStyle == BorderStyle.Fixed3D)
                            {
                                SmallClick(i);//当前选择这张
                                break;
                            }
                        }
                    }
                    else
                    {
                        GetPicSize(0);
                    }
                }
                else
                {
                    pb_MainShow.Image.Dispose();
                    pb_MainShow.Image = PhotoColor;//还原
                    pb_MainShow.Refresh();
                    GetPicSize(0);
                }
                frm.Dispose();
            }
        }
        #endregion

        #region ---自由旋转图像---
        /// <summary>
        /// 自由旋转图像
        /// </summary>
        private void RotateFlip()
        {
            if (pb_MainShow.Image == null)
            {
                MessageBox.Show("当前没有图像，请使用【联机取景】或【打开】功能导入图像后再试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int thumbWidth = 0;
            // thumbWidth and thumbHeight are reused as the thumbnail box, 95 by 117. CImage.GetSize overwrites
            // them by ref with the fitted size. They are reset on every pass so that one image's
            // fitted size does not shrink the next one's box.
            int thumbHeight = 95;
            // Every loaded picture is rotated, not only the selected one; Rotate90FlipNone turns
            // each bitmap a quarter turn clockwise in place, so four calls bring the pictures back
            // to where they started.
            for (int i = 0; i < Pics.Length; i++)
            {
                if (Pics[i] != null)
                {
                    Pics[i].RotateFlip(RotateFlipType.Rotate90FlipNone);

                    thumbWidth = 95;
                    thumbHeight = 117;
                    CImage.GetSize(thumbWidth, thumbHeight, Pics[i].Width, Pics[i].Height, ref thumbWidth, ref thumbHeight);
                    // The old thumbnail is disposed before a new one is made from the rotated
                    // bitmap, so each thumbnail's proportions follow its source after the turn; a
                    // 300×400 source becomes 400×300 and is fitted to the 95×117 box again.
                    if (PicBoxs[i].Image != null) PicBoxs[i].Image.Dispose();
                    PicBoxs[i].Image = Pics[i].GetThumbnailImage(thumbWidth, thumbHeight, new Image.GetThumbnailImageAbort(ThumbnailCallback), IntPtr.Zero);

                    // If the rotated slot is the selected one, SmallClick reloads it into the main
                    // view so the large image turns as well.
                    if (PicBoxs[i].BorderStyle == BorderStyle.Fixed3D)
                    {
                        SmallClick(i);//当前选择这张
                    }
                }
            }
        }
        #endregion

        private void buc_color_Click(object sender, EventArgs e)
        {
            SettColor(false);
        }

        private void buc_search_Click(object sender, EventArgs e)
        {
            // The placeholder prompt text counts as empty, so a search runs only for text the user
            // has typed.
            if (tb_Search.Text.Trim() == string.Empty || tb_Search.Text.Trim() == "输入要查找的证件号…")
            {
                MessageBox.Show("请输入需要查询的证件号，比如身份证号、学号、工号等");
                tb_Search.Focus();
                return;
            }
            IndexSearch();

        }
        #region ---按照索引查找文件---
        /// <summary>
        /// 按照索引查找文件
        /// </summary>
        private void IndexSearch()
        {
            // The lookup goes through the shared index table CStaticObject.IndexHashtable; the
            // result of IsExist is used as a file path, and an empty string means the number was
            // not found.
            CIndexOperation IndexOperation = new CIndexOperation(CStaticObject.IndexHashtable, string.Empty);
            string sPath = IndexOperation.IsExist(tb_Search.Text.Trim());

            //没有找到任何信息
            if (sPath.Trim() == string.Empty)
            {
                MessageBox.Show("没有找到任何信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("找到了一条相关信息，是否显示？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The photo is loaded only if ClearAllPic returns true; when clearing is refused,
                // the search result is dropped. A load failure is reported as an image-format
                // error.
                if (ClearAllPic())
                {
                    try
                    {
                        InitThePic(1, sPath.Trim(), 0, false);
                    }
                    catch
                    {
                        MessageBox.Show("打开文件的过程中出现错误,请检查图象格式", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Searches the save folder's file names directly instead of the index: a file must be
        /// named as two parts joined by an underscore, and the first file whose chosen part equals
        /// the search text is offered for display.
        /// </summary>
        private void SearchSaveFolder()
        {
            string s_searchLocation = string.Empty;

            CXmlOperation XmlOperation = new CXmlOperation();
            // With no save folder configured, D:\pcp is searched; either way the path is
            // non-empty, so the last-character check below never runs on an empty string.
            string s_defaultOpenPath = @"D:\pcp";

            if (XmlOperation.XmlReader("DefaultSavePath").Trim() != string.Empty)
            {
                s_defaultOpenPath = XmlOperation.XmlReader("DefaultSavePath").Trim();
            }
            if (s_defaultOpenPath.Trim().Substring(s_defaultOpenPath.Trim().Length - 1, 1) != "\\")
            {
                s_defaultOpenPath = s_defaultOpenPath + @"\";
            }

            if (Directory.Exists(s_defaultOpenPath))
            {
                bool is_Code = true;
                CPublic Publics = new CPublic();

                // CheckTheCode decides which half of the file name is compared: when it returns
                // true the text is matched against the part before the underscore, otherwise
                // against the part after it.
                if (Publics.CheckTheCode(tb_Search.Text.Trim()))
                {
                    is_Code = false;
                }

                // Only the top level of the folder is listed, and the first match in the order
                // GetFiles returns wins.
                string[] the_Files = Directory.GetFiles(s_defaultOpenPath.Trim());
                string[] the_File;
                string the_File_1;
                for (int i = 0; i < the_Files.Length; i++)
                {
                    // The name is cut down in three steps: after the last backslash, before the
                    // first dot, then split on underscores. Example: D:\pcp\abc_123.jpg gives
                    // abc_123 and then the parts abc and 123, while a_b_c.jpg gives three parts
                    // and is skipped.
                    the_File = the_Files[i].Split(@"\".ToCharArray());
                    the_File_1 = the_File[the_File.Length - 1];
                    the_File = the_File_1.Split('.');
                    the_File_1 = the_File[0];
                    the_File = the_File_1.Split('_');

                    //没有规定命名规范的文件
                    if (the_File.Length != 2)
                    {
                        continue;
                    }
                    else
                    {
                        if (is_Code)
                        {
                            if (the_File[1].Trim() == tb_Search.Text.Trim())
                            {
                                s_searchLocation = the_Files[i].Trim();
                                break;
                            }
                        }
                        else
                        {
                            if (the_File[0].Trim() == tb_Search.Text.Trim())
                            {
                                s_searchLocation = the_Files[i].Trim();
                                break;
                            }
                        }
                    }
                }
            }
            // When the folder does not exist the loop never runs, so this same not-found message
            // also covers a missing folder.
            if (s_searchLocation.Trim() == string.Empty)
            {
                MessageBox.Show("没有找到任何信息");
            }
            else
            {
                if (MessageBox.Show("找到了一条相关信息，是否显示？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (ClearAllPic())
                    {
                        try
                        {
                            InitThePic(1, s_searchLocation.Trim(), 0, false);
                        }
                        catch
                        {
                            MessageBox.Show("打开文件的过程中出现错误,请检查图象格式", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
        #endregion

        private void cb_autoBackClear_CheckedChanged(object sender, EventArgs e)
        {
            CXmlOperation XmlOperation = new CXmlOperation();
            // Each toggle writes the autoClearBack setting straight away as the text true or
            // false.
            if (cb_autoBackClear.Checked)
            {
                XmlOperation.XmlWriter("autoClearBack", "true");
            }
            else
            {
                XmlOperation.XmlWriter("autoClearBack", "false");
            }
        }

        private void cb_lab_CheckedChanged(object sender, EventArgs e)
        {
            CXmlOperation XmlOperation = new CXmlOperation();
            // Same as above for the autoCheckLAB setting.
            if (cb_lab.Checked)
            {
                XmlOperation.XmlWriter("autoCheckLAB", "true");
            }
            else
            {
                XmlOperation.XmlWriter("autoCheckLAB", "false");
            }
        }

        private void buc_backClear_Click(object sender, EventArgs e)
        {
            #region ---背景去除---
            if (pb_MainShow.Image == null)
            {
                MessageBox.Show("当前没有图像，请使用【联机取景】或【打开】功能导入图像后再试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Fixed curves are applied straight to the main image, with no clone and no
                // dialog, so this cannot be cancelled. The points are in the curve graph's
                // coordinates (y from the top): grey stays straight, R, G and B lift 128 to 155.
                Frm_Quxian frm = new Frm_Quxian(this, pb_MainShow.Image, false);
                // Each curve is a comma-separated list of x-y points in the form the curve dialog
                // loads, and UserTheOper is then called to apply them to the main image.
                frm.LoadThePhoto("0-255,255-0", "0-255,128-100,255-0", "0-255,128-100,255-0", "0-255,128-100,255-0");
                frm.UserTheOper();
                GetPicSize(0);
            }
            #endregion
        }

        private void buc_buPrint_Click(object sender, EventArgs e)
        {
            #region ---打印的条件判断---

            if (pb_MainShow.Image == null)
            {

            }
            else
            {
                // Printing goes ahead only when PrinterCheck passes, using the same arguments as
                // the print-view menu item; nothing happens when there is no main image.
                if (PrinterCheck(false))
                    PrintThePhoto(1, false);
            }
            #endregion
        }

        private void 曲线调整ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SettQuxian(false);
        }

        private void 旋转图像ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RotateFlip();
        }

        private void buc_curve_Click(object sender, EventArgs e)
        {
            SettQuxian(false);
        }


        private void uc_tool_xz_Click(object sender, EventArgs e)
        {
            RotateFlip();
        }

        /// <summary>
        /// 姓名和证件合并而成的文件名
        /// </summary>
        public string DataNameType
        {
            get { return _DataNameType; }
            // The setter trims the value, so assigning null would throw, and readers can compare
            // the stored value with string.Empty without trimming it again.
            set { _DataNameType = value.Trim(); }
        }

        #region --【数据跳转】按钮，导入Excel的模板数据---
        /// <summary>
        /// 导入数据
        /// </summary>
        private void ImportData()
        {
            // The import runs through two dialogs, first the file and then the workbook;
            // cancelling either one, or choosing a path that does not exist, leaves the grid and
            // the mode unchanged.
            Frm_import_data importDialog = new Frm_import_data();
            if (importDialog.ShowDialog() == DialogResult.OK)
            {
                string full_source = importDialog.GetPath();

                if (File.Exists(full_source))
                {
                    string book_name = string.Empty;

                    frm_import_book bookDialog = new frm_import_book(full_source);
                    if (bookDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Mode 2 is set before the sheet is read, so the form stays in that mode
                        // even when reading fails; ClearData is what switches it back to mode 1.
                        work_mode = 2;
                        uc_mode.ButtonText = "多人采集（顺序叫号模式）";
                        uc_import.Visible = false;
                        lb_import.Visible = false;
                        // The data tab is shown before the workbook is read, even when reading
                        // fails: a grid shown for the first time rebinds its rows and would drop
                        // the light blue of rows that have a photo.
                        tagChange("data");

                        try
                        {
                            book_name = bookDialog.GetExcelBook();

                            //清空临时容器里的数据
                            if (dataGridView1.DataSource != null)
                            {
                                ((DataTable)dataGridView1.DataSource).Dispose();
                                // The previous table is disposed and unbound, and its columns are
                                // cleared, so columns from an earlier sheet do not remain beside
                                // the new ones.
                                dataGridView1.DataSource = null;
                            }
                            if (dataGridView1.Columns != null)
                            {
                                dataGridView1.Columns.Clear();
                            }
                            // The naming rule and _DataUpType are reset before reading, so a
                            // failed or empty import does not keep the previous sheet's rule.
                            this.DataNameType = string.Empty;
                            _DataUpType = 0;

                            CExcel Excel = new CExcel();
                            CXmlOperation XmlOperation = new CXmlOperation();

                            using (DataSet the_ds = Excel.GetXlsData(full_source, book_name))
                            {
                                // Only a table named Table_1 with at least one row is used;
                                // anything else leaves the grid empty and shows no message.
                                if (the_ds != null && the_ds.Tables["Table_1"] != null && the_ds.Tables["Table_1"].Rows.Count > 0)
                                {
                                    dataGridView1.DataSource = the_ds.Tables["Table_1"];

                                    // The sheet must have name and code columns that getMainColumn
                                    // can find; if either is missing the table is dropped again
                                    // and the naming rule stays empty.
                                    string name_column = CPublic.getMainColumn("name", dataGridView1);
                                    string code_column = CPublic.getMainColumn("code", dataGridView1);

                                    if (name_column == string.Empty || code_column == string.Empty)
                                    {
                                        ((DataTable)dataGridView1.DataSource).Dispose();
                                        dataGridView1.DataSource = null;
                                        this.DataNameType = string.Empty;
                                        MessageBox.Show("导入数据中未找到代表姓名和证件的字段，请检查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        this.DataNameType = importDialog.GetNameType();//设置临时容器的文件存放目录、命名 规则，注意屏蔽非法表达式
                                        try
                                        {
                                            CIndexOperation IndexOperation = new CIndexOperation(CStaticObject.IndexHashtable, string.Empty);
                                            // _Data_RowEnterIndex is reset to -1 before row 0 is
                                            // made current, so the row-enter handler does not
                                            // treat row 0 as already loaded and loads its photo.
                                            _Data_RowEnterIndex = -1;

                                            dataGridView1.ClearSelection();
                                            dataGridView1.Rows[0].Selected = true;
                                            dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];

                                            // Rows whose code already has an entry in the index
                                            // are tinted light blue (217, 237, 255). An exception
                                            // in this block is swallowed, which ends the tinting
                                            // for the remaining rows but keeps the import.
                                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                            {
                                                string code = dataGridView1.Rows[i].Cells[code_column].Value.ToString().Trim();
                                                if (IndexOperation.IsExist(code).Trim() != string.Empty)
                                                {
                                                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(217, 237, 255);
                                                }
                                            }
                                        }
                                        catch { }

                                        string savePath = XmlOperation.XmlReader("DefaultSavePath").Trim();
                                        // The sheet is copied into the save folder only when a
                                        // save folder is set and the source does not already start
                                        // with it, compared without regard to case. Example: with
                                        // save folder D:\pcp, D:\pcp\data\list.xls is not copied,
                                        // while E:\list.xls is.
                                        if (savePath != string.Empty && (full_source.Length <= savePath.Length || full_source.Substring(0, savePath.Length).Trim().ToLower() != savePath.ToLower()))
                                        {
                                            if (savePath.Substring(savePath.Length - 1) != "\\")
                                            {
                                                savePath = savePath + "\\";
                                            }

                                            // Only the file name, the last part after a backslash
                                            // or slash, is kept as the copy's name.
                                            string[] str_arry = full_source.Split('\\', '/');

                                            // The target folder is data\<year>\<month>\<day> under
                                            // the save folder, built from DateTime.Now without
                                            // zero padding, so the third month gives 3 rather than
                                            // 03; it is created if missing.
                                            if (!Directory.Exists(savePath + "data\\" + DateTime.Now.Year + "\\" + DateTime.Now.Month + "\\" + DateTime.Now.Day))
                                            {
                                                Directory.CreateDirectory(savePath + "data\\" + DateTime.Now.Year + "\\" + DateTime.Now.Month + "\\" + DateTime.Now.Day);
                                            }

                                            bool copyFile = true;

                                            //在图片目录对应的位置创建完全相同的文件名
                                            if (File.Exists(savePath + "data\\" + DateTime.Now.Year + "\\" + DateTime.Now.Month + "\\" + DateTime.Now.Day + "\\" + str_arry[str_arry.Length - 1].Trim()))
                                            {
                                                // An existing file with the same name is left alone
                                                // when it is the source itself; otherwise the user
                                                // chooses between deleting it before the copy and
                                                // keeping it while skipping the copy.
                                                if ((savePath + "data\\" + DateTime.Now.Year + "\\" + DateTime.Now.Month + "\\" + DateTime.Now.Day + "\\" + str_arry[str_arry.Length - 1].Trim()).ToLower() == full_source.ToLower())
                                                {
                                                    copyFile = false;
                                                }
                                                else
                                                {
                                                    if (MessageBox.Show("系统缓存目录中存在同名文件，是否覆盖？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        File.Delete(savePath + "data\\" + DateTime.Now.Year + "\\" + DateTime.Now.Month + "\\" + DateTime.Now.Day + "\\" + str_arry[str_arry.Length - 1].Trim());
                                                    }
                                                    else
                                                    {
                                                        copyFile = false;
                                                    }
                                                }
                                            }

                                            if (copyFile)
                                            {
                                                // A failed copy is ignored, and the imported rows
                                                // stay in the grid either way.
                                                try
                                                {
                                                    File.Copy(full_source, savePath + "data\\" + DateTime.Now.Year + "\\" + DateTime.Now.Month + "\\" + DateTime.Now.Day + "\\" + str_arry[str_arry.Length - 1].Trim());
                                                }
                                                catch { }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception err)
                        {
                            // Any other error while reading or binding the sheet is shown with its
                            // message, and the form stays in mode 2 with the data tab open.
                            MessageBox.Show("分析excel文件的时候发生错误：" + err.Message);
                        }

                        // The card-reader hint is shown after every confirmed workbook choice,
                        // even when reading failed, placed relative to the data tab button at
                        // fixed offsets of -120 and +340 pixels.
                        frm_mess cardHint = new frm_mess(this.Left + ucb_tag_data.Left - 120, this.Top + ucb_tag_data.Top + 340, "支持CVR-100U&D系列读卡器从身份证读取身份证号");
                        cardHint.Show();
                    }
                }
            }
        }

        #endregion

        #region --清空数据--
        private void ClearData()
        {
            if (dataGridView1.DataSource != null)
            {
                // EndEdit is called before the table is disposed, so a cell still being edited is
                // closed first.
                dataGridView1.EndEdit();
                ((DataTable)dataGridView1.DataSource).Dispose();
                dataGridView1.DataSource = null;
            }
            if (dataGridView1.Columns != null)
            {
                dataGridView1.Columns.Clear();
            }

            // The import button and label come back and the form returns to single-person mode 1.
            // DataNameType and _Data_RowEnterIndex are not reset here; ImportData resets them on
            // the next import.
            uc_import.Visible = true;
            lb_import.Visible = true;

            work_mode = 1;
            uc_mode.ButtonText = "单人采集模式";
        }
        #endregion

        private void 清空数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearData();
        }

        private void 导入数据ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ImportData();
        }

        private void uc_import_Click(object sender, EventArgs e)
        {
            ImportData();
        }

        private void 导入数据ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ImportData();
        }

        #region ---选中数据行时载入对应的图片---
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The grid has no new-row placeholder, so every row, the last one too, is a person.
                if (e.RowIndex >= 0 && e.RowIndex < dataGridView1.Rows.Count)
                {
                    // Entering the row that was loaded last does nothing, so returning focus to
                    // the same row does not clear and reload its photo.
                    if (_Data_RowEnterIndex >= 0 && e.RowIndex == _Data_RowEnterIndex)
                    {
                        return;
                    }
                    // Pending cell edits are committed before the row's values are read.
                    dataGridView1.EndEdit();

                    string name_column = CPublic.getMainColumn("name", dataGridView1);
                    string code_column = CPublic.getMainColumn("code", dataGridView1);

                    if (name_column != string.Empty && code_column != string.Empty)
                    {
                        // Nothing is filled in unless ClearAllPic returns true; the row index is
                        // recorded only after that, so a refused clear leaves the row to be tried
                        // again the next time it is entered.
                        if (ClearAllPic())
                        {
                            tb_name.Text = dataGridView1.Rows[e.RowIndex].Cells[name_column].Value.ToString().Trim();
                            tb_code.Text = dataGridView1.Rows[e.RowIndex].Cells[code_column].Value.ToString().Trim();
                            _Data_RowEnterIndex = e.RowIndex;

                            if (tb_code.Text.Trim() != string.Empty)
                            {
                                // With no naming rule the photo is found by code through the index
                                // and is loaded only if the indexed path still exists on disk;
                                // load errors are ignored and leave the view empty.
                                if (DataNameType == string.Empty)
                                {
                                    string code = tb_code.Text.Trim();
                                    CIndexOperation IndexOperation = new CIndexOperation(CStaticObject.IndexHashtable, string.Empty);
                                    string sPath = IndexOperation.IsExist(code).Trim();
                                    if (sPath.Length > 0 && File.Exists(sPath))
                                    {
                                        try
                                        {
                                            // The last argument is true on this path, while both
                                            // search paths pass false.
                                            InitThePic(1, sPath, 0, true);
                                        }
                                        catch { }
                                    }
                                }
                                else
                                {
                                    //按命名规则中的[列名]替换为当前行的值
                                    Regex reg = new Regex(@"\[[^\[\]]{1,100}\]");
                                    // Each [column] token in the rule, 1 to 100 characters with no
                                    // brackets inside, is replaced by that column's trimmed value
                                    // in the current row, and tokens that name no column stay as
                                    // typed. Example: the rule D:\pcp\[name]_[code] with name abc
                                    // and code 123 becomes D:\pcp\abc_123.
                                    string file_name = DataNameType.Trim();
                                    foreach (Match match in reg.Matches(DataNameType))
                                    {
                                        string column_name = match.Value.Replace("[", string.Empty).Replace("]", string.Empty).Trim();
                                        if (dataGridView1.Columns[column_name] != null)
                                        {
                                            file_name = file_name.Replace(match.Value, dataGridView1.Rows[e.RowIndex].Cells[column_name].Value.ToString().Trim());
                                        }
                                    }
                                    // Only the .jpg extension is tried; a photo saved under any
                                    // other extension is not found this way.
                                    if (File.Exists(file_name + ".jpg"))
                                    {
                                        try
                                        {
                                            InitThePic(1, file_name + ".jpg", 0, true);
                                        }
                                        catch { }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Errors outside the swallowed photo loads, such as reading a cell, are shown in a
                // message box instead of escaping the event handler.
                MessageBox.Show(err.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
