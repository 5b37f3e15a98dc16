/*
 * Find box over the main window's list: each Find next asks the finder for the first entry at or
 * after startIndex, and the search goes on from the one after the match.
 */
internal sealed partial class SearchDialog
{
    internal SearchDialog(Func<string, int, int> find)
    {
        searchTextBox = new PasteGuardTextBox { Dock = DockStyle.Top };
        var findButton = new ActionButton { Text = "Find next", Dock = DockStyle.Bottom };
        Controls.Add(searchTextBox);
        Controls.Add(findButton);
        AcceptButton = findButton;
        ClientSize = new Size(300, 60);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Search";
        searchTextBox.TextChanged += (_, _) => startIndex = 0;
        findButton.Click += (_, _) =>
        {
            matchIndex = find(searchTextBox.Text, startIndex);
            if (matchIndex < 0)
                new MessageDialog($"\"{searchTextBox.Text}\" was not found.", MessageDialog.DialogKind.Information).ShowDialog(this);
            startIndex = matchIndex + 1;
        };
    }
}
