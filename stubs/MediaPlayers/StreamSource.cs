// Stand-in, not the real player: reads a media source on a worker thread (a local file, an http
// URL or a plain TCP connection) without decoding it, and tells its owner whether the source
// answered, when it ended, and the bit rate of what was read. Callbacks run on the thread that
// called Start, through its SynchronizationContext.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MediaPlayers
{
    internal class StreamSource
    {
        private readonly Func<Stream> _open;
        private readonly SynchronizationContext _context;
        private volatile bool _stopped;
        private long _bytes;
        private DateTime _started;

        public event EventHandler Opened;
        public event EventHandler Failed;
        public event EventHandler Ended;

        private StreamSource(Func<Stream> open)
        {
            _open = open;
            _context = SynchronizationContext.Current;
        }

        /// <summary>A local file or an http URL, as the WMP control takes them.</summary>
        public static StreamSource ForUrl(string url)
        {
            return new StreamSource(delegate
            {
                if (File.Exists(url))
                {
                    return File.OpenRead(url);
                }
                WebRequest request = WebRequest.Create(url);
                request.Timeout = 10000;
                return request.GetResponse().GetResponseStream();
            });
        }

        /// <summary>A TCP connection to the host and port of an rtsp:// URL (554 when none is given).</summary>
        public static StreamSource ForRtsp(string url)
        {
            return new StreamSource(delegate
            {
                Uri uri = new Uri(url);
                TcpClient client = new TcpClient();
                client.Connect(uri.Host, uri.Port > 0 ? uri.Port : 554);
                return client.GetStream();
            });
        }

        /// <summary>Bits per second of what was read since the source opened.</summary>
        public int BitRate
        {
            get
            {
                double seconds = (DateTime.Now - _started).TotalSeconds;
                return seconds > 0 ? (int)(Interlocked.Read(ref _bytes) * 8 / seconds) : 0;
            }
        }

        public void Start()
        {
            Thread thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            _stopped = true;
        }

        private void Run()
        {
            Stream stream;
            try
            {
                stream = _open();
            }
            catch (Exception)
            {
                Raise(Failed);
                return;
            }
            using (stream)
            {
                _started = DateTime.Now;
                Raise(Opened);
                byte[] buffer = new byte[8192];
                try
                {
                    int read;
                    while (!_stopped && (read = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        Interlocked.Add(ref _bytes, read);
                    }
                }
                catch (IOException)
                {
                }
            }
            Raise(Ended);
        }

        private void Raise(EventHandler handler)
        {
            if (_stopped || handler == null)
            {
                return;
            }
            if (_context != null)
            {
                _context.Post(delegate { if (!_stopped) handler(this, EventArgs.Empty); }, null);
            }
            else
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
