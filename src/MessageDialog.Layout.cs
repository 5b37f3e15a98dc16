/*
 * Builds the message window: the kind picks the icon and sound, and a Confirmation adds Cancel.
 * A link that can't be opened is reported in one.
 */
using System.Diagnostics;
using System.Media;

internal sealed partial class MessageDialog
{
    /// <summary>
    /// Confirmation gets the question icon and sound, Stop the warning icon, Error the error icon,
    /// and any other kind the information icon. Information plays the asterisk sound, and Stop and
    /// Error play the hand sound. The sound plays as soon as the dialog is constructed, before
    /// ShowDialog.
    /// </summary>
    internal MessageDialog(string message, DialogKind kind)
    {
        layoutPanel = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Padding = new Padding(12) };
        iconPictureBox = new PictureBox { Size = new Size(40, 40), SizeMode = PictureBoxSizeMode.CenterImage };
        // The label grows up to 420 pixels wide and then wraps, and the window sizes itself to
        // fit.
        messageLabel = new Label { Text = message, AutoSize = true, MaximumSize = new Size(420, 0) };
        buttonPanel = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Anchor = AnchorStyles.Right };
        okButton = new ActionButton { Text = "OK", DialogResult = DialogResult.OK };
        cancelButton = new ActionButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Visible = kind == DialogKind.Confirmation };
        iconPictureBox.Image = (kind switch
        {
            DialogKind.Confirmation => SystemIcons.Question,
            DialogKind.Stop => SystemIcons.Warning,
            DialogKind.Error => SystemIcons.Error,
            _ => SystemIcons.Information,
        }).ToBitmap();
        buttonPanel.Controls.AddRange([okButton, cancelButton]);
        layoutPanel.Controls.Add(iconPictureBox, 0, 0);
        layoutPanel.Controls.Add(messageLabel, 1, 0);
        layoutPanel.Controls.Add(buttonPanel, 1, 1);
        Controls.Add(layoutPanel);
        AcceptButton = okButton;
        // Escape gives Cancel for a Confirmation. For other kinds, Escape closes the dialog as OK,
        // the only visible button.
        CancelButton = kind == DialogKind.Confirmation ? cancelButton : okButton;
        AutoSize = true;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = Application.ProductName;
        (kind switch
        {
            DialogKind.Confirmation => SystemSounds.Question,
            DialogKind.Information => SystemSounds.Asterisk,
            _ => SystemSounds.Hand,
        }).Play();
    }

    /// <summary>Opens a link; one that can't be opened is reported and the program goes on.</summary>
    internal static void OpenLink(IWin32Window owner, string url)
    {
        // Any exception from starting the link is shown in an Error dialog with the link and the
        // message, and the method then returns normally.
        try
        {
            Process.Start(url);
        }
        catch (Exception ex)
        {
            new MessageDialog($"{url}: {ex.Message}", DialogKind.Error).ShowDialog(owner);
        }
    }
}
