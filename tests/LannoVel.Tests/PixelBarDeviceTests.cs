/*
 * Tests PixelBarDevice against a StandInPixelBar installed as the only enumerable device. The
 * Connect helper installs a bar, connects, and optionally runs QueryBaseInformation, which serves
 * as the handshake. EC queries need that handshake, and setting the volume or the mood lighting
 * needs a prior read. The PulseBar, E8 text and clock commands work right after connecting. The
 * tests check the frames the bar received and the readings the device caches.
 */
using LannoVel.Core;
using PixelBarStandIn;
using Xunit;

namespace LannoVel.Tests;

/// <summary>
/// StandInDeviceList.Install is static and replaces the device list, so these tests share a
/// collection and xUnit runs them one at a time.
/// </summary>
[Collection(DeviceListCollection.Name)]
public class PixelBarDeviceTests
{
    /// <summary>
    /// The handshake can be skipped so that tests can check behaviour before it.
    /// </summary>
    private static (PixelBarDevice Device, StandInPixelBar Bar) Connect(
        EcEncryptionMode encryption = EcEncryptionMode.None,
        bool handshake = true)
    {
        var bar = new StandInPixelBar(encryption);
        StandInDeviceList.Install(bar);
        var device = new PixelBarDevice();
        Assert.Equal(PixelBarConnectionResult.Connected, device.Connect());
        if (handshake)
            Assert.Equal(PixelBarHandshakeResult.Succeeded, device.QueryBaseInformation(out _));
        return (device, bar);
    }

    [Fact]
    public void Connect_FindsTheInterfaceOrReportsNotFound()
    {
        // Installing no bars yields NotFound. The same device instance then connects once a bar
        // exists, so a failed Connect leaves it reusable.
        StandInDeviceList.Install();
        using var device = new PixelBarDevice();
        Assert.Equal(PixelBarConnectionResult.NotFound, device.Connect());
        Assert.False(device.IsConnected);

        StandInDeviceList.Install(new StandInPixelBar());
        Assert.Equal(PixelBarConnectionResult.Connected, device.Connect());
        Assert.True(device.IsConnected);
    }

    [Fact]
    public void QueryBaseInformation_ReadsVersionEncryptionAndMaximumPayload()
    {
        var (device, _) = Connect(EcEncryptionMode.Xtea, handshake: false);

        Assert.Equal(PixelBarHandshakeResult.Succeeded, device.QueryBaseInformation(out var message));

        // The handshake caches protocol version 1, the bar's encryption mode and a maximum payload
        // of 57 bytes.
        Assert.Equal(new EcBaseInformation(1, EcEncryptionMode.Xtea, 57), device.BaseInformation);
        // The message shows the encryption mode as its numeric value, not its name.
        Assert.Equal("EC protocol v1, encryption 49, maximum payload 57.", message);
    }

    [Theory]
    [InlineData(EcEncryptionMode.None)]
    [InlineData(EcEncryptionMode.Xtea)]
    public void Queries_ReadTheDeviceThroughItsCipher(EcEncryptionMode encryption)
    {
        var (device, bar) = Connect(encryption);
        // Setting the bar's level first proves the value read comes from the device through the
        // cipher. The maximum of 16 is fixed.
        bar.Volume = 11;

        Assert.Equal(PixelBarQueryResult.Succeeded, device.QueryVolume(out var volume, out _));
        Assert.Equal(new EcVolume(16, 11), volume);

        Assert.Equal(PixelBarQueryResult.Succeeded, device.QueryMoodLighting(out var lighting, out _));
        Assert.Equal(6, lighting!.LightArrayIndex);
        Assert.Equal(bar.Groups, lighting.Groups);
        Assert.Equal(bar.Groups[0], lighting.CurrentGroup);

        Assert.Equal(PixelBarQueryResult.Succeeded, device.QueryDeviceInformation(out var information, out var message));
        Assert.Equal(new EcDeviceInformation("1.2.15", "Halo PixelBar"), information);
        Assert.Equal("Halo PixelBar, firmware 1.2.15.", message);

        Assert.Equal(PixelBarQueryResult.Succeeded, device.QueryReadOnlySettings(out var settings, out _));
        // Each read-only setting comes from its own key on the bar. Assert.Same shows the query
        // result object is the one cached.
        Assert.Equal(bar.ReadOnlySettings[0xD3], settings!.AutomaticShutdown);
        Assert.Equal(bar.ReadOnlySettings[0x86], settings.BeepStatus);
        Assert.Equal(bar.ReadOnlySettings[0xF2], settings.DeviceStatus);
        Assert.Same(settings, device.ReadOnlySettings);
    }

    [Fact]
    public void Queries_BeforeTheHandshake_AreRefused()
    {
        var (device, bar) = Connect(handshake: false);

        Assert.Equal(PixelBarQueryResult.HandshakeRequired, device.QueryVolume(out _, out _));
        Assert.Equal(PixelBarQueryResult.HandshakeRequired, device.QueryMoodLighting(out _, out _));
        Assert.Equal(PixelBarQueryResult.HandshakeRequired, device.QueryDeviceInformation(out _, out _));
        Assert.Equal(PixelBarQueryResult.HandshakeRequired, device.QueryReadOnlySettings(out _, out _));
        // Refused queries send no frame at all.
        Assert.Empty(bar.Frames);
    }

    [Fact]
    public void SetVolume_NeedsARead_ChecksTheMaximum_AndCachesTheNewLevel()
    {
        var (device, bar) = Connect(EcEncryptionMode.XorA5);
        // SetVolume needs a volume read first, because the range check uses the maximum that read
        // gives.
        Assert.Equal(PixelBarSetResult.ReadRequired, device.SetVolume(4, out _));

        device.QueryVolume(out _, out _);
        Assert.Equal(PixelBarSetResult.ValueOutOfRange, device.SetVolume(17, out var refusal));
        Assert.Equal("Volume must be between 0 and 16.", refusal);

        Assert.Equal(PixelBarSetResult.Succeeded, device.SetVolume(4, out _));
        Assert.Equal(4, bar.Volume);
        // The cached reading is updated without a second query.
        Assert.Equal(new EcVolume(16, 4), device.Volume);
    }

    [Fact]
    public void SetMoodLighting_TakesOnlyReadEffects_AndKeepsTheConfirmedGroup()
    {
        var (device, bar) = Connect(EcEncryptionMode.Xtea);
        var setting = new EcMoodLightingSetting(6, 3, 0x10, 0x20, 0x30, 40, 50);
        // Set is refused until a mood lighting read has supplied the groups.
        Assert.Equal(PixelBarSetResult.ReadRequired, device.SetMoodLighting(setting, out _));

        device.QueryMoodLighting(out _, out _);
        // An effect index the read lighting data does not allow is refused before anything is
        // sent.
        Assert.Equal(PixelBarSetResult.ValueOutOfRange, device.SetMoodLighting(setting with { LightIndex = 9 }, out _));

        Assert.Equal(PixelBarSetResult.Succeeded, device.SetMoodLighting(setting, out var message));
        Assert.Equal("Mood lighting effect 3 confirmed.", message);
        var expected = new EcMoodLight(3, 0x10, 0x20, 0x30, 40, 50);
        // Effect 3 lands in group index 2, and both the bar and the cached reading show it.
        Assert.Equal(expected, bar.Groups[2]);
        Assert.Equal(expected, device.MoodLighting!.Groups[2]);
    }

    [Fact]
    public void PulseBarText_IsSentInChunks_AndVolumeIsClamped()
    {
        // PulseBar commands work without the handshake. Sixty characters go out as two frames, in
        // the 50-byte text chunks that PulseBarProtocol builds.
        var (device, bar) = Connect(handshake: false);

        Assert.Equal(PixelBarSetResult.Succeeded, device.SendPulseBarText(new string('a', 60), out var message));
        Assert.Equal("Sent 2 PulseBar HID frame(s).", message);
        Assert.Equal(PulseBarProtocol.CreateText(new string('a', 60)), bar.Frames);

        // The PulseBar volume is clamped to 16 instead of refused. The cache then holds a reading
        // with maximum 16 even though no read was made.
        Assert.Equal(PixelBarSetResult.Succeeded, device.SetPulseBarVolume(20, out _));
        Assert.Equal(16, bar.Volume);
        Assert.Equal(new EcVolume(16, 16), device.Volume);
    }

    [Fact]
    public void PulseBarLightingLayoutAndUiMode_WriteTheirFrames()
    {
        var (device, bar) = Connect(EcEncryptionMode.Xtea, handshake: false);

        // Lighting mode 2 at 100 percent brightness reaches the bar as effect 3 in group index 2
        // with brightness 255.
        device.SetPulseBarLighting(2, 1, 2, 3, 100, 9, out _);
        device.SetPulseBarLayout(5, out _);
        device.SetPulseBarUiMode(7, 4, 5, 6, out _);

        Assert.Equal(
            [
                PulseBarProtocol.CreateLighting(2, 1, 2, 3, 100, 9),
                PulseBarProtocol.CreateLayout(5),
                PulseBarProtocol.CreateUiMode(7, 4, 5, 6)
            ],
            bar.Frames);
        Assert.Equal(new EcMoodLight(3, 1, 2, 3, 255, 9), bar.Groups[2]);
    }

    [Fact]
    public void PulseBarClock_SendsItsFourFramesInOrder_AndSyncSendsTheTime()
    {
        var (device, bar) = Connect(handshake: false);

        // Setting the clock sends four frames in order: simple frame 0x84, UI mode 0 with the
        // colour, the clock selection, then simple frame 0xD5.
        Assert.Equal(PixelBarSetResult.Succeeded, device.SetPulseBarClock(3, 9, 8, 7, out _));
        Assert.Equal(
            [
                PulseBarProtocol.CreateSimple(0x84),
                PulseBarProtocol.CreateUiMode(0, 9, 8, 7),
                PulseBarProtocol.CreateClockSelection(3),
                PulseBarProtocol.CreateSimple(0xD5)
            ],
            bar.Frames);

        // The clock frames are cleared so that only the sync frames are counted.
        bar.Frames.Clear();
        Assert.Equal(PixelBarSetResult.Succeeded, device.SyncPulseBarClock(out _));
        // Byte 3 is the command, so sync sends one 0x77 frame and then two 0xD6 frames.
        Assert.Equal([0x77, 0xD6, 0xD6], bar.Frames.Select(frame => frame[3]));
        // Byte 9 is payload byte 3, which holds the day after the two-byte year and the month.
        Assert.Equal(DateTime.Now.Day, bar.Frames[0][9]);
    }

    [Fact]
    public void SendAndSendText_WriteE8Frames_AndRefuseWhatCannotGo()
    {
        // A device that was never connected reports ReadRequired from SendText, but Send throws
        // InvalidOperationException.
        var encoder = new TextPacketEncoder();
        using var offline = new PixelBarDevice();
        Assert.Equal(PixelBarSetResult.ReadRequired, offline.SendText("hi", encoder, out _));
        Assert.Throws<InvalidOperationException>(() => offline.Send("hi", encoder));

        var (device, bar) = Connect(handshake: false);
        device.Send("hi", encoder);
        Assert.Equal(PixelBarSetResult.Succeeded, device.SendText("你好", encoder, out _));
        // Fifty-six ASCII bytes exceed the encoder's 55-byte limit, so the text is refused and no
        // frame goes out.
        Assert.Equal(PixelBarSetResult.ValueOutOfRange, device.SendText(new string('x', 56), encoder, out _));
        Assert.Equal([encoder.Encode("hi"), encoder.Encode("你好")], bar.Frames);
    }

    [Fact]
    public void SilentDevice_TimesOut()
    {
        var (device, bar) = Connect(handshake: false);
        // A silent bar makes the handshake time out. After a good handshake, silence makes a query
        // time out too.
        bar.IsSilent = true;

        Assert.Equal(PixelBarHandshakeResult.TimedOut, device.QueryBaseInformation(out _));
        bar.IsSilent = false;
        device.QueryBaseInformation(out _);
        bar.IsSilent = true;
        Assert.Equal(PixelBarQueryResult.TimedOut, device.QueryVolume(out _, out _));
    }

    [Fact]
    public void Disconnect_ClearsEveryCachedReading()
    {
        var (device, _) = Connect();
        device.QueryVolume(out _, out _);
        device.QueryMoodLighting(out _, out _);
        device.QueryDeviceInformation(out _, out _);
        device.QueryReadOnlySettings(out _, out _);

        // Disconnect must clear every reading, so later sets again need fresh reads.
        device.Disconnect();

        Assert.False(device.IsConnected);
        Assert.Null(device.BaseInformation);
        Assert.Null(device.Volume);
        Assert.Null(device.MoodLighting);
        Assert.Null(device.DeviceInformation);
        Assert.Null(device.ReadOnlySettings);
    }
}
