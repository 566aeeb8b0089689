/*
 * Handles whole text files for logging: appending a line, overwriting a file and reading a file
 * back. Failures surface differently for each: appending returns false, overwriting rethrows, and
 * reading returns null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace DralaDex
{
    class CLog
    {
        /// <summary>
        /// 追加记录日志
        /// </summary>
        /// <param name="path">日志文件路径</param>
        /// <param name="logTxt">日志追加记录内容</param>
        /// <returns></returns>
        public bool FAppendLog(string path, string logTxt)
        {
            bool bl = true;
            StreamWriter sw = null;
            try
            {
                // File.AppendText creates the file when it is missing and writes UTF-8. Each call
                // opens and closes the file, and every entry ends with "\r\n".
                sw = File.AppendText(path.Trim());
                sw.Write(logTxt + "\r\n");
                sw.Close();
                // Clearing sw after a successful Close keeps the finally block from closing it
                // again; on failure the finally block closes whatever writer was opened.
                sw = null;
            }
            catch
            {
                bl = false;
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                    sw = null;
                }
            }
            return bl;
        }
        /// <summary>
        /// 将日志记录覆盖保存到日志中
        /// </summary>
        /// <param name="path">日志文件路径</param>
        /// <param name="logTxt">日志内容</param>
        /// <returns></returns>
        public bool WriteLog(string path, string logTxt) { return WriteLog(path, logTxt, Encoding.Default); }
        /// <summary>
        /// Replaces the file's whole content (append is false) using the given encoding, while the
        /// two-argument overload passes Encoding.Default. Any failure is rethrown after the finally
        /// block closes the writer.
        /// </summary>
        public bool WriteLog(string path, string logTxt, Encoding encoding)
        {
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(path.Trim(), false, encoding);
                sw.Write(logTxt);
                sw.Close();
                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                    sw = null;
                }
            }
        }

        /// <summary>
        /// 读取日志并返回日志记录内容
        /// </summary>
        /// <param name="path">日志文件路径</param>
        /// <param name="encoding">编码方式</param>
        /// <returns></returns>
        public StringBuilder ReadLog(string path, Encoding encoding)
        {
            StreamReader sr = null;
            StringBuilder sb = null;
            try
            {
                // Reads the whole file into a new StringBuilder; any failure, such as a missing
                // file, returns null instead of throwing.
                sr = new StreamReader(path.Trim(), encoding);
                sb = new StringBuilder();
                sb.Append(sr.ReadToEnd());
                sr.Close();

            }
            catch
            {
                if (sb != null)
                {
                    sb.Remove(0, sb.Length);
                    sb = null;
                }
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                    sr = null;
                }
            }
            return sb;
        }
    }
}
