/*
 * Form holding a PasteGuardTextBox fixed at construction, plus startIndex and matchIndex, both
 * starting at zero.
 */
internal sealed partial class SearchDialog : Form
{
    readonly PasteGuardTextBox searchTextBox;
    int startIndex = 0;
    int matchIndex = 0;
}
