internal static partial class CharacterSets
{
    // 문자셋 상수
    private const string DigitChars = "0123456789";
    /// <summary>
    /// The symbol set is the ASCII punctuation marks without the double quote or the space; the
    /// doubled backslash in the literal stands for one backslash character.
    /// </summary>
    private const string UppercaseChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
    private const string LowercaseChars = "abcdefghijklmnopqrstuvwxyz";
    private const string SymbolChars = "!#$%&'()*+,-./:;<=>?@[\\]^_`{|}~";

    // 문자셋 옵션
    internal enum CharacterClasses
    {
        /// <summary>
        /// Each single class is a distinct power of two, so classes combine with OR; Digits |
        /// Symbols is 9, Alphanumeric is 7 and All is 15.
        /// </summary>
        Digits = 1,
        UppercaseLetters = 2,
        LowercaseLetters = 4,
        Alphanumeric = Digits | UppercaseLetters | LowercaseLetters,
        Symbols = 8,
        All = Alphanumeric | Symbols
    }
}
