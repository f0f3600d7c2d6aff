/*
 * Top-level view model that creates and owns the session, re-raises DeviceStatus and IsConnected
 * on each StateChanged, and disposes the session when it is disposed.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace SelbeTec.ViewModels;

public sealed class ShellViewModel : ObservableObject, IDisposable
{
    public ShellViewModel()
    {
        Session = new PixelBarSessionViewModel();
        Session.StateChanged += Session_StateChanged;
    }
    public PixelBarSessionViewModel Session { get; }
    public string DeviceStatus => Session.DeviceStatus;
    public bool IsConnected => Session.IsConnected;
    public void RefreshFromSession()
    {
        OnPropertyChanged(nameof(DeviceStatus));
        OnPropertyChanged(nameof(IsConnected));
    }
    private void Session_StateChanged(object? sender, EventArgs e)
    {
        RefreshFromSession();
    }
    public void Dispose()
    {
        Session.StateChanged -= Session_StateChanged;
        // Unsubscribing first means state changes raised after this point no longer reach the
        // shell.
        Session.Dispose();
    }
}
