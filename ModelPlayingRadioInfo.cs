/*
 * Holds the state of one radio entry: an id, a tree id, a status text and a play index, each read
 * and written through a plain property over a private field.
 */
using System;

namespace talviRa
{
    [Serializable]
    public class ModelPlayingRadioInfo
    {
        private string id;
        private int playIndex;
        private string treeId;
        private string playStatus;

        /// <summary>
        /// The strings start empty instead of null, so a new instance can be read without null
        /// checks.
        /// </summary>
        public ModelPlayingRadioInfo()
        {
            id = "";
            // A value of -1 lies outside any zero-based index, so a new instance points at no
            // entry.
            playIndex = -1;
            treeId = "";
            playStatus = "";
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        public int PlayIndex
        {
            get { return playIndex; }
            set { playIndex = value; }
        }
        public string TreeId
        {
            get { return treeId; }
            set { treeId = value; }
        }

        public string PlayStatus
        {
            get { return playStatus; }
            set { playStatus = value; }
        }
    }
}
