/*
 * A Windows Forms updater for another program, driven by one '#'-separated command-line argument
 * that gives its title, process name, current version, a token, a site base address and a
 * visibility flag. Main_Load parses that argument and either shows a manual "check" screen or runs
 * a silent check that only shows the form when a newer version exists. Test reads the first line
 * of client/update.txt under the site address as the latest version and compares it with the
 * current one, setting NewVersion. StartUpdate then kills the running program, calls Get to fetch
 * or copy the update zip and unpack it into "update", copies those files over the base directory
 * and records the time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;

namespace update
{
	public class Main : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ProgressBar pbar;
		private System.Windows.Forms.Button bTest;
		private System.Windows.Forms.Label lb_time;
		private System.Windows.Forms.Label lb_version;
		private System.Windows.Forms.Panel panel_main;
		private System.Windows.Forms.TextBox tb_logs;

		#region 程序变量

		/// <summary>
		/// Wrappers over the private fields below; Main_Load fills them from the argument, and
		/// Test, Get and StartUpdate read them.
		/// </summary>
		private string Title
		{
			get
			{
				return title;
			}
			set
			{
				title = value;
			}
		}

		private string ProgName
		{
			get
			{
				return progname;
			}
			set
			{
				progname = value;
			}
		}

		private string Version
		{
			get
			{
				return version;
			}
			set
			{
				version = value;
			}
		}

		private string Token
		{
			get
			{
				return token;
			}
			set
			{
				token = value;
			}
		}

		private string WebSite
		{
			get
			{
				return website;
			}
			set
			{
				website = value;
			}
		}

		private bool IsVisible
		{
			get
			{
				return isvisible;
			}
			set
			{
				isvisible = value;
			}
		}

		/// <summary>
		/// Empty until Test finds a remote version strictly greater than Version; Get does nothing
		/// while it stays empty.
		/// </summary>
		private string NewVersion
		{
			get
			{
				return newversion;
			}
			set
			{
				newversion = value;
			}
		}

		#endregion

		#region 状态显示变量

		private string title;

		private string progname;

		private string version;

		private string token;

		private string website;

		private bool isvisible;

		private string newversion;
		#endregion

		#region 程序入口变量

		/// <summary>
		/// Raw command-line arguments kept from the constructor; only the first element is read, in
		/// Main_Load.
		/// </summary>
		private string[] Args = null;
		#endregion

		private System.Windows.Forms.LinkLabel lk_website;
		private System.Windows.Forms.Label lb_name;
		private System.Windows.Forms.Button bOnlineUpdate;
		private System.Windows.Forms.Button bOK;
		private System.Windows.Forms.Button bCancel;
		private System.Windows.Forms.Button bOutlineUpdate;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Main(string[] args)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			Args = args;
		}

		#region 自动升级动作
		/// <summary>
		/// Returns the new version followed by a separator and the change log when the remote
		/// version is newer, otherwise an empty string; any failure, including a non-numeric
		/// version part in int.Parse, shows a message and also yields an empty string.
		/// </summary>
		private string Test()
		{
			string res = "";
			try
			{
				// Cleared first so a failed or negative check leaves Get with nothing to download.
				NewVersion = "";
				string url = WebSite;
				if (url.Length > 0 && url.Substring(url.Length - 1) != "/")
					url = url + "/";
				url += "client/update.txt";
				StringBuilder StrUrlTemp = update.common.Net.Request(url, "utf-8", 9000, "");
				if (StrUrlTemp != null && StrUrlTemp.Length > 0)
				{
					string[] lines = StrUrlTemp.ToString().Split('\n');
					string nv = lines[0].Trim();
					StringBuilder logs = new StringBuilder();
					for (int i = 1; i < lines.Length; i++)
					{
						if (lines[i].Trim().Length > 0)
						{
							if (logs.Length > 0)
								logs.Append("\r\n");
							logs.Append(lines[i].Trim());
						}
					}
					if(nv != null && nv.Length > 0)
					{
						string[] ver = Version.Trim().Split('.');
						string[] newver = nv.Trim().Split('.');
						// Only four-part versions are compared; any other shape counts as "no
						// update".
						if(ver.Length==4 && newver.Length == 4)
						{
							int nver1 = int.Parse(newver[0]);
							int nver2 = int.Parse(newver[1]);
							int nver3 = int.Parse(newver[2]);
							int nver4 = int.Parse(newver[3]);
							int sver1 = int.Parse(ver[0]);
							int sver2 = int.Parse(ver[1]);
							int sver3 = int.Parse(ver[2]);
							int sver4 = int.Parse(ver[3]);
							bool isNew = true;
							if(sver1 > nver1)
							{
								isNew = false;
							}
							else if(sver1 == nver1)
							{
								if(sver2 > nver2)
								{
									isNew = false;
								}
								else if(sver2 == nver2)
								{
									if(sver3 > nver3)
									{
										isNew = false;
									}
									else if(sver3 == nver3)
									{
										if(sver4 >= nver4)
										{
											isNew = false;
										}
									}
								}
							}
							if(isNew)
							{
								NewVersion = nv;
								res = nv + "\r\n-------------------------------------\r\n" + logs.ToString();
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Test err:" + ex.Message);
			}
			return res;
		}

		/// <summary>
		/// Precondition: Test has set NewVersion. A non-empty path copies that local zip, otherwise
		/// the zip is downloaded; either way it lands in update_temp/update.zip and is unpacked
		/// into "update". Returns "success", an error text, or an empty string when nothing was
		/// attempted.
		/// </summary>
		private string Get(string zipOutFilePath)
		{
			string res = "";
			try
			{
				if (NewVersion.Length > 0)
				{
					string[] VersionItems = NewVersion.Split('.');
					if (VersionItems.Length == 4)
					{
						if (!System.IO.Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "update_temp"))
						{
							System.IO.Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "update_temp");
						}
						if (zipOutFilePath != null && zipOutFilePath.Length > 0)
						{
							System.IO.FileInfo f = new System.IO.FileInfo(zipOutFilePath);
							if(f.Exists)
							{
								// CopyTo does not overwrite; StartUpdate deletes update_temp
								// before calling here, so the target is not left over from an
								// earlier run.
								f.CopyTo(AppDomain.CurrentDomain.BaseDirectory + "update_temp/update.zip");
								res = "success";
							}
						}
						else
						{
							string url = WebSite;
							if (url.Length > 0 && url.Substring(url.Length - 1) != "/")
								url = url + "/";
							url = url + "client/update/" + VersionItems[0] + "/" + VersionItems[1] + "_"
								+ VersionItems[2] + "_" + VersionItems[3] + "/update.zip";

							tb_logs.Text = "正在下载升级包，请稍后…";
							res = update.common.Net.Download(url, AppDomain.CurrentDomain.BaseDirectory + "update_temp/update.zip", pbar);
						}
						// The result must be exactly "success" from the copy or download before
						// unpacking; the zip is deleted once it is unpacked.
						if (res == "success")
						{
							try
							{
								tb_logs.Text = "正在解压文件，请稍后…";
								CZip cz = new CZip();
								cz.UnpackFiles(AppDomain.CurrentDomain.BaseDirectory + "update_temp/update.zip", AppDomain.CurrentDomain.BaseDirectory + "update/", pbar);
								System.IO.File.Delete(AppDomain.CurrentDomain.BaseDirectory + "update_temp/update.zip");
							}
							catch (Exception ex)
							{
								res = "升级文件提取失败 " + ex.Message;
							}

						}
					}
				}

			}
			catch (Exception ex)
			{
				res = "err: " + ex.Message;
			}
			return res;
		}

		#endregion

		#region 自动升级方法
		/// <summary>
		/// Counts files recursively through all subfolders, including thumbs.db, so the total
		/// matches the index counting in Update.
		/// </summary>
		public int FileCount(string srcDirPath)
		{
			int Ret = 0;
			if (srcDirPath.Trim().Substring(srcDirPath.Trim().Length - 1, 1) != "\\")
			{
				srcDirPath += "\\";
			}
			Ret = 0;
			DirectoryInfo theDir = new DirectoryInfo(srcDirPath);
			foreach (DirectoryInfo NextFolder in theDir.GetDirectories())
			{
				Ret += FileCount(srcDirPath + NextFolder.Name);
			}
			FileInfo[] theFile = theDir.GetFiles();
			if (theFile != null)
			{
				Ret += theFile.Length;
			}
			return Ret;
		}
		/// <summary>
		/// Recursively copies every file from srcDirPath into destDirPath, overwriting and creating
		/// missing subfolders; returns the number of files copied. index is shared across all
		/// recursion levels so the progress bar advances over the whole tree.
		/// </summary>
		public int Update(string srcDirPath, string destDirPath, ref int index, int count)
		{
			int Ret = 0;
			if (srcDirPath.Trim().Substring(srcDirPath.Trim().Length - 1, 1) != "\\")
			{
				srcDirPath += "\\";
			}
			if (destDirPath.Trim().Substring(destDirPath.Trim().Length - 1, 1) != "\\")
			{
				destDirPath += "\\";
			}
			Ret = 0;
			DirectoryInfo theDir = new DirectoryInfo(srcDirPath);
			foreach (DirectoryInfo NextFolder in theDir.GetDirectories())
			{
				if (!Directory.Exists(destDirPath + NextFolder.Name))
					Directory.CreateDirectory(destDirPath + NextFolder.Name);
				Ret += Update(srcDirPath + NextFolder.Name, destDirPath + NextFolder.Name, ref index, count);
			}
			FileInfo[] theFile = theDir.GetFiles();
			foreach (FileInfo NextFile in theFile)
			{
				// Incremented before the thumbs.db skip so skipped files still count towards the
				// total from FileCount; e.g. index 2 of count 4 sets the bar to 50.
				index++;
				if (NextFile.Name.ToLower() == "thumbs.db")
					continue;
				NextFile.CopyTo(destDirPath + NextFile.Name, true);
				// Lets the form repaint between copies, since the work runs on the UI thread.
				Application.DoEvents();
				Ret++;
				pbar.Value = (int)((float)index / (float)count * 100d);
			}
			return Ret;
		}
		#endregion

		/// <summary>
		/// Switches between the compact layout and the tall layout that shows the log box, places
		/// every button 20 pixels below the panel (353 when tall, 173 when compact, with the panel
		/// top at 3) and re-centres the window vertically on the primary screen.
		/// </summary>
		private void SizeChange(bool full)
		{
			if (full)
			{
				this.Height = 440;
				panel_main.Height = 330;
				tb_logs.Visible = true;
			}
			else
			{
				this.Height = 266;
				panel_main.Height = 150;
				tb_logs.Visible = false;
			}
			bTest.Top = panel_main.Top + panel_main.Height + 20;
			bOnlineUpdate.Top = panel_main.Top + panel_main.Height + 20;
			bOutlineUpdate.Top = bOnlineUpdate.Top;
			bOK.Top = panel_main.Top + panel_main.Height + 20;
			bCancel.Top = panel_main.Top + panel_main.Height + 20;
			this.Top = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2; // Middle
		}

		private void Main_Load(object sender, System.EventArgs e)
		{
			if (Args == null)
			{
				lb_name.Text = "参数错误";
				lb_version.Text = "参数错误";
				lb_time.Text = "参数错误";
			}
			else if (Args.Length < 1)
			{
				lb_name.Text = "参数错误";
				lb_version.Text = "参数错误";
				lb_time.Text = "参数错误";
			}
			else
			{
				// Expects exactly six fields: title, process name, version, token, site address
				// and "yes" to show the form; any other shape only marks the labels as invalid and
				// leaves the check button disabled.
				string[] Items = Args[0].Split('#');
				if (Items.Length != 6)
				{
					lb_name.Text = "参数错误";
					lb_version.Text = "参数错误";
					lb_time.Text = "参数错误";
				}
				else
				{
					Title = Items[0].Trim();
					ProgName = Items[1].Trim();
					Version = Items[2].Trim();
					Token = Items[3].Trim();
					WebSite = Items[4].Trim();
					if (Items[5].Trim() == "yes")
						IsVisible = true;
					else
						IsVisible = false;
					bTest.Enabled = true;
					// Values are appended to the designer label prefixes; the time label shows
					// what StartUpdate last stored under "update_time".
					lb_name.Text += Title;
					lb_version.Text += Version;
					lb_time.Text += Xml.Reader("update_time");
					// Silent mode: the form stays hidden, and the process exits unless an update
					// exists and the user accepts it.
					if(IsVisible == false)
					{
						this.Visible = false;
						string newver = Test();
						if(newver.Length > 0)
						{
							if(MessageBox.Show("发现 " + Title + " 有新版本可升级，是否立即升级？", "升级提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								SizeChange(true);
								tb_logs.Text = newver;
								bTest.Visible = false;
								bOnlineUpdate.Visible = true;
								bOutlineUpdate.Visible = true;
								bOK.Visible = false;
								bCancel.Visible = false;
								this.Visible = true;
							}
							else
							{
								this.Close();
								Environment.Exit(0);
							}
						}
						else
						{
							this.Close();
							Environment.Exit(0);
						}
					}
					else
					{
						SizeChange(false);
						bTest.Visible = true;
						bOnlineUpdate.Visible = false;
						bOutlineUpdate.Visible = false;
						bOK.Visible = false;
						bCancel.Visible = false;
					}
				}
			}
			// Placed after the labels get their final text so the link sits 10 pixels to the right
			// of the auto-sized name label.
			lk_website.Left = lb_name.Left + lb_name.Width + 10;
		}

		private void lk_website_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (!string.IsNullOrEmpty(WebSite))
			{
				System.Diagnostics.Process.Start(WebSite);
			}
		}

		private void bOK_Click(object sender, System.EventArgs e)
		{
			// Starts ProgName.exe from the updater's own base directory, the folder the update
			// files were copied into.
			ProcessStartInfo StartInfo = new ProcessStartInfo(AppDomain.CurrentDomain.BaseDirectory + ProgName + ".exe");
			Process.Start(StartInfo);
			this.Close();
		}

		/// <summary>
		/// Always switches to the tall layout and hides every button, then shows either the two
		/// update choices or only the exit button.
		/// </summary>
		private void bTest_Click(object sender, System.EventArgs e)
		{
			string newver = Test();
			SizeChange(true);
			bTest.Visible = false;
			bOnlineUpdate.Visible = false;
			bOutlineUpdate.Visible = false;
			bOK.Visible = false;
			bCancel.Visible = false;
			if(newver.Length > 0)
			{
				tb_logs.Text = newver;
				bOnlineUpdate.Visible = true;
				bOutlineUpdate.Visible = true;
			}
			else
			{
				tb_logs.Text = "未发现可升级版本！";
				bCancel.Visible = true;
			}
		}

		/// <summary>
		/// A null or empty zipOutFilePath downloads the package; a file path uses that local zip
		/// instead.
		/// </summary>
		private void StartUpdate(string zipOutFilePath)
		{
			if (MessageBox.Show("升级时需要关闭当前正在运行的软件，是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				tb_logs.Text = "正在升级到最新版本，请稍后…";
				bOnlineUpdate.Enabled = false;
				bOutlineUpdate.Enabled = false;
				Application.DoEvents();
				// Both work folders are removed before the run so the copy in Get finds no old
				// update.zip and only new files are unpacked.
				if (System.IO.Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "update/"))
				{
					DirectoryInfo theDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "update/");
					theDir.Delete(true);
				}
				if (System.IO.Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "update_temp/"))
				{
					DirectoryInfo theDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "update_temp/");
					theDir.Delete(true);
				}
				Application.DoEvents();
				// Only the first process whose name matches ProgName is killed, so its files can
				// be overwritten.
				Process[] procs = Process.GetProcessesByName(ProgName);
				foreach (Process proc in procs)
				{
					if (proc.ProcessName.ToLower() == ProgName.ToLower())
					{
						proc.Kill();
						break;
					}
				}
				Application.DoEvents();
				string res = Get(zipOutFilePath);
				if (res == "success")
				{
					tb_logs.Text = "正在覆盖旧文件，请稍后…";
					// The total is counted first so Update can show progress as a share of all
					// files.
					int count = FileCount(AppDomain.CurrentDomain.BaseDirectory + "update");
					int index = 0;
					Update(AppDomain.CurrentDomain.BaseDirectory + "update", AppDomain.CurrentDomain.BaseDirectory, ref index, count);
					res += "\r\n--------------------------\r\n更新成功！";
				}
				// The work folders are removed again whether or not the update succeeded.
				if (System.IO.Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "update/"))
				{
					DirectoryInfo theDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "update/");
					theDir.Delete(true);
				}
				if (System.IO.Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "update_temp/"))
				{
					DirectoryInfo theDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "update_temp/");
					theDir.Delete(true);
				}
				pbar.Value = 100;
				tb_logs.Text = res;
				// A successful result starts with "success" followed by the success note; only
				// then is the time stored and shown.
				if (res.StartsWith("success"))
				{
					Xml.Writer("update_time", DateTime.Now.ToString());
					lb_time.Text = "最近升级时间：" + DateTime.Now.ToString();
				}

				// After every attempt, successful or not, only the button that opens the program
				// is left.
				bTest.Visible = false;
				bOnlineUpdate.Visible = false;
				bOutlineUpdate.Visible = false;
				bOK.Visible = true;
				bCancel.Visible = false;
			}
		}

		private void bOnlineUpdate_Click(object sender, System.EventArgs e)
		{
			StartUpdate(null);
		}

		/// <summary>
		/// Offline path: the dialog limits the choice to zip files, and cancelling it starts
		/// nothing.
		/// </summary>
		private void bOutlineUpdate_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string fn = openFileDialog1.FileName;
				StartUpdate(fn);
			}
		}

		private void bCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
			this.pbar = new System.Windows.Forms.ProgressBar();
			this.bTest = new System.Windows.Forms.Button();
			this.lb_time = new System.Windows.Forms.Label();
			this.lb_version = new System.Windows.Forms.Label();
			this.panel_main = new System.Windows.Forms.Panel();
			this.tb_logs = new System.Windows.Forms.TextBox();
			this.lb_name = new System.Windows.Forms.Label();
			this.lk_website = new System.Windows.Forms.LinkLabel();
			this.bOnlineUpdate = new System.Windows.Forms.Button();
			this.bOK = new System.Windows.Forms.Button();
			this.bCancel = new System.Windows.Forms.Button();
			this.bOutlineUpdate = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.panel_main.SuspendLayout();
			this.SuspendLayout();
			// 
			// pbar
			// 
			this.pbar.Location = new System.Drawing.Point(7, 94);
			this.pbar.Name = "pbar";
			this.pbar.Size = new System.Drawing.Size(458, 23);
			this.pbar.TabIndex = 14;
			// 
			// bTest
			// 
			this.bTest.Location = new System.Drawing.Point(179, 328);
			this.bTest.Name = "bTest";
			this.bTest.Size = new System.Drawing.Size(124, 34);
			this.bTest.TabIndex = 13;
			this.bTest.Text = "检测最新版本";
			this.bTest.Click += new System.EventHandler(this.bTest_Click);
			// 
			// lb_time
			// 
			this.lb_time.AutoSize = true;
			this.lb_time.Location = new System.Drawing.Point(14, 67);
			this.lb_time.Name = "lb_time";
			this.lb_time.Size = new System.Drawing.Size(65, 12);
			this.lb_time.TabIndex = 12;
			this.lb_time.Text = "最近升级：";
			// 
			// lb_version
			// 
			this.lb_version.AutoSize = true;
			this.lb_version.Location = new System.Drawing.Point(14, 40);
			this.lb_version.Name = "lb_version";
			this.lb_version.Size = new System.Drawing.Size(65, 12);
			this.lb_version.TabIndex = 11;
			this.lb_version.Text = "软件版本：";
			// 
			// panel_main
			// 
			this.panel_main.BackColor = System.Drawing.Color.White;
			this.panel_main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_main.Controls.Add(this.lk_website);
			this.panel_main.Controls.Add(this.tb_logs);
			this.panel_main.Controls.Add(this.lb_name);
			this.panel_main.Controls.Add(this.lb_version);
			this.panel_main.Controls.Add(this.lb_time);
			this.panel_main.Controls.Add(this.pbar);
			this.panel_main.Location = new System.Drawing.Point(3, 3);
			this.panel_main.Name = "panel_main";
			this.panel_main.Size = new System.Drawing.Size(475, 330);
			this.panel_main.TabIndex = 16;
			// 
			// tb_logs
			// 
			this.tb_logs.Location = new System.Drawing.Point(8, 123);
			this.tb_logs.Multiline = true;
			this.tb_logs.Name = "tb_logs";
			this.tb_logs.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tb_logs.Size = new System.Drawing.Size(457, 196);
			this.tb_logs.TabIndex = 17;
			this.tb_logs.Visible = false;
			this.tb_logs.WordWrap = false;
			// 
			// lb_name
			// 
			this.lb_name.AutoSize = true;
			this.lb_name.Location = new System.Drawing.Point(14, 13);
			this.lb_name.Name = "lb_name";
			this.lb_name.Size = new System.Drawing.Size(65, 12);
			this.lb_name.TabIndex = 16;
			this.lb_name.Text = "软件名称：";
			// 
			// lk_website
			// 
			this.lk_website.AutoSize = true;
			this.lk_website.Location = new System.Drawing.Point(396, 13);
			this.lk_website.Name = "lk_website";
			this.lk_website.Size = new System.Drawing.Size(65, 12);
			this.lk_website.TabIndex = 15;
			this.lk_website.TabStop = true;
			this.lk_website.Text = "前去官网>>";
			this.lk_website.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_website_LinkClicked);
			// 
			// bOnlineUpdate
			// 
			this.bOnlineUpdate.Location = new System.Drawing.Point(106, 346);
			this.bOnlineUpdate.Name = "bOnlineUpdate";
			this.bOnlineUpdate.Size = new System.Drawing.Size(124, 34);
			this.bOnlineUpdate.TabIndex = 17;
			this.bOnlineUpdate.Text = "开始在线升级";
			this.bOnlineUpdate.Visible = false;
			this.bOnlineUpdate.Click += new System.EventHandler(this.bOnlineUpdate_Click);
			// 
			// bOK
			// 
			this.bOK.Location = new System.Drawing.Point(179, 365);
			this.bOK.Name = "bOK";
			this.bOK.Size = new System.Drawing.Size(124, 34);
			this.bOK.TabIndex = 18;
			this.bOK.Text = "打开新程序";
			this.bOK.Visible = false;
			this.bOK.Click += new System.EventHandler(this.bOK_Click);
			// 
			// bCancel
			// 
			this.bCancel.Location = new System.Drawing.Point(179, 385);
			this.bCancel.Name = "bCancel";
			this.bCancel.Size = new System.Drawing.Size(124, 34);
			this.bCancel.TabIndex = 19;
			this.bCancel.Text = "退出";
			this.bCancel.Visible = false;
			this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
			// 
			// bOutlineUpdate
			// 
			this.bOutlineUpdate.Location = new System.Drawing.Point(236, 346);
			this.bOutlineUpdate.Name = "bOutlineUpdate";
			this.bOutlineUpdate.Size = new System.Drawing.Size(142, 34);
			this.bOutlineUpdate.TabIndex = 20;
			this.bOutlineUpdate.Text = "使用离线升级包升级";
			this.bOutlineUpdate.Visible = false;
			this.bOutlineUpdate.Click += new System.EventHandler(this.bOutlineUpdate_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "Zip压缩文件|*.zip";
			// 
			// Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(481, 402);
			this.Controls.Add(this.bOutlineUpdate);
			this.Controls.Add(this.bCancel);
			this.Controls.Add(this.panel_main);
			this.Controls.Add(this.bOK);
			this.Controls.Add(this.bOnlineUpdate);
			this.Controls.Add(this.bTest);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Main";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "客户端升级";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.Main_Load);
			this.panel_main.ResumeLayout(false);
			this.panel_main.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
