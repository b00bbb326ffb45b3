/*
 * Checks what FrmMain shows right after starting: the category tree, the grouped station grid of
 * the list passed to App.Run, the saved volume, the enabled schedule entries and the About box
 * text.
 */
using System.Windows.Forms;
using Xunit;

namespace talviRa.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsShippedTreeSavedListAndVolume()
        {
            // Saved before App.Run so that the form reads 30 as it starts.
            App.Setting("nVoice", 30);
            App.Run(form =>
            {
                TreeView tree = App.Field<TreeView>(form, "treeViewList");
                Assert.Equal("电台列表", tree.Nodes[0].Text);
                Assert.Equal(new[] { "推荐电台", "我的收藏", "地域", "性质", "最近播放", "自定义" },
                    System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<TreeNode>(tree.Nodes[0].Nodes), n => n.Text)));
                Assert.Equal("0103", tree.SelectedNode.Tag);

                // the grouped list: each group before its stations, the stations hidden until the group opens
                Assert.Equal(new[] { "中国", "上海新闻广播", "中国之声", "音乐之声", "香港电台第一台", "海外", "BBC World Service", "NHK第一放送" },
                    App.Column(form, "colName"));
                // Passing true lists only the rows that are shown, so just the two group rows
                // appear.
                Assert.Equal(new[] { "中国", "海外" }, App.Column(form, "colName", true));
                // Index 1 is the first station under the first group.
                Assert.Equal("rtsp://radio.example/live/shnews", App.Column(form, "colUrl")[1]);

                Assert.Equal(30, App.Field<MyVoiceControl>(form, "myVoiceControl").Volume);
            }, "0103");
        }

        [Fact]
        public void ScheduleListsEnabledEntriesOnly()
        {
            App.Run(form =>
            {
                DataGridView schedule = App.Field<DataGridView>(form, "ScheduleDgv");
                Assert.Equal(2, schedule.Rows.Count);
                Assert.Equal("中国之声", schedule.Rows[0].Cells["radioColumn"].Value);
                Assert.Equal("22:00", schedule.Rows[1].Cells["timeColumn"].Value);
            });
        }

        [Fact]
        public void AboutShowsTheProductAndTheVersionThatUpdateListNames()
        {
            // The expected version is the one named in the installed UpdateList.xml.
            App.Install();
            Assert.Equal("talviRa 1.0.0", App.StartProgram(ShowAbout));
        }

        private static void ShowAbout(FrmMain form)
        {
            // The About box is handled as soon as it appears: its text is stored under "noted" in
            // AppDomain data, which the test compares with StartProgram's result, and the box is
            // closed so the handler can return.
            App.WhenShown("MessageBoxForm", box =>
            {
                System.AppDomain.CurrentDomain.SetData("noted", App.Field<string>(box, "msgbox_text"));
                box.Close();
            });
            App.Handle(form, "cmsNotifyIconAbout_Click");
            // Closing the form ends the program run.
            form.Close();
        }
    }
}
