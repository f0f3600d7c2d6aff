using System;
using Microsoft.UI.Xaml;

namespace SelbeTec;

public partial class App : Application
{
    public static Window? MainWindow { get; private set; }

    public App()
    {
        // The crash log is installed before InitializeComponent so a failure while loading XAML
        // resources still lands in the log.
        CrashLog.Install();
        InitializeComponent();
    }

    protected override void OnLaunched(LaunchActivatedEventArgs args)
    {
        // LaunchActivatedEventArgs.Arguments is always empty in a desktop app, so the process's
        // own command line is read instead.
        var arguments = string.Join(' ', Environment.GetCommandLineArgs().Skip(1));
        // Both flags are plain substring checks, so they match anywhere in the launch arguments,
        // in any case.
        bool startInTray = arguments.Contains("--tray", StringComparison.OrdinalIgnoreCase);
        bool exitRequested = arguments.Contains("--exit", StringComparison.OrdinalIgnoreCase);
        var window = new MainWindow(startInTray, exitRequested);
        MainWindow = window;
        window.Activate();
        window.StartInTrayIfRequested();
    }
}
