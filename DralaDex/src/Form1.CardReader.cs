/*
 * Polls a second-generation ID card reader on each tick of a form timer, reads the card's text
 * fields and photo, and saves them as a UTF-8 XML record under a dated folder. The record is
 * registered in an index keyed by "ID" plus the card number, and the name and number are copied
 * into whichever input box has focus. The shared field cvrPort gates the reader work: when it is 0
 * the read is skipped, and a failed port open sets it back to 0. The same tick also refreshes the
 * window title, the picker-window link texts and the number badges over the picture boxes. The
 * remaining handlers forward link and menu clicks to the background-clearing, colour and curve
 * routines.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Management;
using System.Timers;
using System.Web;
using System.Windows.Forms;
using DralaDex.common;
using DralaDex.Sound;
using YM_PhotoOperation;
using System.Text;
using System.Net.NetworkInformation;

namespace DralaDex
{
    public partial class Form1 : Form
    {
        #region cvr
        /// <summary>
        /// Runs the reader read and then the UI refresh on every tick, so both happen at the
        /// timer's rate whether or not a card is present.
        /// </summary>
        void timer_cvr_Tick(object sender, EventArgs e)
        {
            // Shows the reader hint only while the name or code box has focus, and clears the
            // static flag first so the hint appears once.
            if ((tb_name.Focused || tb_code.Focused) && CStaticObject.IsShowNameCode_CVR)
            {
                CStaticObject.IsShowNameCode_CVR = false;
                // Places the popup 35 pixels above the name label, adding the form, panel and
                // label offsets to get screen coordinates.
                frm_mess frm = new frm_mess(this.Left + panel_txt.Left + lb_name.Left, this.Top + panel_txt.Top + lb_name.Top - 35, "支持华视系列读卡器从身份证读取姓名与身份证号");
                frm.Show();
                // Gives focus back to the name box after the popup is shown.
                tb_name.Focus();
            }

            // Creates the 6-second System.Timers.Timer only once. Its Elapsed handler scanCVR runs
            // on a thread-pool thread, not the UI thread.
            if (cvrTimer == null)
            {
                cvrTimer = new System.Timers.Timer(6000);
                cvrTimer.Enabled = true;
                cvrTimer.Elapsed += new ElapsedEventHandler(scanCVR);
                cvrTimer.Start();
            }

            if (cvrPort > 0)
            {
                // A port that fails to open is set to 0, so the read below is skipped on this tick
                // and on later ticks until cvrPort is set again.
                if (!(CVR_InitComm(cvrPort) == 1)) { cvrPort = 0; }

                //到这里证明已经找到了，此处再开启识别操作.

                if (cvrPort > 0)
                {
                    // The finally block closes the port after every attempt, including one that
                    // throws, because the port was opened just above.
                    try
                    {
                            // Fields are read only after the card authenticates and
                            // CVR_Read_Content(4) both return 1.
                            if (CVR_Authenticate() == 1)
                            {
                                if (CVR_Read_Content(4) == 1)
                                {
                                    StringOper oper = new StringOper();
                                    string name = "";
                                    string code = "";
                                    string sex = "";
                                    string nation = "";
                                    string birthday = "";
                                    string address = "";
                                    string department = "";
                                    string startDate = "";
                                    string endDate = "";

                                    byte[] bt;
                                    // len is passed in as the buffer size, and the call can change
                                    // it. It is therefore reset to 100 and a new buffer is made
                                    // before each field read.
                                    Int32 len = 100;//缓冲区长度
                                    // Photo buffer size, passed by reference to GetBMPData
                                    // together with the buffer.
                                    Int32 iPhotoLength = 38862;

                                    bt = new byte[len];
                                    // Passing ref bt[0] hands the reader the start of the array.
                                    // The first len bytes are decoded as GB2312, trimmed and
                                    // passed through GetXmlString before being inserted into the
                                    // XML.
                                    if (GetPeopleName(ref bt[0], ref len) > 0)
                                    {
                                        name = oper.GetXmlString(System.Text.Encoding.GetEncoding("gb2312").GetString(bt, 0, len).Trim(), true);
                                    }
                                    len = 100;
                                    bt = new byte[len];
                                    if (GetPeopleIDCode(ref bt[0], ref len) > 0)
                                    {
                                        code = oper.GetXmlString(System.Text.Encoding.GetEncoding("gb2312").GetString(bt, 0, len).Trim(), true);
                                    }
                                    len = 100;
                                    bt = new byte[len];
                                    if (GetPeopleSex(ref bt[0], ref len) > 0)
                                    {
                                        sex = oper.GetXmlString(System.Text.Encoding.GetEncoding("gb2312").GetString(bt, 0, len).Trim(), true);
                                    }

                                    len = 100;
                                    bt = new byte[len];
                                    if (GetPeopleNation(ref bt[0], ref len) > 0)
                                    {
                                        nation = oper.GetXmlString(System.Text.Encoding.GetEncoding("gb2312").GetString(bt, 0, len).Trim(), true);
                                    }
                                    len = 100;
                                    bt = new byte[len];
                                    if (GetPeopleBirthday(ref bt[0], ref len) > 0)
                                    {
                                        birthday = oper.GetXmlString(System.Text.Encoding.GetEncoding("gb2312").GetString(bt, 0, len).Trim(), true);
                                    }
                                    len = 100;
                                    bt = new byte[len];
                                    if (GetPeopleAddress(ref bt[0], ref len) > 0)
                                    {
                                        address = oper.GetXmlString(System.Text.Encoding.GetEncoding("gb2312").GetString(bt, 0, len).Trim(), true);
                                    }
                                    len = 100;
                                    bt = new byte[len];
                                    if (GetDepartment(ref bt[0], ref len) > 0)
                                    {
                                        department = oper.GetXmlString(System.Text.Encoding.GetEncoding("gb2312").GetString(bt, 0, len).Trim(), true);
                                    }
                                    len = 100;
                                    bt = new byte[len];
                                    if (GetStartDate(ref bt[0], ref len) > 0)
                                    {
                                        startDate = oper.GetXmlString(System.Text.Encoding.GetEncoding("gb2312").GetString(bt, 0, len).Trim(), true);
                                    }
                                    len = 100;
                                    bt = new byte[len];
                                    if (GetEndDate(ref bt[0], ref len) > 0)
                                    {
                                        endDate = oper.GetXmlString(System.Text.Encoding.GetEncoding("gb2312").GetString(bt, 0, len).Trim(), true);
                                    }
                                    // The whole photo buffer is Base64-encoded into the img
                                    // element.
                                    bt = new byte[iPhotoLength];
                                    Int32 bmpResult = GetBMPData(ref bt[0], ref iPhotoLength);

                                    // A record is saved only when an ID number was read and the
                                    // photo call returned a positive result. An unreadable card
                                    // leaves the files and text boxes untouched.
                                    if (code != "" && bmpResult > 0)
                                    {
                                        CLog log = new CLog();
                                        CXmlOperation xmlOperation = new CXmlOperation();
                                        CIndexOperation indexOper = new CIndexOperation(CStaticObject.IndexHashtable, "");

                                        // Plays the card-read sound from the sound folder under
                                        // the application's base directory.
                                        CSound cs = new CSound();
                                        cs.FileName = AppDomain.CurrentDomain.BaseDirectory + "sound\\读卡.mp3";
                                        cs.play();

                                        // The XML is built by string concatenation, so each
                                        // element's content is the field value as returned by
                                        // GetXmlString.
                                        StringBuilder sbXML = new StringBuilder();
                                        sbXML.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                                        sbXML.Append("<configuration>");
                                        sbXML.Append("<name>" + name + "</name>");
                                        sbXML.Append("<code>" + code + "</code>");
                                        sbXML.Append("<sex>" + sex + "</sex>");
                                        sbXML.Append("<nation>" + nation + "</nation>");
                                        sbXML.Append("<birthday>" + birthday + "</birthday>");
                                        sbXML.Append("<address>" + address + "</address>");
                                        sbXML.Append("<department>" + department + "</department>");
                                        sbXML.Append("<startDate>" + startDate + "</startDate>");
                                        sbXML.Append("<endDate>" + endDate + "</endDate>");
                                        sbXML.Append("<img><![CDATA["+Convert.ToBase64String(bt)+"]]></img>");
                                        sbXML.Append("</configuration>");


                                        // Falls back to a fixed folder when the configured
                                        // DefaultSavePath is blank or whitespace.
                                        string savePath = xmlOperation.XmlReader("DefaultSavePath").Trim();
                                        if (savePath.Trim() == string.Empty)
                                        {
                                            savePath = @"D:\pcp\";
                                        }
                                        // Appends a trailing backslash if one is missing, so
                                        // "D:\pcp" becomes "D:\pcp\" before subfolders are added.
                                        if (savePath.Trim().Substring(savePath.Trim().Length - 1, 1) != @"\") { savePath += @"\"; }

                                        // Builds id\year\month\day\ from DateTime.Now without zero
                                        // padding, so month 3 gives "3\" and not "03\".
                                        string curSavePath = savePath + "id\\" + DateTime.Now.Year + "\\" + DateTime.Now.Month + "\\" + DateTime.Now.Day + "\\"; //目前保存路径.
                                        if (!Directory.Exists(curSavePath)) { Directory.CreateDirectory(curSavePath); }

                                        //如果存在，先删除
                                        string myfile = indexOper.IsExist("ID" + code).Trim();

                                        // The index lookup gives the path of an earlier record for
                                        // this card; that file is deleted before the new one is
                                        // written.
                                        if (myfile != string.Empty && File.Exists(myfile))
                                        {
                                            File.Delete(myfile);
                                        }
                                        // The index key is removed and then re-added with the
                                        // upper-cased number, so it always points to the newly
                                        // written .id file.
                                        indexOper.Delete("ID" + code.ToUpper());
                                        log.WriteLog(curSavePath + code.ToUpper() + ".id", sbXML.ToString(), Encoding.UTF8);
                                        indexOper.Add("ID" + code.ToUpper(), curSavePath + code.ToUpper() + ".id");

                                        // When the table search box has focus, the number becomes
                                        // its search text and a search runs, unless the text is
                                        // empty or the placeholder prompt.
                                        if (tb_tableSearch.Focused)
                                        {
                                            tb_tableSearch.Text = code;
                                            if (tb_tableSearch.Text.Trim() != string.Empty && tb_tableSearch.Text.Trim() != "输入要在上表中查找的内容（可以是证件号的后6位）…")
                                            {
                                                TableSearch();
                                            }
                                        }
                                        // Copies the name and number only into the name or code
                                        // box that currently has focus.
                                        if (tb_name.Focused || tb_code.Focused)
                                        {
                                            tb_name.Text = name;
                                            tb_code.Text = code;
                                        }
                                    }
                                }
                            }
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the read or save is reported in a message box. The port
                        // is still closed in finally.
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        CVR_CloseComm();

                    }
                }
            }

            // Adds the free-version suffix to the title label when CStaticObject.IsValid is false.
            if (CStaticObject.IsValid)
            {
                label_title.Text = CStaticObject.Tit + " (v" + CStaticObject.PV + ")";

            }
            else 
            {
                label_title.Text = CStaticObject.Tit + " (v" + CStaticObject.PV + ") 免费版";
            }
            this.Text = CStaticObject.Tit;
            // Syncs tb_title only while it is hidden, so text being edited in it is not
            // overwritten.
            if (!tb_title.Visible && CStaticObject.Tit != tb_title.Text.Trim()) { tb_title.Text = CStaticObject.Tit; }

            // A non-null SS means the picker window is open, so the link and menu item offer to
            // close it; otherwise they offer to open it.
            if (SS != null)
            {
                lk_ss.Text = "关闭选图窗口»";
                打开选图窗口ToolStripMenuItem.Text = "关闭选图窗口...";
            }
            else 
            {
                lk_ss.Text = "打开选图窗口»";
                打开选图窗口ToolStripMenuItem.Text = "打开选图窗口...";
            }

            // PicBoxs_num is indexed in step with PicBoxs. A badge shows only over a box that
            // holds an image: red when that box has a Fixed3D border, gray otherwise.
            for (int i = 0; i < PicBoxs.Length; i++)
            {
                if (PicBoxs[i].Image != null)
                {
                    PicBoxs_num[i].Visible = true;
                    if (PicBoxs[i].BorderStyle == BorderStyle.Fixed3D)
                    {
                        PicBoxs_num[i].BackColor = Color.Red;
                    }
                    else
                    {
                        PicBoxs_num[i].BackColor = Color.Gray;
                    }
                    
                }
                else {
                    PicBoxs_num[i].Visible = false;
                }
            }
        }

        #endregion


        /// <summary>
        /// Opens the colour setting with false, as the curve link below does.
        /// </summary>
        private void lk_color_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SettColor(false);
        }

        private void lk_quxian_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SettQuxian(false);
        }

        /// <summary>
        /// The automatic and manual background-clearing links call the same routines as their menu
        /// items further down.
        /// </summary>
        private void lk_bk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ClearBgAuto();
        }

        private void lk_handClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ClearBgHand();
        }

        private void lk_labPara_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Frm_CheckLAB lab = new Frm_CheckLAB();
            lab.ShowDialog();
        }

        private void 手动清理背景ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearBgHand();
        }

        private void 自动清理设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearBgAuto();
        }

        /// <summary>
        /// Hides the startup message panel and clears its static flag so the panel stays hidden.
        /// </summary>
        private void lk_init_mess_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            panel_init_mess.Visible = false;
            CStaticObject.IsShowInitMess = false;
        }

        /// <summary>
        /// Disposes the designer component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
