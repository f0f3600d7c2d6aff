/*
 * Tests the reassembly of multi-part ED responses, PixelScreenState.Parse on full, short and empty
 * payloads, and the bytes of the PixelScreen query frame and scene frame.
 */
using LannoVel.Core;
using Xunit;

namespace LannoVel.Tests;

public class PixelScreenTests
{
    /// <summary>
    /// Builds an ED packet whose payload starts with the response identifier, the part count and
    /// the part index, followed by the part data.
    /// </summary>
    private static EcPacket Part(byte identifier, byte count, byte index, params byte[] data) =>
        new(0xED, 0x01, [identifier, count, index, .. data]);

    [Fact]
    public void Assembler_JoinsThePartsInOrder_AndCanBeUsedAgain()
    {
        var assembler = new EdMultipartResponseAssembler();

        // A part that leaves the response incomplete gives null. The last part returns the joined
        // payload, and the assembler then takes a new response.
        Assert.Null(assembler.Add(Part(7, 2, 0, 1, 2)));
        var response = assembler.Add(Part(7, 2, 1, 3));

        Assert.Equal(7, response!.Identifier);
        Assert.Equal([1, 2, 3], response.Payload);
        Assert.Equal([9], assembler.Add(Part(8, 1, 0, 9))!.Payload);
    }

    [Fact]
    public void Assembler_RejectsOutOfOrderDuplicateForeignOrMalformedParts()
    {
        var assembler = new EdMultipartResponseAssembler();
        // The first part must be index 0. After that, a repeated index, a different identifier
        // mid-response, an index not below the count, and a non-ED packet are each rejected.
        Assert.Throws<InvalidDataException>(() => assembler.Add(Part(7, 2, 1, 3)));

        assembler.Add(Part(7, 3, 0, 1));
        assembler.Add(Part(7, 3, 1, 2));
        Assert.Throws<InvalidDataException>(() => assembler.Add(Part(7, 3, 1, 2)));

        // Starting again at index 0 after a rejected part is accepted.
        assembler.Add(Part(7, 2, 0, 1));
        Assert.Throws<InvalidDataException>(() => assembler.Add(Part(8, 2, 1, 2)));

        Assert.Throws<InvalidDataException>(() => assembler.Add(Part(7, 2, 2)));
        Assert.Throws<InvalidDataException>(() => assembler.Add(new EcPacket(0xEC, 0x01, [7, 1, 0])));
    }

    [Fact]
    public void State_ReadsEveryField_AndTheWallpaperOptions()
    {
        // Bytes 9–11 form the colour, the next 11 bytes are the time-tool data, then come the
        // maximum wallpaper count and the current wallpaper index. Each later byte is a wallpaper
        // option, numbered from 0.
        byte[] payload = [2, 1, 0xEE, 1, 1, 0xEE, 1, 3, 4, 0x12, 0xAB, 0xEF, .. Enumerable.Range(100, 11).Select(value => (byte)value), 9, 4, 0x21, 0x22, 0x23];

        var state = PixelScreenState.Parse(payload);

        Assert.Equal((2, true, true, 1, true, 3, 4), (state.ModeGroupIndex, state.IsScreenEnabled, state.IsLyricsEnabled,
            state.LyricsDisplayMode, state.IsCarouselEnabled, state.CarouselSpeed, state.CarouselOrder));
        Assert.Equal("#12ABEF", state.ColorHex);
        Assert.Equal(Enumerable.Range(100, 11).Select(value => (byte)value), state.TimeToolData);
        Assert.Equal((9, 4), (state.MaxWallpaperCount, state.CurrentWallpaperIndex));
        Assert.Equal([new(0, 0x21), new(1, 0x22), new PixelScreenWallpaperOption(2, 0x23)], state.WallpaperOptions);
    }

    [Fact]
    public void State_FromAShortPayload_ReadsMissingBytesAsZero()
    {
        // An 18-byte payload leaves only 6 time-tool bytes (12–17). The wallpaper counts read as 0
        // and there are no options.
        var state = PixelScreenState.Parse(new byte[18]);
        Assert.Equal(6, state.TimeToolData.Count);
        Assert.Equal((0, 0), (state.MaxWallpaperCount, state.CurrentWallpaperIndex));
        Assert.Empty(state.WallpaperOptions);

        // An empty payload still parses, giving false flags, no time-tool data and a black colour.
        var empty = PixelScreenState.Parse([]);
        Assert.False(empty.IsScreenEnabled);
        Assert.Empty(empty.TimeToolData);
        Assert.Equal("#000000", empty.ColorHex);
    }

    [Fact]
    public void QueryAndScene_BuildTheirFrames()
    {
        // The query has header 0x2E 0xAA, the ED command and 0x01, then a zero big-endian length
        // and a checksum equal to the byte-truncated sum of bytes 1 to 5.
        Assert.Equal([0x2E, 0xAA, 0xED, 0x01, 0x00, 0x00, unchecked((byte)(0xAA + 0xED + 0x01))], EcPacketEncoder.CreatePixelScreenQuery()[..7]);

        var frame = PulseBarProtocol.CreatePixelScreenScene(new PixelScreenSceneSelection(5, 1, 0, 0x10, 0x20, 0x30, [7, 8]));
        var payload = PulseBarFramesTests.AssertEcFrame(frame, 0xEF);
        // Scene data is padded with zeros to six bytes, so the two bytes 7 and 8 are followed by
        // four zeros.
        Assert.Equal([0x01, 0x10, 0x20, 0x30, 0x05, 7, 8, 0, 0, 0, 0], payload);

        // Seven data bytes are more than fit, so building the frame throws.
        Assert.Throws<ArgumentOutOfRangeException>(() => PulseBarProtocol.CreatePixelScreenScene(
            new PixelScreenSceneSelection(5, 1, 0, 0, 0, 0, new byte[7])));
    }
}
