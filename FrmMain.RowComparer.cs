/*
 * Sorts DataGridView rows so each group stays together. Rows rank first by colGroupName text, and
 * the group's own row (colGroupFlg equal to Constants.GROUP_FLG_GROUP) goes ahead of its members.
 * Members then rank by the chosen column. The direction multiplier is applied once at the end, so
 * descending reverses both group order and member order but keeps each group row on top.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Common;
using CustomControls;
using WMPLib;

namespace talviRa
{
    public partial class FrmMain : System.Windows.Forms.Form
    {
        #region 私有方法

        internal static int WM_NCPAINT = 0x85;
        internal static int WS_SYSMENU = 0x80000;
        internal static IntPtr HTCLIENT = new IntPtr(0x1);
        internal static IntPtr HTSYSMENU = new IntPtr(0x3);


        #region 排序列表
        /// <summary>
        /// 排序列表
        /// </summary>
        private class RowComparer : System.Collections.IComparer
        {
            /// <summary>
            /// 要排序的列号
            /// </summary>
            private int _columnIndex;

            /// <summary>
            /// 构造方法
            /// </summary>
            /// <param name="sortOrder">是否排序的顺序</param>
            /// <param name="columnIndex">要排序的列</param>
            public RowComparer(SortOrder sortOrder, int columnIndex)
            {
                _columnIndex = columnIndex;

                // SortOrder.None matches neither branch and leaves the multiplier as it was.
                if (sortOrder == SortOrder.Descending)
                    sortOrderModifier = -1;
                else if (sortOrder == SortOrder.Ascending)
                    sortOrderModifier = 1;
            }
            /// <summary>
            /// Static, so all RowComparer instances share one direction, and the most recently
            /// constructed comparer sets it for every other.
            /// </summary>
            static int sortOrderModifier = 1;

            /// <summary>
            /// 比较方法
            /// </summary>
            public int Compare(object x, object y)
            {
                DataGridViewRow DataGridViewRow1 = (DataGridViewRow)x;
                DataGridViewRow DataGridViewRow2 = (DataGridViewRow)y;

                // Every row must hold a colGroupName value, since ToString is called on it
                // directly.
                int CompareResult = System.String.Compare(DataGridViewRow1.Cells["colGroupName"].Value.ToString(), DataGridViewRow2.Cells["colGroupName"].Value.ToString());
                if (CompareResult == 0)
                {
                    // The group row goes first here. Pre-multiplying cancels the final
                    // multiplication because the modifier is ±1: descending gives 1 here and
                    // returns -1. If both rows are group rows, x goes first.
                    if (DataGridViewRow1.Cells["colGroupFlg"].Value.Equals(Constants.GROUP_FLG_GROUP))
                    {
                        CompareResult = (-1) * sortOrderModifier;
                    }
                    else if (DataGridViewRow2.Cells["colGroupFlg"].Value.Equals(Constants.GROUP_FLG_GROUP))
                    {
                        CompareResult = sortOrderModifier;
                    }
                }

                // Null cells compare as empty text.
                if (CompareResult == 0)
                    CompareResult = System.String.Compare(nullstr(DataGridViewRow1.Cells[_columnIndex].Value), nullstr(DataGridViewRow2.Cells[_columnIndex].Value));

                return CompareResult * sortOrderModifier;
            }

            /// <summary>
            /// 空字符串处理
            /// </summary>
            private string nullstr(object obj)
            {
                if (obj == null)
                {
                    return "";
                }
                else
                {
                    return obj.ToString();
                }
            }
        }
        #endregion

        #endregion
    }
}
