/*
 * Lets the user browse JPG images kept under a save root arranged as year, month and day folders
 * and tick images for batch printing. On load, the root comes from the config key DefaultSavePath,
 * falling back to a fixed default; its numeric subfolders fill the year box, and a one-second
 * timer starts. Each combo selection calls initPic, which rebuilds the photo panel and refills the
 * next-level combo. Every photo control gets the same Dict_selectImg, and the timer counts that
 * dictionary to update the label and the OK button. OK closes with DialogResult.OK while the
 * dictionary holds entries; Cancel empties it first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DralaDex;
using DralaDex.selfCtrl;
using System.Text.RegularExpressions;

namespace DralaDex
{
    public partial class Frm_PrintSelect : Form
    {
        public Frm_PrintSelect()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Returns the bare names of the immediate subfolders of path that contain a run of digits,
        /// or an empty list if path does not exist. The regex is not anchored, so names such as
        /// "x12" also pass.
        /// </summary>
        private List<string> GetDirs(string path)
        {
            List<string> list = new List<string>();
            if (Directory.Exists(path))
            {
                Regex r = new Regex(@"\d{1,4}");
                string[] dirs = Directory.GetDirectories(path);

                foreach (string s in dirs)
                {
                    // Splits on both separator styles and falls back to the previous segment when
                    // the last one is blank, as happens with a trailing separator.
                    string[] parts = s.Split('\\', '/');
                    string name = parts[parts.Length - 1].Trim();
                    if (name == string.Empty && parts.Length >= 2)
                    {
                        name = parts[parts.Length - 2].Trim();
                    }
                    if (name != string.Empty)
                    {
                        if (r.Match(name).Success)
                        {
                            list.Add(name);
                        }
                        
                    }
                }
            }

            return list;
        }

        private void Frm_PrintSelect_Load(object sender, EventArgs e)
        {
            CXmlOperation xmlConfig = new CXmlOperation();
            string path = @"D:\pcp";
            // A blank or whitespace-only config value keeps the default root.
            if (xmlConfig.XmlReader("DefaultSavePath").Trim() != string.Empty)
            {
                path = xmlConfig.XmlReader("DefaultSavePath").Trim();
            }

            List<string> dirName = GetDirs(path);
            
            if (dirName.Count > 0)
            {
                // The placeholder at index 0 fails int.Parse in cb_year_SelectedIndexChanged, so
                // choosing it passes year 0 and initPic only clears the panel.
                cb_year.Items.Add("-选择年份-");
                foreach (string s in dirName)
                {
                    cb_year.Items.Add(s + "年");
                }
                
                // The timer starts only when year folders exist; otherwise the count label and OK
                // button are never refreshed.
                timer1.Start();
            }
            
        }

        private void Frm_PrintSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            for (int i = 0; i < panel1.Controls.Count; i++)
            {
                // Disposing a control removes it from panel1.Controls, and i-- cancels the loop's
                // i++, so index 0 is disposed repeatedly until the panel is empty.
                panel1.Controls[i--].Dispose();
            }
            timer1.Stop();
        }

        private void cb_year_SelectedIndexChanged(object sender, EventArgs e)
        {
            int year = 0;
            try
            {
                // The placeholder text or SelectedIndex -1 makes this throw; the empty catch
                // leaves year at 0.
                year = int.Parse(cb_year.Items[cb_year.SelectedIndex].ToString().Replace("年", string.Empty));
            }
            catch
            {
            }
            // Passing month 0 makes initPic rebuild the month list for this year.
            initPic(year,0,0);
        }

        private void cb_month_SelectedIndexChanged(object sender, EventArgs e)
        {
            int year = 0;
            int month = 0;
            try
            {
                year = int.Parse(cb_year.Items[cb_year.SelectedIndex].ToString().Replace("年", string.Empty));
                // If the year parse throws, month is never parsed and both stay 0, so initPic only
                // clears the panel.
                month = int.Parse(cb_month.Items[cb_month.SelectedIndex].ToString().Replace("月", string.Empty));

            }
            catch
            { 
            }
            
            initPic(year,month,0);
        }

        private void cb_day_SelectedIndexChanged(object sender, EventArgs e)
        {
            int year = 0;
            int month = 0;
            int day = 0;
            try
            {
                year = int.Parse(cb_year.Items[cb_year.SelectedIndex].ToString().Replace("年", string.Empty));
                month = int.Parse(cb_month.Items[cb_month.SelectedIndex].ToString().Replace("月", string.Empty));
                // Any failed parse stops the rest; for example, a day placeholder leaves day 0, so
                // initPic rebuilds the day list and shows that month's images.
                day = int.Parse(cb_day.Items[cb_day.SelectedIndex].ToString().Replace("日", string.Empty));
            }
            catch
            {
            }
            initPic(year, month, day);
        }

        /// <summary>
        /// Builds the folder path from whichever levels are above zero. For example, root "D:\pcp",
        /// year 7, month 3 and day 12 give "D:\pcp\7\3\12". It refills only the combo one level
        /// below the deepest chosen level, then lays out that folder's own JPG files.
        /// </summary>
        private void initPic(int year, int month, int day)
        {
            // 清空panel中的items
            for (int i = 0; i < panel1.Controls.Count; i++)
            {
                panel1.Controls[i--].Dispose();
            }
            
            if (year > 0)
            {
                CXmlOperation xmlConfig = new CXmlOperation();
                string path = @"D:\pcp";
                if (xmlConfig.XmlReader("DefaultSavePath").Trim() != string.Empty)
                {
                    path = xmlConfig.XmlReader("DefaultSavePath").Trim();
                }
                // Adds a trailing backslash only when missing, so the year is not glued onto the
                // root's last folder name.
                if (path.Substring(path.Length-1) != @"\")
                {
                    path += @"\";
                }
                path = path + year;
                if (month > 0)
                {
                    path = path + @"\" + month;
                    if (day > 0)
                    {
                        path = path + @"\" + day;
                    }
                    else
                    {
                        cb_day.Items.Clear();
                        cb_day.Items.Add("-选择日-");
                        List<string> dirName = GetDirs(path);
                        if (dirName.Count > 0)
                        {
                            foreach (string s in dirName)
                            {
                                cb_day.Items.Add(s + "日");
                            }
                        }
                    }
                }
                else
                {
                    cb_month.Items.Clear();
                    cb_month.Items.Add("-选择月-");
                    List<string> dirName = GetDirs(path);
                    if (dirName.Count > 0)
                    {
                        foreach (string s in dirName)
                        {
                            cb_month.Items.Add(s + "月");
                        }
                    }
                }
                
                        
                // Only files directly in the chosen folder are listed; images in deeper day or
                // month folders are not included.
                string[] files = Directory.GetFiles(path);
                int num = 0;
                int x = 10;
                int y = 10;
                foreach (string s in files)
                {
                    string[] parts = s.Split('.');
                    // Takes the text after the last dot and compares it case-insensitively, so
                    // "A.JPG" counts but ".jpeg" does not.
                    if (parts[parts.Length - 1].Trim().ToLower() == "jpg")
                    {
                        // Every photo control receives the same selection dictionary.
                        uc_photo uc = new uc_photo(s,Dict_selectImg);
                        uc.Location = new System.Drawing.Point(x, y);
                        uc.Name = "uc_photo" + num;
                        uc.Size = new System.Drawing.Size(95, 140);
                        uc.TabIndex = 0;
                        panel1.Controls.Add(uc);
                        if (num == 0)
                        {
                            uc.Focus();
                        }
                        num++;
                        x += 103;
                        // Five photos per row, 103 px apart; after the fifth (num 5), x resets to
                        // 10 and y becomes 160, so the sixth sits at (10, 160).
                        if (num % 5 == 0)
                        {
                            x = 10;
                            y += 150;
                        }
                    }
                }
            }
        }

        private void lk_all_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            for (int i = 0; i < panel1.Controls.Count; i++)
            {
                if (panel1.Controls[i] is uc_photo)
                {
                    uc_photo uc = (uc_photo)panel1.Controls[i];
                    uc.IsChecked = true;
                }
            }
        }

        private void lk_re_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            for (int i = 0; i < panel1.Controls.Count; i++)
            {
                if (panel1.Controls[i] is uc_photo)
                {
                    uc_photo uc = (uc_photo)panel1.Controls[i];
                    uc.IsChecked = !uc.IsChecked;
                }
            }
        }

        private void lk_clear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            for (int i = 0; i < panel1.Controls.Count; i++)
            {
                if (panel1.Controls[i] is uc_photo)
                {
                    uc_photo uc = (uc_photo)panel1.Controls[i];
                    // Empties the shared selection and unticks each photo on the panel; with no
                    // photos shown, the dictionary is left as it is.
                    Dict_selectImg.Clear();
                    uc.IsChecked = false;
                }
            }
        }

        /// <summary>
        /// initPic never clears this, so ticks made in other folders stay counted after the filter
        /// changes.
        /// </summary>
        public Dictionary<string, int> Dict_selectImg = new Dictionary<string, int>();
 
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Because the count is polled each second, the label and OK button can lag a change by
            // up to a second.
            int num = Dict_selectImg.Count;
            lb_info.Text = "当前共选择了 " + num + " 张图像";
            if (num > 0)
            {
                
                this.uc_ok.Enabled = true;
            }
            else
            {
                this.uc_ok.Enabled = false;
            }
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            // Checked again here because the timer may not yet have disabled the button after the
            // selection was emptied.
            if (Dict_selectImg.Count > 0)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                MessageBox.Show("请选择需要批量打印的图像", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void uc_cancel_Click(object sender, EventArgs e)
        {
            // Cleared so the caller sees no selection after a cancel.
            Dict_selectImg.Clear();
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

    }
}
