/*
 * Wraps a LyricRuntime in a view model that runs every runtime call one at a time through a
 * single-slot semaphore, stores the RuntimeState each tick returns, and raises StateChanged so
 * dependent view models can refresh. InitializeAsync loads the saved settings, connects, starts
 * the runtime and then starts the 100 ms dispatcher timer. Each timer tick, or the background loop
 * that replaces the timer while it runs, calls TickAsync under the gate and publishes the new
 * state. Write commands check CanWrite, run through the gate, save settings only when the device
 * reports success, and end with a refresh. Exceptions thrown inside the gate become an error state
 * instead of propagating.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using LannoVel.Core;
using Microsoft.UI.Dispatching;
using Windows.Foundation;

namespace SelbeTec.ViewModels;

public sealed class PixelBarSessionViewModel : ObservableObject, IDisposable
{
    /// <summary>
    /// Null when the constructing thread has no dispatcher queue or timer creation throws a
    /// COMException; every later use goes through ?. so the view model still works, only without
    /// timer-driven refreshes.
    /// </summary>
    private readonly Microsoft.UI.Dispatching.DispatcherQueueTimer? _timer;
    private readonly LyricRuntime _runtime = new();
    private readonly PixelBarSettingsStore _settingsStore = new(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LannoVel"));
    /// <summary>
    /// Single-slot gate acquired by RunSerializedAsync for each operation and, at teardown, by
    /// Dispose.
    /// </summary>
    private readonly SemaphoreSlim _operationGate = new(1, 1);
    private RuntimeState? _state;
    private PixelBarSettings _settings = PixelBarSettings.Default;
    /// <summary>
    /// True only while an operation holds the gate; read by the timer tick and by CanWrite.
    /// </summary>
    private bool _isBusy;
    /// <summary>
    /// Set before the first await in InitializeAsync, so a second call returns at once even while
    /// the first is still loading settings.
    /// </summary>
    private bool _initialized;
    private CancellationTokenSource? _backgroundCancellation;
    /// <summary>
    /// Non-null once the background loop has started; StartBackgroundLoop checks it so repeated
    /// calls start only one loop.
    /// </summary>
    private Task? _backgroundTask;

    public PixelBarSessionViewModel()
    {
        try
        {
            _timer = DispatcherQueue.GetForCurrentThread()?.CreateTimer();
        }
        catch (System.Runtime.InteropServices.COMException)
        {
            _timer = null;
        }
        if (_timer is not null)
        {
            _timer.Interval = TimeSpan.FromMilliseconds(100);
            // A tick is skipped while an operation holds the gate, so a slow tick never leaves a
            // backlog of later ticks queued behind it.
            _timer.Tick += async (_, _) => { if (!_isBusy) await RefreshAsync(); };
        }
    }

    public event EventHandler? StateChanged;

    public RuntimeState State
    {
        // The null-forgiving operator hides that _state stays null until the first tick or error,
        // which is why the properties below read State?. with fallbacks.
        get => _state!;
        private set
        {
            // SetProperty compares records by value, so a tick that returns an equal state raises
            // none of these notifications and no StateChanged.
            if (SetProperty(ref _state, value))
            {
                OnPropertyChanged(nameof(IsConnected));
                OnPropertyChanged(nameof(IsListening));
                OnPropertyChanged(nameof(CanWrite));
                OnPropertyChanged(nameof(DeviceStatus));
                OnPropertyChanged(nameof(CurrentTrack));
                OnPropertyChanged(nameof(CurrentLyric));
                OnPropertyChanged(nameof(StatusMessage));
                StateChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
    public PixelBarSettings Settings => _settings;
    public bool ShouldMinimizeToTray => _settings.CloseBehavior == PixelBarCloseBehavior.MinimizeToTray;
    public bool IsConnected => State?.IsConnected ?? false;
    public bool IsListening => _runtime.IsRunning;
    /// <summary>
    /// Also false while a timer refresh holds the gate, so the write methods below return without
    /// doing anything if called during a tick.
    /// </summary>
    public bool CanWrite => IsConnected && !_isBusy;
    public string DeviceStatus => State?.Device ?? "未连接";
    public string CurrentTrack => State?.Track ?? "未检测到播放会话";
    public string CurrentLyric => State?.Lyric ?? "等待歌词";
    public string StatusMessage => State?.Log ?? "等待设备连接";
    public async Task InitializeAsync()
    {
        if (_initialized)
        {
            return;
        }
        _initialized = true;
        // Settings are loaded and handed to the runtime before connecting, so the device is driven
        // with the saved values from the start.
        _settings = await _settingsStore.LoadAsync(CancellationToken.None);
        _runtime.UpdateSettings(_settings);
        // ConnectAsync ends with its own RefreshAsync, which is allowed through because
        // _initialized is already true.
        await ConnectAsync();
        _runtime.Start();
        _timer?.Start();
        await RefreshAsync();
    }
    public async Task ConnectAsync()
    {
        await RunSerializedAsync(() =>
        {
            _runtime.ConnectDevice();
            return Task.CompletedTask;
        });
        await RefreshAsync();
    }
    public async Task RefreshAsync()
    {
        // A refresh runs once InitializeAsync has begun or once any state exists (for example
        // after ReportError); otherwise the runtime is not ticked.
        if (!_initialized && State is null)
        {
            return;
        }
        // Assigning State inside the gate means the change notifications and StateChanged fire
        // while the gate is still held.
        await RunSerializedAsync(async () => State = await _runtime.TickAsync());
    }
    public async Task ToggleListeningAsync()
    {
        await RunSerializedAsync(() =>
        {
            // The timer follows the runtime, so periodic ticks stop while not listening and resume
            // when listening restarts.
            if (_runtime.IsRunning)
            {
                _runtime.Stop();
                _timer?.Stop();
            }
            else
            {
                _runtime.Start();
                _timer?.Start();
            }
            return Task.CompletedTask;
        });
        await RefreshAsync();
    }

    public void StartBackgroundLoop()
    {
        if (_backgroundTask is not null)
        {
            return;
        }
        // The timer is stopped so the loop is the only source of ticks; StopBackgroundLoop
        // restarts the timer only if the runtime is running.
        _timer?.Stop();
        _backgroundCancellation = new CancellationTokenSource();
        _backgroundTask = BackgroundLoopAsync(_backgroundCancellation.Token);
    }

    public void StopBackgroundLoop()
    {
        // Cancelling ends a pending Task.Delay with an OperationCanceledException, which the loop
        // swallows; the loop task is dropped without being awaited.
        _backgroundCancellation?.Cancel();
        _backgroundCancellation?.Dispose();
        _backgroundCancellation = null;
        _backgroundTask = null;
        if (_runtime.IsRunning)
        {
            _timer?.Start();
        }
    }

    private async Task BackgroundLoopAsync(CancellationToken cancellationToken)
    {
        try
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                // No _isBusy check is needed here because RunSerializedAsync waits on the gate;
                // cancellation is only checked between iterations, so a tick already started
                // completes.
                await RunSerializedAsync(async () => State = await _runtime.TickAsync());
                await Task.Delay(100, cancellationToken);
            }
        }
        catch (OperationCanceledException)
        {
        }
    }

    public async Task ApplyVolumeAsync(int value)
    {
        if (!CanWrite)
        {
            return;
        }
        // Stays InvalidResponse if the operation throws, so settings are saved only on a confirmed
        // success.
        var result = PixelBarSetResult.InvalidResponse;
        await RunSerializedAsync(() =>
        {
            result = _runtime.SetVolume(value);
            return Task.CompletedTask;
        });
        if (result == PixelBarSetResult.Succeeded)
        {
            // The stored volume is whatever Normalize makes of value, so it can differ from the
            // number that was requested.
            _settings = (_settings with { Volume = value }).Normalize();
            await SaveSettingsAsync();
        }
        await RefreshAsync();
    }
    public async Task ApplyMoodLightingAsync(int mode, int red, int green, int blue, int brightness, int speed)
    {
        if (!CanWrite)
        {
            return;
        }
        var result = PixelBarSetResult.InvalidResponse;
        // The requested settings are built up front and given to the runtime before the device
        // call; the color is packed as #RRGGBB in hex, e.g. 255, 128, 0 gives "#FF8000".
        var requestedSettings = (_settings with
        {
            LightMode = mode,
            LightBrightness = brightness,
            LightSpeed = speed,
            LightColor = $"#{red:X2}{green:X2}{blue:X2}"
        }).Normalize();
        await RunSerializedAsync(() =>
        {
            _runtime.UpdateSettings(requestedSettings);
            result = _runtime.SetMoodLighting(red, green, blue, brightness, speed);
            return Task.CompletedTask;
        });
        if (result == PixelBarSetResult.Succeeded)
        {
            _settings = requestedSettings;
            await SaveSettingsAsync();
        }
        else
        {
            // On failure the runtime is set back to the last saved settings in a separate gated
            // step, so it does not keep the rejected values.
            await RunSerializedAsync(() =>
            {
                _runtime.UpdateSettings(_settings);
                return Task.CompletedTask;
            });
        }
        await RefreshAsync();
    }
    public async Task SetDisplayModeAsync(int mode)
    {
        if (!CanWrite)
        {
            return;
        }
        var result = PixelBarSetResult.InvalidResponse;
        await RunSerializedAsync(() =>
        {
            result = _runtime.SetDisplayMode(mode);
            return Task.CompletedTask;
        });
        if (result == PixelBarSetResult.Succeeded)
        {
            _settings = (_settings with { DisplayIndex = mode }).Normalize();
            await SaveSettingsAsync();
        }
        await RefreshAsync();
    }
    public async Task SyncClockAsync()
    {
        if (!CanWrite)
        {
            return;
        }
        // Unlike the setters above, the clock sync has no result to check and nothing is saved.
        await RunSerializedAsync(() =>
        {
            _runtime.SyncClock();
            return Task.CompletedTask;
        });
        await RefreshAsync();
    }
    public async Task PushTextAsync(string text)
    {
        // Blank or whitespace-only text is ignored, and nothing is sent to the device.
        if (!CanWrite || string.IsNullOrWhiteSpace(text))
        {
            return;
        }
        await RunSerializedAsync(() =>
        {
            _runtime.PushText(text);
            return Task.CompletedTask;
        });
        await RefreshAsync();
    }
    public async Task UpdateSettingsAsync(PixelBarSettings settings, bool applyDisplayLayout = false, bool applyLyricLayout = false)
    {
        var normalizedSettings = settings.Normalize();
        await RunSerializedAsync(() =>
        {
            // _settings is replaced inside the gate so it cannot change in the middle of another
            // runtime call; the layouts are pushed only while connected.
            _settings = normalizedSettings;
            _runtime.UpdateSettings(_settings);
            if (applyDisplayLayout && IsConnected)
            {
                _runtime.ApplyDisplayTextLayout();
            }
            if (applyLyricLayout && IsConnected)
            {
                _runtime.ApplyCurrentLyricLayout();
            }
            return Task.CompletedTask;
        });
        // This save still runs if applying a layout threw, because RunSerializedAsync swallows the
        // exception and _settings was already replaced.
        await SaveSettingsAsync();
        // Only this method raises a change for Settings; the setter methods above change _settings
        // without notifying.
        OnPropertyChanged(nameof(Settings));
    }
    private async Task SaveSettingsAsync()
    {
        await _settingsStore.SaveAsync(_settings, CancellationToken.None);
    }
    /// <summary>
    /// Waits on the gate with no timeout or token, marks the view model busy, and turns any
    /// exception into an error State; the finally block clears the busy flag and releases the gate
    /// on every path.
    /// </summary>
    private async Task RunSerializedAsync(Func<Task> operation)
    {
        await _operationGate.WaitAsync();
        _isBusy = true;
        OnPropertyChanged(nameof(CanWrite));
        try
        {
            await operation();
        }
        catch (Exception error)
        {
            if (State is not null)
            {
                State = State with
                {
                    Log = error.Message,
                    IsError = true
                };
            }
            else
            {
                // With no earlier state, a full placeholder state carries the error; DeviceStatus
                // and IsConnected read here fall back to their not-connected values because State
                // is null.
                State = new RuntimeState(
                    "操作失败",
                    "等待重试",
                    "未检测到播放会话",
                    "等待歌词",
                    DeviceStatus,
                    error.Message,
                    true,
                    "连接并完成 EC 握手后读取",
                    null,
                    null,
                    "连接并完成 EC 握手后读取",
                    null,
                    "连接并完成 EC 握手后读取",
                    "连接并完成 EC 握手后读取",
                    IsConnected,
                    null,
                    null);
            }
        }
        finally
        {
            _isBusy = false;
            OnPropertyChanged(nameof(CanWrite));
            _operationGate.Release();
        }
    }
    /// <summary>
    /// Produces the same error state as the catch in RunSerializedAsync, but sets it directly
    /// without waiting on the gate.
    /// </summary>
    public void ReportError(string message)
    {
        State = State is not null
            ? State with { Log = message, IsError = true }
            : new RuntimeState(
                "操作失败",
                "等待重试",
                "未检测到播放会话",
                "等待歌词",
                DeviceStatus,
                message,
                true,
                "连接并完成 EC 握手后读取",
                null,
                null,
                "连接并完成 EC 握手后读取",
                null,
                "连接并完成 EC 握手后读取",
                "连接并完成 EC 握手后读取",
                IsConnected,
                null,
                null);
    }
    public void Dispose()
    {
        // Loop is cancelled first; the runtime and gate are disposed only once the gate is free, so
        // a tick already inside it finishes first.
        StopBackgroundLoop();
        _timer?.Stop();
        // ExecuteSynchronously runs the disposal on whichever thread completes the wait.
        _ = _operationGate.WaitAsync().ContinueWith(_ =>
        {
            _runtime.Dispose();
            _operationGate.Dispose();
        }, TaskContinuationOptions.ExecuteSynchronously);
    }
}
