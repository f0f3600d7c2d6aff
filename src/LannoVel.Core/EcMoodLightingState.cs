/*
 * Decodes an EC mood-lighting query response. The first two payload bytes become the light-array
 * index and the current light index. Each following six-byte block becomes one group holding
 * index, red, green, blue, brightness and speed.
 */
namespace LannoVel.Core;

public sealed record EcMoodLightingState(
    byte LightArrayIndex,
    byte CurrentLightIndex,
    IReadOnlyList<EcMoodLight> Groups)
{
    /// <summary>
    /// Returns null when no group's Index equals CurrentLightIndex; if several match, the first in
    /// payload order wins.
    /// </summary>
    public EcMoodLight? CurrentGroup => Groups.FirstOrDefault(group => group.Index == CurrentLightIndex);

    public static EcMoodLightingState Parse(EcPacket packet)
    {
        // The payload must be 2 + 6n bytes: 14 bytes gives two groups, while 10 bytes throws.
        if (packet.DeviceType != EcPacket.EcDeviceType || packet.Command != EcPacketEncoder.MoodLightingQueryCommand || packet.Payload.Length < 2 || (packet.Payload.Length - 2) % 6 != 0)
            throw new System.IO.InvalidDataException("The EC mood-lighting response is invalid.");

        var groups = new List<EcMoodLight>((packet.Payload.Length - 2) / 6);
        for (var offset = 2; offset < packet.Payload.Length; offset += 6)
        {
            groups.Add(new EcMoodLight(
                packet.Payload[offset],
                packet.Payload[offset + 1],
                packet.Payload[offset + 2],
                packet.Payload[offset + 3],
                packet.Payload[offset + 4],
                packet.Payload[offset + 5]));
        }

        return new EcMoodLightingState(packet.Payload[0], packet.Payload[1], groups);
    }
}

public sealed record EcMoodLight(byte Index, byte Red, byte Green, byte Blue, byte Brightness, byte Speed);
