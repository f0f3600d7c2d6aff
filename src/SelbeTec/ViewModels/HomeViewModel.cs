/*
 * Drives the home page: a connect command, the track, lyric and status text taken from the
 * session, and a volume slider that writes back to the device. Device volume comes in through
 * UpdateFromSession, which sets the slider under a flag so the value is not echoed back as a
 * write. While a user write is still pending, device volume is ignored. User changes use a
 * coalescing pattern: the newest value is stored and one background loop sends values until none
 * is pending.
 */
using System.Collections.Generic;
using System;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using LannoVel.Core;

namespace SelbeTec.ViewModels;

public sealed class HomeViewModel : SessionViewModelBase
{
    private int _volumeValue;
    private int _volumeMaximum = VolumeInteractionState.PulseBarMaximum;
    private CancellationTokenSource? _volumeWriteCancellation;
    private Task? _volumeWriteWorker;
    private int _latestVolume;
    private bool _volumeWriteRequested;
    private bool _volumeWriteDisposed;
    private readonly object _volumeWriteSync = new();
    /// <summary>
    /// True only while UpdateFromSession copies device volume into the slider; VolumeValue's setter
    /// then skips queuing a write.
    /// </summary>
    private bool _isSynchronizingVolume;
    /// <summary>
    /// Set on each queued write and cleared when the loop finishes or fails; while set, device
    /// reports do not move the slider, so an older device value cannot pull it back mid-drag.
    /// </summary>
    private bool _hasPendingVolumeWrite;

    public IReadOnlyList<string> AudioModes { get; } = ["音乐", "游戏", "电影"];

    public HomeViewModel(PixelBarSessionViewModel session) : base(session)
    {
        ConnectCommand = new AsyncRelayCommand(Session.ConnectAsync);
        UpdateFromSession();
    }

    public IAsyncRelayCommand ConnectCommand { get; }
    public string DeviceStatus => Session.DeviceStatus;
    public string CurrentTrack => Session.CurrentTrack;
    public string CurrentLyric => Session.CurrentLyric;
    public string StatusMessage => Session.StatusMessage;
    public bool IsConnected => Session.IsConnected;
    /// <summary>
    /// Always false, so AudioModes is offered for display only.
    /// </summary>
    public bool IsAudioModeSupported => false;

    public int VolumeValue
    {
        get => _volumeValue;
        set
        {
            // Clamped to 0..PulseBarMaximum, e.g. 300 becomes the maximum.
            if (SetProperty(ref _volumeValue, Math.Clamp(value, 0, VolumeInteractionState.PulseBarMaximum)))
            {
                OnPropertyChanged(nameof(VolumeText));
                if (!_isSynchronizingVolume)
                {
                    QueueVolumeWrite();
                }
            }
        }
    }

    public int VolumeMaximum
    {
        get => _volumeMaximum;
        private set
        {
            // The assigned value is not used; the field is always set to PulseBarMaximum, so after
            // the first read this raises nothing.
            if (SetProperty(ref _volumeMaximum, VolumeInteractionState.PulseBarMaximum)) OnPropertyChanged(nameof(VolumeText));
        }
    }

    public string VolumeText => $"{VolumeValue} / {VolumeMaximum}";

    protected override void UpdateFromSession()
    {
        // Only a reported current volume syncs the slider; with no state or no value the slider
        // keeps its position.
        if (!_hasPendingVolumeWrite && Session.State?.VolumeCurrent is byte volume)
        {
            _isSynchronizingVolume = true;
            VolumeMaximum = Session.State.VolumeMaximum ?? VolumeInteractionState.PulseBarMaximum;
            VolumeValue = volume;
            _isSynchronizingVolume = false;
        }
        OnPropertyChanged(nameof(DeviceStatus));
        OnPropertyChanged(nameof(CurrentTrack));
        OnPropertyChanged(nameof(CurrentLyric));
        OnPropertyChanged(nameof(StatusMessage));
        OnPropertyChanged(nameof(IsConnected));
    }

    /// <summary>
    /// Snapshot and start-if-idle share the loop's lock, so a request is never lost between the
    /// loop's exit check and this call.
    /// </summary>
    private void QueueVolumeWrite()
    {
        lock (_volumeWriteSync)
        {
            _latestVolume = VolumeValue;
            _volumeWriteRequested = true;
            _hasPendingVolumeWrite = true;
            if (_volumeWriteWorker is null)
            {
                _volumeWriteCancellation ??= new CancellationTokenSource();
                _volumeWriteWorker = ApplyVolumeLoopAsync(_volumeWriteCancellation.Token);
            }
        }
    }

    private async Task ApplyVolumeLoopAsync(CancellationToken cancellationToken)
    {
        try
        {
            // Yields so QueueVolumeWrite assigns _volumeWriteWorker before the loop can reach the
            // point where it clears that field.
            await Task.Yield();
            while (true)
            {
                int volume;
                lock (_volumeWriteSync)
                {
                    if (_volumeWriteDisposed || !_volumeWriteRequested)
                    {
                        _volumeWriteWorker = null;
                        // Clearing the pending flag here lets the next UpdateFromSession take the
                        // device's volume again.
                        _hasPendingVolumeWrite = false;
                        return;
                    }
                    volume = _latestVolume;
                    _volumeWriteRequested = false;
                }
                cancellationToken.ThrowIfCancellationRequested();
                await Session.ApplyVolumeAsync(volume);
            }
        }
        catch (Exception error)
        {
            // The worker clears itself on any failure too, so the next change starts a fresh one.
            lock (_volumeWriteSync)
            {
                _volumeWriteWorker = null;
                _hasPendingVolumeWrite = false;
            }
            // Cancellation from Dispose is silent; other errors go to the session's error
            // reporting.
            if (error is not OperationCanceledException) Session.ReportError(error.Message);
        }
    }

    /// <summary>
    /// Marks disposal and cancels under the lock, so the loop stops at its next check or at
    /// ThrowIfCancellationRequested.
    /// </summary>
    public override void Dispose()
    {
        lock (_volumeWriteSync)
        {
            _volumeWriteDisposed = true;
            _volumeWriteCancellation?.Cancel();
            _volumeWriteCancellation?.Dispose();
            _volumeWriteCancellation = null;
        }
        base.Dispose();
    }
}
