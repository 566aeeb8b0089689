/*
 * Checks CXmlOperation's reading, writing and inserting against the program's sys.config copy,
 * whose text is saved first and written back in finally; the sys.config collection keeps this
 * class from running alongside other classes in that collection.
 */
using System;
using System.IO;
using DralaDex;
using Xunit;

namespace Tests.Logic
{
    [Collection("sys.config")]
    public class CXmlOperationTests
    {
        [Fact]
        public void XmlReaderWriterInsert_WorkOnTheSysConfigBesideTheProgram()
        {
            // The tests' copy of DralaDex/sys.config; it is put back as it was.
            string path = AppDomain.CurrentDomain.BaseDirectory + "sys.config";
            string orig = File.ReadAllText(path);
            try
            {
                CXmlOperation xml = new CXmlOperation();
                // The copy starts with Photo_Ladder set to 0.
                Assert.Equal("0", xml.XmlReader("Photo_Ladder"));
                // The written value is trimmed, so " 12 " reads back as "12".
                Assert.True(xml.XmlWriter("Photo_Ladder", " 12 "));
                Assert.Equal("12", xml.XmlReader("Photo_Ladder"));
                // Writing a node that does not exist returns false instead of creating it.
                Assert.False(xml.XmlWriter("no_such_node", "x"));

                Assert.True(xml.XmlInsertNode("test_node", "v1"));
                Assert.Equal("v1", xml.XmlReader("test_node"));
                // Inserting an existing node still returns true, but reading it gives the first
                // value, v1.
                Assert.True(xml.XmlInsertNode("test_node", "v2"));
                Assert.Equal("v1", xml.XmlReader("test_node", path));

                // A missing file gives "" rather than an exception.
                Assert.Equal("", xml.XmlReader("Photo_Ladder", path + ".missing"));
            }
            finally { File.WriteAllText(path, orig); }
        }
    }
}
