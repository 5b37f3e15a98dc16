using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;


[GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.13.7005")]
[SkipLocalsInit]
internal sealed class LeadingSpaceRegex : Regex {
    
    internal static readonly LeadingSpaceRegex Instance = new LeadingSpaceRegex();

    private LeadingSpaceRegex() : base(WebConstants.LeadingSpacePattern, RegexOptions.Multiline) {
    }
}
