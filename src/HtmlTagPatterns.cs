using System.Text.Encodings.Web;
using System.Windows.Forms;
using System.Runtime.Versioning;


/// <summary>
/// Holds only the lazy tag pattern, so each match stops at the first closing bracket.
/// </summary>
internal static class HtmlTagPatterns {
    // Remove HTML tags
    private const string TagPattern = "<.*?>";
}
