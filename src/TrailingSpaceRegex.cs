using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;


[GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.13.7005")]
[SkipLocalsInit]
internal sealed class TrailingSpaceRegex : Regex {
    
    internal static readonly TrailingSpaceRegex Instance = new TrailingSpaceRegex();

    private TrailingSpaceRegex() : base(WebConstants.TrailingSpacePattern, RegexOptions.Multiline) {
    }
}
