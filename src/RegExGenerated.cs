using System.Text.RegularExpressions;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

[GeneratedCode("System.Text.RegularExpressions.Generator", "8.0.12.21506")]
[SkipLocalsInit]
internal sealed class CharsetRegex : Regex
{
    internal static readonly CharsetRegex Instance = new();

    private CharsetRegex() : base("charset=(" + WebConstants.CharsetNamePattern + ")", RegexOptions.IgnoreCase)
    {
    }
}

[GeneratedCode("System.Text.RegularExpressions.Generator", "8.0.12.21506")]
[SkipLocalsInit]
internal sealed class CharsetMetaRegex : Regex
{
    internal static readonly CharsetMetaRegex Instance = new();

    private CharsetMetaRegex() : base(WebConstants.CharsetPattern, RegexOptions.IgnoreCase)
    {
    }
}
