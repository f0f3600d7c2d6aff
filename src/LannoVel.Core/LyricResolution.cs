/*
 * Names the lyric source kinds and an async, cancellable contract that turns a track into its
 * lyric document.
 */
using System.Text.Json;
using System.Security.Cryptography;

namespace LannoVel.Core;

public enum LyricSourceKind
{
    NeteaseTimeline,
    TitleFallback,
}

public interface ILyricResolver
{
    Task<LyricDocument> GetLyricsAsync(TrackIdentity track, CancellationToken cancellationToken);
}
