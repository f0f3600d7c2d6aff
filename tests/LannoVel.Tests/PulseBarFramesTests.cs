/*
 * Tests the PulseBarProtocol and TextPacketEncoder frame builders. Each builder's output goes
 * through AssertEcFrame, which checks the header, the length and the checksum and then returns the
 * payload, so each test only compares payload bytes. The other test classes reuse AssertEcFrame.
 */
using System.Buffers.Binary;
using System.Text;
using LannoVel.Core;
using Xunit;

namespace LannoVel.Tests;

public class PulseBarFramesTests
{
    /// <summary>
    /// Checks that the frame is an EC request of this command, its checksum being the byte sum from
    /// byte 1, which is the same as a sum from the command seeded with 0x96, and gives its payload.
    /// </summary>
    internal static byte[] AssertEcFrame(byte[] frame, byte command)
    {
        // Every frame is a 64-byte report. The payload starts at byte 6 and the checksum follows
        // it, so unused bytes after the checksum are not checked.
        Assert.Equal(64, frame.Length);
        Assert.Equal([0x2E, 0xAA, 0xEC, command], frame[..4]);
        int length = BinaryPrimitives.ReadUInt16BigEndian(frame.AsSpan(4));
        Assert.Equal((byte)frame.Skip(1).Take(5 + length).Sum(value => value), frame[6 + length]);
        Assert.Equal((byte)(0x96 + frame.Skip(3).Take(3 + length).Sum(value => value)), frame[6 + length]);
        return frame[6..(6 + length)];
    }

    [Fact]
    public void Lighting_MapsBrightnessPercent_ClampsSpeed_AndChecksTheMode()
    {
        // Fifty percent brightness becomes 128, mode 2 is sent as 3 (one higher), and speed 0 is
        // raised to 1.
        Assert.Equal([0x13, 3, 1, 2, 3, 128, 1], AssertEcFrame(PulseBarProtocol.CreateLighting(2, 1, 2, 3, 50, 0), 0x6B));
        // Brightness above 100 percent becomes 255 and speed 300 is capped at 255. Only modes 0–5
        // are allowed.
        Assert.Equal([0x13, 6, 1, 2, 3, 255, 255], AssertEcFrame(PulseBarProtocol.CreateLighting(5, 1, 2, 3, 150, 300), 0x6B));
        Assert.Throws<ArgumentOutOfRangeException>(() => PulseBarProtocol.CreateLighting(6, 1, 2, 3, 50, 5));
        Assert.Throws<ArgumentOutOfRangeException>(() => PulseBarProtocol.CreateLighting(-1, 1, 2, 3, 50, 5));
    }

    [Fact]
    public void VolumeAndLayout_BuildTheirPayloads()
    {
        // Volume is clamped to 0–16 rather than refused.
        Assert.Equal([16], AssertEcFrame(PulseBarProtocol.CreateVolume(20), 0x67));
        Assert.Equal([0], AssertEcFrame(PulseBarProtocol.CreateVolume(-3), 0x67));

        // Layouts 0–3 are sent as group 0 with that index. Layouts 4 and 5 are sent as group 1
        // with indexes 0 and 1. Layout 6 throws.
        Assert.Equal([0x01, 0xF0, 0xB4, 0xC8, 0x00, 0x02, 0, 3, 0xFF], AssertEcFrame(PulseBarProtocol.CreateLayout(3), 0xEF));
        Assert.Equal([0x01, 0xF0, 0xB4, 0xC8, 0x00, 0x02, 1, 0, 0xFF], AssertEcFrame(PulseBarProtocol.CreateLayout(4), 0xEF));
        Assert.Equal([0x01, 0xF0, 0xB4, 0xC8, 0x00, 0x02, 1, 1, 0xFF], AssertEcFrame(PulseBarProtocol.CreateLayout(5), 0xEF));
        Assert.Throws<ArgumentOutOfRangeException>(() => PulseBarProtocol.CreateLayout(6));
    }

    [Fact]
    public void UiModeClockSelectionSimpleAndClockSync_BuildTheirFrames()
    {
        // The three colour bytes come before mode 10, and mode 11 throws.
        Assert.Equal([0x01, 4, 5, 6, 0x00, 0x01, 0x00, 10, 0xFF], AssertEcFrame(PulseBarProtocol.CreateUiMode(10, 4, 5, 6), 0xEF));
        Assert.Throws<ArgumentOutOfRangeException>(() => PulseBarProtocol.CreateUiMode(11, 4, 5, 6));
        // Clock selection 12 is sent as 11, one lower. A simple frame carries only its command and
        // an empty payload.
        Assert.Equal([11], AssertEcFrame(PulseBarProtocol.CreateClockSelection(12), 0xC4));
        Assert.Empty(AssertEcFrame(PulseBarProtocol.CreateSimple(0xD5), 0xD5));

        var frames = PulseBarProtocol.CreateClockSync(new DateTime(2026, 12, 13, 15, 4, 5));
        // The year 2026 is sent as big-endian 0x07EA, then month, day, hour, minute and second.
        // The last two bytes are 0,1 for 15:04 and 1,0 for 09:00.
        Assert.Equal([0x07, 0xEA, 12, 13, 15, 4, 5, 0, 1], AssertEcFrame(frames[0], 0x77));
        // The two follow-up frames differ only in their second byte, 0 then 1.
        Assert.Equal([0x01, 0x00], AssertEcFrame(frames[1], 0xD6));
        Assert.Equal([0x01, 0x01], AssertEcFrame(frames[2], 0xD6));
        Assert.Equal([0x07, 0xEA, 12, 14, 9, 0, 0, 1, 0], AssertEcFrame(PulseBarProtocol.CreateClockSync(new DateTime(2026, 12, 14, 9, 0, 0))[0], 0x77));
    }

    [Fact]
    public void Text_IsTrimmedAndSentInOneChunk()
    {
        // The text is trimmed to "hello" before sending.
        var frames = PulseBarProtocol.CreateText("  hello  ");

        var frame = Assert.Single(frames);
        // The payload is a zero byte, the total byte length (5), then the text.
        Assert.Equal([0x00, 5, .. "hello"u8.ToArray()], AssertEcFrame(frame, 0xE8));
        // Byte 4 is the high byte of the length field.
        Assert.Equal(0, frame[4]);
        // Text that is empty after trimming throws.
        Assert.Throws<ArgumentException>(() => PulseBarProtocol.CreateText("   "));
    }

    [Fact]
    public void Text_IsCutAt96BytesOnACharacterBoundary_AndSplitInto50ByteChunks()
    {
        // The 120 bytes are cut to 96 and sent as chunks of 50 and 46. Both frames carry the
        // total, 96.
        var frames = PulseBarProtocol.CreateText(new string('a', 120));
        Assert.Equal(2, frames.Count);
        Assert.Equal([0x00, 96, .. new byte[50].Select(_ => (byte)'a')], AssertEcFrame(frames[0], 0xE8));
        Assert.Equal([0x00, 96, .. new byte[46].Select(_ => (byte)'a')], AssertEcFrame(frames[1], 0xE8));
        // Byte 58 is the first frame's checksum: 6 plus the 52-byte payload (two header bytes and
        // 50 text bytes).
        Assert.NotEqual(0, frames[0][58]);

        // Each 中 is 3 UTF-8 bytes, so the text is 121 bytes. Cutting on a character boundary keeps
        // "a" and 31 of them, which is 94 bytes.
        var cjk = PulseBarProtocol.CreateText("a" + string.Concat(Enumerable.Repeat("中", 40)));
        var text = cjk.SelectMany(frame => AssertEcFrame(frame, 0xE8)[2..]).ToArray();
        // Byte 7 is payload byte 1, the total length.
        Assert.Equal(94, cjk[0][7]);
        Assert.Equal("a" + string.Concat(Enumerable.Repeat("中", 31)), Encoding.UTF8.GetString(text));
    }

    [Fact]
    public void E8Text_PutsBothLengthsBeforeTheText_AndHoldsAt55Bytes()
    {
        // The encoder writes a zero byte and the length before the text, allows at most 55 bytes,
        // and throws on blank text.
        var encoder = new TextPacketEncoder();

        Assert.Equal([0x00, 0x02, .. "hi"u8.ToArray()], AssertEcFrame(encoder.Encode("hi"), 0xE8));
        Assert.Equal(55, AssertEcFrame(encoder.Encode(new string('x', 55)), 0xE8).Length - 2);
        Assert.Throws<ArgumentException>(() => encoder.Encode(new string('x', 56)));
        Assert.Throws<ArgumentException>(() => encoder.Encode(" "));
    }
}
