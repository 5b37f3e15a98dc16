/*
 * Declares the About window: a table layout of labels, three picture boxes each with a link label,
 * and an action button. Three pairs of constants set the AngleSharp, LiteDB and WebView2 versions
 * and build each license address by inserting that version into a fixed path, so changing a
 * version constant also changes its link.
 */
#nullable enable

using System.ComponentModel;

internal sealed class AboutForm : Form {
	private const string AngleSharpVersion = "1.3.0";
	/// <summary>
	/// Interpolating one const into another is allowed because every hole is itself a constant
	/// string.
	/// </summary>
	private const string AngleSharpLicenseUrl = $"https://github.com/AngleSharp/AngleSharp/blob/{AngleSharpVersion}/LICENSE";
	private const string LiteDbVersion = "5.0.21";
	/// <summary>
	/// Unlike the other two addresses, this one puts a 'v' before the version, so LiteDbVersion
	/// must stay bare digits.
	/// </summary>
	private const string LiteDbLicenseUrl = $"https://github.com/litedb-org/LiteDB/blob/v{LiteDbVersion}/LICENSE";
	private const string WebView2Version = "1.0.3485.44";
	private const string WebView2LicenseUrl = $"https://www.nuget.org/packages/Microsoft.Web.WebView2/{WebView2Version}/license";

	/// <summary>
	/// null! only silences the nullable check. The field holds null until something assigns it.
	/// </summary>
	private IContainer components = null!;

	private TableLayoutPanel tableLayoutPanel1 = null!;
	private Label label1 = null!;
	private Label label2 = null!;
	private Label label3 = null!;
	private Label label4 = null!;
	private Label label5 = null!;
	private Label label6 = null!;
	private PictureBox pictureBox1 = null!;
	private Label label7 = null!;
	private Label label8 = null!;
	private LinkLabel linkLabel1 = null!;
	private PictureBox pictureBox2 = null!;
	private Label label9 = null!;
	private Label label10 = null!;
	private LinkLabel linkLabel2 = null!;
	private PictureBox pictureBox3 = null!;
	private Label label11 = null!;
	private Label label12 = null!;
	private LinkLabel linkLabel3 = null!;
	private ActionButton actionButton1 = null!;
}
