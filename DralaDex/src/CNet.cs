/*
 * Downloads a resource with an HTTP GET into an in-memory stream and tries to read a file name
 * from the response headers. DownLoadFile copies the response body in 256-byte chunks into a
 * MemoryStream. It then URL-decodes every header value and searches each one for a quoted
 * attachment file name that contains one underscore, writing any match into the caller's ref
 * argument. On any exception it throws away the partial stream and returns null. The request,
 * response and response stream are released in the finally block in both cases.
 */
using System;
using System.Net;
using System.IO;
using System.Web;

namespace DralaDex
{
    class CNet
    {
        #region 根据远程URL下载文件
        /// <summary>
        /// 根据远程URL下载文件
        /// </summary>
        /// <param name="sUrl">文件Url</param>
        /// <param name="down_name">返回下载的文件名</param>
        /// <returns>返回数据流</returns>
        public MemoryStream DownLoadFile(string sUrl, ref string down_name)
        {
            HttpWebRequest request = null;
            WebResponse response = null;
            Stream r_stream = null;
            MemoryStream st = null;

            try
            {
                request = (HttpWebRequest)WebRequest.Create(sUrl.Trim());
                // Timeout is in milliseconds, so the request has 20 seconds to get a response.
                request.Timeout = 20000;
                request.Method = "GET";
                request.AllowAutoRedirect = true;
                request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";
                request.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";

                response = request.GetResponse();
                r_stream = response.GetResponseStream();
                st = new MemoryStream();

                byte[] buffer = new byte[256];
                // Read returns 0 only at the end of the stream, so the loop copies the whole body;
                // the buffer size changes only how many reads it takes.
                int read_num = r_stream.Read(buffer, 0, buffer.Length);

                while (read_num > 0)
                {
                    st.Write(buffer, 0, read_num);
                    read_num = r_stream.Read(buffer, 0, buffer.Length);
                }
                r_stream.Close();

                string quot = "\"";

                // Matches attachment;filename="A_B" where A and B are each 1 to 100 characters
                // with no quote or underscore, e.g. attachment;filename="report_01.pdf". A name
                // with no underscore or with two, or a space after the semicolon, does not match,
                // and down_name keeps the value it came in with.
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("attachment;filename=" + quot + "[^" + quot + "_]{1,100}_[^" + quot + "_]{1,100}" + quot, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                for (int i = 0; i < response.Headers.Count; i++)
                {
                    string[] h_vals = response.Headers.GetValues(i);
                    for (int x = 0; x < h_vals.Length; x++)
                    {
                        // Decoding comes first, so a percent-encoded header value is matched in
                        // its decoded form.
                        System.Text.RegularExpressions.Match m = r.Match(HttpUtility.UrlDecode(h_vals[x]));
                        if (m.Success)
                        {
                            // Removes the prefix and the quotes, so
                            // attachment;filename="report_01.pdf" becomes report_01.pdf.
                            down_name = m.Value.Replace("attachment;filename=", "").Trim().Replace(quot, "");
                            // This leaves only the loop over the current header's values; later
                            // headers are still scanned, and a later match replaces down_name.
                            break;
                        }
                    }
                }

                //返回数据时时 要让流的指针回到 起始点  
                st.Position = 0;
            }
            catch
            {
                // Setting st to null makes the method return null after any failure, including a
                // timeout or an error status.
                if (st != null)
                {
                    st.Close();
                    st.Dispose();
                    st = null;
                }
            }
            finally
            {
                // Runs on success and failure alike; the returned MemoryStream is not closed here,
                // so the caller owns it.
                if (request != null)
                {
                    request.Abort();
                    request = null;
                }
                if (response != null)
                {
                    response.Close();
                    response = null;
                }
                if (r_stream != null)
                {
                    r_stream.Close();
                    r_stream.Dispose();
                }
            }
            return st;
        }

        #endregion
    }
}
