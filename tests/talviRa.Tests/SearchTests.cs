/*
 * Checks FrmMain's search box in its two modes. Name search filters the list now shown, while
 * whole-library search fills the grid with matching stations and sets _bSearchMode. Text is typed
 * by setting txtSearch.Text, and names are compared after sorting.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace talviRa.Tests
{
    public class SearchTests
    {
        /// <summary>
        /// Sorts in place in ordinal order, so that comparisons ignore grid order.
        /// </summary>
        private static string[] Sorted(string[] values)
        {
            Array.Sort(values, StringComparer.Ordinal);
            return values;
        }

        [Fact]
        public void TypingFiltersTheCurrentListOrSearchesTheLibrary()
        {
            App.Run(form =>
            {
                TextBox txtSearch = App.Field<TextBox>(form, "txtSearch");

                App.Handle(form, "menuItemSearchName_Click");
                txtSearch.Text = "之声";
                Assert.Equal(6, App.Grid(form).Rows.Count);
                Assert.Equal(Sorted(new[] { "中国之声", "音乐之声" }), Sorted(App.Column(form, "colName", true)));

                // 整个库: the library's stations with the keyword in any field (新闻 is a catalog and part of a name)
                App.Handle(form, "menuItemSearchAll_Click");
                txtSearch.Text = "新闻";
                Assert.Equal(Sorted(new[] { "BBC World Service", "NHK第一放送", "上海新闻广播", "中国之声" }), Sorted(App.Column(form, "colName")));
                Assert.True(App.Field<bool>(form, "_bSearchMode"));
            });

            // a closed group before an open one: the open group's match shows again
            App.Run(form =>
            {
                TextBox txtSearch = App.Field<TextBox>(form, "txtSearch");
                App.Handle(form, "menuItemSearchName_Click");
                // Double-clicking row 7 of list 0104 closes a group before anything is typed; the
                // two searches that follow then show the match in the group still open.
                App.Call(form, "dataGridViewMain_CellDoubleClick", form, new DataGridViewCellEventArgs(1, 7));
                txtSearch.Text = "中国";
                txtSearch.Text = "之声";
                Assert.Equal(new[] { "新闻", "综合", "音乐", "音乐之声" }, App.Column(form, "colName", true));
            }, "0104");
        }
    }
}
