/*
 * Holds timed lyric lines in ascending timestamp order, without blank-text lines, and finds the
 * line that is showing at a playback position.
 */
namespace LannoVel.Core;

public sealed record LyricLine(TimeSpan Timestamp, string Text);

public sealed class LyricDocument
{
    public LyricDocument(IEnumerable<LyricLine> lines)
    {
        Lines = lines.Where(line => !string.IsNullOrWhiteSpace(line.Text)).OrderBy(line => line.Timestamp).ToArray();
    }

    public IReadOnlyList<LyricLine> Lines { get; }

    /// <summary>
    /// Scans in order and keeps the last line at or before position, so lines at 0s and 5s give the
    /// 0s line at 4s, and null before the first line or when empty.
    /// </summary>
    public LyricLine? LineAt(TimeSpan position)
    {
        LyricLine? result = null;
        foreach (var line in Lines)
        {
            if (line.Timestamp > position)
            {
                break;
            }
            result = line;
        }
        return result;
    }
}

public sealed record LyricDisplay(string Text, LyricSourceKind Source);
