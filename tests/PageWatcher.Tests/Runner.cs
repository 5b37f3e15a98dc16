// Runs every public void method of the test classes and ends with "N passed, N failed".
using System.Reflection;

internal static class Runner
{
    /// <summary>
    /// WinForms windows opened by the tests need an STA thread.
    /// </summary>
    [STAThread]
    private static int Main()
    {
        int passed = 0, failed = 0;
        // Only types whose names end in "Tests" are scanned. DeclaredOnly keeps inherited object
        // methods such as ToString out, and each test gets a fresh instance.
        foreach (var type in typeof(Runner).Assembly.GetTypes().Where(t => t.Name.EndsWith("Tests")))
            foreach (var test in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                try
                {
                    test.Invoke(Activator.CreateInstance(type), null);
                    passed++;
                    Console.WriteLine($"PASS {type.Name}.{test.Name}");
                }
                catch (TargetInvocationException e)
                {
                    // Invoke wraps whatever the test throws in TargetInvocationException, so the
                    // failure text comes from InnerException.
                    failed++;
                    Console.WriteLine($"FAIL {type.Name}.{test.Name}: {e.InnerException}");
                }
            }
        Console.WriteLine($"{passed} passed, {failed} failed");
        // Exit code 1 on any failure lets a calling script detect it.
        return failed == 0 ? 0 : 1;
    }
}

internal static class Check
{
    internal static void That(bool condition, string what)
    {
        if (!condition) throw new Exception("expected: " + what);
    }

    internal static void Equal<T>(T expected, T actual, string what)
    {
        if (!EqualityComparer<T>.Default.Equals(expected, actual)) throw new Exception($"{what}: expected <{expected}>, got <{actual}>");
    }

    /// <summary>Waits for a task while the window's messages keep flowing.</summary>
    internal static T Wait<T>(Task<T> task)
    {
        while (!task.IsCompleted) Application.DoEvents();
        // GetResult rethrows the task's own exception rather than an AggregateException. A
        // blocking wait instead of the loop above would stall continuations that must run on this
        // UI thread.
        return task.GetAwaiter().GetResult();
    }
}
