// Stands in for the school's campus management system (校园管理系统) that pcp_photo uploads
// photos to (pcp/up_photo.aspx) and downloads them from (pcp/down_photo.aspx).
// Usage: CampusServer.exe <port> <data folder>; it serves http://127.0.0.1:<port>/ only.
// The data folder holds users.txt ("user,password" a line), people.txt ("type,code,name" a line,
// type being the upload type the program sends: 1 学生照片, 2 教师照片) and photos/<code>.jpg;
// lines starting with "#" are notes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace CampusStub
{
    public class CampusServer
    {
        private readonly HttpListener _Listener = new HttpListener();
        private readonly string _Folder;

        public CampusServer(int port, string folder)
        {
            _Folder = folder;
            _Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public static void Main(string[] args)
        {
            CampusServer server = new CampusServer(int.Parse(args[0]), args.Length > 1 ? args[1] : ".");
            server.Start();
            Console.WriteLine("campus stand-in on http://127.0.0.1:" + args[0] + "/ (Ctrl+C ends it)");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            _Listener.Start();
            Thread t = new Thread(() =>
            {
                while (_Listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = _Listener.GetContext(); } catch { return; }
                    try { Serve(ctx); } catch { } finally { ctx.Response.Close(); }
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            _Listener.Close();
        }

        private void Serve(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.ToLower();
            var q = ctx.Request.QueryString;
            // The program's key: a number from the date, then its SN (tnn), cut to 16 characters.
            DateTime now = DateTime.Now;
            string key = (now.Hour + now.Day + now.Month + now.Year * 2).ToString() + q["tnn"];
            if (key.Length > 16) key = key.Substring(0, 16);
            string user = Decrypt(q["tnu"], key), pw = Decrypt(q["tnp"], key), code = Decrypt(q["tnc"], key);
            bool userOk = user != "" && ReadLines("users.txt").Exists(l => l.Length == 2 && l[0] == user && l[1] == pw);
            if (path.EndsWith("/pcp/up_photo.aspx"))
            {
                byte[] answer = Encoding.UTF8.GetBytes(Upload(ctx.Request, userOk, Decrypt(q["tnt"], key), code, Decrypt(q["tnl"], key)));
                ctx.Response.OutputStream.Write(answer, 0, answer.Length);
            }
            else if (path.EndsWith("/pcp/down_photo.aspx") && userOk && File.Exists(PhotoPath(code)))
            {
                string[] person = ReadLines("people.txt").Find(l => l.Length == 3 && l[1] == code);
                byte[] photo = File.ReadAllBytes(PhotoPath(code));
                ctx.Response.ContentType = "image/jpeg";
                ctx.Response.AddHeader("Content-Disposition", "attachment;filename=\"" + Uri.EscapeDataString(code + "_" + (person == null ? "" : person[2])) + "\"");
                ctx.Response.OutputStream.Write(photo, 0, photo.Length);
            }
            else
            {
                ctx.Response.StatusCode = 404;
            }
        }

        // Answers as the program reads them: 01 user, 02 nobody, 03 more than one, 04 name/size, 05 over 200K, 10 stored.
        private string Upload(HttpListenerRequest req, bool userOk, string type, string code, string length)
        {
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                req.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            if (!userOk) return "01";
            int found = ReadLines("people.txt").FindAll(l => l.Length == 3 && l[0] == type && l[1] == code).Count;
            if (found == 0) return "02";
            if (found > 1) return "03";
            // multipart/form-data: one part, its header, the photo, then "\r\n--boundary".
            string boundary = req.ContentType.Substring(req.ContentType.IndexOf("boundary=") + 9);
            string text = Encoding.GetEncoding("iso-8859-1").GetString(body);
            int start = text.IndexOf("\r\n\r\n") + 4, end = text.LastIndexOf("\r\n--" + boundary);
            if (start < 4 || end < start) return "00";
            Match name = Regex.Match(text.Substring(0, start), "filename=\"([^\"]*)\"");
            int size = end - start;
            if (size > 200 * 1024) return "05";
            if (Uri.UnescapeDataString(name.Groups[1].Value) != code || size.ToString() != length) return "04";
            Directory.CreateDirectory(Path.Combine(_Folder, "photos"));
            using (FileStream fs = File.Create(PhotoPath(code)))
            {
                fs.Write(body, start, size);
            }
            return "10";
        }

        private string PhotoPath(string code)
        {
            return Path.Combine(Path.Combine(_Folder, "photos"), code + ".jpg");
        }

        private List<string[]> ReadLines(string file)
        {
            List<string[]> lines = new List<string[]>();
            foreach (string line in File.ReadAllLines(Path.Combine(_Folder, file), Encoding.UTF8))
            {
                if (line.Trim() != "" && !line.StartsWith("#")) lines.Add(line.Trim().Split(','));
            }
            return lines;
        }

        // DES as the program's CPublic.Encryption does it: key byte i is the mean of key characters
        // 2i and 2i+1, IV zero, Base64. A '+' arrives as a space when the program left it unescaped (tnl).
        private static string Decrypt(string message, string key)
        {
            try
            {
                byte[] k16 = Encoding.UTF8.GetBytes(key), k = new byte[8];
                if (k16.Length != 16) return "";
                for (int i = 0; i < 8; i++) k[i] = (byte)((k16[i * 2] + k16[i * 2 + 1]) / 2);
                byte[] input = Convert.FromBase64String(message.Trim().Replace(' ', '+'));
                using (ICryptoTransform t = new DESCryptoServiceProvider().CreateDecryptor(k, new byte[8]))
                {
                    return Encoding.UTF8.GetString(t.TransformFinalBlock(input, 0, input.Length));
                }
            }
            catch
            {
                return "";
            }
        }
    }
}
