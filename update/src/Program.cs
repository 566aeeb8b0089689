/*
 * Entry point of the updater: turns on visual styles and runs the Main form with the command-line
 * arguments.
 */
using System;
using System.Windows.Forms;

namespace update
{
	static class Program
	{
		/// <summary>
		/// 应用程序的主入口点。args[0]: title#progname#version#token#website#yes|no
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.Run(new Main(args));
		}
	}
}
