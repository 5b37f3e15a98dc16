using System.Buffers;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;


[GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.13.7005")]
[SkipLocalsInit]
internal sealed class CompiledRegexB : Regex {
    
    internal static readonly CompiledRegexB Instance = new CompiledRegexB();

    private CompiledRegexB() : base(WebConstants.TrailingSpacePattern, RegexOptions.Multiline) {
    }
}
