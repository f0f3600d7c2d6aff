/*
 * Binds lyric display and app-behaviour options to the saved settings and shows live track, lyric
 * and status text from the session. Options are loaded once from Session.Settings on the first
 * update. After that, each user change restarts a 180 ms timer. When the timer runs out, the
 * current values are copied into a new settings record and saved through the session, and the
 * auto-start registration is brought in line. Rapid changes therefore produce a single save
 * carrying the final values.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using LannoVel.Core;

namespace SelbeTec.ViewModels;

public sealed class LyricsViewModel : SessionViewModelBase
{
    private double _timelineOffset;
    private bool _autoScroll;
    private bool _filterCredits;
    private int _staticLayout;
    private int _scrollDirection;
    private int _pauseBehavior;
    private bool _runInBackground;
    private bool _autoStart;
    private bool _startInTray;
    /// <summary>
    /// Blocks QueueSettingsWrite until the first UpdateFromSession has loaded saved values, so
    /// loading does not trigger a save.
    /// </summary>
    private bool _settingsInitialized;
    /// <summary>
    /// Token for the one pending delayed save; replaced on every change.
    /// </summary>
    private CancellationTokenSource? _settingsWriteCancellation;
    /// <summary>
    /// Created on first use, after the first completed save.
    /// </summary>
    private AutoStartService? _autoStartService;

    public IReadOnlyList<string> StaticLayouts { get; } = ["左对齐", "居中", "右对齐", "两端对齐"];
    public IReadOnlyList<string> ScrollDirections { get; } = ["从左向右", "从右向左"];
    public IReadOnlyList<string> PauseBehaviors { get; } = ["歌曲名", "时钟图样"];
    public LyricsViewModel(PixelBarSessionViewModel session) : base(session) => UpdateFromSession();

    public string Track => Session.CurrentTrack;
    public string Lyric => Session.CurrentLyric;
    public string Source => Session.State?.Source ?? "未开始";
    public string Device => Session.DeviceStatus;
    public string Log => Session.StatusMessage;
    public bool IsError => Session.State?.IsError ?? false;
    public bool IsListening => Session.IsListening;

    public double TimelineOffset
    {
        get => _timelineOffset;
        set
        {
            // The offset in milliseconds is limited to ±500, e.g. 800 becomes 500, and is saved
            // rounded to a whole number.
            if (SetProperty(ref _timelineOffset, Math.Clamp(value, -500, 500)))
            {
                QueueSettingsWrite();
            }
        }
    }

    public bool AutoScroll
    {
        get => _autoScroll;
        set { if (SetProperty(ref _autoScroll, value)) QueueSettingsWrite(); }
    }

    public bool FilterCredits
    {
        get => _filterCredits;
        set { if (SetProperty(ref _filterCredits, value)) QueueSettingsWrite(); }
    }

    public int StaticLayout
    {
        get => _staticLayout;
        // Index into StaticLayouts, clamped to its four entries.
        set { if (SetProperty(ref _staticLayout, Math.Clamp(value, 0, 3))) QueueSettingsWrite(); }
    }

    public int ScrollDirection
    {
        get => _scrollDirection;
        set { if (SetProperty(ref _scrollDirection, Math.Clamp(value, 0, 1))) QueueSettingsWrite(); }
    }

    public int PauseBehavior
    {
        get => _pauseBehavior;
        // Saved as SongName for 0 and ClockPattern for 1; other values are clamped first.
        set { if (SetProperty(ref _pauseBehavior, Math.Clamp(value, 0, 1))) QueueSettingsWrite(); }
    }

    public bool RunInBackground
    {
        get => _runInBackground;
        set { if (SetProperty(ref _runInBackground, value)) QueueSettingsWrite(); }
    }

    public bool AutoStart
    {
        get => _autoStart;
        set
        {
            if (SetProperty(ref _autoStart, value))
            {
                OnPropertyChanged(nameof(StartInTray));
                QueueSettingsWrite();
            }
        }
    }

    public bool StartInTray
    {
        get => _startInTray;
        set { if (SetProperty(ref _startInTray, value)) QueueSettingsWrite(); }
    }

    /// <summary>
    /// Options are read only on the first call, so later session updates refresh the display text
    /// but never overwrite the user's edits.
    /// </summary>
    protected override void UpdateFromSession()
    {
        if (!_settingsInitialized)
        {
            var settings = Session.Settings;
            // Backing fields are assigned directly, so no clamping or save runs while loading.
            _timelineOffset = settings.NeteaseDelayMilliseconds;
            _autoScroll = settings.AutoScroll; _filterCredits = settings.FilterCredits;
            _staticLayout = settings.LyricStaticLayout; _scrollDirection = settings.LyricScrollDirection;
            // Any pause behaviour other than SongName maps to index 1.
            _pauseBehavior = settings.PauseBehavior != PixelBarPauseBehavior.SongName ? 1 : 0;
            // Only MinimizeToTray counts as running in the background; any other close behaviour
            // reads as off.
            _runInBackground = settings.CloseBehavior == PixelBarCloseBehavior.MinimizeToTray;
            _autoStart = settings.AutoStart;
            _startInTray = settings.AutoStartMode == PixelBarStartMode.Tray;
            _settingsInitialized = true;
            OnPropertyChanged(nameof(TimelineOffset)); OnPropertyChanged(nameof(AutoScroll)); OnPropertyChanged(nameof(FilterCredits));
            OnPropertyChanged(nameof(StaticLayout)); OnPropertyChanged(nameof(ScrollDirection));
            OnPropertyChanged(nameof(PauseBehavior)); OnPropertyChanged(nameof(RunInBackground)); OnPropertyChanged(nameof(AutoStart));
            OnPropertyChanged(nameof(StartInTray));
        }
        OnPropertyChanged(nameof(Track)); OnPropertyChanged(nameof(Lyric)); OnPropertyChanged(nameof(Source));
        OnPropertyChanged(nameof(Device)); OnPropertyChanged(nameof(Log)); OnPropertyChanged(nameof(IsError)); OnPropertyChanged(nameof(IsListening));
    }

    /// <summary>
    /// Debounce: cancels the previous pending save and starts a new one, so only the last change
    /// within 180 ms is saved.
    /// </summary>
    private void QueueSettingsWrite()
    {
        if (!_settingsInitialized) return;
        _settingsWriteCancellation?.Cancel();
        _settingsWriteCancellation?.Dispose();
        _settingsWriteCancellation = new CancellationTokenSource();
        // The task is discarded; it either finishes its save or ends when the next change cancels
        // its delay.
        _ = SaveSettingsAfterDelayAsync(_settingsWriteCancellation.Token);
    }

    private async Task SaveSettingsAfterDelayAsync(CancellationToken cancellationToken)
    {
        try
        {
            // Cancelling during this wait throws OperationCanceledException, caught below, so a
            // superseded save does nothing.
            await Task.Delay(180, cancellationToken);
            // Values are read after the delay, so the record carries the latest state of every
            // option; settings not listed are copied unchanged, and AutoDetect is always set true.
            var settings = Session.Settings with
            {
                NeteaseDelayMilliseconds = (int)Math.Round(TimelineOffset),
                AutoDetect = true,
                AutoScroll = AutoScroll,
                FilterCredits = FilterCredits,
                LyricStaticLayout = StaticLayout,
                LyricScrollDirection = ScrollDirection,
                PauseBehavior = PauseBehavior == 0 ? PixelBarPauseBehavior.SongName : PixelBarPauseBehavior.ClockPattern,
                CloseBehavior = RunInBackground ? PixelBarCloseBehavior.MinimizeToTray : PixelBarCloseBehavior.Exit,
                AutoStart = AutoStart,
                AutoStartMode = StartInTray ? PixelBarStartMode.Tray : PixelBarStartMode.Show
            };
            // The auto-start registration is updated only after this save returns.
            await Session.UpdateSettingsAsync(settings, applyLyricLayout: true);
            ApplyAutoStartRegistration();
        }
        catch (OperationCanceledException) { }
    }

    /// <summary>
    /// Calls SetEnabled only when the current registration differs from AutoStart, so repeated
    /// saves leave it alone; failures are reported through the session with a prefixed message
    /// instead of being thrown.
    /// </summary>
    private void ApplyAutoStartRegistration()
    {
        try
        {
            // Built with a null argument on first use and reused afterwards.
            _autoStartService ??= new AutoStartService(null);
            if (_autoStartService.IsEnabled() != AutoStart) _autoStartService.SetEnabled(AutoStart);
        }
        catch (Exception ex) { Session.ReportError("开机自启动设置失败：" + ex.Message); }
    }

    public override void Dispose()
    {
        // Cancels a pending save still in its delay; a save already past the delay is not stopped.
        _settingsWriteCancellation?.Cancel();
        _settingsWriteCancellation?.Dispose();
        base.Dispose();
    }
}
