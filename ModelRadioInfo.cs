/*
 * Holds one station's data as plain properties. Every string field starts as "" rather than null,
 * and the int counters start at 0. FrmStationInfo reads and writes a subset of these properties.
 * It treats an empty Id as a station not yet saved.
 */
using System;

namespace talviRa
{
    /// <summary>
    /// Serializable makes the private fields part of the runtime serialized form, so renaming or
    /// removing one changes that form.
    /// </summary>
    [Serializable]
    public class ModelRadioInfo
    {
        /// <summary>
        /// DALRadiosが書き込む1件のサイズ：文字列と詰め物の1998バイトに、改行の2文字を足す。
        /// </summary>
        public const int RADIOINFO_SIZE = 1998 + 2;

        private string id;
        private string name;
        private string catalog;
        private string language;
        private string country;
        private string province;
        private string city;
        private string url;
        private string streamtype;
        private string streamrate;
        private string frequency;
        private string status;
        private string homepage;
        private string epgurl;
        private string info;
        private string groupFlg;
        private string groupId;
        private string groupName;
        private int playCnt;
        private int playTime;
        private int comment;

        /// <summary>
        /// Ensures no string property is null on a new object, so callers can compare or trim
        /// without null checks. The empty Id is what FrmStationInfo takes as "add new".
        /// </summary>
        public ModelRadioInfo()
        {
            id = "";
            name = "";
            catalog = "";
            language = "";
            country = "";
            province = "";
            city = "";
            url = "";
            streamtype = "";
            streamrate = "";
            frequency = "";
            status = "";
            homepage = "";
            epgurl = "";
            info = "";
            groupFlg = "";
            groupId = "";
            groupName = "";
        }

        /// <summary>
        /// The setter accepts any value, including null. FrmStationInfo.btnOK_Click calls
        /// Id.Equals, so Id must not be null when that dialog saves.
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// FrmStationInfo saves only a non-empty trimmed Name and Url; this class enforces no such
        /// rule itself.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string Catalog
        {
            get { return catalog; }
            set { catalog = value; }
        }
        public string Language
        {
            get { return language; }
            set { language = value; }
        }
        public string Country
        {
            get { return country; }
            set { country = value; }
        }
        /// <summary>
        /// FrmStationInfo takes this from a province list that is loaded per Country, so the two
        /// are set together there.
        /// </summary>
        public string Province
        {
            get { return province; }
            set { province = value; }
        }
        public string City
        {
            get { return city; }
            set { city = value; }
        }
        public string Url
        {
            get { return url; }
            set { url = value; }
        }
        /// <summary>
        /// FrmStationInfo neither shows nor writes this field, so an edit there passes it through
        /// unchanged. Status, Epgurl, Info, the group fields and the three counters behave the same
        /// way.
        /// </summary>
        public string Streamtype
        {
            get { return streamtype; }
            set { streamtype = value; }
        }
        public string Streamrate
        {
            get { return streamrate; }
            set { streamrate = value; }
        }
        public string Frequency
        {
            get { return frequency; }
            set { frequency = value; }
        }
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        public string Homepage
        {
            get { return homepage; }
            set { homepage = value; }
        }
        public string Epgurl
        {
            get { return epgurl; }
            set { epgurl = value; }
        }
        public string Info
        {
            get { return info; }
            set { info = value; }
        }
        public string GroupFlg
        {
            get { return groupFlg; }
            set { groupFlg = value; }
        }
        public string GroupId
        {
            get { return groupId; }
            set { groupId = value; }
        }
        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }
        /// <summary>
        /// An int field, defaulting to 0, with no range check in the setter. PlayTime and Comment
        /// are the same.
        /// </summary>
        public int PlayCnt
        {
            get { return playCnt; }
            set { playCnt = value; }
        }
        public int PlayTime
        {
            get { return playTime; }
            set { playTime = value; }
        }
        public int Comment
        {
            get { return comment; }
            set { comment = value; }
        }
    }
}
