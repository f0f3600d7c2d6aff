/*
 * Encrypts and decrypts EC payloads in one of four modes chosen by EcEncryptionMode. Two of the
 * modes are byte-wise transforms that undo themselves, so Encrypt and Decrypt share that code. The
 * XTEA mode frames the payload with a length prefix and zero padding, derives a 128-bit key from
 * the vendor and product identifiers with one AES-CBC block, and transforms each 8-byte block on
 * its own. Both directions need the same identifiers to derive the same key.
 */
using System.Buffers.Binary;
using System.IO;
using System.Security.Cryptography;

namespace LannoVel.Core;

public static class EcPayloadCipher
{
    /// <summary>
    /// This fixed IV is used for the single key-derivation block, so the derived key depends only
    /// on the two identifiers.
    /// </summary>
    private static readonly byte[] InitializationVector = Convert.FromHexString("00112233445566778899AABBCCDDEEFF");
    private const uint Delta = 0x9e3779b9;

    /// <summary>
    /// Protects an EC or vendor-protocol payload for one known device.
    /// </summary>
    public static byte[] Encrypt(ReadOnlySpan<byte> payload, EcEncryptionMode mode, int vendorId, int productId)
        => mode switch
        {
            EcEncryptionMode.None => payload.ToArray(),
            EcEncryptionMode.XorA5 => payload.ToArray().Select(value => (byte)(value ^ 0xa5)).ToArray(),
            EcEncryptionMode.Complement => payload.ToArray().Select(value => (byte)~value).ToArray(),
            EcEncryptionMode.Xtea => EncryptXtea(payload, vendorId, productId),
            _ => throw new NotSupportedException($"Unsupported EC encryption mode {(byte)mode}.")
        };

    /// <summary>
    /// Reverses Encrypt for the same mode and identifiers; an undefined mode throws
    /// NotSupportedException.
    /// </summary>
    public static byte[] Decrypt(ReadOnlySpan<byte> payload, EcEncryptionMode mode, int vendorId, int productId)
        => mode switch
        {
            EcEncryptionMode.None => payload.ToArray(),
            EcEncryptionMode.XorA5 => payload.ToArray().Select(value => (byte)(value ^ 0xa5)).ToArray(),
            EcEncryptionMode.Complement => payload.ToArray().Select(value => (byte)~value).ToArray(),
            EcEncryptionMode.Xtea => DecryptXtea(payload, vendorId, productId),
            _ => throw new NotSupportedException($"Unsupported EC encryption mode {(byte)mode}.")
        };

    private static byte[] EncryptXtea(ReadOnlySpan<byte> payload, int vendorId, int productId)
    {
        if (payload.Length > ushort.MaxValue)
            throw new ArgumentOutOfRangeException(nameof(payload));

        // Makes room for a 2-byte length plus the payload, rounded up to whole 8-byte blocks: a
        // 5-byte payload needs 8 bytes, a 7-byte payload 16, and the padding stays zero.
        var cleartext = new byte[(payload.Length + 2 + 7) / 8 * 8];
        BinaryPrimitives.WriteUInt16BigEndian(cleartext, (ushort)payload.Length);
        payload.CopyTo(cleartext.AsSpan(2));
        return TransformXtea(cleartext, DeriveXteaKey(vendorId, productId), encrypt: true);
    }

    private static byte[] DecryptXtea(ReadOnlySpan<byte> payload, int vendorId, int productId)
    {
        // Even an empty cleartext encrypts to one block, so empty or partial-block input is
        // rejected.
        if (payload.Length == 0 || payload.Length % 8 != 0)
            throw new InvalidDataException("An XTEA EC payload must contain complete blocks.");

        var cleartext = TransformXtea(payload, DeriveXteaKey(vendorId, productId), encrypt: false);
        var length = BinaryPrimitives.ReadUInt16BigEndian(cleartext);
        // The recovered prefix bounds the payload, and the zero padding after it is dropped
        // without being checked.
        if (length > cleartext.Length - 2)
            throw new InvalidDataException("The decrypted EC payload length is invalid.");
        return cleartext.AsSpan(2, length).ToArray();
    }

    /// <summary>
    /// Derives the XTEA key from the vendor and product identifiers with AES-CBC.
    /// </summary>
    private static uint[] DeriveXteaKey(int vendorId, int productId)
    {
        // Each identifier is written as four hex digits into a fixed 16-byte template: the product
        // template is the block that gets encrypted and the vendor template is the AES-128 key.
        // Only identifiers from 0 to 0xFFFF give exactly 16 bytes each.
        var intermediate = Convert.FromHexString($"4809{productId:X4}1A4811E9AB14D663BD873D93");
        var fixedMaterial = Convert.FromHexString($"0000{vendorId:X4}00001000800000805F9B34FB");
        using var aes = Aes.Create();
        aes.Mode = CipherMode.CBC;
        // Without padding, the single 16-byte block encrypts to exactly 16 bytes of key material.
        aes.Padding = PaddingMode.None;
        aes.Key = fixedMaterial;
        aes.IV = InitializationVector;
        using var encryptor = aes.CreateEncryptor();
        var key = encryptor.TransformFinalBlock(intermediate, 0, intermediate.Length);
        return
        [
            BinaryPrimitives.ReadUInt32BigEndian(key.AsSpan(0, 4)),
            BinaryPrimitives.ReadUInt32BigEndian(key.AsSpan(4, 4)),
            BinaryPrimitives.ReadUInt32BigEndian(key.AsSpan(8, 4)),
            BinaryPrimitives.ReadUInt32BigEndian(key.AsSpan(12, 4))
        ];
    }

    /// <summary>
    /// Applies the standard 32-cycle XTEA block transform in ECB mode.
    /// </summary>
    private static byte[] TransformXtea(ReadOnlySpan<byte> payload, uint[] key, bool encrypt)
    {
        var output = new byte[payload.Length];
        // The blocks are independent, so under one key equal cleartext blocks give equal
        // ciphertext blocks.
        for (int offset = 0; offset < payload.Length; offset += 8)
        {
            // Each block is read as two big-endian 32-bit words, and callers guarantee that the
            // length is a multiple of 8.
            uint one = BinaryPrimitives.ReadUInt32BigEndian(payload.Slice(offset, 4));
            uint two = BinaryPrimitives.ReadUInt32BigEndian(payload.Slice(offset + 4, 4));
            if (encrypt)
            {
                uint sum = 0;
                for (int cycle = 0; cycle < 32; cycle++)
                {
                    one += (((two << 4) ^ (two >> 5)) + two) ^ (sum + key[sum & 3]);
                    sum += Delta;
                    two += (((one << 4) ^ (one >> 5)) + one) ^ (sum + key[(int)((sum >> 11) & 3)]);
                }
            }
            else
            {
                // Decryption starts from the sum reached after 32 cycles (Delta times 32, wrapped
                // to 32 bits) and undoes the encryption steps in reverse order.
                uint sum = unchecked(Delta * 32);
                for (int cycle = 0; cycle < 32; cycle++)
                {
                    two -= (((one << 4) ^ (one >> 5)) + one) ^ (sum + key[(int)((sum >> 11) & 3)]);
                    sum -= Delta;
                    one -= (((two << 4) ^ (two >> 5)) + two) ^ (sum + key[sum & 3]);
                }
            }
            BinaryPrimitives.WriteUInt32BigEndian(output.AsSpan(offset, 4), one);
            BinaryPrimitives.WriteUInt32BigEndian(output.AsSpan(offset + 4, 4), two);
        }
        return output;
    }
}
