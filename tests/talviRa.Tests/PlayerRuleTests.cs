/*
 * Exercises MyMediaPlayer, MyVoiceControl and AppUpdater directly, without FrmMain. The player
 * tests subscribe to StateChangeEvent through Watch and assert on the recorded sequence of states:
 * contacting first, playing later, stopped after Stop, and failed for an unreachable URL, with the
 * URL scheme choosing _mediaType. The knob test clicks the slider and the end buttons by handler
 * name and checks both Volume and the ball panel's pixel position. The update test writes two
 * small XML lists to a temp folder and compares the count and the entries that CheckForUpdate
 * returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Common;
using Xunit;

namespace talviRa.Tests
{
    /// <summary>The rules of MyMediaPlayer, MyVoiceControl and AppUpdater.CheckForUpdate.</summary>
    public class PlayerRuleTests
    {
        /// <summary>
        /// Records each state the player raises, in order, into a list the test can poll; it is
        /// attached before Play so that the first CONTACTING state is caught.
        /// </summary>
        private static List<int> Watch(MyMediaPlayer player)
        {
            List<int> states = new List<int>();
            player.StateChangeEvent += (sender, e) => states.Add(e.State);
            return states;
        }

        [Fact]
        public void HttpGoesToWmpAndItsStatesAreTranslated()
        {
            using (Stream stream = new Stream())
            using (MyMediaPlayer player = new MyMediaPlayer())
            {
                List<int> states = Watch(player);
                // Bandwidth reads 0 before anything has played and again after Stop.
                Assert.Equal(0, player.GetBandwidth());
                player.Play(stream.Url);
                Assert.True(App.WaitFor(() => states.Contains(MyMediaPlayerState.PLAYING)));
                Assert.Equal(MyMediaPlayerState.CONTACTING, states[0]);
                // An http URL selects media type "1".
                Assert.Equal("1", App.Field<string>(player, "_mediaType"));
                Assert.True(App.WaitFor(() => player.GetBandwidth() > 0));

                player.Stop();
                // Stop raises STOPPED before it returns, so the last recorded state is checked
                // without waiting.
                Assert.Equal(MyMediaPlayerState.STOPPED, states[states.Count - 1]);
                Assert.Equal(0, player.GetBandwidth());

                // The same player is reused on a port with no listener to reach FAILED.
                player.Play("http://127.0.0.1:" + App.FreePort() + "/none");
                Assert.True(App.WaitFor(() => states[states.Count - 1] == MyMediaPlayerState.FAILED));
            }
        }

        [Fact]
        public void RtspGoesToRealAudio()
        {
            // The listener never reads or replies; it only gives the rtsp URL a port that accepts
            // connections, and the test still expects PLAYING.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            using (MyMediaPlayer player = new MyMediaPlayer())
            {
                List<int> states = Watch(player);
                player.Play("rtsp://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port + "/live");
                // An rtsp URL selects media type "2", already set when Play returns.
                Assert.Equal("2", App.Field<string>(player, "_mediaType"));
                Assert.True(App.WaitFor(() => states.Contains(MyMediaPlayerState.PLAYING)));
                Assert.Equal(MyMediaPlayerState.CONTACTING, states[0]);
                player.Stop();
                Assert.Equal(MyMediaPlayerState.STOPPED, states[states.Count - 1]);
            }
            server.Stop();
        }

        [Fact]
        public void VoiceControlTurnsKnobPositionIntoVolumeAndBack()
        {
            using (Form host = new Form())
            {
                MyVoiceControl voice = new MyVoiceControl();
                host.Controls.Add(voice);
                host.Show();
                List<int> raised = new List<int>();
                voice.VolumChangeEvent += (sender, e) => raised.Add(e.Volum);
                Panel ball = App.Field<Panel>(voice, "pnlVoiceBall");

                // A click at x=30 puts the ball's left edge at 30 and sets volume 50; the max and
                // min buttons below show that the ball travels from 0 to 61.
                App.Call(voice, "pnlSliderBar_MouseClick", voice, new MouseEventArgs(MouseButtons.Left, 1, 30, 5, 0));
                Assert.Equal(50, voice.Volume);
                Assert.Equal(30, ball.Left);

                App.Call(voice, "btnVoiceMax_Click", voice, EventArgs.Empty);
                Assert.Equal(61, ball.Left);
                App.Call(voice, "btnVoiceMin_Click", voice, EventArgs.Empty);
                Assert.Equal(0, ball.Left);
                // a click past the knob's range, before the right end, is full volume
                App.Call(voice, "pnlSliderBar_MouseClick", voice, new MouseEventArgs(MouseButtons.Left, 1, 65, 5, 0));
                Assert.Equal(100, voice.Volume);
                Assert.Equal(61, ball.Left);
                // Each of the four changes raises VolumChangeEvent once, in order, including the
                // changes made by the max and min buttons.
                Assert.Equal(new[] { 50, 100, 0, 100 }, raised);
            }
        }

        [Fact]
        public void CheckForUpdateCountsNewerAndMissingFiles()
        {
            // A new folder under the temp path keeps runs apart; it is deleted at the end of the
            // test.
            string dir = Path.Combine(Path.GetTempPath(), "talviRaUpdate" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Writes an update list with the given File entries into the folder and returns its
            // path.
            Func<string, string, string> list = (name, entries) =>
            {
                string path = Path.Combine(dir, name);
                File.WriteAllText(path, "<AutoUpdater><Files>" + entries + "</Files></AutoUpdater>");
                return path;
            };
            string server = list("server.xml", "<File Name=\"talviRa.exe\" Ver=\"1.0.10\" /><File Name=\"data/radios.dat\" Ver=\"1.0.0\" /><File Name=\"MediaPlayers.dll\" Ver=\"2.0\" />");
            string local = list("local.xml", "<File Name=\"talviRa.exe\" Ver=\"1.0.9\" /><File Name=\"data/radios.dat\" Ver=\"1.0.0\" />");

            Hashtable files;
            // talviRa.exe counts as newer (1.0.10 against 1.0.9, so not a plain text comparison)
            // and MediaPlayers.dll is missing locally, while radios.dat matches; that gives 2 name
            // and version pairs under keys 0 and 1.
            Assert.Equal(2, new AppUpdater().CheckForUpdate(server, local, out files));
            Assert.Equal(new[] { "talviRa.exe", "1.0.10" }, (string[])files[0]);
            Assert.Equal(new[] { "MediaPlayers.dll", "2.0" }, (string[])files[1]);

            // A local list that does not exist makes all 3 server files count.
            Assert.Equal(3, new AppUpdater().CheckForUpdate(server, Path.Combine(dir, "none.xml"), out files));
            // Identical lists give 0.
            Assert.Equal(0, new AppUpdater().CheckForUpdate(local, local, out files));
            Directory.Delete(dir, true);
        }
    }
}
