// Stand-in for the SMTP servers the jobs send mail through: listens on 127.0.0.1:<port> and stores each message as <folder>/<time>_<n>.eml.
// Usage: mono SmtpReceiver.exe [port, default 2525] [folder, default ./correos]. Prints "listening <port>" when ready.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpReceiver
{
    internal static class Program
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        private static string folder;
        private static int count;

        private static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2525;
            folder = Path.GetFullPath(args.Length > 1 ? args[1] : "correos");
            Directory.CreateDirectory(folder);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening " + port + " " + folder);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Latin1);
                StreamWriter writer = new StreamWriter(stream, Latin1) { NewLine = "\r\n", AutoFlush = true };
                string from = null;
                StringBuilder to = new StringBuilder();
                try
                {
                    writer.WriteLine("220 localhost SmtpReceiver");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string verb = (line.Length >= 4 ? line.Substring(0, 4) : line).ToUpperInvariant();
                        switch (verb)
                        {
                            case "EHLO":
                            case "HELO":
                                // EHLO gets a single 250 line that advertises no extensions, so a
                                // client that then sends AUTH or STARTTLS gets the 502 of the
                                // default case. A real server offering those commands would accept
                                // them.
                                writer.WriteLine("250 localhost");
                                break;
                            case "MAIL":
                                from = Argument(line);
                                to.Clear();
                                writer.WriteLine("250 OK");
                                break;
                            case "RCPT":
                                to.Append(to.Length > 0 ? ", " : "").Append(Argument(line));
                                writer.WriteLine("250 OK");
                                break;
                            case "DATA":
                                if (from == null || to.Length == 0) { writer.WriteLine("503 MAIL and RCPT first"); break; }
                                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                                string file = Store(reader, from, to.ToString());
                                Console.WriteLine("stored " + file);
                                writer.WriteLine("250 OK stored");
                                from = null;
                                to.Clear();
                                break;
                            case "RSET":
                                from = null;
                                to.Clear();
                                writer.WriteLine("250 OK");
                                break;
                            case "NOOP":
                                writer.WriteLine("250 OK");
                                break;
                            case "QUIT":
                                writer.WriteLine("221 Bye");
                                return;
                            default:
                                writer.WriteLine("502 Command not implemented");
                                break;
                        }
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        // The address between the angle brackets of "MAIL FROM:<a>" / "RCPT TO:<b>".
        private static string Argument(string line)
        {
            int colon = line.IndexOf(':');
            string value = colon < 0 ? "" : line.Substring(colon + 1).Trim();
            int open = value.IndexOf('<'), close = value.IndexOf('>');
            return open >= 0 && close > open ? value.Substring(open + 1, close - open - 1) : value;
        }

        // Reads the message up to the lone "." line (undoing dot-stuffing) and writes it with its envelope as X- headers;
        // the file appears under its final name only when complete.
        private static string Store(StreamReader reader, string from, string to)
        {
            StringBuilder message = new StringBuilder();
            message.Append("X-Envelope-From: ").Append(from).Append("\r\n");
            message.Append("X-Envelope-To: ").Append(to).Append("\r\n");
            string line;
            while ((line = reader.ReadLine()) != null && line != ".")
                message.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
            string name = DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + "_" + Interlocked.Increment(ref count);
            string temp = Path.Combine(folder, name + ".tmp");
            string file = Path.Combine(folder, name + ".eml");
            File.WriteAllText(temp, message.ToString(), Latin1);
            File.Move(temp, file);
            return file;
        }
    }
}
