/*
 * Fetches text over HTTP or HTTPS and downloads files to disk with optional progress bar updates.
 * Request sends a GET or a form-encoded POST, decompresses gzip or deflate bodies, caps the body
 * at 2 MB and decodes it with the caller's encoding. Download streams the response into a file and
 * reports failure as a returned message instead of an exception. For https URLs both methods
 * change process-wide ServicePointManager settings, which then apply to every later request in the
 * process.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Text;

namespace update.common
{
	/// <summary>
	/// http请求
	/// </summary>
	public class Net
	{
        /// <summary>
        /// Accepts the server certificate only when validation reported no name, chain or
        /// availability error.
        /// </summary>
        private static bool CheckValidationResult(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            return errors == System.Net.Security.SslPolicyErrors.None;

        }

        //requestUrl使用GET时，post置为null
        public static StringBuilder Request(string requestUrl, string encode,int timeout, string post)
        {
            StringBuilder sb = null;
            // These settings are static and affect all later requests, not just this one. With
            // Expect100Continue off, a POST sends its body without waiting for a 100 Continue
            // reply.
            ServicePointManager.Expect100Continue = false;
            ServicePointManager.DefaultConnectionLimit = Int32.MaxValue;
            HttpWebRequest req = null;
            try
            {
                //设置远程连接，https用于HTTPS的连接
                if (requestUrl.StartsWith("https", StringComparison.OrdinalIgnoreCase))
                {
                    ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(CheckValidationResult);
                    // SecurityProtocol is a flags value, so combining the members lets the
                    // handshake settle on any of them.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11;
                    req = WebRequest.Create(requestUrl) as HttpWebRequest;
                }
                else
                {
                    req = WebRequest.Create(requestUrl) as HttpWebRequest;
                }

                // Raises the connection limit of the service point for this request's host.
                req.ServicePoint.ConnectionLimit = Int32.MaxValue;

                // Both values are in milliseconds. The same limit applies to obtaining the
                // response and to each stream read or write.
                req.Timeout = timeout;
                req.ReadWriteTimeout = timeout;

                // A null or empty post string selects GET; anything else selects POST with the
                // body written below.
                if (post != null && post.Length > 0)
                    req.Method = "POST";
                else
                    req.Method = "GET";
                req.ProtocolVersion = HttpVersion.Version11;
                req.UserAgent = "Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 5.2; Trident/4.0; .NET CLR 1.1.4322; .NET CLR 2.0.50727; InfoPath.2)";
                req.Accept = "*/*";
                req.KeepAlive = true;
                req.AllowAutoRedirect = true;
                req.ContentType = "application/x-www-form-urlencoded";

                //发送POST数据  
                if (post != null && post.Length > 0)
                {
                    // GetEncoding throws for an unknown name, and the rethrow below passes that to
                    // the caller. ContentLength is set before GetRequestStream because the length
                    // cannot change once the body stream is open.
                    System.Text.Encoding encoding1 = System.Text.Encoding.GetEncoding(encode);
                    byte[] postData = encoding1.GetBytes(post);
                    req.ContentLength = postData.Length;
                    using (Stream reqStream = req.GetRequestStream())
                    {
                        reqStream.Write(postData, 0, postData.Length);
                    }
                }

                //发送GET，POST数据完毕，获取请求内容
                using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
                {
                    // The body is decoded with the same encoding name that was used for the POST
                    // data.
                    Encoding encoding = Encoding.GetEncoding(encode);
                    bool isGzip = false;
                    bool isDeflate = false;
                    // The first gzip or deflate token found picks the decoder. Any other value, or
                    // no header, reads the body unchanged.
                    string[] ces = res.Headers.GetValues("Content-Encoding");
                    if (ces != null)
                    {
                        foreach (string ce in ces)
                        {
                            if (ce.Trim().ToLower().Equals("gzip"))
                            {
                                isGzip = true;
                                break;
                            }
                            else if (ce.Trim().ToLower().Equals("deflate"))
                            {
                                isDeflate = true;
                                break;
                            }
                        }
                    }
                    using (Stream stream = res.GetResponseStream())
                    {
                        int bufferSize = 1024;
                        byte[] buffer = new byte[bufferSize];
                        // The three branches differ only in the stream they read from. Each fills
                        // a memory buffer in 1 KB reads.
                        if (isGzip)
                        {
                            using (System.IO.Compression.GZipStream gZipStream = new System.IO.Compression.GZipStream(stream, System.IO.Compression.CompressionMode.Decompress))
                            {
                                using (MemoryStream dms = new MemoryStream())
                                {
                                    bool canRead = true;
                                    int sizeRead = gZipStream.Read(buffer, 0, bufferSize);
                                    while (sizeRead > 0)
                                    {
                                        dms.Write(buffer, 0, sizeRead);
                                        sizeRead = gZipStream.Read(buffer, 0, bufferSize);
                                        // The limit is tested after the next read. Once the
                                        // buffered bytes pass 2,097,152, reading stops, canRead
                                        // turns false and sb stays null, so the caller gets null
                                        // instead of a truncated body.
                                        if (dms.Length > 2 * 1024 * 1024) //防止下载超大文件
                                        {
                                            canRead = false;
                                            break;
                                        }
                                    }
                                    if (canRead)
                                    {
                                        dms.Position = 0;
                                        sb = new StringBuilder(encoding.GetString(dms.ToArray()));
                                    }
                                }
                            }
                        }
                        else if (isDeflate)
                        {
                            using (System.IO.Compression.DeflateStream deflateStream = new System.IO.Compression.DeflateStream(stream, System.IO.Compression.CompressionMode.Decompress))
                            {
                                using (MemoryStream dms = new MemoryStream())
                                {
                                    bool canRead = true;
                                    int sizeRead = deflateStream.Read(buffer, 0, bufferSize);
                                    while (sizeRead > 0)
                                    {
                                        dms.Write(buffer, 0, sizeRead);
                                        sizeRead = deflateStream.Read(buffer, 0, bufferSize);
                                        if (dms.Length > 2 * 1024 * 1024) //防止下载超大文件
                                        {
                                            canRead = false;
                                            break;
                                        }
                                    }
                                    if (canRead)
                                    {
                                        dms.Position = 0;
                                        sb = new StringBuilder(encoding.GetString(dms.ToArray()));
                                    }
                                }
                            }
                        }
                        else
                        {
                            using (MemoryStream dms = new MemoryStream())
                            {
                                bool canRead = true;
                                int sizeRead = stream.Read(buffer, 0, bufferSize);
                                while (sizeRead > 0)
                                {
                                    dms.Write(buffer, 0, sizeRead);
                                    sizeRead = stream.Read(buffer, 0, bufferSize);

                                    if (dms.Length > 2 * 1024 * 1024) //防止下载超大文件
                                    {
                                        canRead = false;
                                        break;
                                    }

                                }
                                if (canRead)
                                {
                                    dms.Position = 0;
                                    sb = new StringBuilder(encoding.GetString(dms.ToArray()));
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // Errors reach the caller unchanged. The finally block aborts the request on both
                // success and failure.
                throw;
            }
            finally
            {
                if (req != null)
                {
                    req.Abort();
                    req = null;
                }
            }
            // Null when the body passed the size limit; otherwise the decoded text.
            return sb;
        }

        public static string Download(string requestUrl,string fileName,ProgressBar pbar)
        {
            string tips = "";
            HttpWebRequest req = null;
            try
            {
                //设置远程连接，https用于HTTPS的连接
                if (requestUrl.StartsWith("https", StringComparison.OrdinalIgnoreCase))
                {
                    ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(CheckValidationResult);
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11;
                    req = WebRequest.Create(requestUrl) as HttpWebRequest;
                }
                else
                {
                    req = WebRequest.Create(requestUrl) as HttpWebRequest;
                }

                req.Method = "GET";
                req.ProtocolVersion = HttpVersion.Version11;
                req.KeepAlive = true;
                req.AllowAutoRedirect = true;
                // GetResponse throws a WebException for error status codes, and the outer catch
                // turns it into the returned message.
                HttpWebResponse res = (HttpWebResponse)req.GetResponse();
                try
                {
                    // ContentLength is -1 when the server sends no length, so the progress updates
                    // below require totalBytes > 0.
                    long totalBytes = res.ContentLength;
                    if (pbar != null)
                        pbar.Value = 0;
                    Application.DoEvents();
                    using (Stream st = res.GetResponseStream())
                    {
                        // FileMode.Create overwrites an existing file. Bytes already written stay
                        // on disk if a later read throws.
                        using (FileStream so = new FileStream(fileName, FileMode.Create))
                        {
                            long totalDownloadedByte = 0;
                            byte[] by = new byte[1024];
                            int osize = st.Read(by, 0, by.Length);
                            while (osize > 0)
                            {
                                totalDownloadedByte = osize + totalDownloadedByte;
                                // DoEvents runs on each pass so the form can repaint and the bar
                                // can move while this loop blocks the caller.
                                Application.DoEvents();
                                so.Write(by, 0, osize);
                                //进度条
                                if (pbar != null && totalBytes > 0)
                                {
                                    // Percentage of bytes received: 512,000 of 1,024,000 gives 50.
                                    pbar.Value = (int)(((float)totalDownloadedByte / (float)totalBytes) * 100);
                                }
                                osize = st.Read(by, 0, by.Length);
                                Application.DoEvents();
                            }
                        }
                    }
                }
                finally
                {
                    if (res != null)
                        res.Close();
                }
                // Reached only when the whole body was written without an exception.
                tips = "success";
            }
            catch (Exception e)
            {
                // Any failure, including opening the output file, becomes text starting with
                // "Download err:", so callers tell the outcomes apart by comparing with "success".
                tips= "Download err:" + e.Message;
            }
            finally{
                if (req != null)
                {
                    req = null;
                }
            }
            return tips;
        }

	}
}
