/*
 * Runs the main list grid: custom scrollbar sizing, owner-drawn column headers and group-row
 * icons, expanding and collapsing groups, column sorting, and the play, previous, next and stop
 * buttons that act on the row given by GetPlayDgvr. Several fields are shared across the handlers.
 * _dgvColumnSort is the column last sorted, and _dgvColumnSortNow is the header pressed but not
 * yet released. _columnCtl carries the press from CellMouseDown to CellMouseUp, and
 * _playingRadioInfo holds the playing item's id, tree id and status. OpenCloseGroup hides or shows
 * rows and then calls SetListScroll so the scrollbar ranges follow the visible rows. Selection
 * changes and Stop call SetPlayCtl to refresh which player buttons are enabled.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Common;
using CustomControls;
using System.Xml.XPath;
using System.Security.AccessControl;
using System.Configuration.Install;

namespace talviRa
{
	public partial class FrmMain : Form
	{
		#region 리스트 관련 이벤트처리
		/// <summary>
		/// 리스트 스크롤바 설정
		/// </summary>
		private void SetListScroll()
		{
			// The horizontal offset is saved before the grid is resized and written back once the
			// ranges are set, so the resizing steps in between leave the list's horizontal
			// position as it was.
			int sclx = dataGridViewMain.HorizontalScrollingOffset;
			dataGridViewMain.Width = this.pnlListOuter1.Width;
			dataGridViewMain.Height = this.pnlListOuter1.Height;

			// tmpHeight1 is the full content height in pixels: the header height plus one template
			// row height per row counted by GetDisplayRowCount. For example, a 25 px header and 10
			// rows of 20 px give 225.
			int tmpWidth1, tmpHeight1 = dataGridViewMain.ColumnHeadersHeight + GetDisplayRowCount() * dataGridViewMain.RowTemplate.Height;
			tmpWidth1 = 0;
			// Only visible columns count toward the content width.
			for (int i = 0; i < dataGridViewMain.ColumnCount; i++)
			{
				if (dataGridViewMain.Columns[i].Visible == false)
				{
					continue;
				}
				tmpWidth1 += dataGridViewMain.Columns[i].Width;
			}

			// With no visible column width there is nothing to lay out, so the scrollbars keep
			// their previous state and the grid stays at full panel size.
			if (tmpWidth1 == 0)
			{
				return;
			}

			// The grid is first sized to the whole panel and then compared with the content size.
			// When both directions overflow, each bar is shortened by the other bar's thickness so
			// they do not overlap in the corner, and the grid gives up room for both.
			if (dataGridViewMain.Width < tmpWidth1 && dataGridViewMain.Height < tmpHeight1)
			{
				this.customScrollbarVList.Height = this.pnlListOuter1.Height - this.customScrollbarHList.Height;
				this.customScrollbarHList.Width = this.pnlListOuter1.Width - this.customScrollbarVList.Width;
				this.customScrollbarHList.Visible = true;
				this.customScrollbarVList.Visible = true;
				this.dataGridViewMain.Width = this.pnlListOuter1.Width - this.customScrollbarVList.Width;
				this.dataGridViewMain.Height = this.pnlListOuter1.Height - this.customScrollbarHList.Height;
			}
			else if (dataGridViewMain.Width < tmpWidth1 && dataGridViewMain.Height >= tmpHeight1)
			{
				// Only the width overflows, so the horizontal bar spans the full panel width and
				// the grid gives up the bar's height at the bottom.
				this.customScrollbarHList.Width = this.pnlListOuter1.Width;
				this.customScrollbarHList.Visible = true;
				this.customScrollbarVList.Visible = false;
				this.dataGridViewMain.Height = this.pnlListOuter1.Height - this.customScrollbarHList.Height;
			}
			else if (dataGridViewMain.Width >= tmpWidth1 && dataGridViewMain.Height < tmpHeight1)
			{
				// Only the height overflows, so the vertical bar spans the full panel height and
				// the grid gives up the bar's width on the right.
				this.customScrollbarVList.Height = this.pnlListOuter1.Height;
				this.customScrollbarHList.Visible = false;
				this.customScrollbarVList.Visible = true;
				this.dataGridViewMain.Width = this.pnlListOuter1.Width - this.customScrollbarVList.Width;
			}
			else if (dataGridViewMain.Width >= tmpWidth1 && dataGridViewMain.Height >= tmpHeight1)
			{
				// The content fits in both directions, so both bars are hidden and the grid keeps
				// the full panel size.
				this.customScrollbarHList.Visible = false;
				this.customScrollbarVList.Visible = false;
			}
			
			// partialRows is the fractional part of the number of rows that fit the grid height:
			// real division minus integer division. For a 210 px height and 20 px rows it is 10.5
			// - 10 = 0.5, which is above 0.01, so tmpComplete adds one row height to the vertical
			// maximum.
			double partialRows = 1.0 * dataGridViewMain.Height / dataGridViewMain.RowTemplate.Height - dataGridViewMain.Height / dataGridViewMain.RowTemplate.Height;
			int tmpComplete = 0;
			if (partialRows > 0.01)
			{
				tmpComplete = dataGridViewMain.RowTemplate.Height;
			}


			this.customScrollbarVList.Minimum = 0;
			// The vertical range is in pixels, not rows. LargeChange is one visible page, which is
			// the grid's display height without the header.
			this.customScrollbarVList.Maximum = this.dataGridViewMain.RowTemplate.Height * GetDisplayRowCount() + tmpComplete;
			this.customScrollbarVList.LargeChange = this.dataGridViewMain.DisplayRectangle.Height - this.dataGridViewMain.ColumnHeadersHeight;
			this.customScrollbarVList.SmallChange = this.dataGridViewMain.RowTemplate.Height;
			// The first displayed row index is converted to its position among visible rows, so
			// collapsed rows do not count. For example, with rows 2 and 3 hidden and row 4
			// displayed first, the position is 2 and the value with 20 px rows is 40.
			this.customScrollbarVList.Value = GetDispRowIndex(this.dataGridViewMain.FirstDisplayedScrollingRowIndex) * this.dataGridViewMain.RowTemplate.Height;
			
			dataGridViewMain.HorizontalScrollingOffset = sclx;
			this.customScrollbarHList.Minimum = 0;
			this.customScrollbarHList.Maximum = tmpWidth1;
			this.customScrollbarHList.LargeChange = this.dataGridViewMain.DisplayRectangle.Width;
			// The horizontal bar also uses the row height as its small pixel step, and its value
			// mirrors the offset just restored.
			this.customScrollbarHList.SmallChange = this.dataGridViewMain.RowTemplate.Height;
			this.customScrollbarHList.Value = dataGridViewMain.HorizontalScrollingOffset;
		}

		/// <summary>
		/// Counts visible rows up to and including rowIndex and returns that row's 0-based position
		/// among them. It returns 0 when rowIndex is hidden, out of range or -1, because such a row
		/// is never matched.
		/// </summary>
		private int GetDispRowIndex(int rowIndex)
		{
			int ret = -1;
			for (int i = 0; i < dataGridViewMain.Rows.Count; i++)
			{
				if (dataGridViewMain.Rows[i].Visible == false)
				{
					continue;
				}
				ret++;

				if (i == rowIndex)
				{
					return ret;
				}
			}
			return 0;
		}

		/// <summary>
		/// 리스트의 행 배경색과 그룹 아이콘을 설정한다.
		/// Header셀은 별도처리
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridViewMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// A row index below zero means a header cell. The image set is chosen by press and
			// sort state. When the pressed column is also the sorted column, it gets sort2 with an
			// arrow. A pressed column that is not sorted gets sort1 with no arrow. When nothing is
			// pressed, the sorted column gets the plain sort images with an arrow. Every other
			// header gets the default images.
			if (e.RowIndex < 0)
			{
				SolidBrush foreBrush = new SolidBrush(e.CellStyle.ForeColor);
				TextureBrush backgroundBrush = null;
				TextureBrush backgroundBrushRight = null;
				TextureBrush backgroundBrushLogo = null;
				// bSortFlg stays true only when an arrow is drawn. It moves right-aligned header
				// text 15 px instead of 5 px from the right edge so the text clears the arrow.
				bool bSortFlg = true;
				if (_dgvColumnSort != null && _dgvColumnSort.SortMode != DataGridViewColumnSortMode.NotSortable && _dgvColumnSortNow != null && _dgvColumnSort.Index == _dgvColumnSortNow.Index && _dgvColumnSortNow.Index == e.ColumnIndex)
				{
					backgroundBrush = new TextureBrush((Image)_rm.GetObject("listtitle_sort2"));
					backgroundBrushRight = new TextureBrush((Image)_rm.GetObject("listtitleright_sort2"));
					if (_dgvColumnSort.HeaderCell.SortGlyphDirection == SortOrder.Ascending)
					{
						backgroundBrushLogo = new TextureBrush((Image)_rm.GetObject("Ascending_sort"));
					}
					else
					{
						backgroundBrushLogo = new TextureBrush((Image)_rm.GetObject("Descending_sort"));
					}
				}
				else if (_dgvColumnSortNow != null && _dgvColumnSortNow.SortMode != DataGridViewColumnSortMode.NotSortable && _dgvColumnSortNow.Index == e.ColumnIndex)
				{
					bSortFlg = false;
					backgroundBrush = new TextureBrush((Image)_rm.GetObject("listtitle_sort1"));
					backgroundBrushRight = new TextureBrush((Image)_rm.GetObject("listtitleright_sort1"));
				}
				else if (_dgvColumnSortNow == null && _dgvColumnSort != null && e.ColumnIndex == _dgvColumnSort.Index && _dgvColumnSort.SortMode != DataGridViewColumnSortMode.NotSortable)
				{
					backgroundBrush = new TextureBrush((Image)_rm.GetObject("listtitle_sort"));
					backgroundBrushRight = new TextureBrush((Image)_rm.GetObject("listtitleright_sort"));
					if (_dgvColumnSort.HeaderCell.SortGlyphDirection == SortOrder.Ascending)
					{
						backgroundBrushLogo = new TextureBrush((Image)_rm.GetObject("Ascending_sort"));
					}
					else
					{
						backgroundBrushLogo = new TextureBrush((Image)_rm.GetObject("Descending_sort"));
					}
				}
				else
				{
					bSortFlg = false;
					backgroundBrush = new TextureBrush((Image)_rm.GetObject("listtitle"));
					backgroundBrushRight = new TextureBrush((Image)_rm.GetObject("listtitleright"));
				}

				e.Graphics.FillRectangle(backgroundBrush, e.CellBounds);

				Rectangle rectRight = e.CellBounds;
				// The rightmost 1 px strip of each header is filled with its own texture, separate
				// from the body fill.
				rectRight.X = rectRight.X + rectRight.Width - 1;
				rectRight.Width = 1;
				e.Graphics.FillRectangle(backgroundBrushRight, rectRight);

				if (backgroundBrushLogo != null)
				{
					Rectangle rectLogo = e.CellBounds;
					// The arrow is a 7x7 square placed 13 px from the right edge and 5 px from the
					// top. The translate moves the texture origin to that square so the image
					// starts at its corner instead of being tiled from the graphics origin.
					rectLogo.X = rectLogo.X + rectLogo.Width - 13;
					rectLogo.Y = rectLogo.Y + 5;
					rectLogo.Width = 7;
					rectLogo.Height = 7;
					backgroundBrushLogo.TranslateTransform(rectLogo.X, rectLogo.Y);
					e.Graphics.FillRectangle(backgroundBrushLogo, rectLogo);
				}

				if (e.Value != null)
				{
					Rectangle rectText = e.CellBounds;
					int width = rectText.Width;
					Rectangle rectHeight = e.CellBounds;
					int height = rectHeight.Height;
					// Text is measured so it can be centred vertically, and horizontally for
					// MiddleCenter. MiddleLeft draws flush at the cell's left edge. Any other
					// alignment draws no header text.
					SizeF sizeF = e.Graphics.MeasureString(e.Value.ToString(), e.CellStyle.Font);
					int fHeight = (int)sizeF.Height;
					int fWidth = (int)e.Graphics.MeasureString(e.Value.ToString(), e.CellStyle.Font).Width;
					if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter)
					{
						e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, foreBrush, e.CellBounds.X + (width - fWidth) / 2, e.CellBounds.Y + (height - fHeight) / 2);
					}
					else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleLeft)
					{
						e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, foreBrush, e.CellBounds.X, e.CellBounds.Y + (height - fHeight) / 2);
					}
					else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight)
					{
						int tmpL = 5;
						if (bSortFlg)
						{
							tmpL = 15;
						}
						e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, foreBrush, e.CellBounds.X + width - fWidth - tmpL, e.CellBounds.Y + (height - fHeight) / 2);
					}
				}

				// Setting Handled stops the grid's default header painting. The brushes are
				// created on every paint call, so each one is disposed here.
				e.Handled = true;
				foreBrush.Dispose();
				backgroundBrush.Dispose();
				backgroundBrushRight.Dispose();
				if (backgroundBrushLogo != null)
				{
					backgroundBrushLogo.Dispose();
				}
			}
			else
			{
				// For data rows, only the colName cell of a group row gets an icon. The icon
				// depends on whether the row is selected and on colOpenCloseFlg: "1" is opened,
				// "-1" uses the oc image, and any other value is closed. The cast requires colName
				// cells to be TextAndImageCell.
				if (dataGridViewMain.Columns[e.ColumnIndex].Name.Equals("colName"))
				{
					if (dataGridViewMain.Rows[e.RowIndex].Cells["colGroupFlg"].Value != null)
					{
						if (dataGridViewMain.Rows[e.RowIndex].Cells["colGroupFlg"].Value.ToString().Equals(Constants.GROUP_FLG_GROUP))
						{
							int curRow = e.RowIndex;
							TextAndImageCell obj = (TextAndImageCell)dataGridViewMain.Rows[e.RowIndex].Cells[e.ColumnIndex];
							if ((e.State & DataGridViewElementStates.Selected) != 0)
							{
								if (dataGridViewMain.Rows[curRow].Cells["colOpenCloseFlg"].Value != null && dataGridViewMain.Rows[curRow].Cells["colOpenCloseFlg"].Value.ToString().Equals("1"))
								{
									obj.Image = (Image)_rm.GetObject("triangle_opened_selected_none");
								}
								else if (dataGridViewMain.Rows[curRow].Cells["colOpenCloseFlg"].Value != null && dataGridViewMain.Rows[curRow].Cells["colOpenCloseFlg"].Value.ToString().Equals("-1"))
								{
									obj.Image = (Image)_rm.GetObject("triangle_oc_selected_none");
								}
								else
								{
									obj.Image = (Image)_rm.GetObject("triangle_closed_selected_none");
								}
							}
							else
							{
								if (dataGridViewMain.Rows[curRow].Cells["colOpenCloseFlg"].Value != null && dataGridViewMain.Rows[curRow].Cells["colOpenCloseFlg"].Value.ToString().Equals("1"))
								{
									obj.Image = (Image)_rm.GetObject("triangle_opened_none");
								}
								else if (dataGridViewMain.Rows[curRow].Cells["colOpenCloseFlg"].Value != null && dataGridViewMain.Rows[curRow].Cells["colOpenCloseFlg"].Value.ToString().Equals("-1"))
								{
									obj.Image = (Image)_rm.GetObject("triangle_oc_none");
								}
								else
								{
									obj.Image = (Image)_rm.GetObject("triangle_closed_none");
								}
							}
						}
					}
				}

				// Rows are striped by IsEvenDisplayRow: white when it returns true, otherwise the
				// pale blue RGB(243, 247, 251).
				if (IsEvenDisplayRow(e.RowIndex))
				{
					e.CellStyle.BackColor = Color.White;
				}
				else
				{
					e.CellStyle.BackColor = Color.FromArgb(243, 247, 251);
				}
			}
		}

		/// <summary>
		/// A group's members are the consecutive rows after it whose colGroupId equals the group
		/// row's colId, and the first null or different id ends the scan. Cell 1 is treated as the
		/// group's name cell. While the members change, the flag holds "-1" with the oc icon.
		/// Collapsing goes from "1" to "0", and any other value expands to "1". SetListScroll runs
		/// last because the visible row count has changed.
		/// </summary>
		private void OpenCloseGroup(int row)
		{
			TextAndImageCell obj = (TextAndImageCell)dataGridViewMain.Rows[row].Cells[1];
			string groupId = dataGridViewMain.Rows[row].Cells["colId"].Value.ToString();
			if (dataGridViewMain.Rows[row].Cells["colOpenCloseFlg"].Value != null && dataGridViewMain.Rows[row].Cells["colOpenCloseFlg"].Value.ToString().Equals("1"))
			{
				dataGridViewMain.Rows[row].Cells["colOpenCloseFlg"].Value = "-1";
				obj.Image = (Image)_rm.GetObject("triangle_oc_none");
				for (int inner = row + 1; inner < dataGridViewMain.Rows.Count; inner++)
				{
					DataGridViewRow tmpDgv = dataGridViewMain.Rows[inner];
					if (tmpDgv.Cells["colGroupId"].Value == null || !tmpDgv.Cells["colGroupId"].Value.ToString().Equals(groupId))
					{
						break;
					}
					else
					{
						tmpDgv.Visible = false;
					}
				}
				dataGridViewMain.Rows[row].Cells["colOpenCloseFlg"].Value = "0";
				obj.Image = (Image)_rm.GetObject("triangle_closed_none");
			}
			else
			{
				dataGridViewMain.Rows[row].Cells["colOpenCloseFlg"].Value = "-1";
				obj.Image = (Image)_rm.GetObject("triangle_oc_none");
				dataGridViewMain.InvalidateCell(obj);
				for (int inner = row + 1; inner < dataGridViewMain.Rows.Count; inner++)
				{
					DataGridViewRow tmpDgv = dataGridViewMain.Rows[inner];
					if (tmpDgv.Cells["colGroupId"].Value == null || !tmpDgv.Cells["colGroupId"].Value.ToString().Equals(groupId))
					{
						break;
					}
					else
					{
						tmpDgv.Visible = true;
					}
				}
				dataGridViewMain.Rows[row].Cells["colOpenCloseFlg"].Value = "1";
				obj.Image = (Image)_rm.GetObject("triangle_opened_none");
			}

			SetListScroll();
		}

		/// <summary>
		/// 리스트의 그룹을 확장 또는 구간한다.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridViewMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Double-clicks on the header are ignored. A group row toggles open or closed, and any
			// other row starts playing.
			if (e.RowIndex < 0)
			{
				return;
			}
			if (dataGridViewMain.Rows[e.RowIndex].Cells["colGroupFlg"].Value != null && dataGridViewMain.Rows[e.RowIndex].Cells["colGroupFlg"].Value.ToString().Equals(Constants.GROUP_FLG_GROUP))
			{
				OpenCloseGroup(e.RowIndex);
			}
			else
			{
				Play(dataGridViewMain.Rows[e.RowIndex]);
			}
		}

		private void dataGridViewMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// A single click toggles a group only in column 1 and only inside the square from 1 to
			// 12 px of the cell's top-left corner, since the event's X and Y are relative to the
			// cell.
			if (e.ColumnIndex == 1 && e.RowIndex >= 0)
			{
				if (dataGridViewMain.Rows[e.RowIndex].Cells["colGroupFlg"].Value != null && dataGridViewMain.Rows[e.RowIndex].Cells["colGroupFlg"].Value.ToString().Equals(Constants.GROUP_FLG_GROUP))
				{
					if (e.X > 1 && e.Y > 1 && e.X < 12 && e.Y < 12)
					{
						OpenCloseGroup(e.RowIndex);
					}
				}
			}
		}

		/// <summary>
		/// The speaker image depends on whether the playing row is selected, so a selection change
		/// rewrites that row's status from _playingRadioInfo and picks the matching image. Prepare
		/// and stop both show the speaker as off.
		/// </summary>
		private void dataGridViewMain_SelectionChanged(object sender, EventArgs e)
		{
			SetPlayCtl();
			DataGridViewRow playDgvr = this.GetPlayDgvr();
			if (playDgvr != null)
			{
				playDgvr.Cells["colPlayStatus"].Value = _playingRadioInfo.PlayStatus;
				if (playDgvr.Cells["colPlayStatus"].Value.ToString().Equals(Constants.PLAY_STATUS_PREPARE) || playDgvr.Cells["colPlayStatus"].Value.ToString().Equals(Constants.PLAY_STATUS_STOP))
				{
					if ((playDgvr.State & DataGridViewElementStates.Selected) != 0)
					{
						playDgvr.Cells["colPlay"].Value = _rm.GetObject("speaker_off_selected");
					}
					else
					{
						playDgvr.Cells["colPlay"].Value = _rm.GetObject("speaker_off");
					}
				}
				else if (playDgvr.Cells["colPlayStatus"].Value.ToString().Equals(Constants.PLAY_STATUS_PLAYING))
				{
					if ((playDgvr.State & DataGridViewElementStates.Selected) != 0)
					{
						playDgvr.Cells["colPlay"].Value = _rm.GetObject("speaker_on_selected");
					}
					else
					{
						playDgvr.Cells["colPlay"].Value = _rm.GetObject("speaker_on");
					}
				}
			}

			// When _bRightPADFlg is set and the first selected row is a media row, its id is
			// passed to the embedded page.
			if (_bRightPADFlg)
			{
				if (dataGridViewMain.SelectedRows.Count > 0 && dataGridViewMain.SelectedRows[0].Cells["colGroupFlg"].Value != null)
				{
					if (dataGridViewMain.SelectedRows[0].Cells["colGroupFlg"].Value.Equals(Constants.GROUP_FLG_MEDIA))
					{
						ShowPadInfo(dataGridViewMain.SelectedRows[0].Cells["colId"].Value.ToString());
					}
				}
			}
		}

		/// <summary>
		/// Calls the page script showpadinfo with the radio id only once the browser has a document
		/// loaded.
		/// </summary>
		private void ShowPadInfo(string radioId)
		{
			object[] args = { radioId };
			if (this.webBrowserPad.Document != null)
			{
				this.webBrowserPad.Document.InvokeScript("showpadinfo", args);
			}
		}

		/// <summary>
		/// A press on a Programmatic header counts only when it lands more than 5 px inside either
		/// edge of the column. It records the column in _dgvColumnSortNow so CellPainting draws it
		/// as pressed, and sets _columnCtl so the matching mouse-up sorts. Any other press clears
		/// _columnCtl.
		/// </summary>
		private void dataGridViewMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex == -1 && this.dataGridViewMain.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
			{
				if (e.X > 5 && e.X < this.dataGridViewMain.Columns[e.ColumnIndex].Width - 5)
				{
					_columnCtl = true;
					this._dgvColumnSortNow = this.dataGridViewMain.Columns[e.ColumnIndex];
					return;
				}
			}
			_columnCtl = false;
		}

		/// <summary>
		/// Sorting happens on mouse-up only when the press started on a valid header area. A
		/// trailing space is added to or removed from the previously sorted column's header text
		/// each time.
		/// </summary>
		private void dataGridViewMain_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex == -1 && _columnCtl == true && this.dataGridViewMain.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
			{
				if (_dgvColumnSort != null)
				{
					if (_dgvColumnSort.HeaderText.Trim().Equals(_dgvColumnSort.HeaderText))
					{
						_dgvColumnSort.HeaderText += " ";
					}
					else
					{
						_dgvColumnSort.HeaderText = _dgvColumnSort.HeaderText.Trim();
					}
				}

				if (dataGridViewMain.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.NotSortable)
				{
					return;
				}

				// Clearing _dgvColumnSortNow makes CellPainting draw the new column as sorted
				// rather than pressed. The direction flips: Descending becomes Ascending, and any
				// other state becomes Descending, so the first click on a column sorts it
				// descending.
				_dgvColumnSort = dataGridViewMain.Columns[e.ColumnIndex];
				_dgvColumnSortNow = null;

				if (_dgvColumnSort.HeaderCell.SortGlyphDirection == SortOrder.Descending)
				{
					_dgvColumnSort.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
					if (dataGridViewMain.RowCount > 0)
					{
						// Only the first row is checked. If it is a group row, the grid sorts with
						// a RowComparer built from the direction and column index; otherwise it
						// uses the grid's built-in sort on the column.
						if (dataGridViewMain.Rows[0].Cells["colGroupFlg"].Value.Equals(Constants.GROUP_FLG_GROUP))
						{
							dataGridViewMain.Sort(new RowComparer(SortOrder.Ascending, e.ColumnIndex));
						}
						else
						{
							dataGridViewMain.Sort(_dgvColumnSort, ListSortDirection.Ascending);
						}
					}
				}
				else
				{
					_dgvColumnSort.HeaderCell.SortGlyphDirection = SortOrder.Descending;
					if (dataGridViewMain.RowCount > 0)
					{
						if (dataGridViewMain.Rows[0].Cells["colGroupFlg"].Value.Equals(Constants.GROUP_FLG_GROUP))
						{
							dataGridViewMain.Sort(new RowComparer(SortOrder.Descending, e.ColumnIndex));
						}
						else
						{
							dataGridViewMain.Sort(_dgvColumnSort, ListSortDirection.Descending);
						}
					}
				}

			}
		}
		#endregion

		/// <summary>
		/// The volume from the voice control goes straight to the media player.
		/// </summary>
		private void myVoiceControl_VolumChangeEvent(object sender, VolumChangeEventArgs e)
		{
			this.myMediaPlayer.SetVolume(e.Volum);
		}

		/// <summary>
		/// 재생 컨트롤 버튼의 활성 상태를 설정한다.
		/// </summary>
		private void SetPlayCtl()
		{
			// With a playing row, Prev is enabled only if some media row exists above it and Next
			// only if one exists below it. The scans pass over hidden rows and group rows alike.
			// For example, with rows [group, media, media] and row 1 playing, Prev is disabled and
			// Next is enabled. With no playing row, both are disabled, and Play is enabled only
			// when a row is selected.
			int rowIdx = -1;
			DataGridViewRow playDgvr = this.GetPlayDgvr();
			bool bEnable = false;

			if (playDgvr != null)
			{
				rowIdx = playDgvr.Index;

				if (rowIdx == 0)
				{
					btnPrev.Enabled = false;
				}
				else
				{
					bEnable = false;
					for (int i = rowIdx - 1; i >= 0; i--)
					{
						if (this.dataGridViewMain.Rows[i].Cells["colGroupFlg"].Value.Equals(Constants.GROUP_FLG_MEDIA))
						{
							bEnable = true;
							break;
						}
					}
					btnPrev.Enabled = bEnable;
				}

				bEnable = false;
				for (int i = rowIdx + 1; i < this.dataGridViewMain.Rows.Count; i++)
				{
					if (this.dataGridViewMain.Rows[i].Cells["colGroupFlg"].Value.Equals(Constants.GROUP_FLG_MEDIA))
					{
						bEnable = true;
						break;
					}
				}
				btnNext.Enabled = bEnable;
			}
			else
			{
				if (this.dataGridViewMain.SelectedRows.Count > 0)
				{
					rowIdx = this.dataGridViewMain.SelectedRows[0].Index;
				}
				btnPrev.Enabled = false;
				btnNext.Enabled = false;
			}

			if (rowIdx >= 0)
			{
				btnPlay.Enabled = true;
			}
			else
			{
				btnPlay.Enabled = false;
			}
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			if (!_playingRadioInfo.TreeId.Equals(""))
			{
				// The next row is played only when the playing list is the one shown: search mode
				// with tree id "-1", or browse mode with the selected tree node's tag equal to the
				// playing tree id.
				if ((_bSearchMode && _playingRadioInfo.TreeId.Equals("-1")) || (!_bSearchMode && _playingRadioInfo.TreeId.Equals(this.treeViewList.SelectedNode.Tag.ToString())))
				{
					DataGridViewRow playDgvr = this.GetPlayDgvr();
					// At most one group row directly after the playing row is skipped, and the row
					// after it is played as it is.
					DataGridViewRow tmpDgvr = this.dataGridViewMain.Rows[playDgvr.Index + 1];
					if (tmpDgvr.Cells["colGroupFlg"].Value.Equals(Constants.GROUP_FLG_GROUP))
					{
						tmpDgvr = this.dataGridViewMain.Rows[tmpDgvr.Index + 1];
					}

					Play(tmpDgvr);
				}
				else
				{
					DataGridViewRow tmpDgvr = this.dataGridViewMain.Rows[this.dataGridViewMain.SelectedRows[0].Index + 1];
					if (tmpDgvr.Cells["colGroupFlg"].Value.Equals(Constants.GROUP_FLG_GROUP))
					{
						tmpDgvr = this.dataGridViewMain.Rows[tmpDgvr.Index + 1];
					}
				}
			}
		}

		private void btnPlay_Click(object sender, EventArgs e)
		{
			// Play works as a toggle, so an item that is preparing or playing is stopped and the
			// method returns.
			if (!_playingRadioInfo.Id.Equals(""))
			{
				if (_playingRadioInfo.PlayStatus.Equals(Constants.PLAY_STATUS_PREPARE) || _playingRadioInfo.PlayStatus.Equals(Constants.PLAY_STATUS_PLAYING))
				{
					Stop();
					return;
				}
			}

			DataGridViewRow playDgvr = this.GetPlayDgvr();
			// If nothing is preparing or playing, the row from GetPlayDgvr is resumed when one
			// exists and an id is set; otherwise the first selected row starts.
			if (playDgvr != null && !_playingRadioInfo.Id.Equals("") && !_playingRadioInfo.PlayStatus.Equals(Constants.PLAY_STATUS_PLAYING))
			{
				Play(playDgvr);
			}
			else
			{
				if (this.dataGridViewMain.SelectedRows.Count > 0)
				{
					Play(this.dataGridViewMain.SelectedRows[0]);
				}
			}
		}

		private void btnPrev_Click(object sender, EventArgs e)
		{
			if (!_playingRadioInfo.TreeId.Equals(""))
			{
				// Mirrors btnNext_Click: in the shown list, the row above the playing row is
				// played, skipping at most one group row above it.
				if ((_bSearchMode && _playingRadioInfo.TreeId.Equals("-1")) || (!_bSearchMode && _playingRadioInfo.TreeId.Equals(this.treeViewList.SelectedNode.Tag.ToString())))
				{
					DataGridViewRow playDgvr = this.GetPlayDgvr();
					DataGridViewRow tmpDgvr = this.dataGridViewMain.Rows[playDgvr.Index - 1];
					if (tmpDgvr.Cells["colGroupFlg"].Value.Equals(Constants.GROUP_FLG_GROUP))
					{
						tmpDgvr = this.dataGridViewMain.Rows[tmpDgvr.Index - 1];
					}

					Play(tmpDgvr);
				}
				else
				{
					DataGridViewRow tmpDgvr = this.dataGridViewMain.Rows[this.dataGridViewMain.SelectedRows[0].Index - 1];
					if (tmpDgvr.Cells["colGroupFlg"].Value.Equals(Constants.GROUP_FLG_GROUP))
					{
						tmpDgvr = this.dataGridViewMain.Rows[tmpDgvr.Index - 1];
					}
				}
			}
		}

		private void Stop()
		{
			// The row's status and speaker image change only if it was preparing or playing. The
			// shared status is set to stop in every case, and then the skin and buttons are
			// refreshed before the player stops.
			DataGridViewRow playDgvr = GetPlayDgvr();
			if (playDgvr != null && !_playingRadioInfo.Id.Equals(""))
			{
				if (_playingRadioInfo.PlayStatus.Equals(Constants.PLAY_STATUS_PREPARE) || _playingRadioInfo.PlayStatus.Equals(Constants.PLAY_STATUS_PLAYING))
				{
					playDgvr.Cells["colPlayStatus"].Value = Constants.PLAY_STATUS_STOP;
					if ((playDgvr.State & DataGridViewElementStates.Selected) != 0)
					{
						playDgvr.Cells["colPlay"].Value = _rm.GetObject("speaker_off_selected");
					}
					else
					{
						playDgvr.Cells["colPlay"].Value = _rm.GetObject("speaker_off");
					}
				}
			}
			_playingRadioInfo.PlayStatus = Constants.PLAY_STATUS_STOP;

			SetPlayerCtlPlaySkin(true);
			SetPlayCtl();
			myMediaPlayer.Stop();
		}
	}
}
