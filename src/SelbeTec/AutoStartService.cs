/*
 * Turns start-at-sign-in on or off by writing or deleting one value under the current user's Run
 * registry key. The executable path is fixed when the object is built, and the value written is
 * that path in quotes followed by --tray.
 */
using System;
using Microsoft.Win32;

namespace SelbeTec;

/// <summary>
/// 使用用户级 Run 注册表项管理开机自启动。该功能不把应用程序设为系统服务运行。
/// </summary>
public sealed class AutoStartService
{
    private const string RunKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Run";
    private const string ValueName = "LannoVel";
    private readonly string _executablePath;

    /// <summary>
    /// Without an argument the running process path is used, or an empty string if that is unknown
    /// too.
    /// </summary>
    public AutoStartService(string? executablePath = null)
    {
        _executablePath = executablePath ?? Environment.ProcessPath ?? string.Empty;
    }

    public bool IsEnabled()
    {
        using var key = Registry.CurrentUser.OpenSubKey(RunKeyPath, writable: false);
        // Returns true only when the value exists, is a string and contains the path, ignoring
        // case, so the quoted command from SetEnabled matches.
        return key?.GetValue(ValueName) is string value &&
               value.Contains(_executablePath, StringComparison.OrdinalIgnoreCase);
    }

    public void SetEnabled(bool enabled)
    {
        if (string.IsNullOrWhiteSpace(_executablePath))
        {
            throw new InvalidOperationException("无法确定应用程序路径，无法配置开机自启动。");
        }

        using var key = Registry.CurrentUser.CreateSubKey(RunKeyPath, writable: true)
            ?? throw new InvalidOperationException("无法打开 Windows 启动项注册表键。");
        if (enabled)
        {
            key.SetValue(ValueName, CreateRunCommand(_executablePath));
        }
        else
        {
            key.DeleteValue(ValueName, throwOnMissingValue: false);
        }
    }

    /// <summary>
    /// Quoting keeps a path with spaces as one argument, e.g. C:\Apps\X.exe becomes "C:\Apps\X.exe"
    /// --tray, which App reads as a tray start.
    /// </summary>
    public static string CreateRunCommand(string executablePath) =>
        $"\"{executablePath}\" --tray";
}
