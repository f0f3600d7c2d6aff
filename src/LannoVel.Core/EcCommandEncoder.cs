/*
 * Builds EC command payloads, with the command byte constants kept separate from the payload
 * bytes. The mood-lighting payload is the seven record fields in declaration order, which
 * EcMoodLightingConfirmation.Parse reads back in that same order.
 */
namespace LannoVel.Core;

public sealed record EcMoodLightingSetting(
    byte LightArrayIndex,
    byte LightIndex,
    byte Red,
    byte Green,
    byte Blue,
    byte Brightness,
    byte Speed);

public static class EcCommandEncoder
{
    public const byte VolumeSetCommand = 0x67;
    public const byte MoodLightingSetCommand = 0x6B;

    public static byte[] CreateVolumeSet(byte volume) => [volume];

    public static byte[] CreateMoodLightingSet(EcMoodLightingSetting setting) =>
        [
            setting.LightArrayIndex,
            setting.LightIndex,
            setting.Red,
            setting.Green,
            setting.Blue,
            setting.Brightness,
            setting.Speed
        ];
}
