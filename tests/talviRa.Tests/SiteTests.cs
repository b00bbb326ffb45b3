/*
 * Runs FrmMain's usage upload and auto-update against a local HTTP site started per test instance
 * on a free port, serving a temp folder and logging uploads to u.log. The constructor starts the
 * site and Dispose closes it and deletes the folder, so each test gets its own site. The upload
 * test seeds pl.dat before the form starts and checks how SendUserInfo empties tmp. The update
 * test writes a server UpdateList.xml with Serve, points the installed list at the site and calls
 * ThreadProcAutoUpdate directly.
 */
using System;
using System.IO;
using System.Net;
using Xunit;

namespace talviRa.Tests
{
    /// <summary>Usage upload and auto-update against the site stand-in on a loopback port.</summary>
    public class SiteTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "talviRaSite" + Guid.NewGuid().ToString("N"));
        private readonly string _log;
        /// <summary>
        /// Picked once per instance; the site listens on this port for the instance's lifetime.
        /// </summary>
        private readonly int _port = App.FreePort();
        private readonly HttpListener _site;

        public SiteTests()
        {
            Directory.CreateDirectory(_folder);
            _log = Path.Combine(_folder, "u.log");
            _site = Site.Program.Start(_port, _folder, _log);
        }

        public void Dispose()
        {
            _site.Close();
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void UploadSendsEarlierPlaysAndKeepsWhatCouldNotBeSent()
        {
            App.Run(form =>
            {
                // the start moved pl.dat into tmp\
                Assert.False(File.Exists(App.DataFile("pl.dat")));
                // The seeded line is expected unchanged, CRLF included, in one of the tmp files.
                Assert.Contains(Directory.GetFiles(App.DataFile("tmp")), f => File.ReadAllText(f) == "1,3,120\r\n");

                App.Setting("server", "127.0.0.1:" + _port);
                // With the server setting aimed at the site, the upload succeeds, each tmp file is
                // removed, and the site log ends with the uploaded text.
                App.Call(form, "SendUserInfo");
                Assert.Empty(Directory.GetFiles(App.DataFile("tmp")));
                Assert.EndsWith(" 1,3,120" + Environment.NewLine, File.ReadAllText(_log));

                File.WriteAllText(App.DataFile(@"tmp/2.dat"), "2,1,5\r\n");
                // A port with no site makes the upload fail, and the unsent file stays for a later
                // try.
                App.Setting("server", "127.0.0.1:" + App.FreePort());
                App.Call(form, "SendUserInfo");
                Assert.True(File.Exists(App.DataFile(@"tmp/2.dat")));
            }, "0101", () => File.WriteAllText(App.DataFile("pl.dat"), "1,3,120\r\n"));
        }

        /// <summary>
        /// Makes the site offer talviRa.exe at the given version with matching content, rewrites
        /// the installed UpdateList.xml so that its update address points at the given port, and
        /// sets Temp to the site folder.
        /// </summary>
        private void Serve(string version, int port)
        {
            File.WriteAllText(Path.Combine(_folder, "UpdateList.xml"),
                "<AutoUpdater><Url>http://127.0.0.1:" + port + "/</Url><Application applicationId=\"talviRa\" />"
                + "<Files><File Name=\"talviRa.exe\" Ver=\"" + version + "\" /></Files></AutoUpdater>");
            File.WriteAllText(Path.Combine(_folder, "talviRa.exe"), "new build " + version);
            string installed = Path.Combine(Constants.CURRENT_DATA_DIR, "UpdateList.xml");
            File.WriteAllText(installed, File.ReadAllText(installed).Replace("http://updates.example/update/", "http://127.0.0.1:" + port + "/"));
            Environment.SetEnvironmentVariable("Temp", _folder);
        }

        [Fact]
        public void UpdateDownloadsNewerFilesOnly()
        {
            string update = Path.Combine(Constants.CURRENT_DATA_DIR, "update");
            App.Run(form =>
            {
                // 1.0.0 matches the installed version, so nothing is downloaded and no update
                // folder is created.
                Serve("1.0.0", _port);
                App.Call(form, "ThreadProcAutoUpdate");
                Assert.False(Directory.Exists(update));

                Serve("1.0.1", _port);
                App.Call(form, "ThreadProcAutoUpdate");
                // A newer version brings down both the file and the new UpdateList.xml into the
                // update folder.
                Assert.Equal("new build 1.0.1", File.ReadAllText(Path.Combine(update, "talviRa.exe")));
                Assert.Contains("1.0.1", File.ReadAllText(Path.Combine(update, "UpdateList.xml")));

                // a listed file that the site lacks fails the update and leaves no update folder
                Serve("1.0.2", _port);
                File.Delete(Path.Combine(_folder, "talviRa.exe"));
                App.Call(form, "ThreadProcAutoUpdate");
                Assert.False(Directory.Exists(update));
            });

            // a site that sends the files without their length
            App.Run(form =>
            {
                int port = App.FreePort();
                // The using block disposes the listener, which closes it and releases the port.
                using (ServeChunked(port))
                {
                    Serve("1.0.1", port);
                    App.Call(form, "ThreadProcAutoUpdate");
                    Assert.Equal("new build 1.0.1", File.ReadAllText(Path.Combine(update, "talviRa.exe")));
                }
            });
        }

        /// <summary>Serves the folder's files chunked, so a response carries no Content-Length.</summary>
        private HttpListener ServeChunked(int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // Requests are served one at a time on a background thread until GetContext throws
            // after the listener closes; that exception ends the loop silently.
            new System.Threading.Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        // The request path, without its leading slash, names a file in the site
                        // folder.
                        byte[] body = File.ReadAllBytes(Path.Combine(_folder, context.Request.Url.AbsolutePath.TrimStart('/')));
                        // With SendChunked set, the response carries no Content-Length, which is
                        // the case under test.
                        context.Response.SendChunked = true;
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
            return listener;
        }
    }
}
