/*
 * Tests NeteaseLyricsClient against an in-memory handler that answers the search and lyric URLs
 * with canned JSON, so no network is used. The two async tests run the whole flow: one search
 * request, a pick of the best candidate, and then one lyric request for that candidate's id, whose
 * LRC text is parsed. The last test calls SelectBestSong directly to pin down how title, artist
 * and duration are scored.
 */
using System.Net;
using System.Text.Json;
using LannoVel.Core;
using Xunit;

namespace LannoVel.Tests;

public class NeteaseLyricsClientTests
{
    /// <summary>
    /// Both async tests use this shared track, a 269-second song, as the identity to match.
    /// </summary>
    private static readonly TrackIdentity Track = new("晴天", "周杰伦", TimeSpan.FromSeconds(269));

    /// <summary>
    /// Answers the search URL and each song's lyric URL with the JSON it was given.
    /// </summary>
    private sealed class NeteaseHandler(string search, Dictionary<long, string> lyrics) : HttpMessageHandler
    {
        /// <summary>
        /// Every URI is recorded in order, so tests can check which request came first and count
        /// how many were made.
        /// </summary>
        public List<Uri> Requests { get; } = [];

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var uri = request.RequestUri!;
            Requests.Add(uri);
            // The body is chosen by path. The lyric path reads the id from the query and looks it
            // up in the dictionary, so a request for an id with no entry throws instead of
            // answering. Any other path gets null, which becomes a 404.
            var body = uri.AbsolutePath switch
            {
                "/api/cloudsearch/pc" => search,
                "/api/song/lyric" => lyrics[long.Parse(System.Web.HttpUtility.ParseQueryString(uri.Query)["id"]!)],
                _ => null
            };
            return Task.FromResult(body is null
                ? new HttpResponseMessage(HttpStatusCode.NotFound)
                : new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(body) });
        }
    }

    /// <summary>
    /// The raw string uses three dollar signs, so single and double braces stay literal JSON and
    /// only triple braces interpolate the comma-joined song objects.
    /// </summary>
    private static string Search(params string[] songs) => $$$"""{"result":{"songs":[{{{string.Join(",", songs)}}}]}}""";

    /// <summary>
    /// Duration is in milliseconds, compared against the track's seconds, so 269500 is 269.5 s.
    /// </summary>
    private static string Song(long id, string name, string artist, long duration) =>
        $$$"""{"id":{{{id}}},"name":"{{{name}}}","ar":[{"name":"{{{artist}}}"}],"duration":{{{duration}}}}""";

    /// <summary>
    /// Serializing escapes the LRC text, so newlines in it stay valid JSON.
    /// </summary>
    private static string Lyric(string lrc) => JsonSerializer.Serialize(new { lrc = new { lyric = lrc } });

    [Fact]
    public async Task GetLyrics_FetchesTheBestScoringSong_AndParsesItsLrc()
    {
        // Song 1 is a live version by another artist and runs 31 s long. Song 2 matches the title
        // and artist and is 0.5 s off. Only song 2's lyric holds the expected lines.
        var handler = new NeteaseHandler(
            Search(Song(1, "晴天 (Live)", "翻唱", 300000), Song(2, "晴天", "周杰伦", 269500)),
            new() { [1] = Lyric("[00:01.00]wrong"), [2] = Lyric("[00:01.00]故事的小黄花\n[00:05.00]从出生那年就飘着") });
        var client = new NeteaseLyricsClient(new HttpClient(handler));

        var document = await client.GetLyricsAsync(Track, CancellationToken.None);

        // LRC timestamps are stripped and the text lines keep their order.
        Assert.Equal(["故事的小黄花", "从出生那年就飘着"], document!.Lines.Select(line => line.Text));
        // The search term is the title and artist joined by a space, percent-encoded as UTF-8.
        Assert.Contains("s=%E6%99%B4%E5%A4%A9%20%E5%91%A8%E6%9D%B0%E4%BC%A6", handler.Requests[0].AbsoluteUri);
        // The lyric request carries the chosen id first, then lv, kv and tv, each set to -1.
        Assert.Equal("id=2&lv=-1&kv=-1&tv=-1", handler.Requests[1].Query.TrimStart('?'));
    }

    [Fact]
    public async Task GetLyrics_WithNoMatchOrAnEmptyLyric_GivesNull()
    {
        // No candidate scores, so no lyric request is made. Since the lyric dictionary is empty,
        // such a request would throw.
        var none = new NeteaseHandler(Search(Song(1, "稻香", "别人", 100000)), []);
        Assert.Null(await new NeteaseLyricsClient(new HttpClient(none)).GetLyricsAsync(Track, CancellationToken.None));
        Assert.Single(none.Requests);

        // A timestamp with no text gives null, not an empty document.
        var empty = new NeteaseHandler(Search(Song(2, "晴天", "周杰伦", 269000)), new() { [2] = Lyric("[00:01.00]") });
        Assert.Null(await new NeteaseLyricsClient(new HttpClient(empty)).GetLyricsAsync(Track, CancellationToken.None));

        // A lyric response with no lrc field also gives null.
        var missing = new NeteaseHandler(Search(Song(2, "晴天", "周杰伦", 269000)), new() { [2] = """{"nolyric":true}""" });
        Assert.Null(await new NeteaseLyricsClient(new HttpClient(missing)).GetLyricsAsync(Track, CancellationToken.None));
    }

    [Fact]
    public void SelectBestSong_WeighsTitleArtistAndDuration()
    {
        // Scores the given songs against a "Song" by "Artist" of 200 s.
        NeteaseSong? Best(params string[] songs)
        {
            using var json = JsonDocument.Parse(Search(songs));
            return NeteaseLyricsClient.SelectBestSong(json.RootElement, new TrackIdentity("Song", "Artist", TimeSpan.FromSeconds(200)));
        }

        // The trailing comments give title, artist and duration points. An exact title scores 12
        // and a partial one 6. An exact artist scores 8 and a partial one 4. Duration scores 5
        // within 2 s, 2 at 9 s off and 0 at 15 s off. Matching ignores case and punctuation, as
        // SONG and Song! show.
        var partialTitle = Song(1, "Song (Live Version)", "Other", 200000);   // 6 + 0 + 5
        var partialArtist = Song(2, "song", "Artist Band", 209000);            // 12 + 4 + 2
        var exactFar = Song(3, "SONG", "artist", 215000);                      // 12 + 8 + 0
        var exactNear = Song(4, "Song!", "Artist", 198000);                    // 12 + 8 + 5

        // Totals: 11, 18, 20 and 25. So each added song wins in turn, and exactNear beats
        // exactFar.
        Assert.Equal(1, Best(partialTitle)!.Id);
        Assert.Equal(2, Best(partialTitle, partialArtist)!.Id);
        Assert.Equal(3, Best(partialTitle, partialArtist, exactFar)!.Id);
        Assert.Equal(4, Best(exactFar, exactNear)!.Id);
        // Ids 3 and 5 both score 20, and the one listed first is kept.
        Assert.Equal(3, Best(exactFar, Song(5, "Song", "Artist", 215000))!.Id);
        // A candidate with no points is not picked.
        Assert.Null(Best(Song(6, "Other", "Someone", 100000)));
        // An entry whose title matches but has no id, artist or duration still gives null.
        Assert.Null(Best("""{"name":"Song"}"""));

        // Artists are also read from an "artists" array when there is no "ar" array.
        using var artists = JsonDocument.Parse("""{"result":{"songs":[{"id":7,"name":"Song","artists":[{"name":"Artist"}]}]}}""");
        Assert.Equal("Artist", NeteaseLyricsClient.SelectBestSong(artists.RootElement, new TrackIdentity("Song", "Artist", TimeSpan.Zero))!.Artist);
    }
}
