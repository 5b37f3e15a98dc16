using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;


[GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.13.7005")]
[SkipLocalsInit]
internal sealed class CompiledRegexC : Regex {
    
    internal static readonly CompiledRegexC Instance = new CompiledRegexC();

    private CompiledRegexC() : base(HtmlPatterns.TagPattern, RegexOptions.None) {
    }
}
