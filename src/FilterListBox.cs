/*
 * ListBox subclass that exposes selection, filter and view state as get-only flags plus a
 * visible-item count, all fixed at construction.
 */
internal sealed class FilterListBox : ListBox
{
    internal bool HasSelectedItems { get; }
    internal bool CanCopySelection { get; }
    [System.ComponentModel.Browsable(false)]
    internal bool IsFilterActive { get; }
    [System.ComponentModel.Browsable(false)]
    internal bool IsReadOnlyView { get; }
    [System.ComponentModel.Browsable(false)]
    internal int VisibleItemCount { get; }
}
