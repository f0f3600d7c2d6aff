// Stand-in for the Halo PixelBar HID device: the stream of one opened stand-in, which hands each
// 64-byte frame to the device and gives back its reply.
using HidSharp;

namespace PixelBarStandIn;

public sealed class StandInHidStream(StandInPixelBar device) : HidStream(device)
{
    public override int ReadTimeout { get; set; }

    public override int WriteTimeout { get; set; }

    public override void Write(byte[] buffer, int offset, int count) =>
        device.Receive(buffer.AsSpan(offset, count).ToArray());

    /// <summary>
    /// Throws TimeoutException when no reply is waiting, as a silent device does.
    /// </summary>
    public override int Read(byte[] buffer, int offset, int count)
    {
        byte[] reply = device.TakeReply() ?? throw new TimeoutException("The Halo PixelBar stand-in has no reply waiting.");
        reply.AsSpan(0, Math.Min(count, reply.Length)).CopyTo(buffer.AsSpan(offset));
        return Math.Min(count, reply.Length);
    }

    public override void GetFeature(byte[] buffer, int offset, int count) => throw new NotSupportedException();

    public override void SetFeature(byte[] buffer, int offset, int count) => throw new NotSupportedException();
}
