/*
 * Sorts the list by the clicked column's text; a second click on the same column reverses it.
 */
using System.Collections;

internal sealed partial class SortableListView
{
    protected override void OnColumnClick(ColumnClickEventArgs e)
    {
        SortDirection = e.Column == _sortColumn && SortDirection == 1 ? -1 : 1;
        _sortColumn = e.Column;
        ListViewItemSorter = new ColumnComparer(e.Column, SortDirection);
        base.OnColumnClick(e);
    }

    private sealed class ColumnComparer(int column, int direction) : IComparer
    {
        public int Compare(object x, object y) =>
            direction * string.Compare(Cell(x), Cell(y), StringComparison.CurrentCulture);

        private string Cell(object item) =>
            ((ListViewItem)item).SubItems.Count > column ? ((ListViewItem)item).SubItems[column].Text : "";
    }
}
