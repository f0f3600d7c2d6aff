/*
 * Hosts the main window with a Mica backdrop, custom title bar and icon, and can hide to a tray
 * icon instead of closing. Closes pass through a native close interceptor whose handler rereads
 * the CloseBehavior setting each time. When the setting is 1, the window hides, the tray icon is
 * installed and the session's background loop starts; otherwise the tray icon is removed and the
 * close proceeds. Showing from the tray stops that loop, and the tray's exit command removes the
 * interceptor and icon before closing and exiting.
 */
using Microsoft.UI.Composition.SystemBackdrops;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using System.Runtime.InteropServices;
using Windows.Graphics;
using Windows.UI;
using WinRT.Interop;

namespace SelbeTec;

public sealed partial class MainWindow : Window
{
    private readonly TrayIcon _trayIcon;
    private readonly string? _iconPath;
    private readonly bool _startInTray;
    private readonly bool _forceExit;
    /// <summary>
    /// Stays null when forceExit is set, and is cleared by ExitApplication.
    /// </summary>
    private WindowCloseInterceptor? _closeInterceptor;
    /// <summary>
    /// Set by ExitApplication so OnCloseRequested lets the close through even when background
    /// running is on.
    /// </summary>
    private bool _exitRequested;
    private bool _trayIconInstalled;

    private const int WmSetIcon = 0x0080;
    /// <summary>
    /// These are the ICON_SMALL and ICON_BIG wParam values for WM_SETICON.
    /// </summary>
    private static readonly IntPtr IconSmall = new(0);
    private static readonly IntPtr IconBig = new(1);

    [DllImport("user32.dll", EntryPoint = "SendMessageW")]
    private static extern IntPtr SendMessage(IntPtr window, int message, IntPtr wParam, IntPtr lParam);

    public MainWindow() : this(false, false) { }

    public MainWindow(bool startInTray, bool forceExit)
    {
        InitializeComponent();

        ExtendsContentIntoTitleBar = true;
        SetTitleBar(AppTitleBar);
        SystemBackdrop = new MicaBackdrop { Kind = MicaKind.Base };
        AppWindow.Resize(new SizeInt32(1180, 760));

        _iconPath = Path.Combine(AppContext.BaseDirectory, "Assets", "AppIcon.ico");
        ApplyWindowIcon();

        _trayIcon = new TrayIcon("LannoVel");
        _trayIcon.ShowRequested += (_, _) => ShowFromTray();
        _trayIcon.ExitRequested += (_, _) => ExitApplication();
        // The shell page can be unloaded and loaded again, so the session shared by all pages ends
        // with the window instead.
        Closed += (_, _) => FindShellPage(Content)?.ViewModel.Dispose();

        _forceExit = forceExit;
        // forceExit overrides startInTray, so a forced-exit window never starts hidden.
        _startInTray = startInTray && !forceExit;
        // With forceExit no interceptor is installed, so closing the window closes it normally.
        if (!forceExit)
        {
            var hwnd = WindowNative.GetWindowHandle(this);
            _closeInterceptor = new WindowCloseInterceptor(hwnd);
            _closeInterceptor.CloseRequested += OnCloseRequested;
            _closeInterceptor.Install();

            // The tray icon is shown at startup only when the setting already asks for background
            // running.
            if (ReadBackgroundRunningPreference())
            {
                EnsureTrayIcon();
            }
        }

        // Transparent custom title bar buttons
        var titleBar = AppWindow.TitleBar;
        titleBar.ButtonBackgroundColor = Color.FromArgb(0, 0, 0, 0);
        titleBar.ButtonInactiveBackgroundColor = Color.FromArgb(0, 0, 0, 0);
        titleBar.ButtonHoverBackgroundColor = Color.FromArgb(0x12, 0xFF, 0xFF, 0xFF);
        titleBar.ButtonPressedBackgroundColor = Color.FromArgb(0x1C, 0xFF, 0xFF, 0xFF);
        titleBar.ButtonForegroundColor = null;
        titleBar.ButtonInactiveForegroundColor = null;
    }

    private void ApplyWindowIcon()
    {
        var hwnd = WindowNative.GetWindowHandle(this);

        // Prefer the icon embedded in the executable
        if (TrayIcon.TryExtractExecutableIcon(false, out var bigIcon))
        {
            SendMessage(hwnd, WmSetIcon, IconBig, bigIcon);
            if (TrayIcon.TryExtractExecutableIcon(true, out var smallIcon))
            {
                SendMessage(hwnd, WmSetIcon, IconSmall, smallIcon);
            }
            else
            {
                SendMessage(hwnd, WmSetIcon, IconSmall, bigIcon);
            }
            return;
        }

        // Fallback: try .ico from publish output
        if (File.Exists(_iconPath))
        {
            // Any failure loading the .ico is swallowed, leaving the default icon.
            try
            {
                AppWindow.SetIcon(_iconPath!);
            }
            catch
            {
            }
        }
    }

    public void StartInTrayIfRequested()
    {
        if (!_startInTray)
        {
            return;
        }

        EnsureTrayIcon();
        HideToTray();
        // If no shell page is in the visual tree yet, the background loop is not started.
        var shell = FindShellPage(Content);
        shell?.ViewModel.Session.StartBackgroundLoop();
    }

    public SelbeTec.ViewModels.PixelBarSessionViewModel Session
    {
        get
        {
            var shell = FindShellPage(Content);
            // This throws until the window content contains a ShellPage, so ShowFromTray needs the
            // page loaded.
            return shell?.ViewModel.Session
                ?? throw new InvalidOperationException("The shell page is not available yet.");
        }
    }

    /// <summary>
    /// Searches the visual tree depth-first, root included, and returns the first ShellPage found
    /// or null.
    /// </summary>
    private static Views.ShellPage? FindShellPage(DependencyObject? root)
    {
        if (root is null) return null;
        if (root is Views.ShellPage page) return page;

        int count = VisualTreeHelper.GetChildrenCount(root);
        for (int i = 0; i < count; i++)
        {
            var found = FindShellPage(VisualTreeHelper.GetChild(root, i));
            if (found is not null) return found;
        }

        return null;
    }

    public bool IsBackgroundRunning => !_forceExit && ReadBackgroundRunningPreference();

    /// <summary>
    /// Returns true only when settings.json exists and its root CloseBehavior is the integer 1. A
    /// missing file, a missing or non-integer property, or unreadable JSON all give false, so
    /// background running is off by default.
    /// </summary>
    private static bool ReadBackgroundRunningPreference()
    {
        try
        {
            var settingsPath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "LannoVel",
                "settings.json");
            if (!File.Exists(settingsPath)) return false;

            using var doc = System.Text.Json.JsonDocument.Parse(File.ReadAllText(settingsPath));
            if (doc.RootElement.TryGetProperty("CloseBehavior", out var closeElem) &&
                closeElem.TryGetInt32(out var closeBehavior))
            {
                return closeBehavior == 1;
            }

            return false;
        }
        catch
        {
            return false;
        }
    }

    public void EnsureTrayIcon()
    {
        // Repeated calls install the icon only once. The .ico path is passed only if the file
        // exists, otherwise null.
        if (_trayIconInstalled) return;
        _trayIcon.Install(File.Exists(_iconPath) ? _iconPath : null);
        _trayIconInstalled = true;
    }

    public void HideToTray()
    {
        AppWindow.Hide();
    }

    public void ShowFromTray()
    {
        AppWindow.Show();
        Activate();
        Session.StopBackgroundLoop();
    }

    private bool OnCloseRequested()
    {
        // The setting is read on every close, so a change applies without a restart.
        if (_exitRequested || _forceExit || !ReadBackgroundRunningPreference())
        {
            // The icon is removed here so no tray entry outlives the closing window.
            if (_trayIconInstalled)
            {
                _trayIcon.Dispose();
                _trayIconInstalled = false;
            }
            // The exit path returns false, and the hide path below returns true.
            return false;
        }

        AppWindow.Hide();
        EnsureTrayIcon();

        var shell = FindShellPage(Content);
        shell?.ViewModel.Session.StartBackgroundLoop();

        return true;
    }

    private void ExitApplication()
    {
        // The flag and interceptor disposal come before Close so OnCloseRequested cannot turn this
        // close into a hide.
        _exitRequested = true;
        _closeInterceptor?.Dispose();
        _closeInterceptor = null;
        if (_trayIconInstalled)
        {
            _trayIcon.Dispose();
            _trayIconInstalled = false;
        }
        Close();
        Application.Current.Exit();
    }
}
