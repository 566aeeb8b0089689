/*
 * Checks CIndexOperation over a temporary folder tree: LoadIndex clears the table it was given and
 * fills it with keys taken from file names, and Add, IsExist and Delete then read and change the
 * same table. Of the six files only two keys result, ab12 from both .jpg files and ID plus x9 from
 * the .id file; a.b_1.jpg, nosuffix.jpg and cd34_1.txt give none.
 */
using System;
using System.Collections;
using System.IO;
using DralaDex;
using Xunit;

namespace Tests.Logic
{
    public class CIndexOperationTests
    {
        [Fact]
        public void LoadIndex_TakesKeysFromFileNames_AndAddIsExistDeleteKeepTheTable()
        {
            string root = Path.Combine(Path.GetTempPath(), "idx_" + Guid.NewGuid().ToString("N"));
            string sub = Path.Combine(root, "sub");
            Directory.CreateDirectory(sub);
            try
            {
                foreach (string f in new[] { "ab12_1.jpg", "x9.id", "a.b_1.jpg", "nosuffix.jpg", "cd34_1.txt" })
                    File.WriteAllText(Path.Combine(root, f), "");
                File.WriteAllText(Path.Combine(sub, "AB12_2.jpg"), "");

                Hashtable table = new Hashtable();
                // A stale entry that LoadIndex must discard.
                table.Add(new CIndexID("OLD"), new CIndex(new CIndexID("OLD"), "gone"));
                // The spaces around the root show that the path is trimmed before use.
                CIndexOperation io = new CIndexOperation(table, " " + root + " ");

                Assert.Equal(2, io.LoadIndex());
                Assert.Equal(2, table.Count);
                // Subfolders are scanned first, so the duplicate key keeps the file found there.
                Assert.Equal(Path.Combine(sub, "AB12_2.jpg"), io.IsExist("ab12"));
                Assert.Equal(Path.Combine(root, "x9.id"), io.IsExist("idx9"));
                Assert.Equal("", io.IsExist("OLD"));

                string photo = Path.Combine(root, "ef56_1.jpg");
                File.WriteAllText(photo, "");
                Assert.True(io.Add("ef56", photo));
                // The same key in another case is a duplicate, so Add refuses it.
                Assert.False(io.Add("EF56", "other"));
                // Lookups trim the key and ignore its case.
                Assert.Equal(photo, io.IsExist(" Ef56 "));

                Assert.True(io.Delete("ef56"));
                // Delete removes the photo file as well as the entry, and a second Delete finds
                // nothing and returns false.
                Assert.False(File.Exists(photo));
                Assert.Equal("", io.IsExist("ef56"));
                Assert.False(io.Delete("ef56"));
            }
            finally { Directory.Delete(root, true); }
        }
    }
}
