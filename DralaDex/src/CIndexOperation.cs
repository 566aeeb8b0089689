/*
 * Keeps a lookup from an uppercased code to a file path in a Hashtable that the caller supplies.
 * It fills the table by walking a folder tree and updates it as entries are added or deleted.
 * LoadIndex clears the table and rebuilds it from SavePath, and IsExist, Add and Delete then query
 * and change it. Every key is a CIndexID whose Equals and GetHashCode compare trimmed text. Each
 * entry point uppercases the code before building a key, which is what makes lookups
 * case-insensitive.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Web;

namespace DralaDex
{
    /// <summary>
    /// 文件夹和文件索引操作
    /// </summary>
    class CIndexOperation
    {

        /// <summary>
        /// The table belongs to the caller, which may also read it directly. When it is null, every
        /// method returns 0, an empty string or false.
        /// </summary>
        private System.Collections.Hashtable IndexHashTable = null;
        private string SavePath = @"D:\pcp";
        public CIndexOperation(System.Collections.Hashtable hashTable, string savePath)
        {
            IndexHashTable = hashTable;
            SavePath = savePath.Trim();
        }

        /// <summary>
        /// Returns the number of files indexed, or 0 when SavePath does not exist or no table was
        /// given.
        /// </summary>
        public int LoadIndex()
        {
            if (!Directory.Exists(SavePath.Trim()))
            {
                return 0;
            }
            if (IndexHashTable == null)
            {
                return 0;
            }
            IndexHashTable.Clear();
            return scanDirs(SavePath.Trim());
        }
        private int scanDirs(string dir)
        {
            int nSum = 0;
            // Subfolders are scanned before the folder's own files, so when two files give the
            // same key, the one met first wins: a file in a subfolder beats one with the same key
            // in its parent.
            string[] subDirs = Directory.GetDirectories(dir);
            for (int i = 0; i < subDirs.Length; i++)
            {
                nSum = nSum + scanDirs(subDirs[i].Trim());
            }
            string[] files = Directory.GetFiles(dir);
            for (int k = 0; k < files.Length; k++)
            {
                string path = files[k];
                string[] pathArr = path.Split('\\', '/');
                string fileName = pathArr[pathArr.Length - 1];
                // Only names with exactly one dot count. "12345_1.jpg", with the extension in any
                // case, gives key "12345" and needs exactly one underscore. "abc.id" gives
                // "IDABC". Other files are skipped.
                pathArr = fileName.Split('.');
                if (pathArr.Length == 2)
                {
                    string key = string.Empty;
                    if (pathArr[pathArr.Length - 1].ToLower().Equals("jpg"))
                    {
                        string[] newStrArr = pathArr[0].Split('_');
                        if (newStrArr.Length == 2)
                        {
                            key = newStrArr[0].Trim().ToUpper();
                        }
                    }
                    else if (pathArr[pathArr.Length - 1].ToLower().Equals("id"))
                    {
                        key = "ID" + pathArr[0].Trim().ToUpper();
                    }
                    if (key.Length > 0)
                    {
                        try
                        {
                            CIndexID indexID = new CIndexID(key);
                            CIndex index = new CIndex(indexID, files[k].Trim());
                            // Hashtable.Add throws on a key already present; the catch skips that
                            // file, so the earlier entry stays and the skipped file is not
                            // counted.
                            IndexHashTable.Add(indexID, index);
                            nSum++;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            return nSum;
        }

        /// <summary>
        /// 检索索引是否存在
        /// </summary>
        /// <param name="code">父辈身份证号码或ID值</param>
        /// <returns></returns>
        public string IsExist(string code)
        {
            if (IndexHashTable == null)
            {
                return string.Empty;
            }
            // The code is uppercased and trimmed to match how keys are stored; an .id file is
            // found only by its "ID" prefixed key, such as "IDABC".
            CIndexID indexID = new CIndexID(code.ToUpper().Trim());
            object obj = null;
            try
            {
                obj = IndexHashTable[indexID];
                if (obj == null)
                {
                    return string.Empty;
                }
                return ((CIndex)obj).Path.Trim();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 增加查询索引
        /// </summary>
        /// <param name="code">父辈身份证号码或ID值</param>
        /// <param name="path">文件路径全名</param>
        /// <returns></returns>
        public bool Add(string code, string path)
        {
            if (IndexHashTable == null)
            {
                return false;
            }
            // A code that is already indexed is refused instead of having its path replaced.
            if (IsExist(code) != string.Empty)
            {
                return false;
            }

            CIndexID indexID = new CIndexID(code.Trim().ToUpper());
            CIndex index = new CIndex(indexID, path.Trim());
            IndexHashTable.Add(indexID, index);
            return true;
        }

        /// <summary>
        /// 删除索引
        /// </summary>
        /// <param name="code">父辈身份证号码或ID值</param>
        /// <returns></returns>
        public bool Delete(string code)
        {
            if (IndexHashTable == null)
            {
                return false;
            }
            string path = IsExist(code);
            if (path == string.Empty)
            {
                return false;
            }
            bool bl = true;
            try
            {
                CIndexID indexID = new CIndexID(code.ToUpper().Trim());
                // The entry is removed before the file is deleted. If File.Delete throws, the
                // entry stays removed and the exception reaches the caller, so this block returns
                // true or throws.
                IndexHashTable.Remove(indexID);
                File.Delete(path);
                bl = true;
            }
            catch
            {
                bl = false;
                throw;
            }
            return bl;
        }
    }
}
