using System;
using System.Runtime.InteropServices;
using System.Threading;
using H.NotifyIcon.Core;

namespace SelbeTec;

/// <summary>
/// Notification-area icon: a double-click or 显示主界面 asks for the window, 退出 asks to end the
/// app. H.NotifyIcon runs the icon on its own message thread, so both events are posted back to
/// the thread that created this object.
/// </summary>
public sealed class TrayIcon : IDisposable
{
    private const uint ImageIcon = 1;
    private const uint LoadFromFile = 0x10;
    private const uint DefaultSize = 0x40;

    private readonly string _name;
    private readonly SynchronizationContext? _context = SynchronizationContext.Current;
    private TrayIconWithContextMenu? _icon;

    public TrayIcon(string name)
    {
        _name = name;
    }

    public event EventHandler? ShowRequested;
    public event EventHandler? ExitRequested;

    /// <summary>
    /// Uses the .ico file when one is given, else the executable's own small icon.
    /// </summary>
    public void Install(string? iconPath)
    {
        Dispose();
        IntPtr icon = iconPath is not null
            ? LoadImage(IntPtr.Zero, iconPath, ImageIcon, 0, 0, LoadFromFile | DefaultSize)
            : TryExtractExecutableIcon(true, out var executableIcon) ? executableIcon : IntPtr.Zero;
        _icon = new TrayIconWithContextMenu(_name)
        {
            Icon = icon,
            ToolTip = _name,
            ContextMenu = new PopupMenu
            {
                Items =
                {
                    new PopupMenuItem("显示主界面", (_, _) => Raise(() => ShowRequested)),
                    new PopupMenuItem("退出", (_, _) => Raise(() => ExitRequested))
                }
            }
        };
        _icon.MessageWindow.MouseEventReceived += (_, args) =>
        {
            if (args.MouseEvent == MouseEvent.IconDoubleClick)
            {
                Raise(() => ShowRequested);
            }
        };
        _icon.Create();
    }

    /// <summary>
    /// Gives the large or small icon embedded in the running executable.
    /// </summary>
    public static bool TryExtractExecutableIcon(bool small, out IntPtr icon)
    {
        var icons = new IntPtr[1];
        var path = Environment.ProcessPath;
        uint extracted = string.IsNullOrEmpty(path)
            ? 0
            : small ? ExtractIconEx(path, 0, null, icons, 1) : ExtractIconEx(path, 0, icons, null, 1);
        icon = icons[0];
        return extracted > 0 && icon != IntPtr.Zero;
    }

    private void Raise(Func<EventHandler?> handler)
    {
        if (_context is null)
        {
            handler()?.Invoke(this, EventArgs.Empty);
            return;
        }

        _context.Post(_ => handler()?.Invoke(this, EventArgs.Empty), null);
    }

    public void Dispose()
    {
        _icon?.Dispose();
        _icon = null;
    }

    [DllImport("user32.dll", EntryPoint = "LoadImageW", CharSet = CharSet.Unicode, SetLastError = true)]
    private static extern IntPtr LoadImage(IntPtr instance, string name, uint type, int width, int height, uint load);

    [DllImport("shell32.dll", EntryPoint = "ExtractIconExW", CharSet = CharSet.Unicode)]
    private static extern uint ExtractIconEx(
        string file,
        int index,
        [Out] IntPtr[]? largeIcons,
        [Out] IntPtr[]? smallIcons,
        uint count);
}
