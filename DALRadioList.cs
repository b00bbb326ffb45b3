/*
 * Reads and rewrites small station list files with a group flag on the first line and a
 * comma-separated list of station ids on the second. The write methods read the existing id line,
 * merge or filter it in memory, and then overwrite the whole file with Constants.GROUP_FLG_MEDIA
 * and the new id line. SelectRadioList also reads a group format whose first line is
 * Constants.GROUP_FLG_GROUP. It turns each id into full station data through
 * DALRadios.SelectRadioInfoById, so the DALRadios cache must be loaded before it is called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace talviRa
{
	/// <summary>
	///		放送局リストのアクセサー
	/// </summary>
    public class DALRadioList
    {

        ///<summary>
        ///	「最近再生した放送局」リストファイルに放送局リストを追加する。
        ///</summary>
        ///<param name="id">
        ///	放送局番号。
        ///</param>
        public static void AddRadio2Zuijinbofang(string id)
        {
            // The recently played list has its own file whose name embeds
            // Constants.RADIOLIST_ID_ZUIJINBOFANG. When the file does not exist yet, the writer
            // below creates it.
            string listFileName = Path.Combine(Constants.CURRENT_DATA_DIR, @"data\radiolist_" + Constants.RADIOLIST_ID_ZUIJINBOFANG + ".xml");
            string buffer = "";
            // The new id always comes first, so the list runs from most to least recently played.
            string ids = id;

            if (File.Exists(listFileName))
            {
                using (StreamReader sr = new StreamReader(listFileName))
                {
                    buffer = sr.ReadLine();
                    // An empty or missing first line means the stored ids are not read, and the
                    // file ends up holding only the new id.
                    if (buffer != null && !buffer.Equals(""))
                    {
                        if ((buffer = sr.ReadLine()) != null)
                        {
                            string[] bufferids = buffer.Split(',');
                            // i counts the entries already in the result, starting at 1 for the
                            // new id, so at most ten older ids are kept and the list never exceeds
                            // eleven entries. For example, stored ids 5,3,7 with id 3 give 3,5,7,
                            // because the earlier copy of the id is dropped.
                            for (int i = 1, j = 0; j < bufferids.Length && i < 11; j++)
                            {
                                // An empty stored line splits into one empty string, which is kept
                                // and leaves a trailing comma that SelectRadioList skips.
                                if (!id.Equals(bufferids[j])) //一致しない番号のみを格納する。
                                {
                                    ids = ids + "," + bufferids[j];
                                    i++;
                                }
                            }
                        }
                    }
                }
            }

            //放送局リストファイルに保存を行う。
            using (StreamWriter sw = new StreamWriter(listFileName, false))
            {
                // The flag line is always rewritten as the media flag, whatever the file held
                // before. Opening the writer with false truncates the old content.
                sw.WriteLine(Constants.GROUP_FLG_MEDIA);
                sw.WriteLine(ids);
            }
        }

        /// <summary>
        ///		ファイルに放送局番号を格納される。
        /// </summary>
        ///<param name="xmlPath">
        ///		ファイル。
        /// </param>
        /// <param name="idsAdd">
        ///		追加したい放送局番号。
        /// </param>
        public static void AddRadiosById(string xmlPath, ArrayList idsAdd)
        {
            string buffer = "";

            // When the file exists, new ids are appended after the stored ones in their given
            // order. When it does not exist, the file is created holding only the new ids.
            if (File.Exists(xmlPath)) //「ラジオ」グループフォルダは既存する場合、新規のデーターを追加する。
            {
                using (StreamReader sr = new StreamReader(xmlPath))
                {
                    buffer = sr.ReadLine();
                    if (buffer != null && !buffer.Equals(""))
                    {
                        if ((buffer = sr.ReadLine()) != null)
                        {
                            // Each id to add is compared only with this split of the stored line,
                            // not with ids appended during this call. A value repeated within
                            // idsAdd is therefore written once per occurrence.
                            string[] idsExisted = buffer.Split(',');
                            for (int i = 0; i < idsAdd.Count; i++)
                            {
                                bool isExists = false; //チェック変数
                                //ファイルにおける放送局番号が更新の番号と一致するかチェック行う。
                                for (int j = 0; j < idsExisted.Length; j++)
                                {
                                    // idsAdd holds objects, so the element's own Equals decides
                                    // the match. String ids compare by value, while a non-string
                                    // element such as a boxed number never equals the stored
                                    // strings.
                                    if (idsAdd[i].Equals(idsExisted[j])) //一致するの場合、即ち込まれます。
                                    {
                                        isExists = true;
                                        break;
                                    }
                                }

                                if (!isExists) //「isExists」変数はfalseの場合、格納を行う。
                                {
                                    // The empty check keeps a leading comma out when the stored
                                    // line was empty. For example, stored 1,2 plus ids 2 and 4
                                    // gives 1,2,4.
                                    if (buffer.Equals(""))
                                    {
                                        buffer = buffer + idsAdd[i];
                                    }
                                    else
                                    {
                                        buffer = buffer + "," + idsAdd[i];
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else //「ラジオ」グループフォルダは既存しない場合、新規のデーターを格納する。
            {
                // Without an existing file, the ids are simply joined with commas in the given
                // order.
                for (int i = 0; i < idsAdd.Count; i++)
                {
                    if (buffer.Equals(""))
                    {
                        buffer = buffer + idsAdd[i];
                    }
                    else
                    {
                        buffer = buffer + "," + idsAdd[i];
                    }
                }
            }

            //格納を行う。
            using (StreamWriter sw = new StreamWriter(xmlPath, false))
            {
                sw.WriteLine(Constants.GROUP_FLG_MEDIA);
                sw.WriteLine(buffer);
            }
        }

        /// <summary>
        ///		ファイルと放送局番号をから放送局番号を削除する。
        /// </summary>
        /// <param name="xmlPath">
        ///		ファイル
        /// </param>
        /// <param name="idsDelete">
        ///		削除したい番号。
        /// </param>
        public static void DeleteRadiosById(string xmlPath, ArrayList idsDelete)
        {
            // Nothing happens when the file does not exist. Otherwise the stored ids are filtered,
            // and the file is rewritten even if no id was removed.
            if (File.Exists(xmlPath))
            {
                string newlineRadioids = "";
                string buffer = "";

                using (StreamReader sr = new StreamReader(xmlPath))
                {
                    buffer = sr.ReadLine();
                    if (buffer != null && !buffer.Equals(""))
                    {
                        if ((buffer = sr.ReadLine()) != null)
                        {
                            string[] idsExisted = buffer.Split(',');
                            // Stored ids keep their order, and every occurrence of a listed id is
                            // removed. For example, stored 1,2,3,2 with 2 to delete gives 1,3.
                            for (int i = 0; i < idsExisted.Length; i++)
                            {
                                bool isExists = false; //チェック変数
                                //ファイルと配列中の番号が一致するチェックを行う。
                                for (int j = 0; j < idsDelete.Count; j++)
                                {
                                    // The element's Equals is tested against the stored string, so
                                    // ids passed as non-string objects never match and remain in
                                    // the file.
                                    if (idsDelete[j].Equals(idsExisted[i])) //一致する場合、配列に格納しない。
                                    {
                                        isExists = true;
                                        break;
                                    }
                                }

                                if (!isExists) //配列中は番号しない場合、ファイルに格納する。
                                {
                                    // The empty check keeps a leading comma out of the rebuilt
                                    // line.
                                    if (newlineRadioids.Equals(""))
                                    {
                                        newlineRadioids = newlineRadioids + idsExisted[i];
                                    }
                                    else
                                    {
                                        newlineRadioids = newlineRadioids + "," + idsExisted[i];
                                    }
                                }
                            }
                        }
                    }
                }

                using (StreamWriter sw = new StreamWriter(xmlPath, false))
                {
                    sw.WriteLine(Constants.GROUP_FLG_MEDIA);
                    // If the first line was empty or every id was deleted, the second line is
                    // written empty.
                    sw.WriteLine(newlineRadioids);
                }
            }

        }

        /// <summary>
        ///		放送局リストを読み込む。
        /// </summary>
        /// <param name="listFileName">
        ///		放送局リスト
        /// </param>
        /// <returns></returns>
        public static List<ModelRadioInfo> SelectRadioList(string listFileName)
        {
            List<ModelRadioInfo> radiolist = new List<ModelRadioInfo>();
            string buffer = "";
            // The file is opened without an existence check; a missing file makes the StreamReader
            // constructor throw FileNotFoundException.
            using (StreamReader sr = new StreamReader(listFileName))
            {
                buffer = sr.ReadLine();
                // An empty or missing first line yields an empty list.
                if (buffer != null && !buffer.Equals(""))
                {
                    //１つ２つの放送局の場合、以下のような場合、
                    //2
                    //id1,id2,id3,
                    if (buffer.Trim().Equals(Constants.GROUP_FLG_GROUP))  //グループファイルのかどうかを判断する
                    {
                        // In the group format the remaining lines come in pairs: a header whose
                        // first two comma fields are the group id and name, then a line of member
                        // ids. Each pair adds a group entry followed by its members. For example,
                        // header 7,News and ids 12,15 give the group entry, then stations 12 and
                        // 15 tagged with group 7 and name News.
                        while ((buffer = sr.ReadLine()) != null)
                        {
                            string[] strarrGroup = buffer.Split(',');
                            ModelRadioInfo radioInfoGroup = new ModelRadioInfo();
                            radioInfoGroup.Id = strarrGroup[0];
                            radioInfoGroup.Name = strarrGroup[1];
                            radioInfoGroup.GroupFlg = Constants.GROUP_FLG_GROUP;
                            radiolist.Add(radioInfoGroup);

                            // A header with no following line adds the group entry without
                            // members. The loop's next read then returns null and ends it.
                            if ((buffer = sr.ReadLine()) != null)
                            {
                                string[] ids = buffer.Split(',');
                                for (int i = 0; i < ids.Length; i++)
                                {
                                    // Empty pieces, such as the one after a trailing comma, are
                                    // skipped.
                                    if (ids[i].Length > 0)
                                    {
                                        // An id the cache does not know still produces an entry,
                                        // carrying only the id and default values.
                                        ModelRadioInfo radioInfo = DALRadios.SelectRadioInfoById(ids[i]); //番号により、放送局リストを取得する
                                        radioInfo.Id = ids[i];
                                        radioInfo.GroupFlg = Constants.GROUP_FLG_MEDIA;
                                        radioInfo.GroupId = strarrGroup[0];
                                        radioInfo.GroupName = strarrGroup[1];
                                        radiolist.Add(radioInfo);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // For a non-group file only the second line is read; any later lines are
                        // ignored.
                        if ((buffer = sr.ReadLine()) != null)
                        {
                            string[] ids = buffer.Split(',');
                            for (int i = 0; i < ids.Length; i++)
                            {
                                if (ids[i].Length > 0)
                                {
                                    ModelRadioInfo radioInfo = DALRadios.SelectRadioInfoById(ids[i]); //番号により、放送局リストを取得する
                                    radioInfo.GroupFlg = Constants.GROUP_FLG_MEDIA;
                                    // Ungrouped stations get empty strings as group id and name
                                    // rather than null.
                                    radioInfo.GroupId = "";
                                    radioInfo.GroupName = "";
                                    radiolist.Add(radioInfo);
                                }
                            }
                        }
                    }
                }
            }

            return radiolist;
        }

    }

}
