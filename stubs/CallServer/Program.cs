/*
 * Stand-in for the call server. Not the real server: it only speaks enough of its two links to
 * drive the adapter on one machine.
 *   CallServer.exe <port> <batch folder or files...>
 *     listens on ws://127.0.0.1:<port>/, answers the handshake the way WebSocket.Connect expects,
 *     sends each given batch file as one text frame and prints what the client sends.
 *   CallServer.exe post <url> <sessionId> <file>
 *     POSTs the batch file to a callback URL with a ClientSessionId header and prints the status.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CallServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 4 && args[0] == "post")
            {
                Console.WriteLine(Post(args[1], args[2], args[3]));
                return 0;
            }
            if (args.Length < 1)
            {
                Console.WriteLine("usage: CallServer.exe <port> <batch folder or files...> | post <url> <sessionId> <file>");
                return 1;
            }
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("Listening on ws://127.0.0.1:" + args[0] + "/");
            Run(listener, BatchFiles(args.Skip(1)), Console.WriteLine);
            return 0;
        }

        /// <summary>The files given, a folder standing for its *.xml files in name order.</summary>
        public static List<string> BatchFiles(IEnumerable<string> paths)
        {
            var files = new List<string>();
            foreach (var path in paths)
            {
                if (Directory.Exists(path))
                    files.AddRange(Directory.GetFiles(path, "*.xml").OrderBy(f => f));
                else
                    files.Add(path);
            }
            return files;
        }

        /// <summary>Serves one client after the other until the listener is stopped.</summary>
        public static void Run(TcpListener listener, List<string> batchFiles, Action<string> print)
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                using (client)
                {
                    try { Serve(client.GetStream(), batchFiles, print); }
                    catch (IOException ex) { print("link broken: " + ex.Message); }
                }
            }
        }

        public static void Serve(Stream stream, List<string> batchFiles, Action<string> print)
        {
            string line;
            while ((line = ReadLine(stream)) != "")
                print("< " + line);
            // One write: Connect reads the status line through a StreamReader, which swallows the
            // rest of whatever arrived with it.
            var reply = Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\n\r\n");
            stream.Write(reply, 0, reply.Length);
            // Frames sent at once could land in that StreamReader's buffer too.
            Thread.Sleep(500);
            foreach (var file in batchFiles)
            {
                SendText(stream, File.ReadAllText(file));
                print("sent " + file);
            }
            string text;
            while ((text = ReadFrame(stream)) != null)
                print("received: " + text);
            print("closed");
        }

        /// <summary>Reads one header line byte by byte, so no frame bytes are taken with it.</summary>
        static string ReadLine(Stream stream)
        {
            var sb = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) != '\n')
            {
                if (b < 0) throw new IOException("connection closed during the handshake");
                if (b != '\r') sb.Append((char)b);
            }
            return sb.ToString();
        }

        public static void SendText(Stream stream, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            var frame = new MemoryStream();
            frame.WriteByte(0x81); // FIN, text; a server does not mask
            if (data.Length < 126)
                frame.WriteByte((byte)data.Length);
            else if (data.Length < 65536)
            {
                frame.WriteByte(126);
                frame.WriteByte((byte)(data.Length >> 8));
                frame.WriteByte((byte)data.Length);
            }
            else
            {
                frame.WriteByte(127);
                for (int i = 7; i >= 0; i--)
                    frame.WriteByte((byte)((long)data.Length >> (8 * i)));
            }
            frame.Write(data, 0, data.Length);
            stream.Write(frame.ToArray(), 0, (int)frame.Length);
            stream.Flush();
        }

        /// <summary>Reads one client frame and unmasks it; null once the link is closed.</summary>
        static string ReadFrame(Stream stream)
        {
            byte[] head = Read(stream, 2);
            if (head == null || (head[0] & 0x0F) == 8)
                return null;
            long length = head[1] & 0x7F;
            int extra = length == 126 ? 2 : length == 127 ? 8 : 0;
            if (extra > 0)
            {
                byte[] ext = Read(stream, extra);
                if (ext == null) return null;
                length = 0;
                foreach (byte b in ext) length = (length << 8) | b;
            }
            byte[] mask = (head[1] & 0x80) != 0 ? Read(stream, 4) : null;
            byte[] data = Read(stream, (int)length);
            if (data == null) return null;
            for (int i = 0; mask != null && i < data.Length; i++)
                data[i] ^= mask[i % 4];
            return Encoding.UTF8.GetString(data);
        }

        static byte[] Read(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int done = 0, n; done < count; done += n)
            {
                n = stream.Read(buffer, done, count - done);
                if (n <= 0) return null;
            }
            return buffer;
        }

        /// <summary>POSTs a batch file with a ClientSessionId header (none if sessionId is empty) and returns the HTTP status.</summary>
        public static int Post(string url, string sessionId, string file)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            if (!string.IsNullOrEmpty(sessionId))
                request.Headers["ClientSessionId"] = sessionId;
            byte[] body = File.ReadAllBytes(file);
            using (var s = request.GetRequestStream())
                s.Write(body, 0, body.Length);
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                    return (int)response.StatusCode;
            }
            catch (WebException ex)
            {
                if (ex.Response == null) throw;
                return (int)((HttpWebResponse)ex.Response).StatusCode;
            }
        }
    }
}
