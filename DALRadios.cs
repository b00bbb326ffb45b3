/*
 * Keeps the station catalogue in a cached DataSet table named radios and mirrors changes into
 * three files in the data directory: radios.dat for built-in stations, userradios.dat for stations
 * added by the user, and radiosinfo.dat for per-station play count, play time and comment.
 * SelectRadios() with no arguments builds the cache from the two text files, joining counters from
 * the binary file by id. The other public methods need that call to have run first. Records
 * written here are padded to a fixed size and user ids start above 100000, so an id alone selects
 * the file and slot to overwrite.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Text;

namespace talviRa
{
    /// <summary>
    /// <p>放送局情報アクセスのクラスファイル</p>
    /// </summary>
	public class DALRadios
	{
        /// <summary>
        /// 放送局のデータを格納用ファイルパスを定義する。
        /// </summary>
		private static readonly string _datafile = Path.Combine(Constants.CURRENT_DATA_DIR, @"data\radios.dat");
        
        /// <summary>
        /// 放送局のユーザー追加データを格納用ファイルパスを定義する。
        /// </summary>
        private static readonly string _userdatafile = Path.Combine(Constants.CURRENT_DATA_DIR, @"data\userradios.dat");

        /// <summary>
        /// 放送局情報格納用ファイルパスを定義する。
        /// </summary>
        private static readonly string _datafile_radiosinfo = Path.Combine(Constants.CURRENT_DATA_DIR, @"data\radiosinfo.dat");

        /// <summary>
        /// 放送局データーのキャッシュ
        /// </summary>

        private static System.Data.DataSet _dsRadio;

        /// <summary>
        /// フィルター式の文字列値をエスケープする。
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // Doubles single quotes so the value stays inside a quoted literal in a
            // DataTable.Select filter; for example, O'Brien becomes O''Brien. Null passes through
            // unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// LIKE式の文字列値をエスケープする。
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            if (value == null)
            {
                return value;
            }
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                // In a LIKE pattern, * and % are wildcards and brackets start an escape, so each
                // of these characters is wrapped in brackets to match literally. For example,
                // 50%[FM] becomes 50[%][[]FM[]].
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                {
                    sb.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    // Quotes are doubled as in EscapeFilterValue because the pattern is placed
                    // inside a quoted literal.
                    sb.Append("''");
                }
                else
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }


        /// <summary>
        /// 放送局情報を格納する。
        /// </summary>
        /// <param name="radioInfo">
        ///放送局の情報
        /// </param>
        public static void AddRadioInfo(ModelRadioInfo radioInfo)
        {
            //重要。
            int maxId = 100000;
            // The new id is one more than the largest id in the user file, starting from a floor
            // of 100000. This keeps user ids above 100000, the range UpdateRadioInfoById sends to
            // the user file. With no file the first id is 100001, and with 100001 and 100002
            // present the next is 100003.
            if (File.Exists(_userdatafile))
            {
                using (StreamReader sr = new StreamReader(_userdatafile))
                {
                    string buffer = "";
                    while ((buffer = sr.ReadLine()) != null)
                    {
                        string[] radioinfoArry = buffer.Split(',');
                        // Scanning stops at the first line with fewer than 17 comma fields, so ids
                        // after such a line are not considered.
                        if (radioinfoArry.Length < 17)
                        {
                            break;
                        }
                        // The first field must be a whole number; int.Parse throws otherwise.
                        if (maxId < int.Parse(radioinfoArry[0]))
                        {
                            maxId = int.Parse(radioinfoArry[0]);
                        }
                    }
                }
            }

            radioInfo.Id = Convert.ToString(maxId + 1);

            // Append mode creates the file when absent and adds the record at its end. Because ids
            // are assigned here in increasing order, the record for id n sits at slot n minus
            // 100001, which is where UpdateRadioInfoById looks for it.
            using (FileStream fs = new FileStream(_userdatafile, FileMode.Append, FileAccess.Write))
            {
                using (BinaryWriter writer = new BinaryWriter(fs))
                {
                    // Fields are joined in a fixed order with a comma after each and no quoting,
                    // and SelectRadios reads them back by position. A value containing a comma
                    // therefore shifts every later field when read back.
                    string radioinfo_str = radioInfo.Id + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Name + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Catalog + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Language + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Country + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Province + ",";
                    radioinfo_str = radioinfo_str + radioInfo.City + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Url + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Streamtype + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Streamrate + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Frequency + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Status + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Homepage + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Epgurl + ",";

                    radioinfo_str = radioinfo_str + radioInfo.PlayCnt + ",";
                    radioinfo_str = radioinfo_str + radioInfo.PlayTime + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Comment + ",";


                    // The UTF-8 text is padded with zero bytes to 1998 bytes and followed by CR
                    // LF. The writer encodes CR LF as two UTF-8 bytes, so every record is 2000
                    // bytes. The encoded text must fit in 1998 bytes, because a longer text makes
                    // the padding length negative and the array allocation throws.
                    byte[] rinfostr = System.Text.Encoding.UTF8.GetBytes(radioinfo_str);
                    byte[] bytes = new byte[1998 - rinfostr.Length];

                    writer.Write(rinfostr, 0, rinfostr.Length);
                    writer.Write(bytes, 0, bytes.Length);
                    writer.Write("\r\n".ToCharArray());
                }
            }

            //放送局データーを格納する
            DataRow dr = _dsRadio.Tables["radios"].NewRow();
            // The cache row is added only after the file write completes. It needs _dsRadio to
            // have been built by SelectRadios().
            dr["id"] = radioInfo.Id;
            dr["name"] = radioInfo.Name;
            dr["catalog"] = radioInfo.Catalog;
            dr["language"] = radioInfo.Language;
            dr["country"] = radioInfo.Country;
            dr["province"] = radioInfo.Province;
            dr["city"] = radioInfo.City;
            dr["url"] = radioInfo.Url;
            dr["streamtype"] = radioInfo.Streamtype;
            dr["streamrate"] = radioInfo.Streamrate;
            dr["frequency"] = radioInfo.Frequency;
            dr["status"] = radioInfo.Status;
            dr["homepage"] = radioInfo.Homepage;
            dr["epgurl"] = radioInfo.Epgurl;
            
            dr["playcnt"] = radioInfo.PlayCnt;
            dr["playtime"] = radioInfo.PlayTime;
            dr["comment"] = radioInfo.Comment;

            _dsRadio.Tables["radios"].Rows.Add(dr);

        }

        /// <summary>
        /// 放送局リストファイルにおける放送局の再生回数または、再生時間または評価などを更新する。
        /// </summary>
        /// <param name="radioInfo">
        /// アプリケーション側放送局情報
        /// </param>
        public static void UpdateRadioUserInfoById(ModelRadioInfo radioInfo)
        {
            // Only the first cached row with this id is updated. If the id is not in the cache,
            // neither the cache nor radiosinfo.dat changes.
            DataRow[] drs = _dsRadio.Tables["radios"].Select("id='" + EscapeFilterValue(radioInfo.Id) + "'");
            if (drs.Length > 0)
            {
                DataRow dr = drs[0];
                dr["playcnt"] = radioInfo.PlayCnt;
                dr["playtime"] = radioInfo.PlayTime;
                dr["comment"] = radioInfo.Comment;

                //対象番号を収める部分まで移行する。

                int seekIndex = 0;
                using (FileStream fs = new FileStream(_datafile_radiosinfo, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                {
                    using (BinaryReader br = new BinaryReader(fs))
                    {
                        // radiosinfo.dat is a sequence of 16-byte records: the id and the three
                        // counters as four little-endian 32-bit integers. The scan reads each id
                        // and skips the other 12 bytes, adding 16 per record. seekIndex thus ends
                        // at the matching record's offset or, with no match, at the end of the
                        // file, where a new record is then written. A match in the third record
                        // gives offset 32.
                        while (br.PeekChar() != -1)
                        {
                            // The stored number is compared with the model id as text, so an id
                            // such as 007 never matches a stored 7.
                            String id = br.ReadInt32().ToString();
                            if (id.Equals(radioInfo.Id))
                            {
                                break;
                            }
                            else
                            {
                                fs.Seek(12, SeekOrigin.Current);
                                seekIndex += 16;
                            }
                        }
                    }
                }

                //ユーザー固有情報を格納する。

                using (FileStream fs = new FileStream(_datafile_radiosinfo, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                {
                    // The reading stream is closed before this second stream opens. The write
                    // lands at the offset found above and overwrites the matching record in place.
                    fs.Seek(seekIndex, SeekOrigin.Begin);
                    using (BinaryWriter bw = new BinaryWriter(fs))
                    {
                        // The id is written as an integer, so a non-numeric id makes Int32.Parse
                        // throw. The three values follow in the order SelectRadios reads them
                        // back.
                        bw.Write( Int32.Parse(radioInfo.Id));
                        bw.Write(radioInfo.PlayCnt);
                        bw.Write(radioInfo.PlayTime);
                        bw.Write(radioInfo.Comment);
                    }
                }
            }
        }

        /// <summary>
        /// 放送局リストファイルにおける放送局情報を更新する。
        /// </summary>
        /// <param name="radioInfo">
        /// アプリケーション側放送局情報
        /// </param>
        public static void UpdateRadioInfoById(ModelRadioInfo radioInfo)
        {
            string datafile = _datafile;
            // The id is parsed before anything else, so a non-numeric id throws without touching
            // the cache or the files.
            int index = Int32.Parse(radioInfo.Id);
            DataRow[] drs = _dsRadio.Tables["radios"].Select("id='" + EscapeFilterValue(radioInfo.Id) + "'");

            // The cache row is refreshed only when present, but the file record below is written
            // either way.
            if (drs.Length > 0)
            {
                DataRow dr = drs[0];
                dr["id"] = radioInfo.Id;
                dr["name"] = radioInfo.Name;
                dr["catalog"] = radioInfo.Catalog;
                dr["language"] = radioInfo.Language;
                dr["country"] = radioInfo.Country;
                dr["province"] = radioInfo.Province;
                dr["city"] = radioInfo.City;
                dr["url"] = radioInfo.Url;
                dr["streamtype"] = radioInfo.Streamtype;
                dr["streamrate"] = radioInfo.Streamrate;
                dr["frequency"] = radioInfo.Frequency;
                dr["status"] = radioInfo.Status;
                dr["homepage"] = radioInfo.Homepage;
                dr["epgurl"] = radioInfo.Epgurl;

                dr["playcnt"] = radioInfo.PlayCnt;
                dr["playtime"] = radioInfo.PlayTime;
                dr["comment"] = radioInfo.Comment;
            }

            // Ids up to 100000 address radios.dat at slot id minus 1, and larger ids address
            // userradios.dat at slot id minus 100001. For example, id 5 is slot 4 of radios.dat
            // and id 100003 is slot 2 of userradios.dat. This relies on each file holding its
            // records in id order without gaps.
            int seekIndex =  index - 1;
            if (index > 100000)
            {
                datafile = _userdatafile;
                seekIndex = index - 100000 - 1;
            }

            // FileMode.Open requires the file to exist. Only the bytes written at seekIndex times
            // ModelRadioInfo.RADIOINFO_SIZE change; the rest of the file is left as is.
            using (FileStream fs = new FileStream(datafile, FileMode.Open, FileAccess.ReadWrite))
            {
                fs.Seek(seekIndex * ModelRadioInfo.RADIOINFO_SIZE, SeekOrigin.Begin);

                using (BinaryWriter writer = new BinaryWriter(fs))
                {
                    string radioinfo_str = radioInfo.Id + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Name + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Catalog + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Language + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Country + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Province + ",";
                    radioinfo_str = radioinfo_str + radioInfo.City + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Url + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Streamtype + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Streamrate + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Frequency + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Status + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Homepage + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Epgurl + ",";

                    radioinfo_str = radioinfo_str + radioInfo.PlayCnt + ",";
                    radioinfo_str = radioinfo_str + radioInfo.PlayTime + ",";
                    radioinfo_str = radioinfo_str + radioInfo.Comment + ",";

                    // The record is built exactly as in AddRadioInfo, 1998 bytes of zero-padded
                    // UTF-8 text plus CR LF, so the bytes written match the 2000-byte records that
                    // AddRadioInfo appends.
                    byte[] rinfostr = System.Text.Encoding.UTF8.GetBytes(radioinfo_str);
                    byte[] bytes = new byte[1998 - rinfostr.Length];

                    writer.Write(rinfostr, 0, rinfostr.Length);
                    writer.Write(bytes, 0, bytes.Length);
                    writer.Write("\r\n".ToCharArray());
                }
            }

        }

        /// <summary>
        /// キーワードにより、放送局リストを取得する
        /// </summary>
        /// <param name="keywords">
        /// 取得したいのキーワード。
        /// </param>
        /// <returns></returns>
        public static List<ModelRadioInfo> SelectRadios(string[] keywords)
        {
            List<ModelRadioInfo> radios = new List<ModelRadioInfo>();

            // Starting from 1=1 lets every keyword append an and clause the same way. An empty
            // array leaves only 1=1, which returns every cached station.
            string strWhere = "1=1 ";
            for (int i = 0; i < keywords.Length; i++)
            {
                // A null keyword becomes an empty pattern, %%, which matches any non-null value.
                string keyword = EscapeLikeValue(keywords[i]);
                // All keywords must match, and each must appear as a substring in at least one of
                // nine text columns. For example, jazz and fm select a station whose name contains
                // jazz and whose url contains fm.
                strWhere = strWhere + " and (";
                strWhere = strWhere + " name like '%" + keyword + "%' ";
                strWhere = strWhere + " or catalog like '%" + keyword + "%' ";
                strWhere = strWhere + " or language like '%" + keyword + "%' ";
                strWhere = strWhere + " or country like '%" + keyword + "%' ";
                strWhere = strWhere + " or province like '%" + keyword + "%' ";
                strWhere = strWhere + " or city like '%" + keyword + "%' ";
                strWhere = strWhere + " or url like '%" + keyword + "%' ";
                strWhere = strWhere + " or homepage like '%" + keyword + "%' ";
                strWhere = strWhere + " or epgurl like '%" + keyword + "%' ";
                strWhere = strWhere + " ) ";
            }

            DataRow[] drs = _dsRadio.Tables["radios"].Select(strWhere);

            foreach (DataRow dr in drs)
            {
                // Each result is a new ModelRadioInfo, so changing it leaves the cache untouched
                // until one of the update methods is called.
                ModelRadioInfo radioInfo = new ModelRadioInfo();
                radioInfo.Id = dr["id"].ToString();
                radioInfo.Name = dr["name"].ToString();
                radioInfo.Catalog = dr["catalog"].ToString();
                radioInfo.Language = dr["language"].ToString();
                radioInfo.Country = dr["country"].ToString();
                radioInfo.Province = dr["province"].ToString();
                radioInfo.City = dr["city"].ToString();
                radioInfo.Url = dr["url"].ToString();
                radioInfo.Streamtype = dr["streamtype"].ToString();
                radioInfo.Streamrate = dr["streamrate"].ToString();
                radioInfo.Frequency = dr["frequency"].ToString();
                radioInfo.Status = dr["status"].ToString();
                radioInfo.Homepage = dr["homepage"].ToString();
                radioInfo.Epgurl = dr["epgurl"].ToString();

                // The counters are read back through their text form, because the cache stores
                // them in Int32 columns.
                radioInfo.PlayCnt = int.Parse(dr["playcnt"].ToString());
                radioInfo.PlayTime = int.Parse(dr["playtime"].ToString());
                radioInfo.Comment = int.Parse(dr["comment"].ToString());

                radios.Add(radioInfo);
            }


            return radios;
        }

        /// <summary>
        /// 放送局情報とユーザー関連情報、例えば、再生回数、再生時間、評価などを取得する。
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable SelectRadios()
        {
            // This counters table lives only for this call. It is used to look up playcnt,
            // playtime and comment by id while the stations are read.
            DataTable dtRadiosinfo = new DataTable("radiosinfo");
            dtRadiosinfo.Columns.Add("id", System.Type.GetType("System.String"));
            dtRadiosinfo.Columns.Add("playcnt", System.Type.GetType("System.Int32"));
            dtRadiosinfo.Columns.Add("playtime", System.Type.GetType("System.Int32"));
            dtRadiosinfo.Columns.Add("comment", System.Type.GetType("System.Int32"));

            if (File.Exists(_datafile_radiosinfo))
            {
                using (FileStream fs = new FileStream(_datafile_radiosinfo, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                {
                    using (BinaryReader reader = new BinaryReader(fs))
                    {
                        // Each pass reads four 32-bit integers, matching the 16-byte layout
                        // UpdateRadioUserInfoById writes. A file whose length is not a multiple of
                        // 16 makes the last read throw at end of stream.
                        while (reader.BaseStream.Position < reader.BaseStream.Length)
                        {
                            DataRow dr = dtRadiosinfo.NewRow();

                            dr["id"] = reader.ReadInt32().ToString();
                            dr["playcnt"] = reader.ReadInt32();
                            dr["playtime"] = reader.ReadInt32();
                            dr["comment"] = reader.ReadInt32();
                            
                            dtRadiosinfo.Rows.Add(dr);
                        }
                    }
                }
            }

            //放送局データーを収める
            DataTable dt = new DataTable("radios");
            // These column names are the ones every other method uses in filters and row access.
            // The three counters are Int32 columns.
            dt.Columns.Add("id", System.Type.GetType("System.String"));
            dt.Columns.Add("name", System.Type.GetType("System.String"));
            dt.Columns.Add("catalog", System.Type.GetType("System.String"));
            dt.Columns.Add("language", System.Type.GetType("System.String"));
            dt.Columns.Add("country", System.Type.GetType("System.String"));
            dt.Columns.Add("province", System.Type.GetType("System.String"));
            dt.Columns.Add("city", System.Type.GetType("System.String"));
            dt.Columns.Add("url", System.Type.GetType("System.String"));
            dt.Columns.Add("streamtype", System.Type.GetType("System.String"));
            dt.Columns.Add("streamrate", System.Type.GetType("System.String"));
            dt.Columns.Add("frequency", System.Type.GetType("System.String"));
            dt.Columns.Add("status", System.Type.GetType("System.String"));
            dt.Columns.Add("homepage", System.Type.GetType("System.String"));
            dt.Columns.Add("epgurl", System.Type.GetType("System.String"));

            dt.Columns.Add("playcnt", System.Type.GetType("System.Int32"));
            dt.Columns.Add("playtime", System.Type.GetType("System.Int32"));
            dt.Columns.Add("comment", System.Type.GetType("System.Int32"));

            string buffer = "";
            // radios.dat must exist. Each line is split on commas and its first 14 fields fill the
            // text columns; unlike the user file below, there is no field-count check.
            using (StreamReader sr = new StreamReader(_datafile))
            {
                while ((buffer = sr.ReadLine()) != null)
                {
                    DataRow dr = dt.NewRow();
                    string[] radioinfoArry = buffer.Split(',');

                    dr["id"] = radioinfoArry[0];
                    dr["name"] = radioinfoArry[1];
                    dr["catalog"] = radioinfoArry[2];
                    dr["language"] = radioinfoArry[3];
                    dr["country"] = radioinfoArry[4];
                    dr["province"] = radioinfoArry[5];
                    dr["city"] = radioinfoArry[6];
                    dr["url"] = radioinfoArry[7];
                    dr["streamtype"] = radioinfoArry[8];
                    dr["streamrate"] = radioinfoArry[9];
                    dr["frequency"] = radioinfoArry[10];
                    dr["status"] = radioinfoArry[11];
                    dr["homepage"] = radioinfoArry[12];
                    dr["epgurl"] = radioinfoArry[13];

                    // The counters come from the matching radiosinfo.dat record. Text assigned to
                    // an Int32 column is converted back to a number by the DataRow.
                    DataRow[] drselected = dtRadiosinfo.Select("id='" + EscapeFilterValue(radioinfoArry[0]) + "'");
                    if (drselected.Length > 0)
                    {
                        dr["playcnt"] = drselected[0]["playcnt"].ToString();
                        dr["playtime"] = drselected[0]["playtime"].ToString();
                        dr["comment"] = drselected[0]["comment"].ToString();

                        if (dr["playcnt"].Equals(""))
                        {
                            dr["playcnt"]= "0";
                        }
                        if (dr["playtime"].Equals(""))
                        {
                            dr["playtime"] = "0";
                        }
                        if (dr["comment"].Equals(""))
                        {
                            dr["comment"] = "0";
                        }
                    }
                    else
                    {
                        // A station with no counters record starts at zero for all three values.
                        dr["playcnt"] = 0;
                        dr["playtime"] = 0;
                        dr["comment"] = 0;
                    }

                    dt.Rows.Add(dr);

                }
            }

            //ユーザーデーターファイルを存在する場合、以下の処理を行う。
            if (File.Exists(_userdatafile))
            {
                using (StreamReader sr = new StreamReader(_userdatafile))
                {
                    while ((buffer = sr.ReadLine()) != null)
                    {
                        DataRow dr = dt.NewRow();
                        string[] radioinfoArry = buffer.Split(',');

                        // User lines with fewer than 17 fields are skipped and loading continues,
                        // whereas AddRadioInfo stops scanning at such a line.
                        if (radioinfoArry.Length >= 17)
                        {
                            dr["id"] = radioinfoArry[0];
                            dr["name"] = radioinfoArry[1];
                            dr["catalog"] = radioinfoArry[2];
                            dr["language"] = radioinfoArry[3];
                            dr["country"] = radioinfoArry[4];
                            dr["province"] = radioinfoArry[5];
                            dr["city"] = radioinfoArry[6];
                            dr["url"] = radioinfoArry[7];
                            dr["streamtype"] = radioinfoArry[8];
                            dr["streamrate"] = radioinfoArry[9];
                            dr["frequency"] = radioinfoArry[10];
                            dr["status"] = radioinfoArry[11];
                            dr["homepage"] = radioinfoArry[12];
                            dr["epgurl"] = radioinfoArry[13];

                            DataRow[] drselected = dtRadiosinfo.Select("id='" + EscapeFilterValue(radioinfoArry[0]) + "'");
                            if (drselected.Length > 0)
                            {
                                dr["playcnt"] = drselected[0]["playcnt"].ToString();
                                dr["playtime"] = drselected[0]["playtime"].ToString();
                                dr["comment"] = drselected[0]["comment"].ToString();

                                if (dr["playcnt"].Equals(""))
                                {
                                    dr["playcnt"] = "0";
                                }
                                if (dr["playtime"].Equals(""))
                                {
                                    dr["playtime"] = "0";
                                }
                                if (dr["comment"].Equals(""))
                                {
                                    dr["comment"] = "0";
                                }
                            }
                            else
                            {
                                dr["playcnt"] = 0;
                                dr["playtime"] = 0;
                                dr["comment"] = 0;
                            }

                            dt.Rows.Add(dr);
                        }
                    }
                }
            }

            //ラジオデーターをキャッシュデーターに格納する」
            if (_dsRadio == null)
            {
                // The DataSet is created once, but the table is added on every call. A DataSet
                // rejects a second table with the same name, so this method runs once, before any
                // other member that uses _dsRadio.
                _dsRadio = new DataSet();
            }
            _dsRadio.Tables.Add(dt);

            // The returned table is the same object placed in the cache, so changes a caller makes
            // to it are seen by every other method.
            return dt;

        }

        /// <summary>
        /// 放送局番号により、放送局情報を取得する。
        /// </summary>
        ///<param name="id">
        ///	放送局番号。
        ///</param>
        ///<returns>
        ///	放送局情報			
        ///</returns>
        public static ModelRadioInfo SelectRadioInfoById(string id)
        {
            ModelRadioInfo radioInfo = new ModelRadioInfo();
            // The id is set even when no row matches, so an unknown id returns a model with only
            // Id filled and every other member at its default.
            radioInfo.Id = id;

            // This needs the cache built by SelectRadios(); only the first matching row is used.
            DataRow[] drs = _dsRadio.Tables["radios"].Select("id='" + EscapeFilterValue(id) + "'");
            if (drs.Length > 0)
            {
                DataRow dr = drs[0];
                radioInfo.Name = dr["name"].ToString();
                radioInfo.Catalog = dr["catalog"].ToString();
                radioInfo.Language = dr["language"].ToString();
                radioInfo.Country = dr["country"].ToString();
                radioInfo.Province = dr["province"].ToString();
                radioInfo.City = dr["city"].ToString();
                radioInfo.Url = dr["url"].ToString();
                radioInfo.Streamtype = dr["streamtype"].ToString();
                radioInfo.Streamrate = dr["streamrate"].ToString();
                radioInfo.Frequency = dr["frequency"].ToString();
                radioInfo.Status = dr["status"].ToString();
                radioInfo.Homepage = dr["homepage"].ToString();
                radioInfo.Epgurl = dr["epgurl"].ToString();
               
                // The counters are parsed from the cached Int32 values through their text form.
                radioInfo.PlayCnt = int.Parse(dr["playcnt"].ToString());
                radioInfo.PlayTime = int.Parse(dr["playtime"].ToString());
                radioInfo.Comment = int.Parse(dr["comment"].ToString());
            }

            return radioInfo;
        }

	}
}
