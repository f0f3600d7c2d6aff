/*
 * Appends diagnostic blocks to crash.log under the local application data folder and hooks the
 * app-domain and unobserved-task exception events so fatal errors reach it. Install writes a first
 * entry and then subscribes. Write can also be called directly, and it swallows its own failures.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace SelbeTec;

/// <summary>
/// Writes fatal diagnostics where the release executable can always reach them.
/// </summary>
internal static class CrashLog
{
    private static string ReportPath =>
        Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "LannoVel",
            "crash.log");

    public static void Install()
    {
        Write("startup", null, "handlers installed");
        AppDomain.CurrentDomain.UnhandledException += (_, args) => Write(
            "AppDomain.UnhandledException",
            args.ExceptionObject as Exception);
        TaskScheduler.UnobservedTaskException += (_, args) =>
        {
            Write("TaskScheduler.UnobservedTaskException", args.Exception);
            // Marks the task exception as observed once it has been logged.
            args.SetObserved();
        };
    }

    public static void Write(string source, Exception? exception, string? detail = null)
    {
        try
        {
            var text = new StringBuilder()
                .AppendLine("==================================================")
                .AppendLine($"time    : {DateTime.Now:yyyy-MM-dd HH:mm:ss}")
                .AppendLine($"source  : {source}")
                .AppendLine($"process : {Environment.ProcessPath}")
                .AppendLine($"version : {typeof(CrashLog).Assembly.GetName().Version}")
                .AppendLine($"memory  : {Environment.WorkingSet / 1024 / 1024} MB");
            if (!string.IsNullOrEmpty(detail)) text.AppendLine($"detail  : {detail}");
            if (exception is not null) text.AppendLine(exception.ToString());
            text.AppendLine();
            // The folder is created on every write because it may not exist yet. Text is appended,
            // so earlier reports are kept.
            Directory.CreateDirectory(Path.GetDirectoryName(ReportPath)!);
            File.AppendAllText(ReportPath, text.ToString(), Encoding.UTF8);
        }
        catch
        {
            // Diagnostics must never mask the original failure.
        }
    }
}
