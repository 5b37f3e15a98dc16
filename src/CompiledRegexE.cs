using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;


[GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.13.7005")]
[SkipLocalsInit]
internal sealed class CompiledRegexE : Regex {
    
    internal static readonly CompiledRegexE Instance = new CompiledRegexE();
}
