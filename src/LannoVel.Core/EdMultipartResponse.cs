/*
 * Reassembles a pixel-screen reply that arrives over several ED packets. The first three payload
 * bytes of each packet give an identifier, the part count and the part index, and the rest is a
 * chunk. Chunks are appended in strict order, and the joined payload is returned when the last
 * part arrives.
 */
using System.IO;

namespace LannoVel.Core;

public sealed record EdMultipartResponse(byte Identifier, byte[] Payload);

public sealed class EdMultipartResponseAssembler
{
    private readonly List<byte> _payload = new();
    private byte _identifier;
    private byte _partCount;
    private byte _nextPartIndex;

    public EdMultipartResponse? Add(EcPacket packet)
    {
        if (packet.DeviceType != EcPacket.EdDeviceType || packet.Command != 0x01 ||
            packet.Payload.Length < 3)
        {
            throw new InvalidDataException("The ED pixel-screen response is invalid.");
        }

        byte identifier = packet.Payload[0];
        byte partCount = packet.Payload[1];
        byte partIndex = packet.Payload[2];
        if (partCount == 0 || partIndex >= partCount)
            throw new InvalidDataException("The ED pixel-screen response has an invalid part index.");

        // Part 0 always starts a new reply, discarding any unfinished one.
        if (partIndex == 0)
        {
            _identifier = identifier;
            _partCount = partCount;
            _nextPartIndex = 0;
            _payload.Clear();
        }

        // A zero part count means no reply is in progress, so a non-zero part arriving first or
        // after completion is rejected. A rejected part leaves the earlier state untouched.
        if (_partCount == 0 || identifier != _identifier ||
            partCount != _partCount || partIndex != _nextPartIndex)
        {
            throw new InvalidDataException("The ED pixel-screen response parts are out of order.");
        }

        _payload.AddRange(packet.Payload.AsSpan(3).ToArray());
        _nextPartIndex++;
        // With three parts, the first two calls return null and the third returns the reply.
        if (_nextPartIndex != _partCount)
            return null;

        var response = new EdMultipartResponse(_identifier, _payload.ToArray());
        // Clearing the state after completion makes any further non-zero part throw until a new
        // part 0 arrives.
        Reset();
        return response;
    }

    private void Reset()
    {
        _identifier = 0;
        _partCount = 0;
        _nextPartIndex = 0;
        _payload.Clear();
    }
}
