/*
 * Decodes a pixel-screen status payload into an immutable record by reading bytes at fixed
 * offsets. Every header read goes through ReadByte, which yields 0 past the end, so a short or
 * empty payload still parses without throwing. Bytes 12–22 are the time tool segment, bytes 23 and
 * 24 are the wallpaper count and current index, and every byte from 25 on becomes one wallpaper
 * option. Computed properties turn the switch bytes into booleans and the three colour bytes into
 * a hex string.
 */
namespace LannoVel.Core;

/// <summary>
/// 像素屏幕状态解析模型。
/// </summary>
/// <param name="ModeGroupIndex">当前模式组索引，从 0 开始。</param>
/// <param name="ScreenSwitch">屏幕开关。</param>
/// <param name="LyricsSwitch">歌词分栏开关。</param>
/// <param name="LyricsDisplayMode">歌词显示样式：0=详细，1=滚动。</param>
/// <param name="CarouselSwitch">轮播开关。</param>
/// <param name="CarouselSpeed">轮播播放速度。</param>
/// <param name="CarouselOrder">轮播排序方式。</param>
/// <param name="Red">壁纸主题红色分量。</param>
/// <param name="Green">壁纸主题绿色分量。</param>
/// <param name="Blue">壁纸主题蓝色分量。</param>
/// <param name="TimeToolData">壁纸时间工具分段数据。</param>
/// <param name="MaxWallpaperCount">壁纸总数量。</param>
/// <param name="CurrentWallpaperIndex">当前选中壁纸下标。</param>
/// <param name="WallpaperOptions">当前分栏可选壁纸。</param>
public sealed record PixelScreenState(
    byte ModeGroupIndex,
    byte ScreenSwitch,
    byte LyricsSwitch,
    byte LyricsDisplayMode,
    byte CarouselSwitch,
    byte CarouselSpeed,
    byte CarouselOrder,
    byte Red,
    byte Green,
    byte Blue,
    IReadOnlyList<byte> TimeToolData,
    byte MaxWallpaperCount,
    byte CurrentWallpaperIndex,
    IReadOnlyList<PixelScreenWallpaperOption> WallpaperOptions)
{
    /// <summary>
    /// 屏幕状态固定头部长度。
    /// </summary>
    private const int HeaderLength = 12;

    /// <summary>
    /// 解析像素屏幕状态 payload。
    /// </summary>
    /// <param name="payload">状态 payload。</param>
    /// <returns>解析后的状态。</returns>
    public static PixelScreenState Parse(ReadOnlySpan<byte> payload)
    {
        var modeGroupIndex = ReadByte(payload, 0);
        var screenSwitch = ReadByte(payload, 1);
        // Offsets 2 and 5 are skipped, so whatever they hold is not carried into the record.
        var lyricsSwitch = ReadByte(payload, 3);
        var lyricsDisplayMode = ReadByte(payload, 4);
        var carouselSwitch = ReadByte(payload, 6);
        var carouselSpeed = ReadByte(payload, 7);
        var carouselOrder = ReadByte(payload, 8);
        var red = ReadByte(payload, 9);
        var green = ReadByte(payload, 10);
        var blue = ReadByte(payload, 11);

        // Takes up to 11 bytes starting at offset 12: a 30-byte payload gives bytes 12..22, an
        // 18-byte payload gives the 6 bytes 12..17, and 12 bytes or fewer give an empty array.
        var timeToolData = payload.Length > HeaderLength
            ? payload.Length >= 23 ? payload.Slice(HeaderLength, 11).ToArray() : payload[HeaderLength..].ToArray()
            : Array.Empty<byte>();
        // These offsets lie past the time tool segment, so a payload of 23 bytes or fewer reports
        // both values as 0, the same as a real zero byte.
        var maxWallpaperCount = ReadByte(payload, 23);
        var currentWallpaperIndex = ReadByte(payload, 24);
        // Ordinals count from offset 25, not from the payload start: a 28-byte payload yields
        // three options with ordinals 0, 1 and 2.
        var wallpaperOptions = payload.Length > 25
            ? payload[25..].ToArray()
                .Select((value, ordinal) => new PixelScreenWallpaperOption(ordinal, value))
                .ToArray()
            : Array.Empty<PixelScreenWallpaperOption>();

        return new PixelScreenState(
            modeGroupIndex,
            screenSwitch,
            lyricsSwitch,
            lyricsDisplayMode,
            carouselSwitch,
            carouselSpeed,
            carouselOrder,
            red,
            green,
            blue,
            timeToolData,
            maxWallpaperCount,
            currentWallpaperIndex,
            wallpaperOptions);
    }

    /// <summary>
    /// 当前屏幕是否开启。
    /// </summary>
    public bool IsScreenEnabled => ScreenSwitch != 0;

    /// <summary>
    /// 当前歌词分栏是否开启。
    /// </summary>
    public bool IsLyricsEnabled => LyricsSwitch != 0;

    /// <summary>
    /// 当前轮播是否开启。
    /// </summary>
    public bool IsCarouselEnabled => CarouselSwitch != 0;

    /// <summary>
    /// 主题颜色十六进制字符串。
    /// </summary>
    public string ColorHex => $"#{Red:X2}{Green:X2}{Blue:X2}";

    /// <summary>
    /// 安全读取一个字节。
    /// </summary>
    /// <param name="payload">数据区。</param>
    /// <param name="index">下标。</param>
    /// <returns>读取到的字节。</returns>
    private static byte ReadByte(ReadOnlySpan<byte> payload, int index)
    {
        // Absent trailing bytes read as 0, so a field missing from the payload cannot be told
        // apart from one sent as zero.
        return index < payload.Length ? payload[index] : (byte)0;
    }
}
