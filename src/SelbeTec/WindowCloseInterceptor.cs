/*
 * Subclasses a native window's procedure so a close message can be vetoed by managed handlers. The
 * constructor pins the managed procedure delegate with a GCHandle so the function pointer given to
 * SetWindowLongPtr stays valid. Install swaps that pointer in and saves the previous procedure,
 * which gets every message the subclass does not swallow. Remove restores the saved procedure, and
 * Dispose calls Remove before freeing the handle.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.UI.Xaml;

namespace SelbeTec;

internal sealed class WindowCloseInterceptor : IDisposable
{
    private const int GwlpWndProc = -4;
    private const int WmClose = 0x0010;

    private readonly IntPtr _window;
    private readonly WindowProcedure _subclassProcedure;
    private GCHandle _subclassHandle;
    private IntPtr _previousProcedure;
    private bool _installed;
    private bool _disposed;

    /// <summary>
    /// A handler returns true to cancel the close; with several handlers only the last one's result
    /// is used.
    /// </summary>
    public event Func<bool>? CloseRequested;

    public WindowCloseInterceptor(IntPtr window)
    {
        _window = window;
        _subclassProcedure = SubclassWindowProcedure;
        _subclassHandle = GCHandle.Alloc(_subclassProcedure);
    }

    public void Install()
    {
        if (_installed)
        {
            return;
        }

        _previousProcedure = SetWindowLongPtr(
            _window,
            GwlpWndProc,
            Marshal.GetFunctionPointerForDelegate(_subclassProcedure));
        // SetWindowLongPtr returns zero on failure, so the interceptor stays uninstalled and
        // Remove restores nothing.
        _installed = _previousProcedure != IntPtr.Zero;
    }

    private IntPtr SubclassWindowProcedure(
        IntPtr window,
        uint message,
        IntPtr wParam,
        IntPtr lParam)
    {
        // After disposal, with no handlers, or when the last handler returns false, the close
        // message is forwarded like any other.
        if (message == WmClose && !_disposed && CloseRequested?.Invoke() == true)
        {
            // Returning success without calling DefWindowProc cancels the
            // close request before WinUI can destroy the native window.
            return IntPtr.Zero;
        }

        return CallWindowProc(_previousProcedure, window, message, wParam, lParam);
    }

    public void Remove()
    {
        if (!_installed)
        {
            return;
        }

        // Puts back the procedure saved by Install; since _installed is cleared, Install can
        // subclass again later.
        SetWindowLongPtr(_window, GwlpWndProc, _previousProcedure);
        _installed = false;
    }

    public void Dispose()
    {
        if (_disposed)
        {
            return;
        }

        // Set before Remove so a close message arriving during teardown is no longer offered to
        // handlers.
        _disposed = true;
        Remove();
        // Freed once the window no longer calls the procedure, so the interceptor can be collected.
        _subclassHandle.Free();
    }

    [DllImport("user32.dll", EntryPoint = "SetWindowLongPtrW", SetLastError = true)]
    private static extern IntPtr SetWindowLongPtr(IntPtr window, int index, IntPtr newValue);

    [DllImport("user32.dll", EntryPoint = "CallWindowProcW")]
    private static extern IntPtr CallWindowProc(
        IntPtr previous,
        IntPtr window,
        uint message,
        IntPtr wParam,
        IntPtr lParam);

    [DllImport("user32.dll", EntryPoint = "GetWindowLongPtrW")]
    private static extern IntPtr GetWindowLongPtr(IntPtr window, int index);

    private delegate IntPtr WindowProcedure(
        IntPtr window,
        uint message,
        IntPtr wParam,
        IntPtr lParam);
}
