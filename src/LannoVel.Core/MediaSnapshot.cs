/*
 * DisplayName gives "Artist - Title", or just the title when the artist is blank.
 */
namespace LannoVel.Core;

public sealed record TrackIdentity(string Title, string Artist, TimeSpan Duration)
{
    public string DisplayName => string.IsNullOrWhiteSpace(Artist) ? Title : $"{Artist} - {Title}";
}

public sealed record PlaybackSnapshot(TrackIdentity Track, TimeSpan Position, bool IsPlaying);
