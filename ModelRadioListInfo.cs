/*
 * Holds the saved state of a list view: sort column and order, selected index, play index, tree id
 * and names of open groups. It also keeps a reference to a ModelPlayingRadioInfo, so serializing
 * this object carries that record too.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace talviRa
{
    [Serializable]
    public class ModelRadioListInfo
    {     
        /// <summary>
        /// This is not created in the constructor, so it stays null until it is assigned.
        /// </summary>
        private ModelPlayingRadioInfo playingRadioInfo;

        private string sortColumn;
        /// <summary>
        /// This is the Windows Forms enum, and it starts as SortOrder.None, its zero value.
        /// </summary>
        private SortOrder sortOrder;

        /// <summary>
        /// Both indexes start at 0, unlike the -1 start of ModelPlayingRadioInfo.PlayIndex.
        /// </summary>
        private int selectedIndex;
        private int playIndex;
        private string treeId;

        private List<string> openGroupList;

        public ModelRadioListInfo()
        {
            // Only this member is created here, so a new instance has an empty list rather than
            // null.
            openGroupList = new List<string>();
        }

        public ModelPlayingRadioInfo PlayingRadioInfo
        {
            get { return playingRadioInfo; }
            set { playingRadioInfo = value; }
        }
        public string SortColumn
        {
            get { return sortColumn; }
            set { sortColumn = value; }
        }
        public SortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; }
        }
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { selectedIndex = value; }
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
        /// <summary>
        /// The setter stores the caller's list itself, so both sides share one list, and null can
        /// be assigned.
        /// </summary>
        public List<string> OpenGroupList
        {
            get { return openGroupList; }
            set { openGroupList = value; }
        }
    }
}
