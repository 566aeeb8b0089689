/*
 * Serves one download from a local HttpListener and checks that CNet.DownLoadFile returns the body
 * in a MemoryStream positioned at 0, with the name taken from the percent-encoded
 * Content-Disposition header. A second request gets a 404, for which the method returns null and
 * leaves the name as it was.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DralaDex;
using Xunit;

namespace Tests.Logic
{
    public class CNetTests
    {
        [Fact]
        public void DownLoadFile_GivesTheBodyAndTheAttachmentName_AndNullOnAnError()
        {
            // Binding port 0 lets the system choose a free port, and HttpListener prefixes need a
            // concrete port number.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            byte[] body = new byte[1000];
            new Random(7).NextBytes(body);
            Thread server = new Thread(() =>
            {
                try
                {
                    // Exactly two requests are served, one for each DownLoadFile call below.
                    for (int i = 0; i < 2; i++)
                    {
                        HttpListenerContext ctx = listener.GetContext();
                        if (ctx.Request.Url.AbsolutePath == "/photo")
                        {
                            // The file name is UTF-8 percent-encoded; the caller must receive it
                            // decoded, as 张三_110101.jpg.
                            ctx.Response.AddHeader("Content-Disposition", "attachment;filename=\"%E5%BC%A0%E4%B8%89_110101.jpg\"");
                            ctx.Response.OutputStream.Write(body, 0, body.Length);
                        }
                        else
                            ctx.Response.StatusCode = 404;
                        ctx.Response.Close();
                    }
                }
                catch (HttpListenerException) { }
            });
            // A background thread cannot keep the test process alive if it is still blocked.
            server.IsBackground = true;
            server.Start();
            try
            {
                string name = "";
                using (MemoryStream ms = new CNet().DownLoadFile("http://127.0.0.1:" + port + "/photo", ref name))
                {
                    Assert.Equal(body, ms.ToArray());
                    // Position 0 lets the caller read the stream from its start without seeking.
                    Assert.Equal(0, ms.Position);
                }
                Assert.Equal("张三_110101.jpg", name);

                string none = "";
                Assert.Null(new CNet().DownLoadFile("http://127.0.0.1:" + port + "/missing", ref none));
                Assert.Equal("", none);
            }
            finally
            {
                listener.Close();
                // Waits up to five seconds for the server thread to finish.
                server.Join(5000);
            }
        }
    }
}
