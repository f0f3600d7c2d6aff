/*
 * Reads playback state for one player app from the system media transport controls and turns it
 * into a snapshot of track, position and playing flag. ReadAsync picks the first session whose
 * source app id matches and subscribes to that session's metadata-change event. The event only
 * raises a flag, and ReadAsync re-reads track metadata when that flag is set, when no track is
 * cached, or when a second has passed. Position and status are read on every call, and
 * DetachSession drops the subscription and cache whenever the session disappears or changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LannoVel.Core;
using Windows.Media.Control;

namespace SelbeTec;

public sealed class NeteaseMediaSessionReader : IDisposable
{
    private GlobalSystemMediaTransportControlsSessionManager? _manager;
    private GlobalSystemMediaTransportControlsSession? _session;
    private TrackIdentity? _track;
    private DateTimeOffset _metadataUpdatedAt;
    /// <summary>
    /// Written by the event handler and read by ReadAsync, hence volatile; true forces the next
    /// read to refresh metadata.
    /// </summary>
    private volatile bool _metadataInvalidated = true;

    /// <summary>
    /// Returns null when no matching session exists or the session reports a blank title.
    /// </summary>
    public async Task<PlaybackSnapshot?> ReadAsync()
    {
        _manager ??= await GlobalSystemMediaTransportControlsSessionManager.RequestAsync();
        IReadOnlyList<GlobalSystemMediaTransportControlsSession> sessions = _manager.GetSessions();
        GlobalSystemMediaTransportControlsSession? selected = sessions.FirstOrDefault(IsNeteaseSession);
        if (selected is null)
        {
            DetachSession();
            return null;
        }

        DateTimeOffset now = DateTimeOffset.UtcNow;
        // A different session object means a different source, so the old subscription and cached
        // track are dropped before subscribing to the new one.
        if (!ReferenceEquals(_session, selected))
        {
            DetachSession();
            _session = selected;
            _track = null;
            _metadataInvalidated = true;
            _session.MediaPropertiesChanged += Session_MediaPropertiesChanged;
        }

        // The one-second age check refreshes even without an event, e.g. an update at 9.3s
        // followed by a read at 10.4s re-reads.
        if (_track is null || _metadataInvalidated || now - _metadataUpdatedAt >= TimeSpan.FromSeconds(1))
        {
            GlobalSystemMediaTransportControlsSessionMediaProperties properties =
                await selected.TryGetMediaPropertiesAsync();

            if (string.IsNullOrWhiteSpace(properties.Title))
            {
                return null;
            }

            GlobalSystemMediaTransportControlsSessionTimelineProperties metadataTimeline = selected.GetTimelineProperties();
            // A timeline without a positive End minus Start span yields zero, which later disables
            // clamping.
            TimeSpan duration = metadataTimeline.EndTime > metadataTimeline.StartTime
                ? metadataTimeline.EndTime - metadataTimeline.StartTime
                : TimeSpan.Zero;

            _track = new TrackIdentity(
                properties.Title,
                properties.Artist ?? string.Empty,
                duration);
            _metadataUpdatedAt = now;
            _metadataInvalidated = false;
        }

        var timeline = selected.GetTimelineProperties();
        var playbackInfo = selected.GetPlaybackInfo();
        var isPlaying = playbackInfo.PlaybackStatus == GlobalSystemMediaTransportControlsSessionPlaybackStatus.Playing;
        var rawPosition = timeline.Position;

        // Position was sampled at LastUpdatedTime, so while playing the elapsed time is added;
        // e.g. 30s reported 2s ago gives 32s. A timestamp later than now is ignored rather than
        // subtracted.
        if (isPlaying && timeline.LastUpdatedTime <= now)
        {
            rawPosition += now - timeline.LastUpdatedTime;
        }

        // Keeps the estimate from running past the end of a track with known length.
        if (_track.Duration > TimeSpan.Zero && rawPosition > _track.Duration)
        {
            rawPosition = _track.Duration;
        }

        return new PlaybackSnapshot(_track, rawPosition, isPlaying);
    }

    public void Dispose()
    {
        DetachSession();
    }

    private void DetachSession()
    {
        if (_session is not null)
        {
            _session.MediaPropertiesChanged -= Session_MediaPropertiesChanged;
        }

        _session = null;
        _track = null;
        _metadataInvalidated = true;
    }

    private void Session_MediaPropertiesChanged(
        GlobalSystemMediaTransportControlsSession sender,
        MediaPropertiesChangedEventArgs args)
    {
        _metadataInvalidated = true;
    }

    /// <summary>
    /// Case-insensitive substring match on the app id, so any app whose id contains either token is
    /// accepted.
    /// </summary>
    private static bool IsNeteaseSession(GlobalSystemMediaTransportControlsSession session) =>
        session.SourceAppUserModelId.Contains("cloudmusic", StringComparison.OrdinalIgnoreCase) ||
        session.SourceAppUserModelId.Contains("netease", StringComparison.OrdinalIgnoreCase);
}
