/*
 * Turns LRC-style text into a LyricDocument. Each line is scanned for [m:ss] or [m:ss.f] tags, and
 * the tags are stripped to leave the lyric text. One LyricLine is added per tag, in the order the
 * tags are met.
 */
using System.Text.RegularExpressions;

namespace LannoVel.Core;

public static partial class LrcParser
{
    /// <summary>
    /// Minutes take one to three digits, seconds exactly two, and the optional fraction one to
    /// three.
    /// </summary>
    [GeneratedRegex(@"\[(?<minutes>\d{1,3}):(?<seconds>\d{2})(?:\.(?<fraction>\d{1,3}))?\]", RegexOptions.CultureInvariant)]
    private static partial Regex TimestampPattern();

    public static LyricDocument Parse(string? content)
    {
        // Null, empty or whitespace-only input gives an empty document.
        if (string.IsNullOrWhiteSpace(content))
            return new LyricDocument([]);

        var lines = new List<LyricLine>();
        foreach (var rawLine in content.Replace("\r\n", "\n", StringComparison.Ordinal).Split('\n'))
        {
            var matches = TimestampPattern().Matches(rawLine);
            // Lines with no numeric timestamp are skipped, including metadata tags such as
            // [ar:...].
            if (matches.Count == 0)
                continue;

            var text = TimestampPattern().Replace(rawLine, string.Empty).Trim();
            // A timed line with no text left after stripping adds nothing.
            if (string.IsNullOrWhiteSpace(text))
                continue;

            // "[00:12][01:30]hello" yields two entries, at 12 s and 90 s, both with the text
            // "hello".
            foreach (Match match in matches)
            {
                var minutes = int.Parse(match.Groups["minutes"].Value, System.Globalization.CultureInfo.InvariantCulture);
                var seconds = int.Parse(match.Groups["seconds"].Value, System.Globalization.CultureInfo.InvariantCulture);
                var fraction = match.Groups["fraction"].Value;
                // The fraction is scaled by its digit count: ".5" is 500 ms, ".45" is 450 ms and
                // ".456" is 456 ms.
                var milliseconds = fraction.Length switch
                {
                    0 => 0,
                    1 => int.Parse(fraction, System.Globalization.CultureInfo.InvariantCulture) * 100,
                    2 => int.Parse(fraction, System.Globalization.CultureInfo.InvariantCulture) * 10,
                    _ => int.Parse(fraction, System.Globalization.CultureInfo.InvariantCulture)
                };

                lines.Add(new LyricLine(
                    TimeSpan.FromMinutes(minutes) + TimeSpan.FromSeconds(seconds) + TimeSpan.FromMilliseconds(milliseconds),
                    text));
            }
        }

        return new LyricDocument(lines);
    }
}
