/*
 * TextBox subclass carrying a paste message constant, a pasting flag and a SuppressPaste switch.
 */

internal sealed class PasteGuardTextBox : TextBox
{
    private const int WmPaste = 770;
    private bool isPasting;
    [System.ComponentModel.Browsable(false)]
    internal bool SuppressPaste { get; set; }
}
