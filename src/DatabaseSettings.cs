/// <summary>
/// Holds the database file extension and the connection string template.
/// </summary>
internal static partial class DatabaseSettings {
    // 데이터베이스 파일 확장자
    internal const string DatabaseExtension = ".liteDB";
    
    // 연결 문자열 템플릿
    internal const string ConnectionStringFormat = "Filename={0}";
}
