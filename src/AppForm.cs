/// <summary>
/// A Windows Forms window holding a hex text box and stored width and height values.
/// </summary>
internal sealed class AppForm : Form
{
    private readonly HexTextBox hexTextBox;

    private int widthValue;
    private int heightValue;
}
