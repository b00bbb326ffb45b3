/*
 * Drives the station dialog and the rating menu from FrmMain and checks the data files they write.
 * Dialogs are filled as they appear through App.WhenShown, which is set up before the handler that
 * opens them runs, and Fill types a name and URL and clicks OK. Records are read back with
 * App.Record and compared by their comma-separated start.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace talviRa.Tests
{
    /// <summary>The station dialog (add, refuse, edit) and rating, through FrmMain.</summary>
    public class StationTests
    {
        /// <summary>
        /// PerformClick runs the dialog's own check and save, the same way a user's click would.
        /// </summary>
        private static void Fill(Form dialog, string name, string url)
        {
            App.Field<TextBox>(dialog, "txtName").Text = name;
            App.Field<TextBox>(dialog, "txtUrl").Text = url;
            App.Field<Button>(dialog, "btnOK").PerformClick();
        }

        [Fact]
        public void AddingAStationSavesItAsAUserStationInTheList()
        {
            App.Run(form =>
            {
                // an empty name is refused and the dialog stays open
                FrmStationInfo empty = new FrmStationInfo("0102");
                empty.Show();
                // The refusal box is closed as soon as it appears, so btnOK_Click can return.
                App.WhenShown("MessageBoxForm", box => box.Close());
                App.Handle(empty, "btnOK_Click");
                Assert.True(empty.Visible);
                Assert.False(File.Exists(App.DataFile("userradios.dat")));
                empty.Close();

                // List 0102 is opened first so the new station lands in it.
                App.Open(form, "0102");
                App.WhenShown("FrmStationInfo", dialog => Fill(dialog, "本地台", "http://127.0.0.1/local"));
                App.Handle(form, "menuItemRadioListAdd_Click");

                // The first user station gets id 100001.
                Assert.StartsWith("100001,本地台,", App.Record("userradios.dat", 0));
                // the text padded to 1998 bytes, then the line break alone
                Assert.Equal(1998 + 2, new FileInfo(App.DataFile("userradios.dat")).Length);
                Assert.Equal(new[] { "2", "1,100001" }, File.ReadAllLines(App.DataFile("radiolist_0102.xml")));
                Assert.Equal(new[] { "中国之声", "本地台" }, App.Column(form, "colName"));
            });
        }

        [Fact]
        public void EditingAStationRewritesItsRecordInPlace()
        {
            App.Run(form =>
            {
                long length = new FileInfo(App.DataFile("radios.dat")).Length;
                App.Select(form, "2");
                App.WhenShown("FrmStationInfo", dialog => Fill(dialog, "音乐之声二", "http://127.0.0.1/music"));
                App.Handle(form, "menuItemRadioListEdit_Click");

                // Records have a fixed length, so the file size stays the same and the next
                // record, id 3, is left untouched.
                Assert.Equal(length, new FileInfo(App.DataFile("radios.dat")).Length);
                Assert.StartsWith("2,音乐之声二,音乐,普通话,中国,北京,北京,http://127.0.0.1/music,", App.Record("radios.dat", 1));
                Assert.StartsWith("3,上海新闻广播,", App.Record("radios.dat", 2));
                Assert.Equal("音乐之声二", App.Grid(form).SelectedRows[0].Cells["colName"].Value);
            });
        }

        [Fact]
        public void RatingAStationStoresItsComment()
        {
            App.Run(form =>
            {
                App.Select(form, "3");
                // Item 3 of the comment menu is the three-star rating.
                ToolStripItem three = App.Field<ToolStripMenuItem>(form, "menuItemComment").DropDownItems[3];
                App.Call(form, "menuItemComment_Click", three, EventArgs.Empty);

                Assert.Equal("★★★", App.Grid(form).SelectedRows[0].Cells["colComment"].Value);
                using (BinaryReader info = new BinaryReader(File.OpenRead(App.DataFile("radiosinfo.dat"))))
                {
                    // radiosinfo.dat then holds one record of four Int32 values: id 3, count 0,
                    // time 0 and rating 3.
                    Assert.Equal(new[] { 3, 0, 0, 3 }, new[] { info.ReadInt32(), info.ReadInt32(), info.ReadInt32(), info.ReadInt32() });
                }
            });
        }
    }
}
