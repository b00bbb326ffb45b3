/*
 * Drives FrmMain end to end through its grid and button handlers. A test points a grid row's URL
 * at a local Stream or an unused port, invokes the row's double-click handler and polls the status
 * label until it changes. The helpers wrap App's access to fields and handlers by name, so each
 * test reads as grid edits, clicks and asserts on labels, cells and data files. Each test runs
 * inside App.Run, and tests that need a live source keep a Stream open around the whole run so the
 * URL keeps answering.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace talviRa.Tests
{
    /// <summary>Play, stop, prev/next and volume through FrmMain and the WMP stand-in.</summary>
    public class PlayTests
    {
        private static Label Status(FrmMain form)
        {
            return App.Field<Label>(form, "lblPlayInfo");
        }

        private static void DoubleClick(FrmMain form, int row)
        {
            // Column 1 is always the clicked cell; only the row varies between calls.
            App.Call(form, "dataGridViewMain_CellDoubleClick", form, new DataGridViewCellEventArgs(1, row));
        }

        private static ModelPlayingRadioInfo Playing(FrmMain form)
        {
            return App.Field<ModelPlayingRadioInfo>(form, "_playingRadioInfo");
        }

        [Fact]
        public void PlayingAStationShowsItPlayingAndPutsItFirstInRecent()
        {
            using (Stream stream = new Stream())
            {
                App.Run(form =>
                {
                    DataGridViewRow row = App.Grid(form).Rows[3];
                    // Overwriting the URL cell sends this station to the local stream, so playing
                    // it needs no outside network.
                    row.Cells["colUrl"].Value = stream.Url;
                    DoubleClick(form, 3);

                    // Playing starts asynchronously, so the status is polled with WaitFor rather
                    // than read right after the double-click.
                    Assert.True(App.WaitFor(() => Status(form).Text == "正在播放"));
                    Assert.Equal(Constants.PLAY_STATUS_PLAYING, row.Cells["colPlayStatus"].Value);
                    Assert.NotNull(row.Cells["colPlay"].Value);
                    Assert.Equal(row.Cells["colName"].Value, App.Field<Label>(form, "lblPlayInfo2").Text);
                    // The recent list file is expected to be exactly a first line of 2 followed by
                    // this station's id.
                    Assert.Equal(new[] { "2", row.Cells["colId"].Value.ToString() }, File.ReadAllLines(App.DataFile("radiolist_0105.xml")));
                });
            }
        }

        [Fact]
        public void AStreamThatDoesNotAnswerFails()
        {
            App.Run(form =>
            {
                // The URL names a port from FreePort where no Stream listens, so the connection
                // finds nothing and the status must turn to the failure text.
                App.Grid(form).Rows[0].Cells["colUrl"].Value = "http://127.0.0.1:" + App.FreePort() + "/live";
                DoubleClick(form, 0);
                Assert.True(App.WaitFor(() => Status(form).Text == "播放失败"));
            });
        }

        [Fact]
        public void StopCountsThePlayAndLogsIt()
        {
            using (Stream stream = new Stream())
            {
                App.Run(form =>
                {
                    DataGridViewRow row = App.Grid(form).Rows[0];
                    row.Cells["colUrl"].Value = stream.Url;
                    DoubleClick(form, 0);
                    Assert.True(App.WaitFor(() => Status(form).Text == "正在播放"));
                    // A condition that never holds makes WaitFor run out its 1100 timeout, which
                    // lets at least one unit of play time build up; the colPlayTime >= 1 check
                    // below relies on this pause.
                    App.WaitFor(() => false, 1100);

                    // Clicking play while a station plays stops it, and the stopped text is set
                    // before the handler returns, so no polling is needed.
                    App.Handle(form, "btnPlay_Click");
                    Assert.Equal("播放停止", Status(form).Text);
                    Assert.Equal(1, row.Cells["colPlayCount"].Value);
                    Assert.True((int)row.Cells["colPlayTime"].Value >= 1);

                    string id = row.Cells["colId"].Value.ToString();
                    // radiosinfo.dat is read as little-endian Int32 values: the station id, the
                    // play count, then the play time in the same unit as colPlayTime.
                    using (BinaryReader info = new BinaryReader(File.OpenRead(App.DataFile("radiosinfo.dat"))))
                    {
                        Assert.Equal(int.Parse(id), info.ReadInt32());
                        Assert.Equal(1, info.ReadInt32());
                        Assert.Equal(row.Cells["colPlayTime"].Value, info.ReadInt32());
                    }
                    // pl.dat gets one line of the form id,count,time for the play just stopped.
                    Assert.Equal(new[] { id + ",1," + row.Cells["colPlayTime"].Value }, File.ReadAllLines(App.DataFile("pl.dat")));
                });
            }
        }

        [Fact]
        public void NextAndPrevPlayTheNeighbouringStations()
        {
            using (Stream stream = new Stream())
            {
                App.Run(form =>
                {
                    foreach (DataGridViewRow row in App.Grid(form).Rows)
                    {
                        row.Cells["colUrl"].Value = stream.Url;
                    }
                    // Ids are captured first so the neighbours of row 2 can be named: next moves
                    // to row 3, then two prevs go back through row 2 to row 1.
                    string[] ids = App.Column(form, "colId");
                    DoubleClick(form, 2);
                    App.Handle(form, "btnNext_Click");
                    Assert.Equal(ids[3], Playing(form).Id);
                    App.Handle(form, "btnPrev_Click");
                    App.Handle(form, "btnPrev_Click");
                    Assert.Equal(ids[1], Playing(form).Id);
                    // Only the last station's status is awaited; the switches before it are
                    // checked through the playing id alone.
                    Assert.True(App.WaitFor(() => Status(form).Text == "正在播放"));
                });
            }
        }

        [Fact]
        public void VolumeReachesThePlayerAndIsSavedOnClose()
        {
            App.Run(form =>
            {
                // Setting the knob's Volume property is enough to reach the player; no handler is
                // invoked by hand.
                App.Field<MyVoiceControl>(form, "myVoiceControl").Volume = 70;
                MyMediaPlayer player = App.Field<MyMediaPlayer>(form, "myMediaPlayer");
                Assert.Equal(70, App.Field<AxWMPLib.AxWindowsMediaPlayer>(player, "axWindowsMediaPlayer").settings.volume);
            });
            // Checked after App.Run returns, because the nVoice setting is written when the form
            // closes.
            Assert.Equal(70, App.Setting("nVoice"));
        }
    }
}
