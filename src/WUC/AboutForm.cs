namespace WUC;

/// <summary>
/// The "About WUC" dialog.
/// </summary>
internal sealed partial class AboutForm : Form
{
    private const string AngleSharpVersion = "1.4.0";

    private const string LiteDbVersion = "5.0.21";

    private const string WebView2Version = "1.0.3650.58";

    /// <summary>
    /// These constant interpolated strings are built at compile time, so changing a version
    /// constant also changes its link. The LiteDB link adds a "v" prefix, which makes its path
    /// segment v5.0.21.
    /// </summary>
    private const string AngleSharpLicenseUrl = $"https://github.com/AngleSharp/AngleSharp/blob/{AngleSharpVersion}/LICENSE";

    private const string LiteDbLicenseUrl = $"https://github.com/litedb-org/LiteDB/blob/v{LiteDbVersion}/LICENSE";

    private const string WebView2LicenseUrl = $"https://www.nuget.org/packages/Microsoft.Web.WebView2/{WebView2Version}/license";

    /// <summary>
    /// Null until a container is created, so disposal code must allow for null.
    /// </summary>
    private System.ComponentModel.IContainer? components;

    private TableLayoutPanel _layoutPanel = null!;

    private Label _nameLabel = null!;

    private Label _versionLabel = null!;

    private Label _copyrightLabel = null!;

    private Label _descriptionLabel = null!;

    private Label _librariesLabel = null!;

    private Label _librariesHeaderLabel = null!;

    private PictureBox _angleSharpPictureBox = null!;

    private Label _angleSharpNameLabel = null!;

    private Label _angleSharpVersionLabel = null!;

    private LinkLabel _angleSharpLicenseLink = null!;

    private PictureBox _liteDbPictureBox = null!;

    private Label _liteDbNameLabel = null!;

    private Label _liteDbVersionLabel = null!;

    private LinkLabel _liteDbLicenseLink = null!;

    private PictureBox _webView2PictureBox = null!;

    private Label _webView2NameLabel = null!;

    private Label _webView2VersionLabel = null!;

    private LinkLabel _webView2LicenseLink = null!;

    private ActionButton _closeButton = null!;
}
