/*
 * Tests the EC protocol layer: 64-byte request and reply framing, the payload ciphers keyed on
 * vendor and product IDs, and parsing each reply into its record. Replies are built by hand in
 * Reply, so parsing is checked against a layout that does not come from the encoder.
 */
using System.Buffers.Binary;
using System.Text;
using LannoVel.Core;
using Xunit;

namespace LannoVel.Tests;

public class EcFramingTests
{
    [Fact]
    public void Create_LaysOutTheRequestWithAChecksumFromByteOne()
    {
        // Expected layout: 0x2E 0xAA, device type, command, big-endian payload length 0x0002, the
        // payload, then one checksum byte, with the rest of the 64 bytes zero.
        var report = EcPacketEncoder.Create(0xEC, 0x66, [0x01, 0x02]);

        Assert.Equal(64, report.Length);
        Assert.Equal([0x2E, 0xAA, 0xEC, 0x66, 0x00, 0x02, 0x01, 0x02], report[..8]);
        // The checksum is the low byte of the sum from byte 1 through the payload's end, so the
        // leading 0x2E is not counted.
        Assert.Equal(unchecked((byte)(0xAA + 0xEC + 0x66 + 0x02 + 0x01 + 0x02)), report[8]);
        Assert.All(report[9..], value => Assert.Equal(0, value));
        // The overload without a device type must give the same report as passing 0xEC.
        Assert.Equal(EcPacketEncoder.Create(0x66, [0x01, 0x02]), report);
    }

    [Fact]
    public void Parse_ReadsAReplyBuiltByHand()
    {
        var report = Reply(0xEC, 0x66, 16, 9);

        var packet = EcPacket.Parse(report);

        Assert.Equal(0xEC, packet.DeviceType);
        Assert.Equal(0x66, packet.Command);
        Assert.Equal([16, 9], packet.Payload);
    }

    [Fact]
    public void Parse_RejectsAWrongLengthHeaderChecksumOrPayloadLength()
    {
        var good = Reply(0xEC, 0x66, 16, 9);
        // A report one byte short of 64 is refused.
        Assert.Throws<InvalidDataException>(() => EcPacket.Parse(good[..63]));

        var header = (byte[])good.Clone();
        // Byte 0 set to the request marker 0x2E is not a reply header, so Parse refuses it.
        header[0] = 0x2E;
        Assert.Throws<InvalidDataException>(() => EcPacket.Parse(header));

        var checksum = (byte[])good.Clone();
        // Index 8 holds the checksum here (6 plus two payload bytes); bumping it breaks the sum
        // check.
        checksum[8]++;
        Assert.Throws<InvalidDataException>(() => EcPacket.Parse(checksum));

        var length = (byte[])good.Clone();
        // A declared length of 58 would put the checksum at index 64, past the end, so the report
        // is refused.
        BinaryPrimitives.WriteUInt16BigEndian(length.AsSpan(4), 58);
        Assert.Throws<InvalidDataException>(() => EcPacket.Parse(length));
    }

    [Fact]
    public void Create_RefusesAPayloadOver57Bytes()
    {
        // 57 payload bytes fill indexes 6 through 62, leaving index 63 for the checksum; 58 do not
        // fit.
        Assert.Equal(0x2E, EcPacketEncoder.Create(0xEC, 0x01, new byte[57])[0]);
        Assert.Throws<ArgumentOutOfRangeException>(() => EcPacketEncoder.Create(0xEC, 0x01, new byte[58]));
    }

    /// <summary>
    /// Builds a reply as the device sends one: 0x2F 0xBB, type, command, the length in byte 5 only
    /// (byte 4 stays zero, so payloads stay under 256), the payload from index 6, then the
    /// checksum.
    /// </summary>
    internal static byte[] Reply(byte type, byte command, params byte[] payload)
    {
        var report = new byte[64];
        report[0] = 0x2F;
        report[1] = 0xBB;
        report[2] = type;
        report[3] = command;
        report[5] = (byte)payload.Length;
        payload.CopyTo(report, 6);
        // Sum adds as int; the byte cast keeps only the low byte, as the checksum needs.
        report[6 + payload.Length] = (byte)report.Skip(1).Take(5 + payload.Length).Sum(value => value);
        return report;
    }
}

public class EcPayloadCipherTests
{
    private const int Vendor = PixelBarDevice.VendorId;
    private const int Product = PixelBarDevice.ProductId;

    [Theory]
    [InlineData(EcEncryptionMode.None)]
    [InlineData(EcEncryptionMode.XorA5)]
    [InlineData(EcEncryptionMode.Complement)]
    [InlineData(EcEncryptionMode.Xtea)]
    public void EncryptThenDecrypt_GivesThePayloadBack(EcEncryptionMode mode)
    {
        // Holds 0x00, 0xFF and the pair 0x5A and 0xA5, each the other's complement, so byte modes
        // that swap values must still round-trip.
        byte[] payload = [0x00, 0x01, 0x5A, 0xA5, 0xFF];

        var encrypted = EcPayloadCipher.Encrypt(payload, mode, Vendor, Product);

        Assert.Equal(payload, EcPayloadCipher.Decrypt(encrypted, mode, Vendor, Product));
    }

    [Fact]
    public void ByteModes_TransformEachByte()
    {
        Assert.Equal([0x01, 0x02], EcPayloadCipher.Encrypt([0x01, 0x02], EcEncryptionMode.None, Vendor, Product));
        // XorA5 XORs each byte with 0xA5 (0x01 to 0xA4, 0x02 to 0xA7); Complement flips every bit
        // (0x01 to 0xFE).
        Assert.Equal([0xA4, 0xA7], EcPayloadCipher.Encrypt([0x01, 0x02], EcEncryptionMode.XorA5, Vendor, Product));
        Assert.Equal([0xFE, 0xFD], EcPayloadCipher.Encrypt([0x01, 0x02], EcEncryptionMode.Complement, Vendor, Product));
    }

    [Fact]
    public void Xtea_PrefixesTheLength_FillsWholeBlocks_AndKeysOnVendorAndProduct()
    {
        // XTEA pads a 2-byte length prefix plus the payload to whole 8-byte blocks: 0 or 6 payload
        // bytes fit one block, 7 need two.
        Assert.Equal(8, EcPayloadCipher.Encrypt([], EcEncryptionMode.Xtea, Vendor, Product).Length);
        Assert.Equal(8, EcPayloadCipher.Encrypt(new byte[6], EcEncryptionMode.Xtea, Vendor, Product).Length);
        Assert.Equal(16, EcPayloadCipher.Encrypt(new byte[7], EcEncryptionMode.Xtea, Vendor, Product).Length);

        byte[] payload = [1, 2, 3];
        var encrypted = EcPayloadCipher.Encrypt(payload, EcEncryptionMode.Xtea, Vendor, Product);
        // Changing either the product or the vendor ID by one changes the ciphertext, so both feed
        // the key.
        Assert.NotEqual(encrypted, EcPayloadCipher.Encrypt(payload, EcEncryptionMode.Xtea, Vendor, Product + 1));
        Assert.NotEqual(encrypted, EcPayloadCipher.Encrypt(payload, EcEncryptionMode.Xtea, Vendor + 1, Product));
    }

    [Fact]
    public void Xtea_RejectsABadBlockLengthOrPrefix()
    {
        // Empty input and 7 bytes are not whole 8-byte blocks, so both are refused.
        Assert.Throws<InvalidDataException>(() => EcPayloadCipher.Decrypt([], EcEncryptionMode.Xtea, Vendor, Product));
        Assert.Throws<InvalidDataException>(() => EcPayloadCipher.Decrypt(new byte[7], EcEncryptionMode.Xtea, Vendor, Product));

        // Blocks are independent, so the second block alone decrypts to a prefix of 0xFFFF.
        var payload = new byte[14];
        // Bytes 6 and 7 land at the start of the second block; decrypted alone, that block claims
        // 0xFFFF bytes with only 6 following, which Decrypt refuses.
        payload[6] = 0xFF;
        payload[7] = 0xFF;
        var encrypted = EcPayloadCipher.Encrypt(payload, EcEncryptionMode.Xtea, Vendor, Product);
        Assert.Throws<InvalidDataException>(() => EcPayloadCipher.Decrypt(encrypted[8..], EcEncryptionMode.Xtea, Vendor, Product));
    }

    [Fact]
    public void UnknownMode_IsNotSupported()
    {
        // A value outside the declared modes makes both directions throw rather than pass the data
        // through.
        Assert.Throws<NotSupportedException>(() => EcPayloadCipher.Encrypt([1], (EcEncryptionMode)7, Vendor, Product));
        Assert.Throws<NotSupportedException>(() => EcPayloadCipher.Decrypt([1], (EcEncryptionMode)7, Vendor, Product));
    }
}

public class EcReplyTests
{
    [Fact]
    public void VolumeAndBaseInformation_ReadTheirFields()
    {
        Assert.Equal(new EcVolume(16, 5), EcVolume.Parse(new EcPacket(0xEC, 0x66, [16, 5])));
        // A one-byte payload lacks the second field, and a 0x65 command is refused, so the parser
        // checks both length and command.
        Assert.Throws<InvalidDataException>(() => EcVolume.Parse(new EcPacket(0xEC, 0x66, [16])));
        Assert.Throws<InvalidDataException>(() => EcVolume.Parse(new EcPacket(0xEC, 0x65, [16, 5])));

        // The mode byte 49 reads as Xtea and 0x01 0x39 as a big-endian 0x0139; a trailing extra
        // byte is accepted, but a 3-byte payload is too short.
        Assert.Equal(
            new EcBaseInformation(2, EcEncryptionMode.Xtea, 0x0139),
            EcBaseInformation.Parse(new EcPacket(0xEC, 0x65, [2, 49, 0x01, 0x39, 0xAA])));
        Assert.Throws<InvalidDataException>(() => EcBaseInformation.Parse(new EcPacket(0xEC, 0x65, [2, 49, 0])));
    }

    [Fact]
    public void DeviceInformation_ReadsDottedFirmwareAndStrictUtf8Name()
    {
        Assert.Equal("1.2.15", EcDeviceInformation.ParseFirmwareVersion(new EcPacket(0xEC, 0xC6, [1, 2, 15])));
        Assert.Throws<InvalidDataException>(() => EcDeviceInformation.ParseFirmwareVersion(new EcPacket(0xEC, 0xC6, [])));

        Assert.Equal("像素条", EcDeviceInformation.ParseName(new EcPacket(0xEC, 0xC9, Encoding.UTF8.GetBytes("像素条"))));
        // 0xFF is never valid UTF-8, so the strict decoder throws instead of substituting a
        // replacement character.
        Assert.Throws<DecoderFallbackException>(() => EcDeviceInformation.ParseName(new EcPacket(0xEC, 0xC9, [0x41, 0xFF])));
        Assert.Throws<InvalidDataException>(() => EcDeviceInformation.ParseName(new EcPacket(0xEC, 0xC6, [0x41])));
    }

    [Fact]
    public void MoodLightingState_ReadsTheHeaderThenSixByteGroups()
    {
        // Header of light array index 6 and current light index 2, then two 6-byte groups of
        // index, red, green, blue, brightness and speed.
        var state = EcMoodLightingState.Parse(new EcPacket(0xEC, 0x6A,
            [6, 2, 1, 10, 20, 30, 40, 50, 2, 11, 21, 31, 41, 51]));

        Assert.Equal(6, state.LightArrayIndex);
        Assert.Equal([new EcMoodLight(1, 10, 20, 30, 40, 50), new EcMoodLight(2, 11, 21, 31, 41, 51)], state.Groups);
        // CurrentGroup is the group whose index equals CurrentLightIndex; 9 matches none, giving
        // null.
        Assert.Equal(state.Groups[1], state.CurrentGroup);
        Assert.Null((state with { CurrentLightIndex = 9 }).CurrentGroup);
        // A header with no groups is valid; a leftover byte that makes no full group is refused.
        Assert.Empty(EcMoodLightingState.Parse(new EcPacket(0xEC, 0x6A, [6, 1])).Groups);
        Assert.Throws<InvalidDataException>(() => EcMoodLightingState.Parse(new EcPacket(0xEC, 0x6A, [6, 1, 1])));
    }

    [Fact]
    public void MoodLightingConfirmation_RoundTripsTheSetPayload()
    {
        var setting = new EcMoodLightingSetting(6, 3, 0x10, 0x20, 0x30, 40, 50);
        var payload = EcCommandEncoder.CreateMoodLightingSet(setting);

        // Encoding the setting and parsing it as the confirmation gives the same setting back; one
        // byte short, or a 0x6A command, is refused.
        Assert.Equal(setting, EcMoodLightingConfirmation.Parse(new EcPacket(0xEC, EcCommandEncoder.MoodLightingSetCommand, payload)));
        Assert.Throws<InvalidDataException>(() => EcMoodLightingConfirmation.Parse(new EcPacket(0xEC, 0x6B, payload[..6])));
        Assert.Throws<InvalidDataException>(() => EcMoodLightingConfirmation.Parse(new EcPacket(0xEC, 0x6A, payload)));
    }

    [Fact]
    public void ReadOnlySettings_TakeEachReplyInOrder_AndFormatAsFiveLines()
    {
        // Parse takes exactly five replies in the fixed order 0xD3, 0xD7, 0x84, 0x86, 0xF2.
        var settings = EcReadOnlySettings.Parse(
            new EcPacket(0xEC, 0xD3, [0x01, 0x1E]),
            new EcPacket(0xEC, 0xD7, [0x00, 0x00]),
            new EcPacket(0xEC, 0x84, [0x00, 0x01]),
            new EcPacket(0xEC, 0x86, [0x00, 0x00, 0x00]),
            new EcPacket(0xEC, 0xF2, new byte[6]));

        Assert.Equal(
            string.Join(Environment.NewLine, "自动关机：已开启", "自动断电：已关闭", "智能灯光：已开启", "提示音：已关闭", "设备状态：待机"),
            DeviceSettingsFormatter.Format(settings));
        // Only the status bytes change here, and only the last line's text follows them.
        Assert.EndsWith("设备状态：已连接，运行正常", DeviceSettingsFormatter.Format(settings with { DeviceStatus = [0, 1, 0, 0, 0, 0] }));

        // Swapping the first two replies fails, as each position checks its command.
        Assert.Throws<InvalidDataException>(() => EcReadOnlySettings.Parse(
            new EcPacket(0xEC, 0xD7, [0x00, 0x00]),
            new EcPacket(0xEC, 0xD3, [0x01, 0x1E]),
            new EcPacket(0xEC, 0x84, [0x00, 0x01]),
            new EcPacket(0xEC, 0x86, [0x00, 0x00, 0x00]),
            new EcPacket(0xEC, 0xF2, new byte[6])));
        // A 0x86 reply of two bytes instead of three is refused.
        Assert.Throws<InvalidDataException>(() => EcReadOnlySettings.Parse(
            new EcPacket(0xEC, 0xD3, [0x01, 0x1E]),
            new EcPacket(0xEC, 0xD7, [0x00, 0x00]),
            new EcPacket(0xEC, 0x84, [0x00, 0x01]),
            new EcPacket(0xEC, 0x86, [0x00, 0x00]),
            new EcPacket(0xEC, 0xF2, new byte[6])));
    }

    [Fact]
    public void Capabilities_FindAFlagsBlock_OrNull()
    {
        var payload = new byte[26];
        payload[19] = 0x05;
        // Only block 19 is non-zero and the ambient-light flag returns 0x05, so that flag reads
        // block 19; a 10-byte payload stops before it and gives null.
        var capabilities = EcDeviceCapabilities.Parse(payload);

        Assert.Equal(26, capabilities.BlockCount);
        Assert.Equal((byte)0x05, capabilities.RawBlockForFlag("is_support_ambient_light"));
        Assert.Equal([new DeviceCapabilityBlock(19, 0x05)], capabilities.NonZeroBlocks);
        Assert.Null(capabilities.RawBlockForFlag("is_support_led_settings"));
        Assert.Null(EcDeviceCapabilities.Parse(payload[..10]).RawBlockForFlag("is_support_ambient_light"));
    }
}
