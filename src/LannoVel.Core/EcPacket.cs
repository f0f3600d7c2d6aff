/*
 * Validates a 64-byte EC response report and unwraps it into device type, command and payload. The
 * report holds two header bytes, the device type, the command, a big-endian payload length at
 * bytes 4 and 5, the payload from byte 6, and then a one-byte checksum.
 */
using System.Buffers.Binary;
using System.IO;

namespace LannoVel.Core;

public sealed record EcPacket(byte DeviceType, byte Command, byte[] Payload)
{
    public const int ReportLength = 64;
    public const byte EcDeviceType = 0xEC;
    public const byte EdDeviceType = 0xED;
    private const byte ResponseCommon = 0x2f;
    private const byte ResponseHeader = 0xbb;

    public static EcPacket Parse(ReadOnlySpan<byte> report)
    {
        if (report.Length != ReportLength)
            throw new InvalidDataException($"An EC report must be {ReportLength} bytes.");
        if (report[0] != ResponseCommon || report[1] != ResponseHeader)
            throw new InvalidDataException("The EC report header is invalid.");

        var length = BinaryPrimitives.ReadUInt16BigEndian(report.Slice(4, 2));
        int checksumIndex = 6 + length;
        // The checksum must fall inside the report, so the length is at most 57; a length of 2
        // puts the checksum at index 8.
        if (checksumIndex >= report.Length)
            throw new InvalidDataException("The EC report payload length is invalid.");
        // The sum runs from byte 1 to the last payload byte, so byte 0 and any bytes after the
        // checksum are not covered.
        if (CalculateChecksum(report.Slice(1, checksumIndex - 1)) != report[checksumIndex])
            throw new InvalidDataException("The EC report checksum is invalid.");

        return new EcPacket(report[2], report[3], report.Slice(6, length).ToArray());
    }

    internal static byte CalculateChecksum(ReadOnlySpan<byte> data)
    {
        // The bytes are summed and only the low eight bits are kept, so 0xFF plus 0x02 gives 0x01.
        int sum = 0;
        foreach (byte value in data)
            sum += value;
        return unchecked((byte)sum);
    }
}
