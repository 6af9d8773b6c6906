// Stand-in for the loyalty-points web service "Mis Puntos": answers POST <url>/acreditar (the form MisPuntosProxy sends),
// appends each credit as one JSON line to a file and replies 200 {"acreditado":true,"id":n}; a credit without documento or puntos gets 400.
// Usage: mono MisPuntos.exe [file, default ./mispuntos.jsonl] [port, default 8090]. Prints "listening <url>" when ready.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace MisPuntos
{
    internal static class Program
    {
        private static readonly string[] Campos = { "documento", "puntos", "cajero", "cliente", "sucursal", "tipodocumento", "concepto" };

        private static void Main(string[] args)
        {
            string file = Path.GetFullPath(args.Length > 0 ? args[0] : "mispuntos.jsonl");
            int port = args.Length > 1 ? int.Parse(args[1]) : 8090;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            int id = File.Exists(file) ? File.ReadAllLines(file).Length : 0;
            string prefix = "http://127.0.0.1:" + port + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("listening " + prefix + " " + file);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    id = Serve(context, file, id);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("error " + ex.Message);
                    context.Response.Abort();
                }
            }
        }

        private static int Serve(HttpListenerContext context, string file, int id)
        {
            HttpListenerRequest request = context.Request;
            int status;
            string answer;
            if (request.HttpMethod != "POST" || !request.Url.AbsolutePath.TrimEnd('/').EndsWith("/acreditar"))
            {
                status = 404;
                answer = "{\"error\":\"ruta desconocida\"}";
            }
            else
            {
                string body;
                using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                NameValueCollection datos = HttpUtility.ParseQueryString(body, Encoding.UTF8);
                if (string.IsNullOrEmpty(datos["documento"]) || string.IsNullOrEmpty(datos["puntos"]))
                {
                    status = 400;
                    answer = "{\"acreditado\":false,\"error\":\"faltan documento o puntos\"}";
                }
                else
                {
                    id++;
                    StringBuilder linea = new StringBuilder("{\"id\":" + id + ",\"fecha\":\"" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + "\"");
                    foreach (string campo in Campos)
                        linea.Append(",\"").Append(campo).Append("\":\"").Append(HttpUtility.JavaScriptStringEncode(datos[campo] ?? "")).Append('"');
                    File.AppendAllText(file, linea.Append("}\n").ToString(), new UTF8Encoding(false));
                    status = 200;
                    answer = "{\"acreditado\":true,\"id\":" + id + "}";
                }
            }
            Console.WriteLine(request.HttpMethod + " " + request.Url.AbsolutePath + " " + status);
            byte[] data = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
            return id;
        }
    }
}
