using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;


[GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.13.7005")]
[SkipLocalsInit]
internal sealed class HtmlTagRegex : Regex {
    
    internal static readonly HtmlTagRegex Instance = new HtmlTagRegex();

    private HtmlTagRegex() : base(HtmlPatterns.TagPattern, RegexOptions.None) {
    }
}
