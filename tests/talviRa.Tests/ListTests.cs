/*
 * Drives the main window through its own event handlers, reached by reflection, and checks both
 * the grid and the list files and treemenu.xml that they write. Every test except the install test
 * and the closing test runs through App.Run on a freshly installed window, and the second argument
 * of App.Run sets the saved list id. The install test removes the data and then installs it again.
 * The closing test starts the whole program twice, each time in an AppDomain of its own, to check
 * what one run leaves for the next.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace talviRa.Tests
{
    /// <summary>Install, lists, groups, sorting, favourites, custom lists and closing, through FrmMain.</summary>
    public class ListTests
    {
        private static string TreeMenu()
        {
            return File.ReadAllText(App.DataFile("treemenu.xml"));
        }

        private static void ClickHeader(FrmMain form, string column)
        {
            // Row -1 is the column header. A click is sent as mouse-down followed by mouse-up, the
            // order a real click raises them in.
            DataGridViewCellMouseEventArgs e = new DataGridViewCellMouseEventArgs(App.Grid(form).Columns[column].Index, -1, 10, 5,
                new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
            App.Call(form, "dataGridViewMain_CellMouseDown", form, e);
            App.Call(form, "dataGridViewMain_CellMouseUp", form, e);
        }

        [Fact]
        public void InstallCopiesTheShippedDataAndUninstallRemovesIt()
        {
            App.Install();
            Assert.Equal(File.ReadAllBytes(Path.Combine(App.BuildDir, "data", "radios.dat")), File.ReadAllBytes(App.DataFile("radios.dat")));
            Assert.True(File.Exists(Path.Combine(Constants.CURRENT_DATA_DIR, "UpdateList.xml")));
            Assert.True(Directory.Exists(App.DataFile("tmp")));

            App.Uninstall();
            Assert.False(Directory.Exists(Constants.CURRENT_DATA_DIR));
            // This reinstalls so that tests running after this one still find the data dir.
            App.Install();
        }

        [Fact]
        public void OpeningListsAndGroups()
        {
            App.Run(form =>
            {
                App.Open(form, "0102");
                // List 0102 holds only station 1 at install.
                Assert.Equal(new[] { "中国之声" }, App.Column(form, "colName"));

                App.Open(form, "0104");
                // List 0104 is grouped, and at first only its group rows are visible.
                Assert.Equal(new[] { "新闻", "综合", "音乐" }, App.Column(form, "colName", true));
                // Double-clicking group row 0 shows its four stations beneath it, and a second
                // double-click on the same row hides them again.
                App.Call(form, "dataGridViewMain_CellDoubleClick", form, new DataGridViewCellEventArgs(1, 0));
                Assert.Equal(new[] { "新闻", "BBC World Service", "NHK第一放送", "上海新闻广播", "中国之声", "综合", "音乐" }, App.Column(form, "colName", true));
                App.Call(form, "dataGridViewMain_CellDoubleClick", form, new DataGridViewCellEventArgs(1, 0));
                Assert.Equal(new[] { "新闻", "综合", "音乐" }, App.Column(form, "colName", true));
            });

            // a saved list that the tree no longer holds: the start opens the first list, and a click opens another
            App.Run(form =>
            {
                Assert.Equal(6, App.Column(form, "colName").Length);
                App.Open(form, "0102");
                Assert.Equal(new[] { "中国之声" }, App.Column(form, "colName"));
            }, "0999");
        }

        [Fact]
        public void SortingAGroupedListKeepsGroupsBeforeTheirStations()
        {
            App.Run(form =>
            {
                // The two clicks give exactly opposite orders, both among the groups and within
                // each group. In both orders, every station stays directly below its own group
                // row.
                ClickHeader(form, "colName");
                Assert.Equal(new[] { "海外", "NHK第一放送", "BBC World Service", "中国", "香港电台第一台", "音乐之声", "中国之声", "上海新闻广播" },
                    App.Column(form, "colName"));
                ClickHeader(form, "colName");
                Assert.Equal(new[] { "中国", "上海新闻广播", "中国之声", "音乐之声", "香港电台第一台", "海外", "BBC World Service", "NHK第一放送" },
                    App.Column(form, "colName"));
            }, "0103");
        }

        [Fact]
        public void AddingSelectedStationsToFavouritesSkipsThoseThere()
        {
            App.Run(form =>
            {
                // Station 1 is already in list 0102, so only 5 is appended after it.
                App.Select(form, "1", "5");
                App.Call(form, "menuItemAddFavorite_Click", App.Field<ToolStripMenuItem>(form, "menuItemAddFavorite"), EventArgs.Empty);
                Assert.Equal(new[] { "2", "1,5" }, File.ReadAllLines(App.DataFile("radiolist_0102.xml")));
            });
        }

        [Fact]
        public void CustomListsAreCreatedFilledRenamedAndDeleted()
        {
            App.Run(form =>
            {
                TreeView tree = App.Field<TreeView>(form, "treeViewList");
                // A new list gets id 01991 and the name 未命名, and it is left selected in the tree.
                App.Handle(form, "btnAddList_Click");
                TreeNode node = tree.SelectedNode;
                Assert.Equal("01991", node.Tag);
                Assert.Contains("<radiolist id=\"01991\" name=\"未命名\"", TreeMenu());

                App.Call(form, "treeViewList_AfterLabelEdit", tree, new NodeLabelEditEventArgs(node, "晨间"));
                Assert.Contains("<radiolist id=\"01991\" name=\"晨间\"", TreeMenu());

                // the 添加到 menu lists the custom lists
                App.Call(form, "SetList2CustomMenu");
                // The first drop-down item is the new list. With that item as the sender, the same
                // handler used for favourites writes to radiolist_01991.xml instead.
                ToolStripItem item = App.Field<ToolStripMenuItem>(form, "menuItemAddCustom").DropDownItems[0];
                App.Select(form, "4");
                App.Call(form, "menuItemAddFavorite_Click", item, EventArgs.Empty);
                Assert.Equal(new[] { "2", "4" }, File.ReadAllLines(App.DataFile("radiolist_01991.xml")));

                // Delete acts on the selected node, so the new list is selected again first. The
                // handler removes both its tree entry and its list file.
                tree.SelectedNode = node;
                App.Handle(form, "menuItemDeleteTreeNode_Click");
                Assert.DoesNotContain("01991", TreeMenu());
                Assert.False(File.Exists(App.DataFile("radiolist_01991.xml")));
            });
        }

        [Fact]
        public void RemovingStationsFromAList()
        {
            App.Run(form =>
            {
                App.Open(form, "0102");
                App.Select(form, "1");
                App.Handle(form, "menuItemRadioListDelete_Click");
                // Removing the list's only station empties the grid. The file keeps its first line
                // and is left with an empty id line.
                Assert.Equal(0, App.Grid(form).Rows.Count);
                Assert.Equal(new[] { "2", "" }, File.ReadAllLines(App.DataFile("radiolist_0102.xml")));
            });
        }

        [Fact]
        public void ClosingTheProgramSavesTheListAndTheNextStartOpensIt()
        {
            App.Install();
            // Both starts share the data installed just above, so the second start sees what the
            // first saved on closing.
            App.StartProgram(OpenNaturesAndClose);
            Assert.Equal("0104", App.StartProgram(NoteListAndClose));
        }

        /// <summary>
        /// The hooks run inside the program's AppDomain, so they are static methods, whose
        /// delegates carry no object across.
        /// </summary>
        private static void OpenNaturesAndClose(FrmMain form)
        {
            App.Open(form, "0104");
            form.Close();
        }

        private static void NoteListAndClose(FrmMain form)
        {
            // The selected node's tag is the list id, and StartProgram reads this value back after
            // the program exits.
            AppDomain.CurrentDomain.SetData("noted", App.Field<TreeView>(form, "treeViewList").SelectedNode.Tag);
            form.Close();
        }
    }
}
