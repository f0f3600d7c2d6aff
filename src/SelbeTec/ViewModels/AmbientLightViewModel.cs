/*
 * Holds the mood-lighting controls bound to the UI (mode, colour, brightness and speed) and sends
 * each change to the device through the shared session. The mode list comes from
 * MoodLightingCatalog for the light group the device reports. It falls back to a fixed list of six
 * when no group is reported or the group has no effects. UpdateFromSession seeds the controls once
 * from saved settings and refreshes display values on every session update. Until that seeding
 * happens, writes are ignored. Setters only record the newest values, and a single background loop
 * sends them one at a time, so rapid slider moves collapse into the latest pending state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LannoVel.Core;
using Microsoft.UI;
using Microsoft.UI.Xaml.Media;
using Windows.UI;

namespace SelbeTec.ViewModels;

public sealed class AmbientLightViewModel : SessionViewModelBase
{
    /// <summary>
    /// Used whenever the device gives no group or an empty catalog; its six entries line up with
    /// the IsXxxMode flags below, indexes 0 to 5.
    /// </summary>
    private static readonly IReadOnlyList<string> FallbackModes = ["氛围呼吸", "幻彩潮汐", "纯色静光", "炫彩涟漪", "流光逐影", "动态光影"];
    private int _mode;
    private double _brightness = 85;
    private double _speed = 55;
    private Color _color = Color.FromArgb(255, 255, 255, 255);
    /// <summary>
    /// False until UpdateFromSession has copied saved settings; while false QueueLightingWrite
    /// returns at once, so loading values never writes back to the device.
    /// </summary>
    private bool _settingsInitialized;
    private IReadOnlyList<string> _modes = FallbackModes;
    /// <summary>
    /// Last group index seen from the device, null when none is reported; UpdateFromSession
    /// compares against it to rebuild Modes only on a change.
    /// </summary>
    private byte? _catalogGroup;

    public AmbientLightViewModel(PixelBarSessionViewModel session) : base(session) => UpdateFromSession();

    public IReadOnlyList<string> Modes => _modes;
    public int ModeCount => _modes.Count;
    /// <summary>
    /// Uses the device wording only when the group is known and its catalog is non-empty, the same
    /// case in which RefreshModes took the catalog instead of the fallback.
    /// </summary>
    public string CatalogSummary => _catalogGroup is byte group && MoodLightingCatalog.ForGroup(group).Count > 0
        ? $"设备灯效组 0x{group:X2} · 可用灯效 {ModeCount} 种"
        : $"设备未上报灯效组，显示默认灯效 {ModeCount} 种";
    public bool IsEnabled => Session.IsConnected;
    public string StateText => Session.State?.MoodLighting ?? "连接并完成 EC 握手后读取";

    public Color Color
    {
        get => _color;
        set
        {
            if (SetProperty(ref _color, value))
            {
                OnPropertyChanged(nameof(PreviewBrush));
                QueueLightingWrite();
            }
        }
    }

    /// <summary>
    /// A new brush is built on each read; the Color setter raises this property so bound previews
    /// rebuild.
    /// </summary>
    public SolidColorBrush PreviewBrush => new(Color);

    public int Mode
    {
        get => _mode;
        set
        {
            // Clamps into the current list, e.g. 9 with six modes becomes 5.
            var clamped = Math.Clamp(value, 0, Math.Max(0, _modes.Count - 1));
            if (SetProperty(ref _mode, clamped))
            {
                // Every radio flag is computed from Mode, so all six are re-raised whenever it
                // changes.
                OnPropertyChanged(nameof(IsBreathingMode));
                OnPropertyChanged(nameof(IsTideMode));
                OnPropertyChanged(nameof(IsStaticMode));
                OnPropertyChanged(nameof(IsRippleMode));
                OnPropertyChanged(nameof(IsFlowMode));
                OnPropertyChanged(nameof(IsDynamicMode));
                QueueLightingWrite();
            }
        }
    }

    /// <summary>
    /// Radio-button binding: true selects mode 0, false is ignored because another button's true
    /// moves Mode instead.
    /// </summary>
    public bool IsBreathingMode
    {
        get => Mode == 0;
        set
        {
            if (value)
            {
                Mode = 0;
            }
        }
    }

    public bool IsTideMode
    {
        get => Mode == 1;
        set
        {
            if (value)
            {
                Mode = 1;
            }
        }
    }

    public bool IsStaticMode
    {
        get => Mode == 2;
        set
        {
            if (value)
            {
                Mode = 2;
            }
        }
    }

    public bool IsRippleMode
    {
        get => Mode == 3;
        set
        {
            if (value)
            {
                Mode = 3;
            }
        }
    }

    public bool IsFlowMode
    {
        get => Mode == 4;
        set
        {
            if (value)
            {
                Mode = 4;
            }
        }
    }

    public bool IsDynamicMode
    {
        get => Mode == 5;
        set
        {
            if (value)
            {
                Mode = 5;
            }
        }
    }

    public double Brightness
    {
        get => _brightness;
        set
        {
            // Input is stored clamped, e.g. 120 becomes 100; SetProperty reports a change only if
            // the clamped value differs from the current one.
            if (SetProperty(ref _brightness, Math.Clamp(value, 0, 100)))
            {
                OnPropertyChanged(nameof(BrightnessText));
                QueueLightingWrite();
            }
        }
    }

    public double Speed
    {
        get => _speed;
        set
        {
            // Speed never goes below 1, while brightness may reach 0.
            if (SetProperty(ref _speed, Math.Clamp(value, 1, 100)))
            {
                OnPropertyChanged(nameof(SpeedText));
                QueueLightingWrite();
            }
        }
    }

    public string BrightnessText => $"{(int)Math.Round(Brightness)}%";
    public string SpeedText => $"{(int)Math.Round(Speed)}";

    /// <summary>
    /// Runs on every session update; the catalog refresh comes first so the saved mode is clamped
    /// against the device's list when a group is already known.
    /// </summary>
    protected override void UpdateFromSession()
    {
        var group = Session.State?.MoodLightingState?.LightArrayIndex;
        // Nullable comparison: null against null counts as equal, so nothing is rebuilt while the
        // device stays unreported.
        if (group != _catalogGroup)
        {
            _catalogGroup = group;
            RefreshModes();
        }
        if (!_settingsInitialized)
        {
            // Runs once: backing fields are assigned directly and change notifications raised by
            // hand afterwards, and later session updates never overwrite the user's current
            // choices.
            var settings = Session.Settings;
            // A saved mode past the end of the current list is pulled down to its last entry.
            _mode = Math.Clamp(settings.LightMode, 0, Math.Max(0, _modes.Count - 1));
            _brightness = settings.LightBrightness;
            _speed = settings.LightSpeed;
            _color = ParseColor(settings.LightColor);
            _settingsInitialized = true;
            OnPropertyChanged(nameof(Mode));
            OnPropertyChanged(nameof(IsBreathingMode));
            OnPropertyChanged(nameof(IsTideMode));
            OnPropertyChanged(nameof(IsStaticMode));
            OnPropertyChanged(nameof(IsRippleMode));
            OnPropertyChanged(nameof(IsFlowMode));
            OnPropertyChanged(nameof(IsDynamicMode));
            OnPropertyChanged(nameof(Brightness));
            OnPropertyChanged(nameof(Speed));
            OnPropertyChanged(nameof(Color));
            OnPropertyChanged(nameof(PreviewBrush));
        }
        // Raised on every update, whether or not the settings were just loaded.
        OnPropertyChanged(nameof(IsEnabled));
        OnPropertyChanged(nameof(StateText));
        OnPropertyChanged(nameof(BrightnessText));
        OnPropertyChanged(nameof(SpeedText));
    }

    private void RefreshModes()
    {
        // Only a known group is looked up; otherwise the empty array selects the fallback list.
        var effects = _catalogGroup is byte group ? MoodLightingCatalog.ForGroup(group) : Array.Empty<MoodLightingEffect>();
        _modes = effects.Count == 0 ? FallbackModes : effects.Select(effect => effect.Name).ToArray();
        // A shorter list pulls the current mode down, e.g. mode 5 with a four-entry list becomes
        // 3; Mode is re-raised only then, and no write is queued here.
        var clampedMode = Math.Clamp(_mode, 0, Math.Max(0, _modes.Count - 1));
        if (clampedMode != _mode)
        {
            _mode = clampedMode;
            OnPropertyChanged(nameof(Mode));
        }
        OnPropertyChanged(nameof(Modes));
        OnPropertyChanged(nameof(ModeCount));
        OnPropertyChanged(nameof(CatalogSummary));
    }

    private readonly object _lightingWriteSync = new();
    private CancellationTokenSource? _lightingWriteCancellation;
    private Task? _lightingWriteWorker;
    /// <summary>
    /// Newest requested lighting; each request overwrites it, so values not yet sent are dropped in
    /// favour of the latest.
    /// </summary>
    private (int Mode, byte R, byte G, byte B, int Brightness, int Speed) _latestLighting;
    /// <summary>
    /// Set by each request and cleared when the loop takes a snapshot; the loop exits once it finds
    /// this false.
    /// </summary>
    private bool _lightingWriteRequested;
    private bool _lightingWriteDisposed;

    /// <summary>
    /// Under the lock it stores a snapshot and starts the loop only if none is running; a running
    /// loop picks up the new snapshot on its next pass.
    /// </summary>
    private void QueueLightingWrite()
    {
        if (!_settingsInitialized)
        {
            return;
        }

        lock (_lightingWriteSync)
        {
            _latestLighting = (Mode, Color.R, Color.G, Color.B, (int)Math.Round(Brightness), (int)Math.Round(Speed));
            _lightingWriteRequested = true;
            if (_lightingWriteWorker is null)
            {
                // The token source is created once and reused by later workers until Dispose
                // clears it.
                _lightingWriteCancellation ??= new CancellationTokenSource();
                _lightingWriteWorker = ApplyLightingLoopAsync(_lightingWriteCancellation.Token);
            }
        }
    }

    /// <summary>
    /// The exit check and the clearing of _lightingWriteWorker share QueueLightingWrite's lock, so
    /// every request is either seen by this loop or starts a new worker.
    /// </summary>
    private async Task ApplyLightingLoopAsync(CancellationToken cancellationToken)
    {
        try
        {
            // Without this yield the loop could run to completion synchronously inside
            // QueueLightingWrite, clearing _lightingWriteWorker before the caller assigns the
            // finished task to it, and no later write would start a worker.
            await Task.Yield();
            while (true)
            {
                (int Mode, byte R, byte G, byte B, int Brightness, int Speed) lighting;
                lock (_lightingWriteSync)
                {
                    // Disposal stops the loop between sends; a send already in progress still
                    // completes.
                    if (_lightingWriteDisposed || !_lightingWriteRequested)
                    {
                        _lightingWriteWorker = null;
                        return;
                    }
                    lighting = _latestLighting;
                    _lightingWriteRequested = false;
                }
                // Cancellation from Dispose surfaces here as OperationCanceledException, which the
                // catch below does not report.
                cancellationToken.ThrowIfCancellationRequested();
                // One write at a time; changes made during it collapse into the single latest
                // snapshot taken on the next pass.
                await Session.ApplyMoodLightingAsync(lighting.Mode, lighting.R, lighting.G, lighting.B, lighting.Brightness, lighting.Speed);
            }
        }
        catch (Exception error)
        {
            // The worker clears itself on any failure too, so the next change starts a fresh one.
            lock (_lightingWriteSync) _lightingWriteWorker = null;
            if (error is not OperationCanceledException) Session.ReportError(error.Message);
        }
    }

    /// <summary>
    /// Marks disposal and cancels under the same lock, so a running loop exits at its next check or
    /// throws at ThrowIfCancellationRequested.
    /// </summary>
    public override void Dispose()
    {
        lock (_lightingWriteSync)
        {
            _lightingWriteDisposed = true;
            _lightingWriteCancellation?.Cancel();
            _lightingWriteCancellation?.Dispose();
            _lightingWriteCancellation = null;
        }
        base.Dispose();
    }

    /// <summary>
    /// Reads characters 1-2, 3-4 and 5-6 as hex channels with the first character skipped
    /// unchecked, e.g. "#FF8000" gives 255, 128, 0; any short, malformed or null value falls back
    /// to opaque white.
    /// </summary>
    private static Color ParseColor(string value)
    {
        try
        {
            return Color.FromArgb(255,
                Convert.ToByte(value.Substring(1, 2), 16),
                Convert.ToByte(value.Substring(3, 2), 16),
                Convert.ToByte(value.Substring(5, 2), 16));
        }
        catch (Exception)
        {
            return Colors.White;
        }
    }
}
