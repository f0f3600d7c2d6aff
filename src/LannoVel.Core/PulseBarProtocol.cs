/*
 * Builds 64-byte HID reports for a PulseBar device. Each public Create method checks or clamps its
 * inputs and packs a short payload for one command. It then passes the payload to CreateFrame,
 * which adds the shared three-byte header, the command byte and a trailing checksum at an offset
 * set per command. Text and clock sync return several frames in a fixed order, and every other
 * method returns one frame. The only state the class keeps is a strict UTF-8 decoder.
 */
namespace LannoVel.Core;

public static class PulseBarProtocol
{
    public const int ReportLength = 64;
    public const int TextChunkLength = 50;
    public const int TextMaximumLength = 96;
    public const int PixelScreenOptionCount = 6;
    public const byte ScreenSettingsCommand = 0xEF;

    /// <summary>
    /// Throws on invalid bytes instead of substituting them, which lets TrimUtf8 detect a cut
    /// through a multi-byte character.
    /// </summary>
    private static readonly System.Text.Encoding StrictUtf8 = new System.Text.UTF8Encoding(false, true);

    public static byte[] CreateLighting(int mode, byte red, byte green, byte blue, int brightnessPercent, int speed)
    {
        ArgumentOutOfRangeException.ThrowIfNegative(mode);
        ArgumentOutOfRangeException.ThrowIfGreaterThan(mode, 5);
        // The percent is clamped to 0-100 and scaled to 0-255, so 50% gives 127.5, which
        // Math.Round rounds to the even value 128.
        var brightness = (byte)Math.Round(Math.Clamp(brightnessPercent, 0, 100) * 255.0 / 100.0);
        var normalizedSpeed = (byte)Math.Clamp(speed, 1, 255);
        // Mode 0-5 goes out as 1-6. The nine payload bytes fill indexes 4-12 and the checksum
        // lands at 13.
        return CreateFrame(
            0x6B,
            [0x00, 0x07, 0x13, (byte)(mode + 1), red, green, blue, brightness, normalizedSpeed],
            13);
    }

    public static byte[] CreateVolume(int volume) =>
        CreateFrame(0x67, [0x00, 0x01, (byte)Math.Clamp(volume, 0, VolumeInteractionState.PulseBarMaximum)], 7);

    public static byte[] CreateLayout(int layout)
    {
        ArgumentOutOfRangeException.ThrowIfNegative(layout);
        ArgumentOutOfRangeException.ThrowIfGreaterThan(layout, 5);
        // Layouts 4 and 5 switch to info mode 1 and restart numbering, so layout 5 is sent as mode
        // 1, layout 1, while layouts 0-3 go out as mode 0 unchanged.
        var infoMode = layout >= 4 ? 1 : 0;
        var infoLayout = layout >= 4 ? layout - 4 : layout;
        return CreateFrame(
            ScreenSettingsCommand,
            [0x00, 0x09, 0x01, 0xF0, 0xB4, 0xC8, 0x00, 0x02, (byte)infoMode, (byte)infoLayout, 0xFF],
            15);
    }

    public static byte[] CreateUiMode(int mode, byte red, byte green, byte blue)
    {
        ArgumentOutOfRangeException.ThrowIfNegative(mode);
        ArgumentOutOfRangeException.ThrowIfGreaterThan(mode, 10);
        return CreateFrame(
            ScreenSettingsCommand,
            [0x00, 0x09, 0x01, red, green, blue, 0x00, 0x01, 0x00, (byte)mode, 0xFF],
            15);
    }

    public static byte[] CreatePixelScreenScene(PixelScreenSceneSelection selection)
    {
        ArgumentNullException.ThrowIfNull(selection);
        if (selection.Options.Count > PixelScreenOptionCount)
            throw new ArgumentOutOfRangeException(
                nameof(selection),
                selection.Options.Count,
                $"A pixel-screen scene carries at most {PixelScreenOptionCount} option selectors.");
        // The payload is always 13 bytes, and option slots that are not supplied stay zero, so the
        // checksum always sits at index 17.
        var payload = new byte[7 + PixelScreenOptionCount];
        payload[0] = 0x00;
        payload[1] = 0x0B;
        payload[2] = selection.ModeGroupIndex;
        payload[3] = selection.Red;
        payload[4] = selection.Green;
        payload[5] = selection.Blue;
        payload[6] = selection.ActionIndex;
        for (var option = 0; option < selection.Options.Count; ++option)
            payload[7 + option] = selection.Options[option];
        return CreateFrame(ScreenSettingsCommand, payload, 17);
    }

    public static byte[] CreateClockSelection(int index) =>
        CreateFrame(0xC4, [0x00, 0x01, (byte)Math.Clamp(index, 0, 11)], 7);

    /// <summary>
    /// The payload is two zero bytes, so the checksum at index 6 is 0x96 plus the command byte;
    /// command 0x01 gives 0x97.
    /// </summary>
    public static byte[] CreateSimple(byte command) => CreateFrame(command, default, 6);

    public static IReadOnlyList<byte[]> CreateText(string text, int color = 0)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(text);
        // Surrounding whitespace is removed before encoding, and the bytes are cut to at most 96
        // on a character boundary.
        var bytes = TrimUtf8(System.Text.Encoding.UTF8.GetBytes(text.Trim()), TextMaximumLength);
        if (bytes.Length == 0) bytes = [(byte)' '];

        // Ceiling division, so 96 bytes yield two packets of 50 and 46 bytes.
        var packets = new List<byte[]>((bytes.Length + TextChunkLength - 1) / TextChunkLength);
        for (var offset = 0; offset < bytes.Length; offset += TextChunkLength)
        {
            var length = Math.Min(TextChunkLength, bytes.Length - offset);
            var payload = new byte[length + 4];
            payload[0] = (byte)Math.Clamp(color, 0, 255);
            // Chunk length plus two, stored low byte first. Byte 3 carries the total text length
            // in every packet, not the chunk length.
            var dataLength = length + 2;
            payload[1] = (byte)dataLength;
            payload[2] = (byte)(dataLength >> 8);
            payload[3] = (byte)bytes.Length;
            bytes.AsSpan(offset, length).CopyTo(payload.AsSpan(4));
            // The checksum follows the chunk directly: 4 frame bytes plus 4 payload header bytes
            // plus the chunk length.
            packets.Add(CreateFrame(0xE8, payload, 8 + length));
        }

        return packets;
    }

    public static IReadOnlyList<byte[]> CreateClockSync(DateTime now)
    {
        var weekday = now.DayOfWeek == DayOfWeek.Sunday ? (byte)0 : (byte)now.DayOfWeek;
        // The time frame is followed by two 0xD6 frames that differ only in their last byte, 0
        // then 1. The year keeps only its low eight bits, and payload byte 14 is 1 for hours
        // 12-23.
        return
        [
            CreateFrame(
                0x77,
                [0x00, 0x09, 0x07, (byte)now.Year, (byte)now.Month, (byte)now.Day, (byte)now.Hour, (byte)now.Minute, (byte)now.Second, weekday, (byte)(now.Hour >= 12 ? 1 : 0)],
                15),
            CreateFrame(0xD6, [0x00, 0x02, 0x01, 0x00], 8),
            CreateFrame(0xD6, [0x00, 0x02, 0x01, 0x01], 8)
        ];
    }

    private static byte[] CreateFrame(byte command, ReadOnlySpan<byte> payload, int checksumIndex)
    {
        var frame = new byte[ReportLength];
        frame[0] = (byte)'.';
        frame[1] = 0xAA;
        frame[2] = 0xEC;
        frame[3] = command;
        payload.CopyTo(frame.AsSpan(4));
        // The checksum covers the command byte up to just before checksumIndex and leaves out the
        // header. Bytes after it stay zero.
        frame[checksumIndex] = CalculateChecksum(frame.AsSpan(3, checksumIndex - 3));
        return frame;
    }

    private static byte CalculateChecksum(ReadOnlySpan<byte> data)
    {
        // The sum is seeded with 0x96 and wraps modulo 256 on the final cast.
        var checksum = 0x96;
        foreach (var value in data) checksum += value;
        return (byte)checksum;
    }

    private static byte[] TrimUtf8(byte[] bytes, int maximumLength)
    {
        var length = Math.Min(bytes.Length, maximumLength);
        // Drops one byte at a time until strict decoding succeeds, so a character split at the
        // limit loses the bytes it had inside the prefix. Returns a copy of the prefix.
        while (length > 0)
        {
            try
            {
                StrictUtf8.GetString(bytes, 0, length);
                return bytes[..length];
            }
            catch (System.Text.DecoderFallbackException)
            {
                --length;
            }
        }

        return [];
    }
}
