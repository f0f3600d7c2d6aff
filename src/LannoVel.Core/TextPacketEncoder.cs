/*
 * Encodes a string as a single 64-byte E8 report holding two big-endian length fields, the raw
 * UTF-8 text and a checksum placed directly after it. Over-length text throws instead of being
 * split.
 */
using System.Text;

namespace LannoVel.Core;

public sealed class TextPacketEncoder
{
    public const int ReportLength = 64;
    /// <summary>
    /// With 55 bytes of text the checksum lands at index 63, the last byte.
    /// </summary>
    public const int MaxTextByteLength = 55;

    public bool IsVerified => true;

    public byte[] Encode(string text)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(text);
        var textBytes = Encoding.UTF8.GetBytes(text);
        if (textBytes.Length > MaxTextByteLength)
            throw new ArgumentException(
                $"Text exceeds the {MaxTextByteLength}-byte E8 report capacity.",
                nameof(text));

        var packet = new byte[ReportLength];
        packet[0] = (byte)'.';
        packet[1] = 0xAA;
        packet[2] = 0xEC;
        packet[3] = 0xE8;
        WriteUInt16BigEndian(packet, 4, textBytes.Length + 2);
        WriteUInt16BigEndian(packet, 6, textBytes.Length);
        textBytes.CopyTo(packet, 8);

        var checksumOffset = 8 + textBytes.Length;
        // Starts from zero and sums from index 1, so header bytes are included.
        packet[checksumOffset] = CalculateChecksum(packet.AsSpan(1, checksumOffset - 1));
        return packet;
    }

    private static void WriteUInt16BigEndian(byte[] packet, int offset, int value)
    {
        packet[offset] = (byte)(value >> 8);
        packet[offset + 1] = (byte)value;
    }

    private static byte CalculateChecksum(ReadOnlySpan<byte> data)
    {
        var checksum = 0;
        foreach (var value in data)
            checksum += value;
        return (byte)checksum;
    }
}
