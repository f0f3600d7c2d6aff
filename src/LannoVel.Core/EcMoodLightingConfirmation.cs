/*
 * Reads back the mood-lighting setting a device confirms. It accepts only an EC packet that
 * carries the mood-lighting command and exactly seven payload bytes, and throws
 * InvalidDataException otherwise. The bytes map to fields in the order CreateMoodLightingSet
 * writes them.
 */
using System.IO;

namespace LannoVel.Core;

public static class EcMoodLightingConfirmation
{
    public static EcMoodLightingSetting Parse(EcPacket packet)
    {
        if (packet.DeviceType != EcPacket.EcDeviceType ||
            packet.Command != EcCommandEncoder.MoodLightingSetCommand ||
            packet.Payload.Length != 7)
        {
            throw new InvalidDataException("The EC mood-lighting confirmation is invalid.");
        }

        return new EcMoodLightingSetting(
            packet.Payload[0],
            packet.Payload[1],
            packet.Payload[2],
            packet.Payload[3],
            packet.Payload[4],
            packet.Payload[5],
            packet.Payload[6]);
    }
}
