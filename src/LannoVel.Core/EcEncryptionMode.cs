/*
 * Byte-sized encryption mode codes whose explicit, gapped values must be kept as written.
 */
namespace LannoVel.Core;

public enum EcEncryptionMode : byte
{
    None = 0,
    XorA5 = 16,
    Complement = 48,
    Xtea = 49,
}
