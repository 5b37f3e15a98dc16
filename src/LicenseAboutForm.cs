/*
 * Declares an About dialog that shows the licenses of three third-party components: AngleSharp,
 * LiteDB and WebView2. Each component's license link is built at compile time from its own version
 * constant, so each link names a specific release. The fields hold the dialog's controls (a layout
 * table, labels, link labels and picture boxes) and an AboutSettings instance.
 */
using System.ComponentModel;

internal sealed class LicenseAboutForm : Form
{

    private const string AngleSharpVersion = "1.3.0";
    private const string AngleSharpLicenseUrl = "https://github.com/AngleSharp/AngleSharp/blob/" + AngleSharpVersion + "/LICENSE";

    private const string LiteDbVersion = "5.0.21";
    /// <summary>
    /// The LiteDB link puts a "v" before the version, while the AngleSharp link uses the bare
    /// version, so each link follows its own project's tag naming.
    /// </summary>
    private const string LiteDbLicenseUrl = "https://github.com/litedb-org/LiteDB/blob/v" + LiteDbVersion + "/LICENSE";

    private const string WebView2Version = "1.0.2792.45";
    /// <summary>
    /// The WebView2 link points at a package-registry license page rather than a repository file,
    /// with the package id and version joined into the path.
    /// </summary>
    private const string WebView2LicenseUrl = "https://www.nuget.org/packages/" + "Microsoft.Web.WebView2" + "/" +
                                          WebView2Version + "/license";

    private IContainer components;
    private TableLayoutPanel tableLayoutPanel;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    private PictureBox pictureBox1;
    private Label copyrightLabel;
    private Label label7;
    private LinkLabel liteDbLinkLabel;
    private PictureBox pictureBox2;
    private Label label8;
    private Label label9;
    private LinkLabel webView2LinkLabel;
    private PictureBox pictureBox3;
    private Label label10;
    private Label label11;
    private LinkLabel angleSharpLinkLabel;
    private AboutSettings aboutSettings;
}
