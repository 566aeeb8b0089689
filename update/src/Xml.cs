/*
 * Reads and rewrites single values in update.config beside the executable, finding an element by
 * name anywhere in the document and using the first match.
 */
using System;
using System.Windows.Forms;
using System.Xml;


namespace update
{
	/// <summary>
	/// XML文件操作
	/// </summary>
	public class Xml
	{
		/// <summary>
		/// 读
		/// </summary>
		public static string Reader(string xmlNode) 
		{
			try
			{
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "update.config");
				// A missing element and any load or parse error both give an empty string.
				if (xmlDoc.SelectNodes("//" + xmlNode).Count == 0)
				{
					return "";
				}
				return xmlDoc.SelectNodes("//" + xmlNode).Item(0).InnerText;
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// 改写
		/// </summary>
		public static bool Writer(string xmlNode,string writeCon)
		{
            try { 
			XmlDocument xmlDoc=new XmlDocument();
            xmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "update.config");
			// Returns false without saving when nothing matches or on any error. Otherwise the
			// trimmed value replaces the first match's text and the file is saved.
			if (xmlDoc.SelectNodes("//" + xmlNode).Count == 0)
			{
				return false;
			}
            xmlDoc.SelectNodes("//" + xmlNode.Trim()).Item(0).InnerText=writeCon.Trim();
            xmlDoc.Save(AppDomain.CurrentDomain.BaseDirectory + "update.config");
			return true;
            }
            catch
            {
                return false;
            }
		}
	}	
}
