/*
 * Finds lyrics for a track in two HTTP steps: a search by title and artist, then a lyric fetch for
 * the best matching song id. SelectBestSong scores each search hit on normalized title, artist and
 * duration, and keeps the top scorer. The LRC text under lrc.lyric goes to LrcParser. The result
 * is null when no hit scores above zero, when the lyric field is absent, or when parsing yields no
 * lines; a non-success HTTP status throws.
 */
using System.Net.Http.Headers;
using System.Text.Json;

namespace LannoVel.Core;

public sealed record NeteaseSong(long Id, string Title, string Artist, TimeSpan Duration);

public sealed class NeteaseLyricsClient : ILyricResolver
{
    private readonly HttpClient _httpClient;

    public NeteaseLyricsClient(HttpClient httpClient)
    {
        _httpClient = httpClient;
        // These defaults are added only when missing, so a User-Agent or Referrer the caller
        // already set on the shared HttpClient is kept, and they apply to every request it sends.
        if (!_httpClient.DefaultRequestHeaders.UserAgent.Any())
        {
            _httpClient.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue("LannoVel", "1.0"));
        }
        _httpClient.DefaultRequestHeaders.Referrer ??= new Uri("https://music.163.com/");
    }

    public async Task<LyricDocument?> GetLyricsAsync(TrackIdentity track, CancellationToken cancellationToken)
    {
        // Title and artist are joined by a space and escaped, so characters such as & or spaces
        // cannot break the query string.
        var query = Uri.EscapeDataString($"{track.Title} {track.Artist}");
        using var searchResponse = await _httpClient.GetAsync(
            $"https://music.163.com/api/cloudsearch/pc?type=1&s={query}",
            cancellationToken);
        searchResponse.EnsureSuccessStatusCode();
        using var searchJson = JsonDocument.Parse(await searchResponse.Content.ReadAsStreamAsync(cancellationToken));
        var song = SelectBestSong(searchJson.RootElement, track);
        if (song is null)
        {
            return null;
        }

        using var lyricResponse = await _httpClient.GetAsync(
            $"https://music.163.com/api/song/lyric?id={song.Id}&lv=-1&kv=-1&tv=-1",
            cancellationToken);
        lyricResponse.EnsureSuccessStatusCode();
        using var lyricJson = JsonDocument.Parse(await lyricResponse.Content.ReadAsStreamAsync(cancellationToken));
        if (!lyricJson.RootElement.TryGetProperty("lrc", out var lrc) ||
            !lrc.TryGetProperty("lyric", out var content))
        {
            return null;
        }

        var document = LrcParser.Parse(content.GetString());
        // An empty parse is reported as null, the same as a song with no lyric field.
        return document.Lines.Count == 0 ? null : document;
    }

    public static NeteaseSong? SelectBestSong(JsonElement root, TrackIdentity track)
    {
        if (!root.TryGetProperty("result", out var result) ||
            !result.TryGetProperty("songs", out var songs))
        {
            return null;
        }

        NeteaseSong? best = null;
        // Because bestScore starts at 0 and the test is strict, a hit that scores zero is never
        // chosen, and on equal scores the earliest hit wins.
        var bestScore = 0;
        foreach (var song in songs.EnumerateArray())
        {
            // Hits without an integer id are skipped, since the lyric request needs one.
            if (!song.TryGetProperty("id", out var idProperty) || !idProperty.TryGetInt64(out var id))
            {
                continue;
            }

            var candidate = new NeteaseSong(
                id,
                song.TryGetProperty("name", out var name) ? name.GetString() ?? string.Empty : string.Empty,
                ReadArtists(song),
                song.TryGetProperty("duration", out var duration) && duration.TryGetInt64(out var milliseconds)
                    ? TimeSpan.FromMilliseconds(milliseconds)
                    : TimeSpan.Zero);

            var score = Score(candidate, track);
            if (score > bestScore)
            {
                best = candidate;
                bestScore = score;
            }
        }
        return best;
    }

    private static string ReadArtists(JsonElement song)
    {
        // Reads "ar" first and falls back to "artists"; blank or missing names are dropped before
        // joining with spaces.
        if (!song.TryGetProperty("ar", out var artists) && !song.TryGetProperty("artists", out artists))
        {
            return string.Empty;
        }

        return string.Join(" ", artists.EnumerateArray()
            .Select(artist => artist.TryGetProperty("name", out var name) ? name.GetString() : null)
            .Where(name => !string.IsNullOrWhiteSpace(name)));
    }

    /// <summary>
    /// Adds 12 for an exact title match or 6 for a partial one, 8 or 4 for the artist, and 5 for a
    /// duration within 2s or 2 within 10s. For example, exact title, partial artist and 3s off
    /// gives 12+4+2=18. A hit without a duration counts as zero, so its delta is the whole track
    /// length.
    /// </summary>
    private static int Score(NeteaseSong candidate, TrackIdentity track)
    {
        var score = Similarity(candidate.Title, track.Title, 12, 6) +
                    Similarity(candidate.Artist, track.Artist, 8, 4);
        var delta = (candidate.Duration - track.Duration).Duration();
        return score + (delta <= TimeSpan.FromSeconds(2) ? 5 : delta <= TimeSpan.FromSeconds(10) ? 2 : 0);
    }

    private static int Similarity(string left, string right, int exactScore, int partialScore)
    {
        var normalizedLeft = Normalize(left);
        var normalizedRight = Normalize(right);
        // Scoring zero when either side normalizes to empty stops an empty string from counting as
        // contained in every other string.
        if (normalizedLeft.Length == 0 || normalizedRight.Length == 0)
        {
            return 0;
        }
        if (normalizedLeft == normalizedRight)
        {
            return exactScore;
        }
        return normalizedLeft.Contains(normalizedRight, StringComparison.Ordinal) ||
               normalizedRight.Contains(normalizedLeft, StringComparison.Ordinal)
            ? partialScore
            : 0;
    }

    /// <summary>
    /// Keeps only letters and digits, then lowercases, so "Hello, World!" becomes "helloworld";
    /// letters from any script pass char.IsLetterOrDigit.
    /// </summary>
    private static string Normalize(string value) =>
        new string(value.Where(char.IsLetterOrDigit).ToArray()).ToLowerInvariant();
}
