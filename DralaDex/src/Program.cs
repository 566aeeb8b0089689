using System;
using System.Windows.Forms;

namespace DralaDex
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An error in a window's event is shown and the program goes on, as the Windows default
            // dialog does; Mono would otherwise end the program (the EOS camera's window under Mono).
            Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e)
            {
                MessageBox.Show(e.Exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };

            CXmlOperation xml = new CXmlOperation();
            CPublic cp = new CPublic();

            //本机序列号：首次运行时生成并保存，之后每次启动读取
            CStaticObject.SN = xml.XmlReader("sn").Trim();
            if (CStaticObject.SN == string.Empty)
            {
                CStaticObject.SN = cp.GetRandom(8);
                xml.XmlInsertNode("sn", CStaticObject.SN);
            }

            //授权验证
            CStaticObject.IsValid = cp.valid(xml.XmlReader("camrea"), xml.XmlReader("valid"));

            //载入图像索引
            CIndexOperation index = new CIndexOperation(CStaticObject.IndexHashtable, xml.XmlReader("DefaultSavePath"));
            index.LoadIndex();

            Application.Run(new Form1(true));
        }
    }
}
