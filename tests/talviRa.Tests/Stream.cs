/*
 * Serves an endless audio response on a loopback port chosen by the system. A background thread
 * accepts connections and gives each one its own thread, which skips the request headers, writes
 * an HTTP 200 audio/mpeg header and then writes 1000 zero bytes every 50 ms until the client goes
 * away. Dispose stops the listener, which ends the accept loop.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace talviRa.Tests
{
    /// <summary>An endless http audio stream on a loopback port: a header, then a chunk every 50 ms.</summary>
    internal sealed class Stream : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port; Url reads the chosen one after Start.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);

        public Stream()
        {
            _listener.Start();
            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public string Url
        {
            get { return "http://127.0.0.1:" + ((IPEndPoint)_listener.LocalEndpoint).Port + "/live"; }
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    // Once the listener stops, AcceptTcpClient throws a SocketException, which
                    // ends this loop.
                    TcpClient client = _listener.AcceptTcpClient();
                    new Thread(() => Send(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
            }
        }

        private static void Send(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream);
                    // Reads request lines up to the blank line that ends the headers.
                    while (reader.ReadLine().Length > 0)
                    {
                    }
                    byte[] header = System.Text.Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: audio/mpeg\r\n\r\n");
                    stream.Write(header, 0, header.Length);
                    byte[] chunk = new byte[1000];
                    // Writing throws IOException once the client disconnects, and that exception
                    // ends this thread.
                    while (true)
                    {
                        stream.Write(chunk, 0, chunk.Length);
                        Thread.Sleep(50);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        public void Dispose()
        {
            _listener.Stop();
        }
    }
}
