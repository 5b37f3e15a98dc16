using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;


[GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.13.7005")]
[SkipLocalsInit]
internal sealed class CompiledRegexD : Regex {
    
    internal static readonly CompiledRegexD Instance = new CompiledRegexD();
}
