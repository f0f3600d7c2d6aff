/*
 * Picks the text to display for a playback snapshot. While playing, it looks up the remote lyric
 * line at the offset-adjusted position, optionally hiding credit lines. Otherwise it falls back to
 * the track's display name. GetNext remembers the last text it returned, and Reset clears both the
 * lyrics and that memory.
 */
using System.Text.RegularExpressions;

namespace LannoVel.Core;

public sealed class LyricCoordinator
{
    /// <summary>
    /// Matches lines that begin with a Chinese or English credit label followed by a colon,
    /// full-width colon or dash, such as "作词：..." or "Producer - ...".
    /// </summary>
    private static readonly Regex CreditLinePattern = new(
        @"^\s*(?:(?:音乐)?制作人|制作|作词|作曲|编曲|演唱|和声|吉他|贝斯|鼓|录音(?:工程师)?|混音(?:工程师)?|母带(?:工程师)?|配唱(?:制作)?|弦乐(?:编写)?|人声修音|监制|音乐监制|出品|发行|词曲|vocal|vocals|music\s+producer|producer|executive\s+producer|composer|lyricist|lyrics|arranger|arrangement|guitar|bass|drums|recording(?:\s+engineer)?|mix(?:ing)?(?:\s+engineer)?|master(?:ing)?(?:\s+engineer)?|vocal\s+producer|vocal\s+tuning|strings?|harmony|produced\s+by|production)\s*(?:[:：]|[-—])",
        RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

    private LyricDocument? _remoteLyrics;
    private string? _lastSentText;

    public void SetRemoteLyrics(LyricDocument? lyrics) => _remoteLyrics = lyrics;

    public void Reset()
    {
        _remoteLyrics = null;
        _lastSentText = null;
    }

    public LyricDisplay? GetNext(
        PlaybackSnapshot snapshot,
        DateTimeOffset now,
        TimeSpan? timelineOffset = null,
        bool filterCredits = true)
    {
        var display = SelectDisplay(snapshot, timelineOffset ?? TimeSpan.Zero, filterCredits);
        // Only the text is compared, so callers get null until the text changes, even if the
        // source kind changed.
        if (display.Text == _lastSentText)
            return null;

        _lastSentText = display.Text;
        return display;
    }

    private LyricDisplay SelectDisplay(PlaybackSnapshot snapshot, TimeSpan timelineOffset, bool filterCredits)
    {
        if (snapshot.IsPlaying)
        {
            // The offset is subtracted: at a position of 10 s with a 2 s offset, the line for 8 s
            // is used.
            var remoteLine = _remoteLyrics?.LineAt(snapshot.Position - timelineOffset);
            if (remoteLine is not null && (!filterCredits || !CreditLinePattern.IsMatch(remoteLine.Text)))
            {
                return new LyricDisplay(remoteLine.Text, LyricSourceKind.NeteaseTimeline);
            }
        }

        return new LyricDisplay(snapshot.Track.DisplayName, LyricSourceKind.TitleFallback);
    }
}
