// Stand-in for the Halo PixelBar HID device: a small device with state that takes the EC and
// PulseBar frames written to it and answers the last one, as the light bar's interface 4 does.
using System.Buffers.Binary;
using HidSharp;
using LannoVel.Core;

namespace PixelBarStandIn;

public sealed class StandInPixelBar(EcEncryptionMode encryption = EcEncryptionMode.None) : HidDevice
{
    private const int ReportLength = 64;
    private byte[]? _reply;

    public EcEncryptionMode Encryption { get; } = encryption;
    /// <summary>Every frame written, in order.</summary>
    public List<byte[]> Frames { get; } = [];
    /// <summary>A silent device keeps what is written but never answers.</summary>
    public bool IsSilent { get; set; }
    public byte Volume { get; set; } = 8;
    public byte LightArrayIndex { get; set; } = 6;
    public byte CurrentLightIndex { get; set; } = 1;
    public List<EcMoodLight> Groups { get; } =
        Enumerable.Range(1, 8).Select(index => new EcMoodLight((byte)index, 0xFF, 0x80, 0x00, 85, 55)).ToList();
    public byte[] FirmwareVersion { get; set; } = [1, 2, 15];
    public string Name { get; set; } = "Halo PixelBar";
    public Dictionary<byte, byte[]> ReadOnlySettings { get; } = new()
    {
        [0xD3] = [0x01, 0x1E],
        [0xD7] = [0x00, 0x00],
        [0x84] = [0x01, 0x00],
        [0x86] = [0x01, 0x02, 0x00],
        [0xF2] = [0x01, 0x00, 0x00, 0x00, 0x00, 0x00]
    };

    public override string DevicePath => @"\\?\hid#vid_2d99&pid_a106&mi_04#standin";
    public override int VendorID => PixelBarDevice.VendorId;
    public override int ProductID => PixelBarDevice.ProductId;
    public override int ReleaseNumberBcd => 0x0100;
    public override int GetMaxInputReportLength() => ReportLength;
    public override int GetMaxOutputReportLength() => ReportLength;
    public override int GetMaxFeatureReportLength() => 0;
    public override string GetFileSystemName() => DevicePath;
    public override string GetFriendlyName() => Name;

    protected override DeviceStream OpenDeviceDirectly(OpenConfiguration openConfig) => new StandInHidStream(this);

    internal byte[]? TakeReply()
    {
        byte[]? reply = _reply;
        _reply = null;
        return reply;
    }

    /// <summary>
    /// Keeps the frame, then answers it: a frame with a bad header or checksum, or an unknown
    /// command, leaves no reply.
    /// </summary>
    internal void Receive(byte[] frame)
    {
        Frames.Add(frame);
        _reply = null;
        if (IsSilent || frame.Length != ReportLength || frame[0] != 0x2E || frame[1] != 0xAA) return;
        int length = BinaryPrimitives.ReadUInt16BigEndian(frame.AsSpan(4, 2));
        if (6 + length >= ReportLength || Checksum(frame.AsSpan(1, 5 + length)) != frame[6 + length]) return;
        byte type = frame[2], command = frame[3];
        if (type != EcPacket.EcDeviceType) return;
        byte[] payload = DecryptOrPlain(frame.AsSpan(6, length));
        byte[]? answer = command switch
        {
            0x65 => [0x01, (byte)Encryption, 0x00, 57],
            0x66 => Encrypt([16, Volume]),
            0x67 when payload.Length >= 1 => SetVolume(payload[0]),
            0x6A => Encrypt([LightArrayIndex, CurrentLightIndex, .. Groups.SelectMany(group =>
                new[] { group.Index, group.Red, group.Green, group.Blue, group.Brightness, group.Speed })]),
            0x6B when payload.Length == 7 => SetLighting(payload),
            0xC6 => Encrypt(FirmwareVersion),
            0xC9 => Encrypt(System.Text.Encoding.UTF8.GetBytes(Name)),
            _ when ReadOnlySettings.TryGetValue(command, out var setting) => Encrypt(setting),
            _ => null
        };
        if (answer is not null) _reply = Reply(type, command, answer);
    }

    private byte[] SetVolume(byte volume)
    {
        Volume = volume;
        return [0x01];
    }

    /// <summary>
    /// Sets the colour, brightness and speed of the group named by the second byte and echoes
    /// the seven bytes.
    /// </summary>
    private byte[] SetLighting(byte[] payload)
    {
        int group = Groups.FindIndex(item => item.Index == payload[1]);
        if (group >= 0) Groups[group] = new EcMoodLight(payload[1], payload[2], payload[3], payload[4], payload[5], payload[6]);
        return Encrypt(payload);
    }

    private byte[] Encrypt(byte[] payload) =>
        EcPayloadCipher.Encrypt(payload, Encryption, PixelBarDevice.VendorId, PixelBarDevice.ProductId);

    /// <summary>
    /// PulseBar frames are never encrypted, so a payload that does not decrypt is taken as plain.
    /// </summary>
    private byte[] DecryptOrPlain(ReadOnlySpan<byte> payload)
    {
        try
        {
            return EcPayloadCipher.Decrypt(payload, Encryption, PixelBarDevice.VendorId, PixelBarDevice.ProductId);
        }
        catch (InvalidDataException)
        {
            return payload.ToArray();
        }
    }

    private static byte[] Reply(byte type, byte command, byte[] payload)
    {
        var reply = new byte[ReportLength];
        reply[0] = 0x2F;
        reply[1] = 0xBB;
        reply[2] = type;
        reply[3] = command;
        BinaryPrimitives.WriteUInt16BigEndian(reply.AsSpan(4, 2), (ushort)payload.Length);
        payload.CopyTo(reply.AsSpan(6));
        reply[6 + payload.Length] = Checksum(reply.AsSpan(1, 5 + payload.Length));
        return reply;
    }

    private static byte Checksum(ReadOnlySpan<byte> data)
    {
        int sum = 0;
        foreach (byte value in data) sum += value;
        return unchecked((byte)sum);
    }
}
