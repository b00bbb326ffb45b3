// Stand-in for the product's web site, on 127.0.0.1 only: usage
//   Site PORT FOLDER LOGFILE
// POST /u.php answers "ok" when both talviraversion and radiofiles are present and appends them to
// LOGFILE; any other request to u.php answers an error. GET serves the files of FOLDER (an
// UpdateList.xml and the files it lists).
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace Site
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]), args[1], args[2]);
            Console.WriteLine("listening on http://127.0.0.1:{0}/", args[0]);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        /// <summary>Starts answering on http://127.0.0.1:PORT/ on a background thread.</summary>
        public static HttpListener Start(int port, string folder, string logFile)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            System.Threading.Thread thread = new System.Threading.Thread(delegate ()
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = listener.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    Answer(context, folder, logFile);
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return listener;
        }

        private static void Answer(HttpListenerContext context, string folder, string logFile)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath.TrimStart('/');
            byte[] body;
            if (path.Equals("u.php"))
            {
                NameValueCollection form = new NameValueCollection();
                if (request.HttpMethod == "POST")
                {
                    using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    {
                        form = HttpUtility.ParseQueryString(reader.ReadToEnd());
                    }
                }
                if (form["talviraversion"] != null && form["radiofiles"] != null)
                {
                    File.AppendAllText(logFile, form["talviraversion"] + " " + form["radiofiles"] + Environment.NewLine);
                    body = Encoding.UTF8.GetBytes("ok");
                }
                else
                {
                    context.Response.StatusCode = 400;
                    body = Encoding.UTF8.GetBytes("error");
                }
            }
            else if (request.HttpMethod == "GET" && File.Exists(Path.Combine(folder, path)))
            {
                body = File.ReadAllBytes(Path.Combine(folder, path));
            }
            else
            {
                context.Response.StatusCode = 404;
                body = Encoding.UTF8.GetBytes("not found");
            }
            Console.WriteLine("{0} /{1} {2}", request.HttpMethod, path, context.Response.StatusCode);
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
