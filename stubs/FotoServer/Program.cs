// Stand-in for the product-photo web server: serves the files of a folder (the branch photo folder,
// planilla.configuracionciudades.directoriofoto) at http://127.0.0.1:<port>/<file name>, the URL the photo screens build.
// Usage: mono FotoServer.exe <folder> [port, default 8089]. Prints "listening <url>" when ready.
using System;
using System.IO;
using System.Net;

namespace FotoServer
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string folder = Path.GetFullPath(args.Length > 0 ? args[0] : "/tmp/bodega_fotos/");
            int port = args.Length > 1 ? int.Parse(args[1]) : 8089;
            Directory.CreateDirectory(folder);
            string prefix = "http://127.0.0.1:" + port + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("listening " + prefix + " " + folder);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Serve(context, folder);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("error " + ex.Message);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        // GET/HEAD /a/b.jpg answers <folder>/a/b.jpg; anything outside the folder or missing is 404.
        private static void Serve(HttpListenerContext context, string folder)
        {
            HttpListenerResponse response = context.Response;
            string method = context.Request.HttpMethod;
            if (method != "GET" && method != "HEAD")
            {
                response.StatusCode = 405;
                return;
            }
            string relative = Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/');
            string file = Path.GetFullPath(Path.Combine(folder, relative));
            bool inside = file.StartsWith(folder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.Ordinal);
            Console.WriteLine(method + " " + context.Request.Url.AbsolutePath + (inside && File.Exists(file) ? " 200" : " 404"));
            if (!inside || !File.Exists(file))
            {
                response.StatusCode = 404;
                return;
            }
            byte[] data = File.ReadAllBytes(file);
            response.ContentType = ContentType(Path.GetExtension(file));
            response.ContentLength64 = data.Length;
            if (method == "GET")
                response.OutputStream.Write(data, 0, data.Length);
        }

        private static string ContentType(string extension)
        {
            switch (extension.ToLowerInvariant())
            {
                case ".jpg":
                case ".jpeg": return "image/jpeg";
                case ".png": return "image/png";
                case ".gif": return "image/gif";
                case ".bmp": return "image/bmp";
                default: return "application/octet-stream";
            }
        }
    }
}
