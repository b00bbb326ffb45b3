/*
 * Checks the file rules of the list, station and attribute data layers against data that the
 * installer copies anew before every test. xUnit builds a new instance for each test, so the
 * constructor's install and load run each time and no test sees another test's writes. List files
 * are checked as their two lines: a first line of 2, then the comma-joined station ids. Station
 * records are checked by their fixed-size text, and radiosinfo.dat is read as a row of 32-bit
 * integers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace talviRa.Tests
{
    /// <summary>The rules of DALRadioList, DALRadios and DALRadioAttributes on freshly installed data.</summary>
    public class DataRuleTests
    {
        public DataRuleTests()
        {
            App.Install();
            DALRadios.SelectRadios();
        }

        private static string[] Lines(string name)
        {
            return File.ReadAllLines(App.DataFile(name));
        }

        private static int[] Info()
        {
            byte[] data = File.ReadAllBytes(App.DataFile("radiosinfo.dat"));
            int[] values = new int[data.Length / 4];
            // This assumes the file length is a multiple of 4; otherwise BlockCopy throws, since
            // values holds fewer bytes than it is asked to copy.
            Buffer.BlockCopy(data, 0, values, 0, data.Length);
            return values;
        }

        private static string[] Names(List<ModelRadioInfo> radios)
        {
            return radios.ConvertAll(r => r.Name).ToArray();
        }

        [Fact]
        public void GroupedAndFlatListFiles()
        {
            // In a grouped file, each group row comes ahead of its stations. The group row carries
            // its own id and the group flag, and each station names its group's id and name.
            List<ModelRadioInfo> grouped = DALRadioList.SelectRadioList(App.DataFile("radiolist_0103.xml"));
            Assert.Equal(new[] { "中国", "中国之声", "音乐之声", "上海新闻广播", "香港电台第一台", "海外", "NHK第一放送", "BBC World Service" }, Names(grouped));
            Assert.Equal(new[] { "g1", Constants.GROUP_FLG_GROUP }, new[] { grouped[0].Id, grouped[0].GroupFlg });
            Assert.Equal(new[] { "1", Constants.GROUP_FLG_MEDIA, "g1", "中国" }, new[] { grouped[1].Id, grouped[1].GroupFlg, grouped[1].GroupId, grouped[1].GroupName });

            List<ModelRadioInfo> flat = DALRadioList.SelectRadioList(App.DataFile("radiolist_0101.xml"));
            Assert.Equal(6, flat.Count);
            // Every station of a flat list has the media flag and an empty group id.
            Assert.All(flat, r => Assert.Equal(new[] { Constants.GROUP_FLG_MEDIA, "" }, new[] { r.GroupFlg, r.GroupId }));
        }

        [Fact]
        public void AddingIdsSkipsThoseThereAndDeletingRemovesThem()
        {
            // Station 1 is already in list 0102, so only 3 and 4 are appended, in the order given.
            DALRadioList.AddRadiosById(App.DataFile("radiolist_0102.xml"), new ArrayList { "3", "1", "4" });
            Assert.Equal(new[] { "2", "1,3,4" }, Lines("radiolist_0102.xml"));
            // Deleting keeps the order of the ids that remain: 1,3,4 less 1 and 4 leaves 3.
            DALRadioList.DeleteRadiosById(App.DataFile("radiolist_0102.xml"), new ArrayList { "1", "4" });
            Assert.Equal(new[] { "2", "3" }, Lines("radiolist_0102.xml"));

            DALRadioList.AddRadiosById(App.DataFile("radiolist_01995.xml"), new ArrayList { "2", "5" });
            Assert.Equal(new[] { "2", "2,5" }, Lines("radiolist_01995.xml"));
        }

        [Fact]
        public void RecentListHasTheLastPlayedFirstWithoutRepeats()
        {
            foreach (string id in new[] { "1", "2", "3", "2" })
            {
                DALRadioList.AddRadio2Zuijinbofang(id);
            }
            // Each play moves its id to the front: 1, then 2,1, then 3,2,1. The second 2 is then
            // taken out of the middle, giving 2,3,1, rather than being added twice.
            Assert.Equal(new[] { "2", "2,3,1" }, Lines("radiolist_0105.xml"));
        }

        [Fact]
        public void RecordsOfBuiltInAndUserStationsAreRewrittenAtTheirOffsets()
        {
            ModelRadioInfo first = new ModelRadioInfo();
            first.Name = "甲";
            DALRadios.AddRadioInfo(first);
            ModelRadioInfo second = new ModelRadioInfo();
            second.Name = "乙";
            DALRadios.AddRadioInfo(second);
            // User stations are numbered from 100001 in the order they are added.
            Assert.Equal(new[] { "100001", "100002" }, new[] { first.Id, second.Id });

            first.Name = "丙";
            DALRadios.UpdateRadioInfoById(first);
            // Updating the first user record leaves the second unchanged. Each record starts with
            // the id, the name and a comma.
            Assert.StartsWith("100001,丙,", App.Record("userradios.dat", 0));
            Assert.StartsWith("100002,乙,", App.Record("userradios.dat", 1));

            ModelRadioInfo six = DALRadios.SelectRadioInfoById("6");
            six.Name = "BBC";
            DALRadios.UpdateRadioInfoById(six);
            // Record index 5 holds id 6, and it is rewritten where it lies. Its neighbour at index
            // 4 stays the same, and the file still holds six records of RADIOINFO_SIZE bytes.
            Assert.StartsWith("6,BBC,新闻,英语,", App.Record("radios.dat", 5));
            Assert.StartsWith("5,NHK第一放送,", App.Record("radios.dat", 4));
            Assert.Equal(6 * ModelRadioInfo.RADIOINFO_SIZE, new FileInfo(App.DataFile("radios.dat")).Length);
            // The change shows in the next lookup too, not only on disk.
            Assert.Equal("丙", DALRadios.SelectRadioInfoById("100001").Name);
        }

        [Fact]
        public void UserInfoRecordsAreAppendedThenUpdatedInPlace()
        {
            ModelRadioInfo two = DALRadios.SelectRadioInfoById("2");
            two.PlayCnt = 1;
            DALRadios.UpdateRadioUserInfoById(two);
            ModelRadioInfo user = new ModelRadioInfo();
            user.Name = "自建";
            DALRadios.AddRadioInfo(user);
            user.Comment = 4;
            DALRadios.UpdateRadioUserInfoById(user);
            // Each station takes four integers: id, play count, play time and comment. Station 2
            // comes first because it was written first, and the user station follows it.
            Assert.Equal(new[] { 2, 1, 0, 0, 100001, 0, 0, 4 }, Info());

            two.PlayCnt = 2;
            two.PlayTime = 30;
            DALRadios.UpdateRadioUserInfoById(two);
            user.Comment = 5;
            DALRadios.UpdateRadioUserInfoById(user);
            // The second round rewrites both records in place. There are still two, with count 2
            // and time 30 for station 2 and comment 5 for the user station.
            Assert.Equal(new[] { 2, 2, 30, 0, 100001, 0, 0, 5 }, Info());
        }

        [Fact]
        public void KeywordSearchMatchesAnyFieldAndTakesQuotesAndWildcardsAsText()
        {
            Assert.Equal(new[] { "音乐之声" }, Names(DALRadios.SelectRadios(new[] { "北京", "音乐" })));
            // rthk is not in this station's name, so another of its fields matched.
            Assert.Equal(new[] { "香港电台第一台" }, Names(DALRadios.SelectRadios(new[] { "rthk" })));
            // Each character must be matched as plain text. None appears in the installed data, so
            // each finds nothing, while a name holding all of them finds exactly that station.
            foreach (string keyword in new[] { "'", "*", "%", "[" })
            {
                Assert.Empty(DALRadios.SelectRadios(new[] { keyword }));
            }

            ModelRadioInfo odd = new ModelRadioInfo();
            odd.Name = "O'Neil [*%]";
            DALRadios.AddRadioInfo(odd);
            Assert.Equal(new[] { "O'Neil [*%]" }, Names(DALRadios.SelectRadios(new[] { "O'Neil [*%]" })));
        }

        [Fact]
        public void ProvincesOfOneCountry()
        {
            // A country with no provinces gives an empty result, not null, since Assert.Empty
            // would throw on null.
            Assert.Equal(new[] { "北京", "上海", "香港" }, DALRadioAttributes.SelectProvinces("中国"));
            Assert.Equal(new[] { "东京" }, DALRadioAttributes.SelectProvinces("日本"));
            Assert.Empty(DALRadioAttributes.SelectProvinces("法国"));
        }
    }
}
