using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;


[GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.13.7005")]
[SkipLocalsInit]
internal sealed class CompiledRegexF : Regex {
    
    internal static readonly CompiledRegexF Instance = new CompiledRegexF();
}
