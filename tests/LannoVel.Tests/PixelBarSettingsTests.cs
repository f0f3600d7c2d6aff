/*
 * Tests that PixelBarSettings.Normalize clamps or repairs each field, and that
 * PixelBarSettingsStore round-trips settings through a settings.json file. The store falls back to
 * the defaults when the file is missing, malformed or null. xUnit builds a new instance per test,
 * so each test gets its own temporary directory, which Dispose deletes.
 */
using LannoVel.Core;
using Xunit;

namespace LannoVel.Tests;

public class PixelBarSettingsTests : IDisposable
{
    /// <summary>
    /// The "N" format gives 32 hex digits with no hyphens, so the folder name is unique per test.
    /// </summary>
    private readonly string _directory = Path.Combine(Path.GetTempPath(), "lannovel-settings-" + Guid.NewGuid().ToString("N"));

    public void Dispose()
    {
        if (Directory.Exists(_directory)) Directory.Delete(_directory, recursive: true);
    }

    [Fact]
    public void Normalize_ClampsEveryNumber_ChecksTheColour_AndForcesAutoDetect()
    {
        // Every value is outside its range. The expected result below shows the limits: volume
        // 0–16, light mode up to 11, brightness and speed 0–100, display index up to 10, static
        // layout up to 3, directions 0–1 and delays ±500 ms.
        var settings = PixelBarSettings.Default with
        {
            Volume = 30, LightMode = 99, LightBrightness = -5, LightSpeed = 150, LightColor = "#abcdef",
            DisplayIndex = 11, StaticLayout = 4, ScrollDirection = -1, LyricStaticLayout = -2, LyricScrollDirection = 2,
            AutoDetect = false, NeteaseDelayMilliseconds = 600, QqDelayMilliseconds = -600, QqCacheDirectory = null!
        };

        // The colour is upper-cased, auto-detect is forced on, and a null cache directory becomes
        // an empty string.
        Assert.Equal(PixelBarSettings.Default with
        {
            Volume = 16, LightMode = 11, LightBrightness = 0, LightSpeed = 100, LightColor = "#ABCDEF",
            DisplayIndex = 10, StaticLayout = 3, ScrollDirection = 0, LyricStaticLayout = 0, LyricScrollDirection = 1,
            AutoDetect = true, NeteaseDelayMilliseconds = 500, QqDelayMilliseconds = -500, QqCacheDirectory = ""
        }, settings.Normalize());
        // A non-hex digit, a missing # or a null colour each becomes white.
        Assert.Equal("#FFFFFF", (settings with { LightColor = "#12345G" }).Normalize().LightColor);
        Assert.Equal("#FFFFFF", (settings with { LightColor = "123456" }).Normalize().LightColor);
        Assert.Equal("#FFFFFF", (settings with { LightColor = null! }).Normalize().LightColor);
    }

    [Fact]
    public async Task Store_SavesAndLoadsTheSettings()
    {
        var store = new PixelBarSettingsStore(_directory);
        var settings = PixelBarSettings.Default with
        {
            Volume = 7, LightColor = "#102030", DisplayTextMode = PixelBarDisplayTextMode.Scrolling,
            PauseBehavior = PixelBarPauseBehavior.SongName, CloseBehavior = PixelBarCloseBehavior.MinimizeToTray,
            AutoStartMode = PixelBarStartMode.Tray, FilterCredits = false, NeteaseDelayMilliseconds = -120
        };

        await store.SaveAsync(settings, CancellationToken.None);

        Assert.Equal(settings, await store.LoadAsync(CancellationToken.None));
        // Saving leaves exactly one file in the directory.
        Assert.Equal(["settings.json"], Directory.GetFiles(_directory).Select(Path.GetFileName));
        // The saved file stores enums as numbers, so MinimizeToTray is written as 1.
        Assert.Contains("\"CloseBehavior\": 1", File.ReadAllText(Path.Combine(_directory, "settings.json")));
    }

    [Theory]
    [InlineData(null)]
    [InlineData("{ not json")]
    [InlineData("null")]
    public async Task Store_WithAMissingMalformedOrNullFile_LoadsTheDefaults(string? content)
    {
        // The directory is created so that the file can be written. In the null case no file
        // exists at all.
        Directory.CreateDirectory(_directory);
        if (content is not null) File.WriteAllText(Path.Combine(_directory, "settings.json"), content);

        // Each case loads the defaults, including a file that holds only the JSON literal null.
        Assert.Equal(PixelBarSettings.Default, await new PixelBarSettingsStore(_directory).LoadAsync(CancellationToken.None));
    }
}
