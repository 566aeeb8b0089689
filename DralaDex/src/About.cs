using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DralaDex
{
	public class About : Form
	{
		private Label label1;

		private LinkLabel lk_kaka;

		private LinkLabel lk_co;

		private selfCtrl.uc_button uc_button1;

		private Label lb_banben;

		private Label lb_name;

		private IContainer components = null;

		public About()
		{
			InitializeComponent();
		}

		private void About_Load(object sender, EventArgs e)
		{
			// These replace the designer's title, name and version text at load.
			base.Text = CStaticObject.Tit;
			lb_name.Text = CStaticObject.Tit;
			lb_banben.Text = "v" + CStaticObject.PV;
			CXmlOperation xml = new CXmlOperation();
			// Only surrounding whitespace is trimmed and the comparison is case-sensitive, so "
			// true " keeps the link but "True" hides it.
			if (!xml.XmlReader("copyright").Trim().Equals("true"))
			{
				lk_co.Visible = false;
			}
		}

		private void lk_kaka_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.photo-master.example/?f=kaka");
		}

		private void lk_co_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.soft-company.example/?f=kaka");
		}

		private void uc_button1_Click(object sender, EventArgs e)
		{
			// Assigning DialogResult closes a modal dialog, and the caller receives Cancel.
			base.DialogResult = DialogResult.Cancel;
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is released only on explicit disposal, not from a
			// finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(About));
			label1 = new Label();
			lk_kaka = new LinkLabel();
			lk_co = new LinkLabel();
			lb_banben = new Label();
			uc_button1 = new selfCtrl.uc_button();
			lb_name = new Label();
			SuspendLayout();
			label1.AutoSize = true;
			label1.Location = new Point(21, 21);
			label1.Name = "label1";
			label1.Size = new Size(347, 84);
			label1.TabIndex = 0;
			label1.Text = "软件名称：\r\n\r\n软件版本：\r\n\r\n官方网站：\r\n\r\nCopyright (C)2010-2017 Example Soft. All Rights Reserved.";
			lk_kaka.AutoSize = true;
			lk_kaka.Location = new Point(82, 68);
			lk_kaka.Name = "lk_kaka";
			lk_kaka.Size = new Size(83, 12);
			lk_kaka.TabIndex = 3;
			lk_kaka.TabStop = true;
			lk_kaka.Tag = "photo-master.example";
			lk_kaka.Text = "photo-master.example";
			lk_kaka.LinkClicked += new LinkLabelLinkClickedEventHandler(lk_kaka_LinkClicked);
			lk_co.AutoSize = true;
			lk_co.Location = new Point(171, 68);
			lk_co.Name = "lk_co";
			lk_co.Size = new Size(173, 12);
			lk_co.TabIndex = 4;
			lk_co.TabStop = true;
			lk_co.Tag = "www.soft-company.example";
			lk_co.Text = "示例软件技术有限公司";
			lk_co.LinkClicked += new LinkLabelLinkClickedEventHandler(lk_co_LinkClicked);
			lb_banben.AutoSize = true;
			lb_banben.Location = new Point(82, 45);
			lb_banben.Name = "lb_banben";
			lb_banben.Size = new Size(53, 12);
			lb_banben.TabIndex = 5;
			lb_banben.Text = "v4.0.0.1";
			uc_button1.BackgroundImage = Properties.Resources.button_n1;
			uc_button1.Backimage = Properties.Resources.button_n1;
			uc_button1.Backimage_down = Properties.Resources.button_n3;
			uc_button1.Backimage_enabled = Properties.Resources.button_n4;
			uc_button1.Backimage_focus = Properties.Resources.button_n2;
			uc_button1.ButtonText = "确定";
			uc_button1.Color_enabled = Color.FromArgb(178, 197, 223);
			uc_button1.Cursor = Cursors.Hand;
			uc_button1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			uc_button1.ForeColor = Color.Black;
			uc_button1.Location = new Point(172, 147);
			uc_button1.Margin = new Padding(4);
			uc_button1.Name = "uc_button1";
			uc_button1.Size = new Size(90, 26);
			uc_button1.TabIndex = 1;
			uc_button1.Click += new EventHandler(uc_button1_Click);
			lb_name.AutoSize = true;
			lb_name.Location = new Point(81, 21);
			lb_name.Name = "lb_name";
			lb_name.Size = new Size(209, 12);
			lb_name.TabIndex = 6;
			lb_name.Text = "咔咔证照大师－专业证照拍摄采集系统";
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(434, 189);
			Controls.Add(lb_name);
			Controls.Add(lb_banben);
			Controls.Add(uc_button1);
			Controls.Add(lk_co);
			Controls.Add(lk_kaka);
			Controls.Add(label1);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "About";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "咔咔证照大师－专业证照拍摄采集系统";
			Load += new EventHandler(About_Load);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
