// Stand-in for the catalog update server, which cannot be had here. It speaks the protocol that
// Program.PrepareCatalog reads: "/" answers HEAD and GET with the file list as XML, and each listed
// file is served at /{FolderName}/{FileName}. Bound to 127.0.0.1; usage: CatalogUpdateServer [port]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

using BELLANIX.JALBEVAN.CatalogData;

namespace BELLANIX.JALBEVAN.CatalogUpdateServer
{
    public class CatalogUpdateServer
    {
        public const string FolderName = "Catalog";

        readonly string _folder;
        readonly HttpListener _listener = new HttpListener();

        /// <summary>
        /// Serves the files under folder (made by the build beside the exe: TemplatePDF/*.pdf).
        /// </summary>
        public CatalogUpdateServer(string folder, int port)
        {
            _folder = folder;
            _listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? Convert.ToInt32(args[0]) : 8765;
            var server = new CatalogUpdateServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FolderName), port);
            server.Start();
            Console.WriteLine("Catalog update server stand-in at http://127.0.0.1:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Makes CatalogData.cdb with the project's own scripts when it is missing or older than the
        /// CatalogData assembly (an unchanged catalog keeps its timestamp), then starts listening.
        /// </summary>
        public void Start()
        {
            string cdb = Path.Combine(_folder, "CatalogData.cdb");
            if (!File.Exists(cdb) || File.GetLastWriteTimeUtc(cdb) < File.GetLastWriteTimeUtc(typeof(UpdatableCatalogDataSet).Assembly.Location))
            {
                Directory.CreateDirectory(_folder);
                File.Delete(cdb);
                using (new UpdatableCatalogDataSet(cdb, true)) { }
            }

            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Close();
        }

        void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return; // Stopped
                }

                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.Message);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        void Answer(HttpListenerContext context)
        {
            string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
            byte[] body = null;

            if (path == "/")
            {
                context.Response.ContentType = "text/xml";
                body = Encoding.UTF8.GetBytes(FileList().ToString());
            }
            else if (path.StartsWith("/" + FolderName + "/"))
            {
                string file = Path.GetFullPath(Path.Combine(_folder, path.Substring(FolderName.Length + 2)));
                if (file.StartsWith(Path.GetFullPath(_folder) + Path.DirectorySeparatorChar) && File.Exists(file))
                    body = File.ReadAllBytes(file);
            }

            if (body == null)
            {
                context.Response.StatusCode = 404;
                return;
            }

            context.Response.ContentLength64 = body.Length;
            if (context.Request.HttpMethod != "HEAD")
                context.Response.OutputStream.Write(body, 0, body.Length);
        }

        /// <summary>
        /// FileName is relative with "/", Length the size and LastWriteTimeUtc_Binary the file's UTC
        /// time cut to whole seconds (the client's file system may keep less than ticks).
        /// </summary>
        XElement FileList()
        {
            var files = new DirectoryInfo(_folder).GetFiles("*", SearchOption.AllDirectories).OrderBy(f => f.FullName, StringComparer.Ordinal);

            return new XElement("CatalogUpdate",
                new XElement("FolderName", FolderName),
                new XElement("Files", files.Select(f => new XElement("File",
                    new XAttribute("FileName", f.FullName.Substring(_folder.TrimEnd(Path.DirectorySeparatorChar).Length + 1).Replace(Path.DirectorySeparatorChar, '/')),
                    new XAttribute("Length", f.Length),
                    new XAttribute("LastWriteTimeUtc_Binary", new DateTime(f.LastWriteTimeUtc.Ticks - f.LastWriteTimeUtc.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc).ToBinary())))));
        }
    }
}
