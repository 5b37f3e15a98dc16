internal sealed partial class MessageDialog : Form
{
    /// <summary>
    /// The controls are readonly, so each one is assigned during construction and never replaced
    /// afterwards.
    /// </summary>
    private readonly TableLayoutPanel layoutPanel;
    private readonly PictureBox iconPictureBox;
    private readonly Label messageLabel;
    private readonly TableLayoutPanel buttonPanel;
    private readonly ActionButton okButton;
    private readonly ActionButton cancelButton;

    /// <summary>
    /// No values are given, so Information is 0 and Error is 3.
    /// </summary>
    internal enum DialogKind
    {
        Information,
        Confirmation,
        Stop,
        Error
    }
}
