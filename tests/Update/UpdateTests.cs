/*
 * Exercises the updater's CZip and Main: a zip round trip of a folder tree, the version check
 * against a one-shot local HTTP server, and counting and copying a file tree. The file tests each
 * work in a fresh temp folder that a finally block deletes. Non-public members of Main are reached
 * through reflection: WebSite and Version are set, then Test is invoked and NewVersion read back.
 * Nothing here touches the program's own folder.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using update;
using Xunit;

namespace Tests.Update
{
    public class UpdateTests
    {
        static string NewDir()
        {
            // A GUID name keeps runs apart and lets finally delete the whole tree at once.
            string dir = Path.Combine(Path.GetTempPath(), "upd_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static void Write(string path, string text)
        {
            // Creating the parent first lets callers write nested paths such as sub/b.txt in one
            // call.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        [Fact]
        public void CompressDire_ThenUnpackFiles_GivesTheTreeBack_AndAnUnreadableFileIsAnError()
        {
            string root = NewDir();
            try
            {
                // A folder name with a dot and a file name without one
                string src = Path.Combine(root, "src.v1");
                Write(Path.Combine(src, "a.txt"), "alpha");
                Write(Path.Combine(src, "sub", "b.txt"), "beta");
                Write(Path.Combine(src, "README"), "readme");
                string zip = Path.Combine(root, "update.zip");
                // A target folder without the closing separator
                string outDir = Path.Combine(root, "out");

                CZip cz = new CZip();
                cz.CompressDire(src, zip);
                // The target folder does not exist yet and has no closing separator; the call is
                // expected to create it and report true.
                Assert.True(cz.UnpackFiles(zip, outDir, null));

                Assert.Equal("alpha", File.ReadAllText(Path.Combine(outDir, "a.txt")));
                Assert.Equal("beta", File.ReadAllText(Path.Combine(outDir, "sub", "b.txt")));
                Assert.Equal("readme", File.ReadAllText(Path.Combine(outDir, "README")));
                // Exactly three files means the archive added nothing, such as folder entries
                // turned into files.
                Assert.Equal(3, Directory.GetFiles(outDir, "*", SearchOption.AllDirectories).Length);

                // A file that cannot be read is an error, not a file left out of the archive
                using (new FileStream(Path.Combine(src, "a.txt"), FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    // FileShare.None blocks every other open of a.txt, so reading it fails and
                    // CompressDire is expected to throw an IOException subclass.
                    Assert.ThrowsAny<IOException>(() => cz.CompressDire(src, zip));
                }
            }
            finally { Directory.Delete(root, true); }
        }

        [Theory]
        [InlineData("1.2.3.3", true)]
        [InlineData("1.2.3.4", false)]
        [InlineData("1.2.4.0", false)]
        public void Test_ShowsTheLogOnlyForANewerVersion(string running, bool newer)
        {
            int port;
            // Binding to port 0 lets the system pick a free port; the probe is stopped at once so
            // HttpListener can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string asked = null;
            // The server thread answers exactly one request and records its path; closing the
            // listener while GetContext waits raises HttpListenerException, which ends the thread
            // quietly.
            Thread server = new Thread(() =>
            {
                try
                {
                    HttpListenerContext ctx = listener.GetContext();
                    asked = ctx.Request.Url.AbsolutePath;
                    // Version line first, then notes with a blank line between them; the expected
                    // result drops the blank line, joins lines with CRLF and puts a dashed line
                    // after the version.
                    byte[] body = Encoding.UTF8.GetBytes("1.2.3.4\nfix one\n\nfix two\n");
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                }
                catch (HttpListenerException) { }
            });
            // A background thread cannot keep the test process alive if no request ever comes.
            server.IsBackground = true;
            server.Start();
            try
            {
                using (Main main = new Main(new string[0]))
                {
                    Type t = typeof(Main);
                    BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;
                    // The site is given without a trailing slash; the request must still reach
                    // /client/update.txt.
                    t.GetProperty("WebSite", bf).SetValue(main, "http://127.0.0.1:" + port);
                    t.GetProperty("Version", bf).SetValue(main, running);

                    string res = (string)t.GetMethod("Test", bf).Invoke(main, null);

                    Assert.Equal("/client/update.txt", asked);
                    if (newer)
                    {
                        Assert.Equal("1.2.3.4\r\n-------------------------------------\r\nfix one\r\nfix two", res);
                        Assert.Equal("1.2.3.4", t.GetProperty("NewVersion", bf).GetValue(main));
                    }
                    else
                    {
                        Assert.Equal("", res);
                        Assert.Equal("", t.GetProperty("NewVersion", bf).GetValue(main));
                    }
                }
            }
            finally
            {
                // Close unblocks GetContext if Test never called, and Join waits at most 5 seconds
                // for the thread.
                listener.Close();
                server.Join(5000);
            }
        }

        [Fact]
        public void FileCountAndUpdate_CopyATreeOverAnother()
        {
            string root = NewDir();
            try
            {
                string src = Path.Combine(root, "update");
                string dst = Path.Combine(root, "prog");
                Write(Path.Combine(src, "a.txt"), "new a");
                Write(Path.Combine(src, "Thumbs.db"), "skip");
                Write(Path.Combine(src, "lib", "c.txt"), "new c");
                Write(Path.Combine(dst, "a.txt"), "old a");
                Write(Path.Combine(dst, "keep.txt"), "keep");

                using (Main main = new Main(new string[0]))
                {
                    // FileCount counts Thumbs.db as well, giving 3.
                    int count = main.FileCount(src);
                    Assert.Equal(3, count);
                    int index = 0;
                    // index advances once per file visited (3), while the return value counts only
                    // files copied (2), since Thumbs.db is skipped.
                    int copied = main.Update(src, dst + "/", ref index, count);
                    Assert.Equal(2, copied);
                    Assert.Equal(3, index);
                }
                Assert.Equal("new a", File.ReadAllText(Path.Combine(dst, "a.txt")));
                Assert.Equal("new c", File.ReadAllText(Path.Combine(dst, "lib", "c.txt")));
                // Files only in the target stay, so Update overlays the tree rather than mirroring
                // it.
                Assert.Equal("keep", File.ReadAllText(Path.Combine(dst, "keep.txt")));
                Assert.False(File.Exists(Path.Combine(dst, "Thumbs.db")));
            }
            finally { Directory.Delete(root, true); }
        }
    }
}
