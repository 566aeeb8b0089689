/*
 * Handles the main form's menu items, link labels, buttons and text boxes, most of which pass
 * straight to form methods kept elsewhere in the partial class, such as ImportOrOpen,
 * SaveThePhotoAs, PrintThePhotoList and UploadToAllatro. The larger pieces are these. A photo
 * download encrypts the stored credentials with a key built from the clock and CStaticObject.SN,
 * saves the image under the temporary folder and loads it with InitThePic. A grid search selects
 * the first row matching an ID column and then loads that row's picture. A tab switch toggles
 * between the picture and data panels. Form state read or set here includes the Xueuu_* settings,
 * _DataUpType, the printer defaults and cvrPort, which scanCVR fills in on timer ticks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Timers;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using System.Web;
using System.Web.UI;
using System.Drawing.Drawing2D;
using System.Management;
using System.Diagnostics;


namespace DralaDex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region 方法事件=================
        /// <summary>
        /// 从校园网下载照片
        /// </summary>
        private void DownPhotoXueuu()
        {
            // If any of the URL, user or password settings is blank, Frm_Xueuu is shown with this
            // form so they can be filled in. The check is repeated below because the dialog may
            // close with a setting still blank, and in that case the method ends without doing
            // anything.
            if (Xueuu_url.Trim() == string.Empty || Xueuu_user.Trim() == string.Empty
                        || Xueuu_pw.Trim() == string.Empty)
            {
                Frm_Xueuu theXueuu = new Frm_Xueuu(this);
                theXueuu.ShowDialog();
            }

            if (Xueuu_url.Trim() != string.Empty && Xueuu_user.Trim() != string.Empty
                        && Xueuu_pw.Trim() != string.Empty)
            {
                string DownCode = string.Empty;

                // The code dialog starts with the text of tb_code. DownCode stays empty unless the
                // dialog returns OK, and an empty or all-space code ends the method before any
                // network call.
                Frm_Xueuu_DownPara theDownPara = new Frm_Xueuu_DownPara();
                theDownPara.Code = tb_code.Text.Trim();
                
                if (theDownPara.ShowDialog() == DialogResult.OK)
                {
                    DownCode = theDownPara.Code.Trim();
                }
                
                if (DownCode == string.Empty) { return; }

                CPublic thePublic = new CPublic();

                CNet theNet = new CNet();

                string key = CStaticObject.SN;

                // The key is a number prefix followed by CStaticObject.SN. The prefix is hour +
                // day + month + twice the year, so every year adds 2 to it and the key changes
                // whenever the local hour, day, month or year changes.
                key = (DateTime.Now.Hour + DateTime.Now.Day + DateTime.Now.Month + DateTime.Now.Year * 2).ToString() + key;

                // Only the first 16 characters are kept when the key is longer. With a four-digit
                // prefix, at most the first 12 characters of SN remain in it.
                if (key.Length > 16)
                {
                    key = key.Substring(0, 16);
                }

                // The user name, password and code are each encrypted with the same key and the
                // same third argument, and each result is URL-encoded into the query string below.
                string strUser = thePublic.Encryption(Xueuu_user, key, "0, 0, 0, 0, 0, 0, 0, 0");
                string strPass = thePublic.Encryption(Xueuu_pw, key, "0, 0, 0, 0, 0, 0, 0, 0");
                string strCode = thePublic.Encryption(DownCode, key, "0, 0, 0, 0, 0, 0, 0, 0");

                string fileName = string.Empty;
                 
                // The query goes to pcp/down_photo.aspx appended directly to Xueuu_url, so that
                // setting has to end with a slash. SN is sent unencrypted as tnn, beside the
                // encrypted tnu, tnp and tnc. DownLoadFile may also set fileName through its ref
                // parameter.
                using (Stream theStream = theNet.DownLoadFile(Xueuu_url + "pcp/down_photo.aspx?" + "tnn=" + HttpUtility.UrlEncode(CStaticObject.SN) + "&tnu=" + HttpUtility.UrlEncode(strUser) + "&tnp=" + HttpUtility.UrlEncode(strPass) + "&tnc=" + HttpUtility.UrlEncode(strCode), ref fileName))
                {
                    // A null stream is reported as no picture found on the server for DownCode.
                    if (theStream != null)
                    {
                        try
                        {
                             // Image.FromStream throws on data that is not an image. That failure,
                             // and any file error while deleting or saving, falls to the outer
                             // catch and is reported as a failed download.
                             using (Image img = System.Drawing.Image.FromStream(theStream))
                             {
                                 // Only the file-name part of the returned name is kept; with no
                                 // name, the code is used. ".jpg" is always appended, so code A17
                                 // with no name is saved as temporary\A17_.jpg.jpg, and a returned
                                 // photo.jpg becomes photo.jpg.jpg.
                                 fileName = Path.GetFileName(fileName);

                                 if (fileName.Trim() == string.Empty)
                                 {
                                     fileName = DownCode + "_.jpg";
                                 }

                                 // An existing file with the same name is deleted first. The
                                 // temporary folder under the application directory must already
                                 // exist, or File.Create throws.
                                 if (System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "temporary\\" + fileName + ".jpg"))
                                 {
                                     System.IO.File.Delete(AppDomain.CurrentDomain.BaseDirectory + "temporary\\" + fileName + ".jpg");
                                 }

                                 // The image is re-encoded as JPEG whatever format was downloaded,
                                 // and the file stream is closed before the file is loaded below.
                                 using (FileStream fs = File.Create(AppDomain.CurrentDomain.BaseDirectory + "temporary\\" + fileName + ".jpg")) img.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);

                                 try
                                 {
                                     // The saved copy is loaded through InitThePic while img is
                                     // still open. A failure there gets its own image-format
                                     // message instead of the download-failure one.
                                     InitThePic(1, AppDomain.CurrentDomain.BaseDirectory + "temporary\\" + fileName + ".jpg", 0, false);
                                 }
                                 catch
                                 {
                                     MessageBox.Show("打开文件的过程中出现错误,请检查图象格式", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                 }
                             }
                             
                        }
                        catch
                        {
                            MessageBox.Show("图片下载失败，未获得图像文件", "下载失败", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        MessageBox.Show("图片下载失败，在服务器中未找到“" + DownCode + "”对应的图片", "下载失败", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

            }
        }

        private void 从校园网下载照片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item only starts the download flow; all prompts and checks happen inside
            // DownPhotoXueuu.
            DownPhotoXueuu();
        }
        #endregion

        #region 初始化窗口外观
        private void cb_default_from_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the default source between device import and opening a file. The button and
            // link captions change, and the choice is saved as "defaultImport" through
            // CXmlOperation. TableSearch and lk_openPara_LinkClicked read the same check box to
            // pick their mode.
            CXmlOperation theXml = new CXmlOperation();
            if (cb_default_from.Checked)
            {
                buc_import.ButtonText = "联机/导入";
                lk_openPara.Text = "联机/导入设置";
                theXml.XmlWriter("defaultImport", "true");
            }
            else
            {
                buc_import.ButtonText = "打开图像";
                lk_openPara.Text = "打开图像设置";
                theXml.XmlWriter("defaultImport", "false");
            }
        }

        /// <summary>
        /// The search box uses its own grey text as a placeholder. Focus removes it and restores
        /// black text, and tb_Search_Leave puts it back in grey when the box is left empty.
        /// </summary>
        private void tb_Search_GotFocus(object sender, EventArgs e)
        {
            if (tb_Search.Text.Trim() == "输入要查找的证件号…")
            {
                tb_Search.Text = string.Empty;
                tb_Search.ForeColor = Color.Black;
            }
        }

        private void tb_Search_Leave(object sender, EventArgs e)
        {
            if (tb_Search.Text.Trim() == string.Empty)
            {
                tb_Search.Text = "输入要查找的证件号…";
                tb_Search.ForeColor = Color.DarkGray;
            }
        }

        private void tb_Search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The placeholder counts as empty, so pressing Enter on it shows a hint and
                // refocuses the box instead of calling IndexSearch.
                if (tb_Search.Text.Trim() == string.Empty || tb_Search.Text.Trim() == "输入要查找的证件号…")
                {
                    MessageBox.Show("请输入需要查询的证件号，比如身份证号、学号、工号等");
                    tb_Search.Focus();
                }
                else
                { 
                    IndexSearch(); 
                }
            }
        }

        //启动升级程序
        private void StartUpdate(bool visible)
        {
            // update.exe in the application folder gets one argument of six fields joined by '#':
            // the title, "pcp_photo", the version value, an empty field, the update address and
            // "yes" or "no". The title comes from CStaticObject.Tit, which tb_title_KeyDown can
            // change, and visible false turns the last field into "no".
            string title = CStaticObject.Tit;
            string currentVersion = CStaticObject.PV;
            string serial = "pcp_photo";
            string alart = "";
            string publicURL = "http://www.photo-update.example/";
            string showFlag = "yes";
            if (!visible)
                showFlag = "no";

            string newPath = AppDomain.CurrentDomain.BaseDirectory + "update.exe";
            ProcessStartInfo startInfo = new ProcessStartInfo(newPath, title + "#" + serial + "#" + currentVersion + "#" + alart + "#" + publicURL + "#" + showFlag);
            Process.Start(startInfo);
        } 

        #endregion

        /// <summary>
        /// The table-search box uses the same placeholder scheme as tb_Search, with its own hint
        /// text; the GotFocus handler below clears it.
        /// </summary>
        private void tb_tableSearch_LostFocus(object sender, EventArgs e)
        {
            if (tb_tableSearch.Text.Trim() == string.Empty)
            {
                tb_tableSearch.Text = "输入要在上表中查找的内容（可以是证件号的后6位）…";
                tb_tableSearch.ForeColor = Color.DarkGray;
            }
        }

        private void tb_tableSearch_GotFocus(object sender, EventArgs e)
        {
            if (tb_tableSearch.Text.Trim() == "输入要在上表中查找的内容（可以是证件号的后6位）…")
            {
                tb_tableSearch.Text = string.Empty;
                tb_tableSearch.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 在数据列表中定位
        /// </summary>
        private void TableSearch()
        {

            // blFind is set only just before the loop breaks on a match. Any exception during the
            // scan therefore leaves it false, and the not-found message is shown.
            Boolean blFind = false;
            if (tb_tableSearch.Text.Trim() == string.Empty || tb_tableSearch.Text.Trim() == "输入要在上表中查找的内容（可以是证件号的后6位）…")
            {
                MessageBox.Show("请输入需要在数据表中查询的内容（可以是证件号的后6位）");
                tb_tableSearch.Focus();
            }
            else
            {
                if (dataGridView1.DataSource != null && dataGridView1.Rows.Count > 0)
                {
                    // The code treats an empty column name as an absent column. For such a column
                    // the compared value stays empty for every row, and an empty value never
                    // equals the non-blank search text.
                    string colXh = CPublic.getMainColumn("xh", dataGridView1);
                    string colSfz = CPublic.getMainColumn("sfz", dataGridView1); ;

                    try
                    {
                        // Both sides are trimmed and lowercased, so matching ignores case.
                        string strSearch = tb_tableSearch.Text.Trim().ToLower();
                        foreach (DataGridViewRow item in dataGridView1.Rows)
                        {
                            string strXh = string.Empty;
                            string strSfz = string.Empty;

                            //如果证件列存在
                            if (colXh.Length > 0)
                            {
                                strXh = item.Cells[colXh].Value.ToString().Trim().ToLower();
                            }
                            if (colSfz.Length > 0)
                            {
                                strSfz = item.Cells[colSfz].Value.ToString().Trim().ToLower();
                            }

                            // A search of exactly six characters is compared only with the last
                            // six characters of each value, so 456789 matches A10023456789. Values
                            // shorter than six are skipped, and a six-character value matches
                            // itself. Any other search length needs the whole value to be equal.
                            if (strSearch.Length == 6)
                            {//后6位比较
                                if ((strXh.Length >= 6 && strXh.Substring(strXh.Length - 6) == strSearch)
                                     || (strSfz.Length >= 6 && strSfz.Substring(strSfz.Length - 6) == strSearch))
                                {
                                    // On the first match, the grid clears its selection, scrolls
                                    // that row to the top, selects it and moves the current cell
                                    // to its first column. Then the scan stops, so later matching
                                    // rows are never reached.
                                    dataGridView1.ClearSelection();
                                    dataGridView1.FirstDisplayedScrollingRowIndex = item.Index;
                                    item.Selected = true;
                                    dataGridView1.CurrentCell = item.Cells[0];
                                    blFind = true;
                                    break;
                                }
                            }
                            else
                            {//整体比较
                                if (strXh == strSearch || strSfz == strSearch)
                                {
                                    dataGridView1.ClearSelection();
                                    dataGridView1.FirstDisplayedScrollingRowIndex = item.Index;
                                    item.Selected = true;
                                    dataGridView1.CurrentCell = item.Cells[0];
                                    blFind = true;
                                    break;
                                }
                            }
                        }

                    }
                    catch
                    {
                    }
                }
                // The found row's picture is loaded by ImportOrOpen with the default-source check
                // box. The box decides between importing from the device and opening a file.
                if (blFind)
                {
                    //找到已匹配项目
                    //按照当前设置加载图片
                    ImportOrOpen(cb_default_from.Checked);
                }
                else
                {
                    // The message dialog is placed at a fixed offset from the form's top-left
                    // corner and disposed after it closes. The box is then emptied and focused, so
                    // the placeholder returns only when focus later leaves it empty.
                    Frm_message theSearchMess = new Frm_message("未找到相关数据", this.Left + 680, this.Top + 410);
                    theSearchMess.ShowDialog();
                    theSearchMess.Dispose();
                    tb_tableSearch.Text = string.Empty;
                    tb_tableSearch.Focus();
                }
            }
        }

        private void tb_tableSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TableSearch();
            }
        }

        private void buc_tableSearch_Click(object sender, EventArgs e)
        {
            TableSearch();
        }
        private void lk_openPara_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link opens the settings dialog for whichever source cb_default_from currently
            // selects.
            if (cb_default_from.Checked)
            {
                Frm_ImportPara theOpenPara = new Frm_ImportPara();
                theOpenPara.ShowDialog();
            }
            else
            {
                Frm_OpenPara theOpenPara = new Frm_OpenPara();
                theOpenPara.ShowDialog();
            }
        }

        private void lk_savePara_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Frm_SavePara theSavePara = new Frm_SavePara();
            theSavePara.ShowDialog();
        }
     
        private void lk_printPara_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog starts from the current default printer. Only OK copies back the printer,
            // paper, resolution and paper source, and PrinterName is set to the same printer as
            // the default.
            Frm_PrinterPara thePrintPara = new Frm_PrinterPara(DefaultPrinterName.Trim());

            if (thePrintPara.ShowDialog() == DialogResult.OK)
            {
                DefaultPrinterName = thePrintPara.GetPrintName.Trim();
                DefaultPrinterPaper = thePrintPara.GetPrintPaper.Trim();
                DefaultPrinterResolution = thePrintPara.GetPrintResolution.Trim();
                DefaultPaperSource = thePrintPara.GetPaperSource.Trim();
                PrinterName = thePrintPara.GetPrintName.Trim();
            }
        }

        private void lk_printAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PrintThePhotoList();
        }

        private void 图像另存为ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SaveThePhotoAs();
        }

        private void lk_saveAS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SaveThePhotoAs();
        }

        /// <summary>
        /// 自动清理背景
        /// </summary>
        private void ClearBgAuto()
        {
            // After OK in the auto-clear dialog, and only while cb_autoBackClear is checked, the
            // first of the twelve PicBoxs entries with a Fixed3D border is passed to SmallClick.
            // If none has that border, nothing more runs. PicBoxs must hold at least twelve boxes.
            Frm_AutoClearBack theClearBg = new Frm_AutoClearBack();
            if (theClearBg.ShowDialog() == DialogResult.OK)
            {
                if (cb_autoBackClear.Checked)
                {
                    for (int i = 0; i < 12; i++)
                    {
                        if (PicBoxs[i].BorderStyle == BorderStyle.Fixed3D)
                        {
                            SmallClick(i);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 手动清理背景
        /// </summary>
        private void ClearBgHand()
        {
            // Hand cleaning needs an image in pb_MainShow, and the dialog is built from that
            // image.
            if (pb_MainShow.Image == null)
            {
                MessageBox.Show("当前没有图像，请使用【联机取景】或【打开】功能导入图像后再试",
                    "提示",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                Frm_HandClearBack theClearBg = new Frm_HandClearBack(pb_MainShow.Image);
                if (theClearBg.ShowDialog() == DialogResult.OK)
                {
                    // The old image is disposed before the dialog's new photo replaces it, then
                    // GetPicSize(0) runs after the refresh. Any result other than OK leaves the
                    // image untouched, and the dialog is disposed either way.
                    pb_MainShow.Image.Dispose();
                    pb_MainShow.Image = theClearBg.GetNewPhoto;
                    pb_MainShow.Refresh();
                    GetPicSize(0);
                }
                theClearBg.Dispose();
            }
        }
        private void 打开图像ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // false opens an image file; the device-import item below passes true.
            ImportOrOpen(false);
        }

        private void 从设备导入图像ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportOrOpen(true);
        }

        private void 保存图像ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SaveThePhoto();
        }

        private void 图像另存为ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            SaveThePhotoAs();
        }

        private void 上传图像到校园网ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pb_MainShow.Image == null)
            {
                MessageBox.Show("当前没有图像，请使用【联机取景】或【打开】功能导入图像后再试",
                    "提示",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                // This is the same credential check as in DownPhotoXueuu: Frm_Xueuu is offered
                // when any setting is blank, and the upload goes on only when all three are
                // filled.
                if (Xueuu_url.Trim() == string.Empty || Xueuu_user.Trim() == string.Empty || Xueuu_pw.Trim() == string.Empty)
                {
                    Frm_Xueuu theXueuu = new Frm_Xueuu(this);
                    theXueuu.ShowDialog();
                }
                if (Xueuu_url.Trim() != string.Empty && Xueuu_user.Trim() != string.Empty && Xueuu_pw.Trim() != string.Empty)
                {
                    // A _DataUpType of zero or below means no upload type has been chosen yet.
                    // Frm_up is asked and its answer kept in the field, so later uploads skip the
                    // question. Cancelling leaves it unset and ends the upload.
                    if (_DataUpType <= 0)
                    {
                        Frm_up theUpWindow = new Frm_up();
                        if (theUpWindow.ShowDialog() == DialogResult.OK)
                        {
                            _DataUpType = theUpWindow.GetUpType();
                        }
                    }

                    if (_DataUpType > 0)
                    {
                        // The upload runs only if the user agrees to the save prompt; No ends it
                        // with nothing uploaded.
                        if (MessageBox.Show("上传图像前要求先保存此图像，是否保存？", "保存图像", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            CIndexOperation theIndex = new CIndexOperation(CStaticObject.IndexHashtable, string.Empty);
                            // The upload controls are disabled during the call and re-enabled in
                            // finally, so an exception from UploadToAllatro still restores them.
                            // The record comes from the name and code boxes, with an index object
                            // built on CStaticObject.IndexHashtable.
                            EnableUpload(false, false);
                            try
                            {
                                if (UploadToAllatro(tb_name.Text.Trim(), tb_code.Text.Trim(), true, theIndex, null))
                                {
                                    if (dataGridView1.DataSource != null && dataGridView1.Rows.Count > 0)
                                    {
                                        // A true result colours the grid's current row light green
                                        // (227, 253, 198).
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
        }

        private void 导入数据ToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            ImportData();
        }

        private void 清空当前数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearData();
        }

        private void 导出图像和数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Export needs data bound to the grid, and the export dialog receives this form.
            if (dataGridView1.DataSource == null)
            {
                MessageBox.Show("没有可以导出的数据，请先在左侧列表中导入数据！");
            }
            else
            {
                Frm_import_data_out theData_out = new Frm_import_data_out(this);
                theData_out.ShowDialog();
            }
        }

        private void 批量打印ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // This item passes the grid to PrintThePhotoList. The other batch-print item and
            // lk_printAll call it with no argument.
            PrintThePhotoList(dataGridView1);
        }

        private void 批量上传图像到校园网ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AllUploadToAllatro();
        }

        private void 批量上传日志ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Frm_upMess theUpMessa = new Frm_upMess();
            theUpMessa.ShowDialog();
        }

        private void 打印预览ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintThePhoto(1, false);
        }

        private void 批量打印ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            PrintThePhotoList();
        }

        private void 退出XToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Close raises the form's normal closing events; the other exit item and ub_close do
            // the same.
            Close();
        }

        private void 图像保存设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Frm_SavePara theSavePara = new Frm_SavePara();
            theSavePara.ShowDialog();
        }

        private void 联机导入设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Frm_ImportPara theOpenPara = new Frm_ImportPara();
            theOpenPara.ShowDialog();
        }

        private void 打印设置ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // This is the same handling as lk_printPara_LinkClicked, reached from the settings
            // menu.
            Frm_PrinterPara thePrintPara = new Frm_PrinterPara(DefaultPrinterName.Trim());

            if (thePrintPara.ShowDialog() == DialogResult.OK)
            {
                DefaultPrinterName = thePrintPara.GetPrintName.Trim();
                DefaultPrinterPaper = thePrintPara.GetPrintPaper.Trim();
                DefaultPrinterResolution = thePrintPara.GetPrintResolution.Trim();
                DefaultPaperSource = thePrintPara.GetPaperSource.Trim();
                PrinterName = thePrintPara.GetPrintName.Trim();
            }
        }

        private void lAB检测参数ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Frm_CheckLAB theLAB = new Frm_CheckLAB();
            theLAB.ShowDialog();
        }

        private void 色彩调整参数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The settings menu passes true to SettColor and SettQuxian, while the image-menu
            // items further down pass false.
            SettColor(true);
        }

        private void 曲线调整参数ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SettQuxian(true);
        }

        private void 自动清理背景设置ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearBgAuto();
        }

        private void 绑定校园管理系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Frm_Xueuu theXueuu = new Frm_Xueuu(this);
            theXueuu.ShowDialog();
        }

        private void 行业与标题ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frm_trade is created with false and disposed as soon as its dialog closes.
            frm_trade theTrade = new frm_trade(false);
            theTrade.ShowDialog();
            theTrade.Dispose();
        }
        private void 色彩调整ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettColor(false);
        }

        private void 曲线调整ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            SettQuxian(false);
        }

        private void 旋转图像ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            RotateFlip();
        }
        private void 图像裁剪ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettCrop();
        }

        private void 手动背景清理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearBgHand();
        }

        private void 清除当前所有图像ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAllPic();
        }

        private void 帮助文档ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens help\pcp.chm under the application folder at the default.htm topic;
            // 帮助HToolStripMenuItem1_Click makes the same call.
            Help.ShowHelp(this, AppDomain.CurrentDomain.BaseDirectory + "help\\pcp.chm", "default.htm");
        }

        private void 新版本升级ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both update menu items and link_update run the updater with visible true.
            StartUpdate(true);
        }

        private void 关于PCPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About theAbout = new About();
            theAbout.ShowDialog();
        }

        private void 新版本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartUpdate(true);
        }

        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About theAbout = new About();
            theAbout.ShowDialog();
        }

        private void 帮助HToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, AppDomain.CurrentDomain.BaseDirectory + "help\\pcp.chm", "default.htm");
        }

        private void 退出XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ub_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ub_min_Click(object sender, EventArgs e)
        {
            // The title-bar buttons replace the standard window controls: close calls Close and
            // this one minimizes the form.
            WindowState = FormWindowState.Minimized;
        }

        private void ub_menu_Click(object sender, EventArgs e)
        {
            // The context menu is made visible first and then moved relative to the form's screen
            // position: 100 px left of the menu button and 20 px below its top.
            contextMenuStrip_main.Visible = true;
            contextMenuStrip_main.Left = this.Left + ub_menu.Left-100;
            contextMenuStrip_main.Top = this.Top + ub_menu.Top + 20;
        }

        private void link_update_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartUpdate(true);
        }

        private void tagChange(string tag_txt)
        {
            // Each case runs only when the other panel is showing, so clicking the tab already
            // active changes nothing. Without that guard, every click would move both tabs another
            // pixel. The active tab gets the tab_n images and dark text, the inactive one gets the
            // tab images and light text, and the two tabs move one pixel in opposite directions.
            switch (tag_txt)
            {
                case "data":
                    if (panel_pic.Visible)
                    {
                        panel_pic.Visible = false;
                        panel_data.Visible = true;

                        ucb_tag_pic.Top = ucb_tag_pic.Top - 1;
                        ucb_tag_data.Top = ucb_tag_data.Top + 1;

                        ucb_tag_pic.BackgroundImage = global::DralaDex.Properties.Resources.tab_1;
                        ucb_tag_pic.Backimage = global::DralaDex.Properties.Resources.tab_1;
                        ucb_tag_pic.Backimage_down = global::DralaDex.Properties.Resources.tab_1;
                        ucb_tag_pic.Backimage_enabled = global::DralaDex.Properties.Resources.tab_1;
                        ucb_tag_pic.Backimage_focus = global::DralaDex.Properties.Resources.tab_2;
                        ucb_tag_pic.ForeColor = Color.FromArgb(207, 239, 255);

                        ucb_tag_data.BackgroundImage = global::DralaDex.Properties.Resources.tab_n_1;
                        ucb_tag_data.Backimage = global::DralaDex.Properties.Resources.tab_n_1;
                        ucb_tag_data.Backimage_down = global::DralaDex.Properties.Resources.tab_n_1;
                        ucb_tag_data.Backimage_enabled = global::DralaDex.Properties.Resources.tab_n_2;
                        ucb_tag_data.Backimage_focus = global::DralaDex.Properties.Resources.tab_n_2;
                        ucb_tag_data.ForeColor = Color.FromArgb(58, 100, 120);
                    }
                    break;
                case "pic":
                    if (!panel_pic.Visible)
                    {
                        panel_pic.Visible = true;
                        panel_data.Visible = false;

                        ucb_tag_pic.Top = ucb_tag_pic.Top + 1;
                        ucb_tag_data.Top = ucb_tag_data.Top - 1;

                        ucb_tag_pic.BackgroundImage = global::DralaDex.Properties.Resources.tab_n_1;
                        ucb_tag_pic.Backimage = global::DralaDex.Properties.Resources.tab_n_1;
                        ucb_tag_pic.Backimage_down = global::DralaDex.Properties.Resources.tab_n_1;
                        ucb_tag_pic.Backimage_enabled = global::DralaDex.Properties.Resources.tab_n_1;
                        ucb_tag_pic.Backimage_focus = global::DralaDex.Properties.Resources.tab_n_2;
                        ucb_tag_pic.ForeColor = Color.FromArgb(58, 100, 120);

                        ucb_tag_data.BackgroundImage = global::DralaDex.Properties.Resources.tab_1;
                        ucb_tag_data.Backimage = global::DralaDex.Properties.Resources.tab_1;
                        ucb_tag_data.Backimage_down = global::DralaDex.Properties.Resources.tab_1;
                        ucb_tag_data.Backimage_enabled = global::DralaDex.Properties.Resources.tab_2;
                        ucb_tag_data.Backimage_focus = global::DralaDex.Properties.Resources.tab_2;
                        ucb_tag_data.ForeColor = Color.FromArgb(207, 239, 255);
                    }
                    break;
            }
        }

        private void ucb_tag_data_Click(object sender, EventArgs e)
        {
            // The tab buttons only pass "data" or "pic"; any other string falls through the switch
            // with no change.
            tagChange("data");
        }

        private void ucb_tag_pic_Click(object sender, EventArgs e)
        {
            tagChange("pic");
        }

        private void lk_about_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            About theAbout = new About();
            theAbout.ShowDialog();
        }

        private void label_title_Click(object sender, EventArgs e)
        {
            // Clicking the title hides the label and shows tb_title so the title can be edited.
            label_title.Visible = false;
            tb_title.Visible = true;
        }

        private void tb_title_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter with non-blank text writes it to self_info.ini through CLog and stores
                    // it in CStaticObject.Tit, which StartUpdate sends to the updater. Blank text
                    // just ends editing, and Escape ends editing without saving.
                    if (tb_title.Text.Trim() != string.Empty)
                    {
                        CLog theLog = new CLog();
                        theLog.WriteLog(AppDomain.CurrentDomain.BaseDirectory + "self_info.ini", tb_title.Text.Trim());
                        CStaticObject.Tit = tb_title.Text.Trim();
                    }
                    label_title.Visible = true;
                    tb_title.Visible = false;
                    break;
                case Keys.Escape:
                    label_title.Visible = true;
                    tb_title.Visible = false;
                    break;
                default: break;
            }
        }

        #region CVR控件读取数据
        /// <summary>
        /// The signature fits a System.Timers Elapsed event. The method only works while cvrPort is
        /// zero or below, so once a port is found, later ticks return at once.
        /// </summary>
        private void scanCVR(object sender, ElapsedEventArgs e)
        {
            if (cvrPort <= 0) {
                // Ports 1001 to 1016 are tried first, then 1 to 16. CVR_InitComm returning 1
                // counts as success, and the first such port is kept. Each failure waits 50 ms, so
                // a tick that finds nothing sleeps 32 × 50 = 1600 ms, and the next tick starts the
                // whole scan again.
                int i = 1001;//1001 - 1016
                for (; i <= 1016; i++) {
                    if (CVR_InitComm(i) == 1) {
                        cvrPort = i;
                        break;
                    } else {
                        System.Threading.Thread.Sleep(50);
                    }
                }

                if (cvrPort <= 0){
                    i = 1;//1 - 16
                    for (; i <= 16; i++){
                        if (CVR_InitComm(i) == 1) {
                            cvrPort = i;
                            break;
                        }  else {
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
