/*
 * Wraps one HID interface of a USB device and lets callers talk to it in two ways: fire-and-forget
 * PulseBar frames, and EC request/response packets. Every public operation goes through a single
 * semaphore, so only one write/read exchange is in flight at a time. EC work must follow a set
 * order. Connect comes first. QueryBaseInformation then supplies the encryption mode that every
 * later EC query and set uses. SetVolume and SetMoodLighting also require the matching query to
 * have filled their cached state. The cached properties hold the last confirmed values and are all
 * cleared whenever the stream is closed.
 */
using HidSharp;

namespace LannoVel.Core;

public sealed class PixelBarDevice : IDisposable
{
    public const int VendorId = 0x2D99;
    public const int ProductId = 0xA106;
    /// <summary>
    /// Count 1 makes this a mutex that is not reentrant. The private helpers QueryEc,
    /// ReadEcResponse, DrainVolumeAcknowledgement and DisconnectCore never take it and rely on the
    /// caller holding it. WritePulseBarFrames takes it itself, so the PulseBar wrappers call it
    /// without holding the gate.
    /// </summary>
    private readonly SemaphoreSlim _operationGate = new(1, 1);

    /// <summary>
    /// Null means disconnected. IsConnected is derived only from this field. Every operation checks
    /// it before touching the device.
    /// </summary>
    private HidStream? _stream;

    public bool IsConnected => _stream is not null;
    /// <summary>
    /// Filled only by a successful handshake. Its Encryption value is passed to every EC encrypt
    /// and decrypt, and its presence gates all EC queries and sets.
    /// </summary>
    public EcBaseInformation? BaseInformation { get; private set; }
    /// <summary>
    /// Set by QueryVolume, SetVolume and a successful SetPulseBarVolume. SetVolume refuses to run
    /// until it is present, because it supplies the upper bound.
    /// </summary>
    public EcVolume? Volume { get; private set; }
    public EcMoodLightingState? MoodLighting { get; private set; }
    public EcDeviceInformation? DeviceInformation { get; private set; }
    public EcReadOnlySettings? ReadOnlySettings { get; private set; }

    public PixelBarConnectionResult Connect()
    {
        _operationGate.Wait();
        try
        {
            // Closing any previous stream first clears all cached state. A reconnect therefore
            // always needs a fresh handshake, and a failed attempt leaves the object disconnected.
            DisconnectCore();
            // Of all interfaces with the vendor and product ids, only the first one is taken whose
            // path contains "&mi_04" (case-insensitively) and whose output report length equals
            // the EC report size.
            HidDevice? device = DeviceList.Local
                .GetHidDevices(VendorId, ProductId)
                .FirstOrDefault(candidate => candidate.DevicePath.Contains("&mi_04", StringComparison.OrdinalIgnoreCase)
                                              && candidate.GetMaxOutputReportLength() == EcPacket.ReportLength);
            if (device is null)
            {
                return PixelBarConnectionResult.NotFound;
            }

            // TryOpen reports failure through its return value rather than an exception, which is
            // mapped to OpenFailed.
            if (!device.TryOpen(out HidStream stream))
            {
                return PixelBarConnectionResult.OpenFailed;
            }

            _stream = stream;
            return PixelBarConnectionResult.Connected;
        }
        finally
        {
            _operationGate.Release();
        }
    }

    /// <summary>
    /// Unlike SendText, this variant throws when disconnected. Any exception from the encoder or
    /// the write reaches the caller, and the semaphore is still released in finally.
    /// </summary>
    public void Send(string text, TextPacketEncoder encoder)
    {
        _operationGate.Wait();
        try
        {
            if (_stream is null)
            {
                throw new InvalidOperationException("Halo PixelBar is not connected.");
            }

            _stream.Write(encoder.Encode(text));
        }
        finally
        {
            _operationGate.Release();
        }
    }

    /// <summary>
    /// Writes one encoded frame and reads no reply. Success therefore means the write completed,
    /// not that the device accepted the text.
    /// </summary>
    public PixelBarSetResult SendText(string text, TextPacketEncoder encoder, out string message)
    {
        _operationGate.Wait();
        try
        {
            if (_stream is null)
            {
                message = "Halo PixelBar is not connected.";
                // The disconnected case reuses ReadRequired; there is no separate not-connected
                // value for set results.
                return PixelBarSetResult.ReadRequired;
            }
            try
            {
                _stream.Write(encoder.Encode(text));
                message = "The E8 text frame was sent.";
                return PixelBarSetResult.Succeeded;
            }
            catch (ArgumentException error)
            {
                // Exceptions from the encoder are reported as ValueOutOfRange; write failures
                // surface as IOException and map to InvalidResponse.
                message = error.Message;
                return PixelBarSetResult.ValueOutOfRange;
            }
            catch (IOException error)
            {
                message = error.Message;
                return PixelBarSetResult.InvalidResponse;
            }
        }
        finally
        {
            _operationGate.Release();
        }
    }

    /// <summary>
    /// CreateText may return several frames. They are written back to back with no delay, since the
    /// default delay is zero.
    /// </summary>
    public PixelBarSetResult SendPulseBarText(string text, out string message) =>
        WritePulseBarFrames(PulseBarProtocol.CreateText(text), out message);

    public PixelBarSetResult SetPulseBarVolume(int volume, out string message)
    {
        PixelBarSetResult result = WritePulseBarFrames([PulseBarProtocol.CreateVolume(volume)], out message);
        if (result == PixelBarSetResult.Succeeded)
        {
            // The cache is updated only after the write succeeded, and the value is clamped to
            // 0..PulseBarMaximum first; for example -5 is stored as 0. The checked cast throws
            // OverflowException if the clamped value exceeds 255. This happens outside
            // WritePulseBarFrames, so that exception is not turned into a result.
            Volume = new EcVolume(VolumeInteractionState.PulseBarMaximum, checked((byte)Math.Clamp(volume, 0, VolumeInteractionState.PulseBarMaximum)));
        }

        return result;
    }

    public PixelBarSetResult SetPulseBarLighting(
        int mode,
        byte red,
        byte green,
        byte blue,
        int brightnessPercent,
        int speed,
        out string message) =>
        WritePulseBarFrames(
        [
            PulseBarProtocol.CreateLighting(mode, red, green, blue, brightnessPercent, speed)
        ],
        out message);

    public PixelBarSetResult SetPulseBarLayout(int layout, out string message) =>
        WritePulseBarFrames([PulseBarProtocol.CreateLayout(layout)], out message);

    public PixelBarSetResult SetPulseBarUiMode(int mode, byte red, byte green, byte blue, out string message) =>
        WritePulseBarFrames([PulseBarProtocol.CreateUiMode(mode, red, green, blue)], out message);

    /// <summary>
    /// The four frames are sent in this fixed order with a 30 ms sleep after each one, including
    /// the last. The semaphore is held for roughly 120 ms.
    /// </summary>
    public PixelBarSetResult SetPulseBarClock(int index, byte red, byte green, byte blue, out string message) =>
        WritePulseBarFrames(
        [
            PulseBarProtocol.CreateSimple(0x84),
            PulseBarProtocol.CreateUiMode(0, red, green, blue),
            PulseBarProtocol.CreateClockSelection(index),
            PulseBarProtocol.CreateSimple(0xD5)
        ],
        out message,
        30);

    /// <summary>
    /// Uses the local wall-clock time at the moment of the call and waits 50 ms after each
    /// generated frame.
    /// </summary>
    public PixelBarSetResult SyncPulseBarClock(out string message) =>
        WritePulseBarFrames(PulseBarProtocol.CreateClockSync(DateTime.Now), out message, 50);

    /// <summary>
    /// The one EC exchange that needs no earlier state. The query packet is built without the
    /// payload cipher, because the encryption mode is only known from its reply.
    /// </summary>
    public PixelBarHandshakeResult QueryBaseInformation(out string message)
    {
        _operationGate.Wait();
        try
        {
            if (_stream is null)
            {
                message = "Halo PixelBar is not connected.";
                return PixelBarHandshakeResult.NotConnected;
            }
            try
            {
                _stream.Write(EcPacketEncoder.CreateBaseInformationQuery());
                // If reading or parsing throws, BaseInformation is not assigned and keeps whatever
                // value an earlier handshake left.
                BaseInformation = EcBaseInformation.Parse(ReadEcResponse());
                message = $"EC protocol v{BaseInformation.Version}, encryption {(byte)BaseInformation.Encryption}, maximum payload {BaseInformation.MaxPayloadLength}.";
                return PixelBarHandshakeResult.Succeeded;
            }
            catch (TimeoutException)
            {
                message = "Halo PixelBar did not respond to the EC base-information query.";
                return PixelBarHandshakeResult.TimedOut;
            }
            catch (Exception error) when (error is IOException or InvalidDataException)
            {
                message = error.Message;
                return PixelBarHandshakeResult.InvalidResponse;
            }
        }
        finally
        {
            _operationGate.Release();
        }
    }

    public PixelBarQueryResult QueryVolume(out EcVolume? volume, out string message)
    {
        _operationGate.Wait();
        try
        {
            // Assigned before the guard so the out parameter is set on every return path,
            // including HandshakeRequired.
            volume = null;
            if (_stream is null || BaseInformation is null)
            {
                message = "Complete the EC base-information handshake first.";
                return PixelBarQueryResult.HandshakeRequired;
            }
            try
            {
                // QueryEc sends an empty encrypted payload and returns the reply with its payload
                // already decrypted. The cache is replaced only after parsing succeeds.
                volume = EcVolume.Parse(QueryEc(EcPacket.EcDeviceType, EcPacketEncoder.VolumeQueryCommand));
                Volume = volume;
                message = $"Volume {volume.Current}/{volume.Maximum}.";
                return PixelBarQueryResult.Succeeded;
            }
            catch (TimeoutException)
            {
                message = "Halo PixelBar did not respond to the volume query.";
                return PixelBarQueryResult.TimedOut;
            }
            catch (Exception error) when (error is IOException or InvalidDataException or NotSupportedException)
            {
                message = error.Message;
                return PixelBarQueryResult.InvalidResponse;
            }
        }
        finally
        {
            _operationGate.Release();
        }
    }

    public PixelBarQueryResult QueryDeviceInformation(out EcDeviceInformation? information, out string message)
    {
        _operationGate.Wait();
        try
        {
            information = null;
            if (_stream is null || BaseInformation is null)
            {
                message = "Complete the EC base-information handshake first.";
                return PixelBarQueryResult.HandshakeRequired;
            }
            try
            {
                // Two separate round trips. If the name query fails after the firmware query
                // succeeded, DeviceInformation keeps its previous value rather than a partial
                // result.
                string firmware = EcDeviceInformation.ParseFirmwareVersion(QueryEc(EcPacket.EcDeviceType, EcPacketEncoder.FirmwareVersionQueryCommand));
                string deviceName = EcDeviceInformation.ParseName(QueryEc(EcPacket.EcDeviceType, EcPacketEncoder.DeviceNameQueryCommand));
                information = new EcDeviceInformation(firmware, deviceName);
                DeviceInformation = information;
                message = $"{deviceName}, firmware {firmware}.";
                return PixelBarQueryResult.Succeeded;
            }
            catch (TimeoutException)
            {
                message = "Halo PixelBar did not respond to the device-information query.";
                return PixelBarQueryResult.TimedOut;
            }
            catch (Exception error) when (error is IOException or InvalidDataException or NotSupportedException)
            {
                message = error.Message;
                return PixelBarQueryResult.InvalidResponse;
            }
        }
        finally
        {
            _operationGate.Release();
        }
    }

    public PixelBarQueryResult QueryReadOnlySettings(out EcReadOnlySettings? settings, out string message)
    {
        _operationGate.Wait();
        try
        {
            settings = null;
            if (_stream is null || BaseInformation is null)
            {
                message = "Complete the EC base-information handshake first.";
                return PixelBarQueryResult.HandshakeRequired;
            }
            try
            {
                // C# evaluates the five arguments left to right, so the queries run in this order.
                // The first timeout or bad reply aborts the rest and leaves ReadOnlySettings
                // unchanged.
                settings = EcReadOnlySettings.Parse(
                    QueryEc(EcPacket.EcDeviceType, EcPacketEncoder.AutomaticShutdownQueryCommand),
                    QueryEc(EcPacket.EcDeviceType, EcPacketEncoder.AutoPowerOffQueryCommand),
                    QueryEc(EcPacket.EcDeviceType, EcPacketEncoder.SmartLightingQueryCommand),
                    QueryEc(EcPacket.EcDeviceType, EcPacketEncoder.BeepStatusQueryCommand),
                    QueryEc(EcPacket.EcDeviceType, EcPacketEncoder.DeviceStatusQueryCommand));
                ReadOnlySettings = settings;
                message = "Read automatic shutdown, auto power-off, smart lighting, beep status, and device status.";
                return PixelBarQueryResult.Succeeded;
            }
            catch (TimeoutException)
            {
                message = "Halo PixelBar did not respond to a settings query.";
                return PixelBarQueryResult.TimedOut;
            }
            catch (Exception error) when (error is IOException or InvalidDataException or NotSupportedException)
            {
                message = error.Message;
                return PixelBarQueryResult.InvalidResponse;
            }
        }
        finally
        {
            _operationGate.Release();
        }
    }

    public PixelBarSetResult SetVolume(byte volume, out string message)
    {
        _operationGate.Wait();
        try
        {
            // Volume must come from an earlier read, because its Maximum is the only bound this
            // method checks the request against.
            if (_stream is null || BaseInformation is null || Volume is null)
            {
                message = "Read the current volume after the EC handshake before changing it.";
                return PixelBarSetResult.ReadRequired;
            }
            // Because volume is a byte, only the upper bound can fail. With a Maximum of 30, a
            // request of 31 is rejected before anything is written.
            if (volume > Volume.Maximum)
            {
                message = $"Volume must be between 0 and {Volume.Maximum}.";
                return PixelBarSetResult.ValueOutOfRange;
            }
            try
            {
                // The set payload is encrypted with the handshake's mode, plus the vendor and
                // product ids as further inputs.
                byte[] encryptedPayload = EcPayloadCipher.Encrypt(
                    EcCommandEncoder.CreateVolumeSet(volume),
                    BaseInformation.Encryption,
                    VendorId,
                    ProductId);
                _stream.Write(EcPacketEncoder.Create(EcPacket.EcDeviceType, EcCommandEncoder.VolumeSetCommand, encryptedPayload));
                // The reply is read as-is and not decrypted, unlike QueryEc. Two reply forms are
                // accepted: a volume report, or a set acknowledgement whose first payload byte is
                // 0x01.
                EcPacket acknowledgement = ReadEcResponse();
                if (acknowledgement.DeviceType != EcPacket.EcDeviceType)
                {
                    throw new InvalidDataException("Halo PixelBar returned a volume response for the wrong device type.");
                }
                // When the device answers with a volume report, the reported level must equal the
                // request. Otherwise the change counts as failed, even though Volume already holds
                // the reported value.
                if (acknowledgement.Command == EcPacketEncoder.VolumeQueryCommand)
                {
                    Volume = EcVolume.Parse(acknowledgement);
                    if (Volume.Current != volume)
                    {
                        throw new InvalidDataException($"Halo PixelBar reported volume {Volume.Current} after setting {volume}.");
                    }
                    // After a volume report, a further report may follow. It is read and discarded
                    // so the next EC exchange does not take it as its own reply.
                    DrainVolumeAcknowledgement();
                }
                else if (acknowledgement.Command != EcCommandEncoder.VolumeSetCommand || acknowledgement.Payload.Length == 0 || acknowledgement.Payload[0] != 0x01)
                {
                    throw new InvalidDataException($"Halo PixelBar returned EC command {acknowledgement.Command:X2} after setting volume.");
                }
                else
                {
                    // The plain acknowledgement carries no level, so the requested value is
                    // recorded and Maximum is kept from the earlier read.
                    Volume = Volume with { Current = volume };
                }
                message = $"Volume {Volume.Current}/{Volume.Maximum}.";
                return PixelBarSetResult.Succeeded;
            }
            catch (TimeoutException)
            {
                message = "Halo PixelBar did not confirm the volume change.";
                return PixelBarSetResult.TimedOut;
            }
            catch (Exception error) when (error is IOException or InvalidDataException or NotSupportedException)
            {
                message = error.Message;
                return PixelBarSetResult.InvalidResponse;
            }
        }
        finally
        {
            _operationGate.Release();
        }
    }

    public PixelBarQueryResult QueryMoodLighting(out EcMoodLightingState? lighting, out string message)
    {
        _operationGate.Wait();
        try
        {
            lighting = null;
            if (_stream is null || BaseInformation is null)
            {
                message = "Complete the EC base-information handshake first.";
                return PixelBarQueryResult.HandshakeRequired;
            }
            try
            {
                lighting = EcMoodLightingState.Parse(QueryEc(EcPacket.EcDeviceType, EcPacketEncoder.MoodLightingQueryCommand));
                MoodLighting = lighting;
                message = $"Mood lighting array {lighting.LightArrayIndex}, current effect {lighting.CurrentLightIndex}, {lighting.Groups.Count} groups.";
                return PixelBarQueryResult.Succeeded;
            }
            catch (TimeoutException)
            {
                message = "Halo PixelBar did not respond to the mood-lighting query.";
                return PixelBarQueryResult.TimedOut;
            }
            catch (Exception error) when (error is IOException or InvalidDataException or NotSupportedException)
            {
                message = error.Message;
                return PixelBarQueryResult.InvalidResponse;
            }
        }
        finally
        {
            _operationGate.Release();
        }
    }

    public PixelBarSetResult SetMoodLighting(EcMoodLightingSetting setting, out string message)
    {
        _operationGate.Wait();
        try
        {
            if (_stream is null || BaseInformation is null || MoodLighting is null)
            {
                message = "Read the mood-lighting state after the EC handshake before changing it.";
                return PixelBarSetResult.ReadRequired;
            }
            // The requested LightIndex must be one of the groups returned by the last
            // mood-lighting query. An index the device never reported is refused without any
            // write.
            if (!MoodLighting.Groups.Any(group => group.Index == setting.LightIndex))
            {
                message = "The requested mood-lighting effect was not returned by Halo PixelBar.";
                return PixelBarSetResult.ValueOutOfRange;
            }
            try
            {
                byte[] encryptedPayload = EcPayloadCipher.Encrypt(
                    EcCommandEncoder.CreateMoodLightingSet(setting),
                    BaseInformation.Encryption,
                    VendorId,
                    ProductId);
                _stream.Write(EcPacketEncoder.Create(EcPacket.EcDeviceType, EcCommandEncoder.MoodLightingSetCommand, encryptedPayload));
                EcPacket acknowledgement = ReadEcResponse();
                // Unlike SetVolume, the acknowledgement payload is decrypted before parsing, and
                // the packet is rebuilt with the plain bytes.
                byte[] acknowledgementPayload = EcPayloadCipher.Decrypt(
                    acknowledgement.Payload,
                    BaseInformation.Encryption,
                    VendorId,
                    ProductId);
                acknowledgement = acknowledgement with { Payload = acknowledgementPayload };
                EcMoodLightingSetting confirmed = EcMoodLightingConfirmation.Parse(acknowledgement);
                // Record equality compares every field, so a confirmation that differs in any
                // colour, brightness or speed value counts as failure.
                if (confirmed != setting)
                {
                    throw new InvalidDataException("Halo PixelBar did not confirm the requested mood-lighting state.");
                }
                // Only the group with the matching index is replaced; all other groups and fields
                // of the cached state are carried over into a new array.
                MoodLighting = MoodLighting with
                {
                    Groups = MoodLighting.Groups.Select(group =>
                            group.Index == setting.LightIndex
                                ? new EcMoodLight(group.Index, setting.Red, setting.Green, setting.Blue, setting.Brightness, setting.Speed)
                                : group)
                        .ToArray()
                };
                message = $"Mood lighting effect {setting.LightIndex} confirmed.";
                return PixelBarSetResult.Succeeded;
            }
            catch (TimeoutException)
            {
                message = "Halo PixelBar did not confirm the mood-lighting change.";
                return PixelBarSetResult.TimedOut;
            }
            catch (Exception error) when (error is IOException or InvalidDataException or NotSupportedException)
            {
                message = error.Message;
                return PixelBarSetResult.InvalidResponse;
            }
        }
        finally
        {
            _operationGate.Release();
        }
    }

    /// <summary>
    /// One encrypted round trip, run while the caller holds the semaphore. The reply must echo the
    /// same device type and command, otherwise it is rejected before decryption. For example, a
    /// request for 05/10 answered by 05/11 throws InvalidDataException.
    /// </summary>
    private EcPacket QueryEc(byte deviceType, byte command, ReadOnlySpan<byte> payload = default)
    {
        if (_stream is null || BaseInformation is null)
        {
            throw new InvalidOperationException("Complete the EC base-information handshake first.");
        }

        byte[] encryptedPayload = EcPayloadCipher.Encrypt(
            payload,
            BaseInformation.Encryption,
            VendorId,
            ProductId);
        _stream.Write(EcPacketEncoder.Create(deviceType, command, encryptedPayload));
        EcPacket packet = ReadEcResponse();
        if (packet.DeviceType != deviceType || packet.Command != command)
        {
            throw new InvalidDataException($"Halo PixelBar returned EC command {packet.DeviceType:X2}/{packet.Command:X2} while {deviceType:X2}/{command:X2} was expected.");
        }
        byte[] payloadPlain = EcPayloadCipher.Decrypt(
            packet.Payload,
            BaseInformation.Encryption,
            VendorId,
            ProductId);
        return packet with { Payload = payloadPlain };
    }

    /// <summary>
    /// Takes the semaphore itself, so only callers that do not already hold it may use it. No reply
    /// is read; each frame is written whole and the loop stops at the first failing write.
    /// </summary>
    private PixelBarSetResult WritePulseBarFrames(
        IReadOnlyList<byte[]> frames,
        out string message,
        int delayMilliseconds = 0)
    {
        _operationGate.Wait();
        try
        {
            if (_stream is null)
            {
                message = "Halo PixelBar is not connected.";
                return PixelBarSetResult.ReadRequired;
            }
            try
            {
                foreach (byte[] frame in frames)
                {
                    _stream.Write(frame);
                    if (delayMilliseconds > 0)
                    {
                        // The sleep runs after every frame, including the last, and runs while the
                        // semaphore is still held.
                        Thread.Sleep(delayMilliseconds);
                    }
                }
                message = $"Sent {frames.Count} PulseBar HID frame(s).";
                return PixelBarSetResult.Succeeded;
            }
            catch (IOException error)
            {
                message = error.Message;
                return PixelBarSetResult.InvalidResponse;
            }
        }
        finally
        {
            _operationGate.Release();
        }
    }

    private EcPacket ReadEcResponse()
    {
        if (_stream is null)
        {
            throw new InvalidOperationException("Halo PixelBar is not connected.");
        }
        // Each EC read waits at most 700 ms. HidSharp raises TimeoutException when that expires,
        // and the public methods map this to TimedOut. The timeout stays set on the stream
        // afterwards.
        _stream.ReadTimeout = 700;
        byte[] readBuffer = new byte[EcPacket.ReportLength];
        int length = _stream.Read(readBuffer, 0, readBuffer.Length);
        // A reply must fill the whole fixed-size report; any shorter read is treated as malformed
        // rather than parsed.
        if (length != readBuffer.Length)
        {
            throw new InvalidDataException($"Halo PixelBar returned an incomplete EC response ({length} bytes).");
        }

        return EcPacket.Parse(readBuffer);
    }

    /// <summary>
    /// Reads and discards at most one report. A timeout means nothing was pending and is ignored,
    /// and the earlier read timeout is put back afterwards.
    /// </summary>
    private void DrainVolumeAcknowledgement()
    {
        if (_stream is null) return;
        int savedTimeout = _stream.ReadTimeout;
        try
        {
            _stream.ReadTimeout = 700;
            byte[] packet = new byte[EcPacket.ReportLength];
            _stream.Read(packet, 0, packet.Length);
        }
        catch (TimeoutException)
        {
        }
        finally
        {
            _stream.ReadTimeout = savedTimeout;
        }
    }

    /// <summary>
    /// Waits for any running operation to finish before closing, so a stream is never disposed in
    /// the middle of an exchange.
    /// </summary>
    public void Disconnect()
    {
        _operationGate.Wait();
        try
        {
            DisconnectCore();
        }
        finally
        {
            _operationGate.Release();
        }
    }

    /// <summary>
    /// Besides closing the stream, this clears every cached value, so all handshake-gated and
    /// read-gated operations report their prerequisite as missing until they are repeated.
    /// </summary>
    private void DisconnectCore()
    {
        // The null-conditional call lets this run when nothing is open, so repeated Disconnect or
        // Dispose calls do nothing further.
        _stream?.Dispose();
        _stream = null;
        BaseInformation = null;
        Volume = null;
        MoodLighting = null;
        DeviceInformation = null;
        ReadOnlySettings = null;
    }

    /// <summary>
    /// Disposing closes the device through Disconnect and clears all cached state.
    /// </summary>
    public void Dispose() => Disconnect();
}
