/*
 * Checks five EC settings responses and keeps each payload as the raw byte array. Each packet must
 * carry the EC device type, its own query command and an exact payload length.
 */
namespace LannoVel.Core;

public sealed record EcReadOnlySettings(
    byte[] AutomaticShutdown,
    byte[] AutoPowerOff,
    byte[] SmartLighting,
    byte[] BeepStatus,
    byte[] DeviceStatus)
{
    public static EcReadOnlySettings Parse(
        EcPacket automaticShutdown,
        EcPacket autoPowerOff,
        EcPacket smartLighting,
        EcPacket beepStatus,
        EcPacket deviceStatus)
    {
        // The first three payloads must be 2 bytes, beep status 3 and device status 6. Packets
        // passed in the wrong argument position fail the command check.
        return new EcReadOnlySettings(
            ParsePayload(automaticShutdown, EcPacketEncoder.AutomaticShutdownQueryCommand, 2),
            ParsePayload(autoPowerOff, EcPacketEncoder.AutoPowerOffQueryCommand, 2),
            ParsePayload(smartLighting, EcPacketEncoder.SmartLightingQueryCommand, 2),
            ParsePayload(beepStatus, EcPacketEncoder.BeepStatusQueryCommand, 3),
            ParsePayload(deviceStatus, EcPacketEncoder.DeviceStatusQueryCommand, 6));
    }

    private static byte[] ParsePayload(EcPacket packet, byte command, int payloadLength)
    {
        // Any mismatch throws and names the expected command in two-digit hex, so 10 prints as 0A.
        if (packet.DeviceType != EcPacket.EcDeviceType || packet.Command != command || packet.Payload.Length != payloadLength)
            throw new System.IO.InvalidDataException($"The EC settings response for command {command:X2} is invalid.");

        return packet.Payload;
    }
}
