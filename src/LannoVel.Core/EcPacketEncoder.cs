/*
 * Builds 64-byte EC request reports in the layout that EcPacket.Parse reads, but with 0x2E 0xAA as
 * the header instead of the response header. The response parsers reuse these command constants to
 * check that a reply carries the command of its query.
 */
using System.Buffers.Binary;

namespace LannoVel.Core;

public static class EcPacketEncoder
{
    public const byte BaseInformationCommand = 101;
    public const byte VolumeQueryCommand = 102;
    public const byte MoodLightingQueryCommand = 106;
    public const byte FirmwareVersionQueryCommand = 198;
    public const byte DeviceNameQueryCommand = 201;
    public const byte AutomaticShutdownQueryCommand = 211;
    public const byte AutoPowerOffQueryCommand = 215;
    public const byte SmartLightingQueryCommand = 132;
    public const byte BeepStatusQueryCommand = 134;
    public const byte DeviceStatusQueryCommand = 242;

    public static byte[] CreateBaseInformationQuery()
        => Create(EcPacket.EcDeviceType, BaseInformationCommand, []);

    public static byte[] CreateVolumeQuery()
        => Create(EcPacket.EcDeviceType, VolumeQueryCommand, []);

    public static byte[] CreateMoodLightingQuery()
        => Create(EcPacket.EcDeviceType, MoodLightingQueryCommand, []);

    /// <summary>
    /// Pixel-screen queries go to the ED device type, and EdMultipartResponseAssembler joins their
    /// multi-part replies.
    /// </summary>
    public static byte[] CreatePixelScreenQuery()
        => Create(EcPacket.EdDeviceType, 0x01, []);

    public static byte[] Create(byte command, ReadOnlySpan<byte> payload)
        => Create(EcPacket.EcDeviceType, command, payload);

    public static byte[] Create(byte deviceType, byte command, ReadOnlySpan<byte> payload)
    {
        // At most 57 payload bytes are allowed, so that after the six header bytes the checksum
        // still lands at index 63 or earlier.
        if (payload.Length > EcPacket.ReportLength - 7)
            throw new ArgumentOutOfRangeException(nameof(payload));

        var report = new byte[EcPacket.ReportLength];
        report[0] = 0x2e;
        report[1] = 0xaa;
        report[2] = deviceType;
        report[3] = command;
        BinaryPrimitives.WriteUInt16BigEndian(report.AsSpan(4, 2), (ushort)payload.Length);
        payload.CopyTo(report.AsSpan(6));
        // As in EcPacket.Parse, the checksum sums bytes 1 through the end of the payload, and the
        // unused bytes after it stay zero.
        report[6 + payload.Length] = EcPacket.CalculateChecksum(report.AsSpan(1, 5 + payload.Length));
        return report;
    }
}
