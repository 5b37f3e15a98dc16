/*
 * Starts the program: opens the LiteDB data file beside the executable, runs the main window on
 * it, and closes the file when the window closes.
 */
using LiteDB;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        var path = Path.ChangeExtension(Application.ExecutablePath, DatabaseSettings.DatabaseExtension);
        using var database = new LiteDatabase(string.Format(DatabaseSettings.ConnectionStringFormat, path));
        Application.Run(new MainForm(database, true, Path.ChangeExtension(path, FileExtensions.LogExtension)));
    }
}
