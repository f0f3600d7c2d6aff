/*
 * Runs one lyric display loop. Each TickAsync reads the media session snapshot, starts a
 * background lyrics lookup when the track changes, hands finished results to the coordinator, and
 * sends the chosen line or a paused clock to the PixelBar. The public setters also issue device
 * commands: they check ranges, call the device and record a status string in _lastError.
 * CreateState folds those strings and the cached volume, lighting and device text into the
 * returned RuntimeState. Start must be called before ticks do any work, and Dispose cancels a
 * pending lookup and releases the reader and the device.
 */
using System;
using System.Net.Http;
using System.Threading;
using LannoVel.Core;

namespace SelbeTec;

/// <summary>
/// 将媒体会话、网易云歌词和 Halo PixelBar 显示流程组合在一起。
/// </summary>
public sealed class LyricRuntime : IDisposable
{
    /// <summary>
    /// Fixed base for the lyric timeline offset; SetTimelineAdjustment and UpdateSettings both add
    /// their amount to it.
    /// </summary>
    private const int BaseTimelineOffsetMilliseconds = -300;
    private readonly NeteaseMediaSessionReader _mediaReader = new();
    private readonly LyricCoordinator _coordinator = new();
    private readonly PixelBarDevice _device = new();
    private readonly NeteaseLyricsClient _lyricsClient = new(new HttpClient());
    private TrackIdentity? _track;
    private CancellationTokenSource? _lookupCancellation;
    /// <summary>
    /// Pending lyrics lookup for the current track. It is awaited only after it has finished, so a
    /// tick never waits on the network.
    /// </summary>
    private System.Threading.Tasks.Task<LyricDocument?>? _lookupTask;
    /// <summary>
    /// Set once the finished lookup has been applied, so its result reaches the coordinator a
    /// single time per track.
    /// </summary>
    private bool _lookupHandled;
    private string _lastLyric = "等待歌词";
    private string _lastSource = "未开始";
    private string _lastError = string.Empty;
    private string _volume = "连接并完成 EC 握手后读取";
    private string _moodLighting = "连接并完成 EC 握手后读取";
    private string _deviceInformation = "连接并完成 EC 握手后读取";
    private string _deviceSettings = "连接并完成 EC 握手后读取";
    private readonly PauseDisplayPolicy _pauseDisplayPolicy = new();
    private PixelBarSettings _settings = PixelBarSettings.Default;
    private TimeSpan _timelineOffset = TimeSpan.FromMilliseconds(BaseTimelineOffsetMilliseconds);
    /// <summary>
    /// Last layout sent to the device. The value -1 matches no layout, which forces the next text
    /// send to set the layout first.
    /// </summary>
    private int _lastTextLayout = -1;

    public bool IsRunning { get; private set; }

    public void Start() => IsRunning = true;

    public void Stop() { IsRunning = false; _pauseDisplayPolicy.Reset(); }

    /// <summary>
    /// The adjustment is clamped to ±3000 ms before it is added to the base, e.g. 5000 becomes 3000
    /// and the offset 2700 ms. A later UpdateSettings replaces this value.
    /// </summary>
    public void SetTimelineAdjustment(int milliseconds) =>
        _timelineOffset = TimeSpan.FromMilliseconds(BaseTimelineOffsetMilliseconds + Math.Clamp(milliseconds, -3000, 3000));

    public void UpdateSettings(PixelBarSettings settings)
    {
        // A null argument falls back to the defaults, and the settings are normalized before use.
        // The offset is then rebuilt from the base and the normalized delay.
        _settings = (settings ?? PixelBarSettings.Default).Normalize();
        _timelineOffset = TimeSpan.FromMilliseconds(BaseTimelineOffsetMilliseconds + _settings.NeteaseDelayMilliseconds);
    }

    public PixelBarSetResult PushText(string text)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(text);
        int layout = GetDisplayLayout();
        // The layout comes from the display text mode, and the text is cut to 32 units when
        // scrolling or 16 when static.
        var result = SendPulseBarText(PrepareText(text), layout, out var message);
        _lastError = result == PixelBarSetResult.Succeeded ? $"文本已发送：{message}" : $"文本发送失败：{message}";
        return result;
    }

    public PixelBarConnectionResult ConnectDevice()
    {
        // The cached readings are reset first, so values from an earlier connection never outlive
        // a failed or partial connect.
        _volume = "连接并完成 EC 握手后读取";
        _moodLighting = "连接并完成 EC 握手后读取";
        _deviceInformation = "连接并完成 EC 握手后读取";
        _deviceSettings = "连接并完成 EC 握手后读取";
        var result = _device.Connect();
        if (result == PixelBarConnectionResult.Connected)
        {
            var handshake = _device.QueryBaseInformation(out var baseInformationMessage);
            _lastError = handshake == PixelBarHandshakeResult.Succeeded
                ? $"已连接 Halo PixelBar，{baseInformationMessage}"
                : $"已连接 Halo PixelBar，但 EC 握手未完成：{baseInformationMessage}";
            // The four queries run only after a successful handshake; otherwise the placeholders
            // set above remain.
            if (handshake == PixelBarHandshakeResult.Succeeded)
            {
                var volume = _device.QueryVolume(out var info, out var volumeMessage);
                _volume = volume == PixelBarQueryResult.Succeeded && info is not null
                    ? $"{info.Current} / {info.Maximum}"
                    : $"音量读取失败：{volumeMessage}";

                var lighting = _device.QueryMoodLighting(out var moodInfo, out var moodMessage);
                // The lighting text needs a current group; its name comes from DescribeLighting.
                _moodLighting = lighting == PixelBarQueryResult.Succeeded && moodInfo?.CurrentGroup is { } group
                    ? $"{DescribeLighting(moodInfo, group)} · RGB {group.Red},{group.Green},{group.Blue} · 亮度 {group.Brightness} · 速度 {group.Speed}"
                    : $"氛围灯读取失败：{moodMessage}";

                var information = _device.QueryDeviceInformation(out var deviceInformation, out var informationMessage);
                _deviceInformation = information == PixelBarQueryResult.Succeeded && deviceInformation is not null
                    ? deviceInformation.Name + " · 固件 " + deviceInformation.FirmwareVersion
                    : "设备信息读取失败：" + informationMessage;
                var settings = _device.QueryReadOnlySettings(out var deviceSettings, out var deviceSettingsMessage);
                _deviceSettings = settings == PixelBarQueryResult.Succeeded && deviceSettings is not null
                    ? DeviceSettingsFormatter.Format(deviceSettings)
                    : "设置读取失败：" + deviceSettingsMessage;
            }
        }
        else
        {
            _lastError = result == PixelBarConnectionResult.NotFound
                ? "未找到 Halo PixelBar (VID 2D99, PID A106, 接口 4)"
                : "已找到 Halo PixelBar，但无法打开 HID 接口";
            _volume = "连接并完成 EC 握手后读取";
            _moodLighting = "连接并完成 EC 握手后读取";
            _deviceInformation = "连接并完成 EC 握手后读取";
            _deviceSettings = "连接并完成 EC 握手后读取";
        }
        return result;
    }

    public PixelBarSetResult SetVolume(int volume)
    {
        if (volume is < 0 or > 255)
        {
            _lastError = "音量值无效。";
            return PixelBarSetResult.ValueOutOfRange;
        }
        var result = _device.SetPulseBarVolume(volume, out var message);
        _lastError = result == PixelBarSetResult.Succeeded ? $"音量已更新：{message}" : $"音量更新失败：{message}";
        // The cached text is refreshed from the device's volume state whenever one is present,
        // even after a failed set.
        if (_device.Volume is { } info)
        {
            _volume = $"{info.Current} / {info.Maximum}";
        }
        return result;
    }

    public PixelBarSetResult SetMoodLighting(int red, int green, int blue, int brightness, int speed)
    {
        // The colour channels and speed must fit a byte, speed must be at least 1, and brightness
        // must be 0–100; brightness is passed on as an int.
        if (red is < 0 or > 255 || green is < 0 or > 255 || blue is < 0 or > 255 || brightness is < 0 or > 100 || speed is < 1 or > 255)
        {
            _lastError = "氛围灯参数无效。";
            return PixelBarSetResult.ValueOutOfRange;
        }
        var result = _device.SetPulseBarLighting(_settings.LightMode, (byte)red, (byte)green, (byte)blue, brightness, speed, out var message);
        _lastError = result == PixelBarSetResult.Succeeded ? $"氛围灯已更新：{message}" : $"氛围灯更新失败：{message}";
        if (result == PixelBarSetResult.Succeeded)
        {
            // The catalog is searched with the mode plus one, e.g. light mode 2 as index 3, inside
            // the group from MoodLightingGroup. If it has no name, the local table is used.
            var selected = MoodLightingCatalog.NameOf(MoodLightingGroup, (byte)(_settings.LightMode + 1)) ?? LightModeName(_settings.LightMode);
            _moodLighting = $"{selected} · RGB {red},{green},{blue} · 亮度 {brightness}% · 速度 {speed}";
        }
        return result;
    }

    /// <summary>
    /// Falls back to group 6 when no lighting state has been read.
    /// </summary>
    private byte MoodLightingGroup => _device.MoodLighting?.LightArrayIndex ?? 6;

    /// <summary>
    /// Tries the name for the current light index, then the one for the group's own index, and
    /// finally shows the raw index.
    /// </summary>
    private static string DescribeLighting(EcMoodLightingState lighting, EcMoodLight group) =>
        MoodLightingCatalog.NameOf(lighting.LightArrayIndex, lighting.CurrentLightIndex) ??
        MoodLightingCatalog.NameOf(lighting.LightArrayIndex, group.Index) ??
        $"效果 {lighting.CurrentLightIndex}";

    public PixelBarSetResult SetDisplayMode(int mode)
    {
        var color = ParseColor(_settings.LightColor);
        var result = _device.SetPulseBarUiMode(mode, color.r, color.g, color.b, out var message);
        _lastError = result == PixelBarSetResult.Succeeded ? $"屏幕图样已切换：{message}" : $"屏幕图样切换失败：{message}";
        return result;
    }

    public PixelBarSetResult SyncClock()
    {
        var result = _device.SyncPulseBarClock(out var message);
        _lastError = result == PixelBarSetResult.Succeeded ? "设备时间已同步。" : $"设备时间同步失败：{message}";
        return result;
    }

    public PixelBarSetResult ApplyDisplayTextLayout()
    {
        int layout = GetDisplayLayout();
        var result = _device.SetPulseBarLayout(layout, out var message);
        // The cache is updated only on success, so a failed layout is sent again by the next text
        // send.
        if (result == PixelBarSetResult.Succeeded) _lastTextLayout = layout;
        _lastError = result == PixelBarSetResult.Succeeded ? "文本布局已更新。" : $"文本布局更新失败：{message}";
        return result;
    }

    public PixelBarSetResult ApplyCurrentLyricLayout()
    {
        // Unlike ApplyDisplayTextLayout, this returns ReadRequired without calling the device when
        // it is not connected, and it picks the layout from the last lyric shown.
        if (!_device.IsConnected) return PixelBarSetResult.ReadRequired;
        int layout = GetLyricLayout(_lastLyric);
        var result = _device.SetPulseBarLayout(layout, out var message);
        if (result == PixelBarSetResult.Succeeded) _lastTextLayout = layout;
        _lastError = result == PixelBarSetResult.Succeeded ? "歌词布局已更新。" : $"歌词布局更新失败：{message}";
        return result;
    }

    /// <summary>
    /// 执行一次监听和显示循环迭代。
    /// </summary>
    public async System.Threading.Tasks.Task<RuntimeState> TickAsync()
    {
        if (!IsRunning) return CreateState("已停止监听", "未开始");
        try
        {
            var snapshot = await _mediaReader.ReadAsync();
            if (snapshot is null)
            {
                return CreateState("等待网易云媒体会话", "未检测到网易云播放状态");
            }

            // A new track resets the coordinator and the pause policy, cancels and disposes the
            // previous lookup's token source, and starts a fresh lookup that later ticks collect.
            if (_track != snapshot.Track)
            {
                _track = snapshot.Track;
                _coordinator.Reset();
                _pauseDisplayPolicy.Reset();
                _lookupHandled = false;
                _lookupCancellation?.Cancel();
                _lookupCancellation?.Dispose();
                _lookupCancellation = new CancellationTokenSource();
                _lookupTask = _lyricsClient.GetLyricsAsync(snapshot.Track, _lookupCancellation.Token);
                _lastError = string.Empty;
            }

            await ApplyLookupAsync();
            var now = DateTimeOffset.UtcNow;
            // The pause action is worked out before the lyric, so a paused track shows the clock
            // even when a new line is due.
            var pauseAction = _pauseDisplayPolicy.GetAction(snapshot.IsPlaying, _settings.PauseBehavior);
            var display = _coordinator.GetNext(snapshot, now, _timelineOffset, _settings.FilterCredits);
            if (display is not null)
            {
                _lastLyric = display.Text;
                _lastSource = display.Source == LyricSourceKind.NeteaseTimeline ? "网易云 LRC 时间轴" : "歌曲标题回退";
                // The lyric text and source are recorded even when the clock is shown in their
                // place.
                if (pauseAction == PauseDisplayAction.ShowClock) ShowPausedClock(); else TrySendToDevice(display.Text);
            }
            else if (pauseAction == PauseDisplayAction.ShowClock)
            {
                ShowPausedClock();
            }
            return CreateState(snapshot.IsPlaying ? "歌词同步已开启" : "网易云已暂停", _lastSource, snapshot.Track.DisplayName);
        }
        catch (Exception exception)
        {
            // Any failure in a tick becomes an error state instead of an exception, so the caller
            // can simply tick again.
            _lastError = exception.Message;
            return CreateState("监听失败", "等待重试", isError: true);
        }
    }

    private async System.Threading.Tasks.Task ApplyLookupAsync()
    {
        // Returns at once until the task has finished; the await below then completes immediately.
        if (_lookupHandled || _lookupTask is null || !_lookupTask.IsCompleted) return;
        _lookupHandled = true;
        try
        {
            var lyrics = await _lookupTask;
            _coordinator.SetRemoteLyrics(lyrics);
        }
        catch (Exception exception)
        {
            // 网络失败只影响歌词获取，不影响本地标题或设备状态。
            _lastError = $"网易云歌词查询失败: {exception.Message}";
        }
    }

    private void TrySendToDevice(string text)
    {
        if (!_device.IsConnected) return;
        try
        {
            // Long lyrics get a scrolling layout, which allows 32 units instead of 16.
            int layout = GetLyricLayout(text);
            if (SendPulseBarText(PrepareLyric(text, layout), layout, out var message) != PixelBarSetResult.Succeeded)
            {
                _lastError = $"设备发送失败: {message}";
            }
        }
        catch (Exception exception)
        {
            _lastError = $"设备发送失败: {exception.Message}";
        }
    }

    private void ShowPausedClock()
    {
        if (!_device.IsConnected) return;
        // Clearing the cache makes the next lyric set its layout again after the display mode
        // change.
        _lastTextLayout = -1;
        SetDisplayMode(_settings.DisplayIndex);
    }

    private PixelBarSetResult SendPulseBarText(string text, int layout, out string message)
    {
        // The layout command is sent only when it differs from the cached one. After a change the
        // thread waits 30 ms before the text is sent.
        if (_lastTextLayout != layout)
        {
            var layoutResult = _device.SetPulseBarLayout(layout, out message);
            if (layoutResult != PixelBarSetResult.Succeeded) return layoutResult;
            _lastTextLayout = layout;
            System.Threading.Thread.Sleep(30);
        }
        return _device.SendPulseBarText(text, out message);
    }

    /// <summary>
    /// Scrolling layouts start at 4: the scroll direction is added to 4, e.g. direction 1 gives
    /// layout 5. Otherwise the static layout setting is used.
    /// </summary>
    private int GetDisplayLayout() => _settings.DisplayTextMode == PixelBarDisplayTextMode.Scrolling
        ? 4 + _settings.ScrollDirection
        : _settings.StaticLayout;

    /// <summary>
    /// Scrolling is chosen only when auto-scroll is on and the measured text exceeds 16, e.g. a
    /// width of 20 gives 4 plus the lyric scroll direction.
    /// </summary>
    private int GetLyricLayout(string text) => _settings.AutoScroll && DisplayText.Measure(text) > 16
        ? 4 + _settings.LyricScrollDirection
        : _settings.LyricStaticLayout;

    private string PrepareText(string text)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(text);
        return _settings.DisplayTextMode == PixelBarDisplayTextMode.Scrolling
            ? DisplayText.Truncate(text, 32)
            : DisplayText.Truncate(text, 16);
    }

    /// <summary>
    /// Layouts of 4 or higher get 32 units, lower layouts 16.
    /// </summary>
    private static string PrepareLyric(string text, int layout) => DisplayText.Truncate(text, layout >= 4 ? 32 : 16);

    /// <summary>
    /// Names used when the catalog has none for a mode; any mode outside 0–5 gets the generic name.
    /// </summary>
    private static string LightModeName(int mode) => mode switch
    {
        0 => "氛围呼吸", 1 => "幻彩潮汐", 2 => "纯色静光", 3 => "炫彩涟漪", 4 => "流光逐影", 5 => "动态光影", _ => "氛围灯",
    };

    /// <summary>
    /// Expects a string such as "#FF8000", whose hex pairs give (255, 128, 0); a shorter string or
    /// non-hex digits throw.
    /// </summary>
    private static (byte r, byte g, byte b) ParseColor(string color) =>
        (Convert.ToByte(color.Substring(1, 2), 16), Convert.ToByte(color.Substring(3, 2), 16), Convert.ToByte(color.Substring(5, 2), 16));

    /// <summary>
    /// The message shows _lastError when it is set, otherwise the status. The track falls back to
    /// the current track and then to a placeholder.
    /// </summary>
    private RuntimeState CreateState(string status, string source, string? track = null, bool isError = false) => new(
        status,
        source,
        track ?? _track?.DisplayName ?? "未检测到播放会话",
        _lastLyric,
        _device.IsConnected ? "已连接，歌词发送中" : "未连接",
        string.IsNullOrWhiteSpace(_lastError) ? status : _lastError,
        isError,
        _volume,
        _device.Volume?.Current,
        _device.Volume?.Maximum,
        _moodLighting,
        _device.MoodLighting,
        _deviceInformation,
        _deviceSettings,
        _device.IsConnected,
        _device.DeviceInformation,
        _device.ReadOnlySettings);

    public void Dispose()
    {
        // The pending lookup is cancelled before its token source is disposed.
        _lookupCancellation?.Cancel();
        _lookupCancellation?.Dispose();
        _mediaReader.Dispose();
        _device.Dispose();
    }
}
