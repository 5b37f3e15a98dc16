using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

[GeneratedCode("System.Text.RegularExpressions.Generator", "8.0.12.21506")]
[SkipLocalsInit]
internal sealed class BlankLineRegex : Regex
{
    internal static readonly BlankLineRegex Instance = new();

    private BlankLineRegex() : base(WebConstants.BlankLinePattern, RegexOptions.Multiline)
    {
    }
}
