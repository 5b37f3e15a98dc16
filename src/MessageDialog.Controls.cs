/*
 * Declares a message window with an icon picture box, a text label and two action buttons in
 * nested table layouts, plus an enum of four message kinds.
 */
#nullable enable

internal sealed partial class MessageDialog : Form {
	internal enum MessageKind {
		Information,
		Confirmation,
		Stop,
		Error
	}

	/// <summary>
	/// These control fields are readonly and start as null, so only a constructor can replace them
	/// with real controls.
	/// </summary>
	private readonly TableLayoutPanel tableLayoutPanel1 = null!;
	private readonly PictureBox pictureBox1 = null!;
	private readonly Label label1 = null!;
	private readonly TableLayoutPanel tableLayoutPanel2 = null!;
	private readonly ActionButton actionButton1 = null!;
	private readonly ActionButton actionButton2 = null!;
}
