/*
 * Carries one immutable snapshot of runtime status: display strings, volume levels, connection and
 * error flags, and core device and lighting state objects.
 */
using LannoVel.Core;

namespace SelbeTec;

public sealed record RuntimeState(
    string Status,
    string Source,
    string Track,
    string Lyric,
    string Device,
    string Log,
    bool IsError,
    string Volume,
    byte? VolumeCurrent,
    byte? VolumeMaximum,
    string MoodLighting,
    EcMoodLightingState MoodLightingState,
    string DeviceInformation,
    string DeviceSettings,
    bool IsConnected,
    EcDeviceInformation DeviceInformationState,
    EcReadOnlySettings ReadOnlySettings)
{
}
