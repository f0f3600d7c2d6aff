/*
 * Decodes the EC replies to the volume, base-information, firmware-version and device-name queries
 * from packets already unwrapped by EcPacket.Parse. Each parser first checks the device type, the
 * command of its own query and a minimum payload size, and throws InvalidDataException on any
 * mismatch, so a reply to a different query is never misread.
 */
using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace LannoVel.Core;

public sealed record EcVolume(byte Maximum, byte Current)
{
    public static EcVolume Parse(EcPacket packet)
    {
        if (packet.DeviceType != EcPacket.EcDeviceType || packet.Command != EcPacketEncoder.VolumeQueryCommand ||
            packet.Payload.Length < 2)
        {
            throw new InvalidDataException("The EC volume response is invalid.");
        }
        // Byte 0 is the maximum and byte 1 the current level; any further bytes are ignored.
        return new EcVolume(packet.Payload[0], packet.Payload[1]);
    }
}

public sealed record EcBaseInformation(byte Version, EcEncryptionMode Encryption, ushort MaxPayloadLength)
{
    public static EcBaseInformation Parse(EcPacket packet)
    {
        if (packet.DeviceType != EcPacket.EcDeviceType || packet.Command != EcPacketEncoder.BaseInformationCommand ||
            packet.Payload.Length < 4)
        {
            throw new InvalidDataException("The EC base-information response is invalid.");
        }
        // The mode byte is cast without a range check, so a value naming no EcEncryptionMode
        // member is rejected only later, by EcPayloadCipher. Bytes 2 and 3 hold a big-endian
        // maximum payload length.
        return new EcBaseInformation(packet.Payload[0], (EcEncryptionMode)packet.Payload[1],
            BinaryPrimitives.ReadUInt16BigEndian(packet.Payload.AsSpan(2, 2)));
    }
}

public sealed record EcDeviceInformation(string FirmwareVersion, string Name)
{
    public static string ParseFirmwareVersion(EcPacket packet)
    {
        if (packet.DeviceType != EcPacket.EcDeviceType ||
            packet.Command != EcPacketEncoder.FirmwareVersionQueryCommand ||
            packet.Payload.Length == 0)
        {
            throw new InvalidDataException("The EC firmware-version response is invalid.");
        }

        // Each byte becomes one decimal component, so the payload 1, 2, 10 yields "1.2.10".
        return string.Join('.', packet.Payload);
    }

    public static string ParseName(EcPacket packet)
    {
        if (packet.DeviceType != EcPacket.EcDeviceType ||
            packet.Command != EcPacketEncoder.DeviceNameQueryCommand || packet.Payload.Length == 0)
        {
            throw new InvalidDataException("The EC device-name response is invalid.");
        }

        // Malformed UTF-8 throws instead of being replaced, and zero bytes are kept as NUL
        // characters.
        return new UTF8Encoding(encoderShouldEmitUTF8Identifier: false, throwOnInvalidBytes: true)
            .GetString(packet.Payload);
    }
}
