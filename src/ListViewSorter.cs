/*
 * Sorts ListViewItems by the text of the sub-item at CurrentColumn, swapping the operands when the
 * owning list's Sorting is not Ascending. Columns 0 and 11 compare as whole numbers and all other
 * columns as strings. A pair counts as equal when either object is not a ListViewItem or when
 * either item lacks that column.
 */
using System;
using System.Windows.Forms;

namespace musicPlayer {
	internal class ListViewSorter : System.Collections.IComparer	{
		private int iLastColumn;
		private int iCurrentColumn;
		public int LastColumn {
			get { return iLastColumn; }
			set { iLastColumn = value; }
		}

		public int CurrentColumn {
			get { return iCurrentColumn; }
			set { iCurrentColumn = value; }
		}
		public int Compare(object o1, object o2) {
			if (!(o1 is ListViewItem)) {
				return(0);
			}
			if (!(o2 is ListViewItem)) {
				return(0);
			}

			ListViewItem lvi1 = (ListViewItem)o1;
			ListViewItem lvi2 = (ListViewItem)o2;

			if (lvi1.SubItems.Count > CurrentColumn && lvi2.SubItems.Count > CurrentColumn) {
				string str1 = lvi1.SubItems[CurrentColumn].Text;
				string str2 = lvi2.SubItems[CurrentColumn].Text;
				int result;

				// Parsed values are subtracted, so "3" against "10" in ascending order gives -7
				// and 3 sorts first. If either cell is empty, the pair counts as equal.
				if (CurrentColumn == 0 || CurrentColumn == 11) {
					if (str1.Length > 0 && str2.Length > 0) {
						if (lvi1.ListView.Sorting == SortOrder.Ascending) {
							result = (int.Parse(str1) - int.Parse(str2));
						} else {
							result = (int.Parse(str2) - int.Parse(str1));
						}
					} else {
						return 0;
					}
				} else {
					if (lvi1.ListView.Sorting == SortOrder.Ascending) {
						result = (String.Compare(str1, str2));
					} else {
						result = (String.Compare(str2, str1));
					}
				}

				LastColumn = CurrentColumn;
				return(result);
			}
			return(0);
		}
	}
}
