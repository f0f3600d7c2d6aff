/*
 * Checks three app services: the auto-start run command, crash-log appends under the per-user data
 * folder, and that a disposed WindowCloseInterceptor can be garbage-collected.
 */
using SelbeTec;
using Xunit;

namespace LannoVel.Tests;

public class AppServicesTests
{
    [Fact]
    public void AutoStart_RunCommand_QuotesThePathAndStartsInTheTray()
    {
        // The path contains a space, so the command must wrap it in double quotes before the
        // --tray argument.
        Assert.Equal("\"C:\\Program Files\\SelbeTec\\SelbeTec.exe\" --tray",
            AutoStartService.CreateRunCommand(@"C:\Program Files\SelbeTec\SelbeTec.exe"));
    }

    [Fact]
    public void CrashLog_AppendsABlockUnderLocalApplicationData()
    {
        // The test points whichever variable this platform reads the local data folder from at a
        // fresh temp directory, then restores the old value and deletes the directory.
        var variable = OperatingSystem.IsWindows() ? "LOCALAPPDATA" : "XDG_DATA_HOME";
        var saved = Environment.GetEnvironmentVariable(variable);
        var directory = Path.Combine(Path.GetTempPath(), "lannovel-crash-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(directory);
        Environment.SetEnvironmentVariable(variable, directory);
        try
        {
            CrashLog.Write("test.source", new InvalidOperationException("boom"), "a detail");
            // A second write with no exception must add its own block rather than replace the
            // file; the last assertion checks for it.
            CrashLog.Write("second", null);

            var log = File.ReadAllText(Path.Combine(directory, "LannoVel", "crash.log"));
            Assert.Contains("source  : test.source", log);
            Assert.Contains("detail  : a detail", log);
            Assert.Contains("System.InvalidOperationException: boom", log);
            Assert.Contains("source  : second", log);
        }
        finally
        {
            Environment.SetEnvironmentVariable(variable, saved);
            if (Directory.Exists(directory)) Directory.Delete(directory, recursive: true);
        }
    }

    [Fact]
    public void CloseInterceptor_OnceDisposed_IsNoLongerKeptAlive()
    {
        // Collect, wait for finalizers, then collect again, so anything freed by a finalizer is
        // reclaimed too before IsAlive is read.
        var interceptor = CreateAndDisposeInterceptor();
        GC.Collect();
        GC.WaitForPendingFinalizers();
        GC.Collect();

        Assert.False(interceptor.IsAlive);
    }

    /// <summary>
    /// Not inlined, so no local in the test keeps the interceptor reachable.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static WeakReference CreateAndDisposeInterceptor()
    {
        var interceptor = new WindowCloseInterceptor(IntPtr.Zero);
        interceptor.Dispose();
        return new WeakReference(interceptor);
    }
}
