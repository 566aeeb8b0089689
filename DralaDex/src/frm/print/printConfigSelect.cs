/*
 * Shows a dialog for picking a print configuration. The list holds a fixed default entry plus each
 * file in the plug\print folder under the application base directory. Load fills the list and
 * selects its first entry. OK and Cancel only set DialogResult. After OK, the caller reads the
 * choice through getPrintConfigSelect, which depends on an item being selected.
 */
using DralaDex.Properties;
using DralaDex.selfCtrl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DralaDex.frm.print
{
    public class printConfigSelect : Form
    {
        private uc_button uc_cancel;
        private uc_button uc_ok;
        private ListBox lb_config;
        private Label label7;
        private IContainer components = null;

        public printConfigSelect()
        {
            InitializeComponent();
        }

        private void printConfigSelect_Load(object sender, EventArgs e)
        {
            // Added first so it sits at index 0, the entry Load selects and getPrintConfigSelect
            // maps to an empty string.
            lb_config.Items.Add("默认打印");
            DirectoryInfo dirInfo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "plug\\print");
            // A missing or empty folder leaves only the default entry.
            if (dirInfo.Exists && dirInfo.GetFiles().Length > 0)
            {
                // Files appear in the order GetFiles returns them, and subfolders are not listed.
                foreach (FileInfo file in dirInfo.GetFiles())
                {
                    // Only the bare file name is listed and later returned, not its path.
                    lb_config.Items.Add(file.Name);
                }
            }
            // Selecting index 0 gives getPrintConfigSelect a non-null SelectedItem; without it
            // that call would throw a NullReferenceException.
            lb_config.SelectedIndex = 0;
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes the form and returns
            // this value to the caller.
            DialogResult = DialogResult.OK;
        }

        private void uc_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Returns "" for the default entry, and also for any file named the same.
        /// </summary>
        public string getPrintConfigSelect()
        {
            string configname = lb_config.SelectedItem.ToString();
            if (configname.Equals("默认打印"))
            {
                return "";
            }
            else
            {
                return configname;
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uc_cancel = new uc_button();
            this.uc_ok = new uc_button();
            this.lb_config = new ListBox();
            this.label7 = new Label();
            this.SuspendLayout();
            // 
            // uc_cancel
            // 
            this.uc_cancel.BackgroundImage = Resources.button_n1;
            this.uc_cancel.Backimage = Resources.button_n1;
            this.uc_cancel.Backimage_down = Resources.button_n3;
            this.uc_cancel.Backimage_enabled = Resources.button_n4;
            this.uc_cancel.Backimage_focus = Resources.button_n2;
            this.uc_cancel.ButtonText = "取消";
            this.uc_cancel.Color_enabled = Color.FromArgb(178, 197, 223);
            this.uc_cancel.Cursor = Cursors.Hand;
            this.uc_cancel.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uc_cancel.ForeColor = Color.Black;
            this.uc_cancel.Location = new Point(215, 202);
            this.uc_cancel.Margin = new Padding(4);
            this.uc_cancel.Name = "uc_cancel";
            this.uc_cancel.Size = new Size(90, 26);
            this.uc_cancel.TabIndex = 47;
            this.uc_cancel.Click += new EventHandler(this.uc_cancel_Click);
            // 
            // uc_ok
            // 
            this.uc_ok.BackgroundImage = Resources.button_n1;
            this.uc_ok.Backimage = Resources.button_n1;
            this.uc_ok.Backimage_down = Resources.button_n3;
            this.uc_ok.Backimage_enabled = Resources.button_n4;
            this.uc_ok.Backimage_focus = Resources.button_n2;
            this.uc_ok.ButtonText = "确定";
            this.uc_ok.Color_enabled = Color.FromArgb(178, 197, 223);
            this.uc_ok.Cursor = Cursors.Hand;
            this.uc_ok.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uc_ok.ForeColor = Color.Black;
            this.uc_ok.Location = new Point(121, 202);
            this.uc_ok.Margin = new Padding(4);
            this.uc_ok.Name = "uc_ok";
            this.uc_ok.Size = new Size(90, 26);
            this.uc_ok.TabIndex = 46;
            this.uc_ok.Click += new EventHandler(this.uc_ok_Click);
            // 
            // lb_config
            // 
            this.lb_config.FormattingEnabled = true;
            this.lb_config.ItemHeight = 12;
            this.lb_config.Location = new Point(76, 23);
            this.lb_config.Name = "lb_config";
            this.lb_config.Size = new Size(314, 148);
            this.lb_config.TabIndex = 55;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(12, 28);
            this.label7.Name = "label7";
            this.label7.Size = new Size(65, 12);
            this.label7.TabIndex = 54;
            this.label7.Text = "打印类型：";
            // 
            // printConfigSelect
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(425, 255);
            this.Controls.Add(this.lb_config);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.uc_cancel);
            this.Controls.Add(this.uc_ok);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "printConfigSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "打印选择…";
            this.Load += new EventHandler(this.printConfigSelect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
