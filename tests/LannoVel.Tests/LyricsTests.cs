/*
 * Tests LRC parsing, time lookup in a lyric document, and LyricCoordinator, which picks the line
 * for a playback snapshot, applies an offset, returns null when its output is unchanged and falls
 * back to the track title.
 */
using LannoVel.Core;
using Xunit;

namespace LannoVel.Tests;

public class LyricsTests
{
    private static readonly TrackIdentity Track = new("晴天", "周杰伦", TimeSpan.FromMinutes(4));

    [Fact]
    public void LrcParser_ReadsEveryTagAndFraction_AndDropsLinesWithoutText()
    {
        // Two tags on one line give two entries; .5 is 500 ms, .05 is 50 ms and .005 is 5 ms; the
        // metadata, empty-text and untagged lines are dropped.
        var document = LrcParser.Parse("[ti:晴天]\r\n[00:01.5][00:03.05]Hello\r\n[01:02.005]World\r\n[00:04.00]\r\nno tag\n");

        Assert.Equal(
            [
                new LyricLine(TimeSpan.FromMilliseconds(1500), "Hello"),
                new LyricLine(TimeSpan.FromMilliseconds(3050), "Hello"),
                new LyricLine(TimeSpan.FromMilliseconds(62005), "World")
            ],
            document.Lines);
        Assert.Empty(LrcParser.Parse(null).Lines);
        Assert.Empty(LrcParser.Parse("  ").Lines);
    }

    [Fact]
    public void LineAt_GivesTheLastLineAtOrBeforeThePosition()
    {
        // Lines are out of order and one is blank; at 4 s the blank 3 s line is skipped for
        // 'first', and at 9 minutes the 5 s line wins despite being listed first.
        var document = new LyricDocument(
        [
            new LyricLine(TimeSpan.FromSeconds(5), "second"),
            new LyricLine(TimeSpan.FromSeconds(1), "first"),
            new LyricLine(TimeSpan.FromSeconds(3), " ")
        ]);

        Assert.Null(document.LineAt(TimeSpan.FromSeconds(0.5)));
        Assert.Equal("first", document.LineAt(TimeSpan.FromSeconds(1))!.Text);
        Assert.Equal("first", document.LineAt(TimeSpan.FromSeconds(4))!.Text);
        Assert.Equal("second", document.LineAt(TimeSpan.FromMinutes(9))!.Text);
        Assert.Null(new LyricDocument([]).LineAt(TimeSpan.Zero));
    }

    [Fact]
    public void Coordinator_ShowsTheLineAtThePositionLessTheOffset_OnlyWhenItChanges()
    {
        var coordinator = new LyricCoordinator();
        coordinator.SetRemoteLyrics(LrcParser.Parse("[00:01.00]one\n[00:02.00]two"));
        var playing = new PlaybackSnapshot(Track, TimeSpan.FromSeconds(1.5), true);

        // Offset -500 ms moves the lookup from 1.5 s to 2 s, giving 'two'.
        Assert.Equal(new LyricDisplay("two", LyricSourceKind.NeteaseTimeline),
            coordinator.GetNext(playing, DateTimeOffset.UtcNow, TimeSpan.FromMilliseconds(-500)));
        // At 2.5 s the line is still 'two', the same as the last output, so GetNext returns null.
        Assert.Null(coordinator.GetNext(playing with { Position = TimeSpan.FromSeconds(2.5) }, DateTimeOffset.UtcNow));
        Assert.Equal("one", coordinator.GetNext(playing, DateTimeOffset.UtcNow)!.Text);
        // At 0.5 s no line has started, so artist and title are shown instead.
        Assert.Equal(new LyricDisplay("周杰伦 - 晴天", LyricSourceKind.TitleFallback),
            coordinator.GetNext(playing with { Position = TimeSpan.FromSeconds(0.5) }, DateTimeOffset.UtcNow));
    }

    [Fact]
    public void Coordinator_FallsBackToTheTitleForCreditsAndPauses_AndResetForgetsEverything()
    {
        var coordinator = new LyricCoordinator();
        coordinator.SetRemoteLyrics(LrcParser.Parse("[00:00.00]作词：方文山\n[00:05.00]故事的小黄花"));
        var credit = new PlaybackSnapshot(Track, TimeSpan.FromSeconds(1), true);

        // A lyricist credit line is replaced by the title unless filterCredits is false.
        Assert.Equal("周杰伦 - 晴天", coordinator.GetNext(credit, DateTimeOffset.UtcNow)!.Text);
        Assert.Equal("作词：方文山", coordinator.GetNext(credit, DateTimeOffset.UtcNow, filterCredits: false)!.Text);

        var paused = credit with { Position = TimeSpan.FromSeconds(6), IsPlaying = false };
        // Paused playback shows the title once; the repeat returns null because nothing changed.
        Assert.Equal(LyricSourceKind.TitleFallback, coordinator.GetNext(paused, DateTimeOffset.UtcNow)!.Source);
        Assert.Null(coordinator.GetNext(paused, DateTimeOffset.UtcNow));

        // Reset clears the remote lyrics and the last output, so playing at 6 s shows the title
        // again rather than the 5 s line.
        coordinator.Reset();
        Assert.Equal("周杰伦 - 晴天", coordinator.GetNext(paused with { IsPlaying = true }, DateTimeOffset.UtcNow)!.Text);
        // A blank artist leaves only the title in DisplayName.
        Assert.Equal("晴天", new TrackIdentity("晴天", " ", TimeSpan.Zero).DisplayName);
    }
}
