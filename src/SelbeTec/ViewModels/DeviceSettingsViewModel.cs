/*
 * Presents device information and read-only switch states from the session and offers one action,
 * syncing the device clock. Every session update re-raises all displayed values and re-checks
 * whether the sync command may run, which depends on Session.CanWrite.
 */
using System.Linq;
using CommunityToolkit.Mvvm.Input;

namespace SelbeTec.ViewModels;

public sealed class DeviceSettingsViewModel : SessionViewModelBase
{
    public DeviceSettingsViewModel(PixelBarSessionViewModel session) : base(session)
    {
        // CanExecute is re-evaluated only when UpdateFromSession calls NotifyCanExecuteChanged.
        SyncClockCommand = new AsyncRelayCommand(Session.SyncClockAsync, () => Session.CanWrite);
        UpdateFromSession();
    }

    public IAsyncRelayCommand SyncClockCommand { get; }
    public bool IsConnected => Session.IsConnected;
    public string DeviceInformation => Session.State?.DeviceInformation ?? "连接并完成 EC 握手后读取";
    public string DeviceSettings => Session.State?.DeviceSettings ?? "连接并完成 EC 握手后读取";
    /// <summary>
    /// The four switch properties below read false whenever this is false, since IsOn treats a null
    /// payload as off.
    /// </summary>
    public bool HasReadOnlySettings => Session.State?.ReadOnlySettings is not null;
    public bool AutomaticShutdown => IsOn(Session.State?.ReadOnlySettings?.AutomaticShutdown);
    public bool AutoPowerOff => IsOn(Session.State?.ReadOnlySettings?.AutoPowerOff);
    public bool SmartLighting => IsOn(Session.State?.ReadOnlySettings?.SmartLighting);
    public bool BeepStatus => IsOn(Session.State?.ReadOnlySettings?.BeepStatus);
    public string CapabilityNote => HasReadOnlySettings ? "当前设置已读取；写入协议尚未完成验证。" : "连接并完成 EC 握手后读取。";

    protected override void UpdateFromSession()
    {
        OnPropertyChanged(nameof(IsConnected));
        OnPropertyChanged(nameof(DeviceInformation));
        OnPropertyChanged(nameof(DeviceSettings));
        OnPropertyChanged(nameof(HasReadOnlySettings));
        OnPropertyChanged(nameof(AutomaticShutdown));
        OnPropertyChanged(nameof(AutoPowerOff));
        OnPropertyChanged(nameof(SmartLighting));
        OnPropertyChanged(nameof(BeepStatus));
        OnPropertyChanged(nameof(CapabilityNote));
        SyncClockCommand.NotifyCanExecuteChanged();
    }

    /// <summary>
    /// A switch counts as on when its payload has any non-zero byte, e.g. [0, 0] is off and [0, 1]
    /// is on; null or empty payloads read as off.
    /// </summary>
    private static bool IsOn(byte[]? payload) => payload is { Length: > 0 } && payload.Any(value => value != 0);
}
