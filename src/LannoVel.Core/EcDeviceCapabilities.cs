/*
 * Turns a capability payload into one block per byte, indexed by its position, and looks blocks up
 * by index or by flag name through DeviceCapabilityFlags.
 */
using System.Linq;

namespace LannoVel.Core;

public sealed record DeviceCapabilityBlock(byte Index, byte Raw);

public sealed record EcDeviceCapabilities(IReadOnlyList<DeviceCapabilityBlock> Blocks)
{
    public static EcDeviceCapabilities Parse(ReadOnlySpan<byte> payload)
    {
        var blocks = new DeviceCapabilityBlock[payload.Length];

        for (var index = 0; index < payload.Length; index++)
        {
            blocks[index] = new DeviceCapabilityBlock((byte)index, payload[index]);
        }

        return new EcDeviceCapabilities(blocks);
    }

    public int BlockCount => Blocks.Count;

    /// <summary>
    /// Searches the blocks in order and returns null when the index is past the end of the payload.
    /// </summary>
    public byte? RawBlock(byte index) => Blocks.FirstOrDefault(block => block.Index == index)?.Raw;

    /// <summary>
    /// Returns null when the name has no block or when the payload is too short. For example, block
    /// 18 needs at least 19 bytes.
    /// </summary>
    public byte? RawBlockForFlag(string flagName) => DeviceCapabilityFlags.BlockFor(flagName) is { } index
        ? RawBlock(index)
        : null;

    public IReadOnlyList<DeviceCapabilityBlock> NonZeroBlocks => Blocks.Where(block => block.Raw != 0).ToArray();
}
