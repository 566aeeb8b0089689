/*
 * Reads, updates and adds elements in sys.config under the application base directory, or reads
 * from a given path. Each call loads the file afresh, and writes save it back at once, so nothing
 * is cached between calls. Nodes are found with the XPath //name, so the first element of that
 * name anywhere in the document is used. Readers swallow errors and return empty or null, while
 * XmlWriter and XmlInsertNode let load and save exceptions reach the caller. XmlResolver is set to
 * null so external references are not resolved.
 */
using System;
using System.Linq;
using System.Xml;

namespace DralaDex
{
    class CXmlOperation
    {
        /// <summary>
        /// 读取XM文档的某一个节点的值
        /// </summary>
        /// <param name="xmlNode">节点名称</param>
        /// <returns></returns>
        public string XmlReader(string xmlNode)
        {
            return XmlReader(xmlNode, AppDomain.CurrentDomain.BaseDirectory + "sys.config");
        }
        
        /// <summary>
        /// 读取XM文档指定路径的某一个节点的值
        /// </summary>
        /// <param name="xmlNode">节点名称</param>
        /// <returns></returns>
        public string XmlReader(string xmlNode, string xmlPath)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(xmlPath.Trim());

                // A name that is not a valid XPath step throws and is caught, giving an empty
                // string.
                if (xmlDoc.SelectNodes("//" + xmlNode).Count == 0)
                {
                    return string.Empty;
                }

                // InnerText joins the text of every descendant of the first matching element.
                return xmlDoc.SelectNodes("//" + xmlNode).Item(0).InnerText;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 写入XM文档的某一个节点的值
        /// </summary>
        /// <param name="xmlNode">节点名称</param>
        /// <param name="writeCon">写入节点值</param>
        /// <returns></returns>
        public bool XmlWriter(string xmlNode, string writeCon)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;

            xmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "sys.config");

            if (xmlDoc.SelectNodes("//" + xmlNode).Count == 0)
            {
                return false;
            }

            // writeCon is trimmed, so leading and trailing spaces are never stored.
            xmlDoc.SelectNodes("//" + xmlNode.Trim()).Item(0).InnerText = writeCon.Trim();

            xmlDoc.Save(AppDomain.CurrentDomain.BaseDirectory + "sys.config");

            return true;
        }

        /// <summary>
        /// 根据路径获取节点列表
        /// </summary>
        /// <param name="nodeName">节点名称</param>
        /// <param name="path">xml路径</param>
        /// <returns></returns>
        public XmlNodeList GetNodeList(string nodeName, string path)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;

                xmlDoc.Load(path);

                return GetNodeList(nodeName, xmlDoc);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 读取xml文件的所在节点信息
        /// </summary>
        /// <param name="nodeName">节点名称</param>
        /// <param name="xmlDoc"></param>
        /// <returns></returns>
        public XmlNodeList GetNodeList(string nodeName, XmlDocument xmlDoc)
        {
            try
            {
                // An unmatched name gives an empty list, while an invalid expression gives null.
                return xmlDoc.SelectNodes("//" + nodeName);
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// 节点不存在时添加node，返回true
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool XmlInsertNode(string xmlNode, string value)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;

            xmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "sys.config");

            if (xmlDoc.SelectNodes("//" + xmlNode).Count <= 0)
            {
                XmlElement xeAdd = xmlDoc.CreateElement(xmlNode);

                xeAdd.InnerText = value;

                // ChildNodes[1] is the second top-level node, which is the root element when the
                // file begins with an XML declaration; the new element is appended to it.
                xmlDoc.ChildNodes[1].AppendChild(xeAdd);

                xmlDoc.Save(AppDomain.CurrentDomain.BaseDirectory + "sys.config");
            }

            // True is returned whether the node was added or already existed.
            return true;
        }


    }
}
