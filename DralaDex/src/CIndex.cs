using System;

namespace DralaDex
{
    /// <summary>
    /// 索引ID
    /// </summary>
    class CIndexID
    {
        /// <summary>
        /// 父辈身份证号码或ID值，用于做HashTable索引所用[Key]
        /// </summary>
        readonly private string IndexID;
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="indexID">父辈身份证号码或ID值，用于做HashTable所用的索引</param>
        public CIndexID(string indexID)
        {
            // The key is trimmed once here and again in GetHashCode and Equals, so whitespace
            // never affects matching; case still does.
            IndexID = indexID.Trim();
        }
        /// <summary>
        /// 重写父类的GetHashCode方法，避免系统自动处理做为HashTable中的Key所指的对象
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Must stay consistent with Equals, otherwise Hashtable lookups miss equal keys.
            return IndexID.Trim().GetHashCode();
        }
        /// <summary>
        /// 重写父类的Equals方法，知道系统如何判断两者是否相同
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            CIndexID indexId = obj as CIndexID;
            if (indexId == null)
            {
                return false;
            }
            if (IndexID.Trim() == indexId.IndexID.Trim())
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// 图片索引的文件路径及父辈身份证号码或ID值
    /// </summary>
    class CIndex
    {
        /// <summary>
        /// 内容形式为：[父辈身份证号码.toUpper()或ID值.toUpper()]
        /// </summary>
        public CIndexID IndexID;
        /// <summary>
        /// 文件的路径全名
        /// </summary>
        public string Path;
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="id">父辈身份证号码或ID值</param>
        /// <param name="path">文件路径全名</param>
        public CIndex(CIndexID id, string path)
        {
            IndexID = id;
            Path = path.Trim();
        }
        /// <summary>
        /// 重写父类的方法，返回文件的路径全名
        /// </summary>
        /// <returns>返回文件的路径全名</returns>
        public override string ToString()
        {
            return Path.Trim();
        }

    }

}
