/*
 * Drives LyricRuntime against a StandInPixelBar set as HidSharp's device list, checking the
 * connect handshake and readings, each setter's frames and range checks, text pushes and layout
 * changes. The device list is global, hence the shared collection. Connect clears the handshake
 * frames so each test compares only the frames its own calls write.
 */
using LannoVel.Core;
using PixelBarStandIn;
using SelbeTec;
using Xunit;

namespace LannoVel.Tests;

[Collection(DeviceListCollection.Name)]
public class LyricRuntimeTests
{
    private static (LyricRuntime Runtime, StandInPixelBar Bar) Connect(PixelBarSettings? settings = null)
    {
        // With Xtea the handshake and every EC reply go through the payload cipher.
        var bar = new StandInPixelBar(EcEncryptionMode.Xtea);
        StandInDeviceList.Install(bar);
        var runtime = new LyricRuntime();
        runtime.UpdateSettings(settings ?? PixelBarSettings.Default);
        Assert.Equal(PixelBarConnectionResult.Connected, runtime.ConnectDevice());
        // Clearing here leaves only frames written after the handshake.
        bar.Frames.Clear();
        return (runtime, bar);
    }

    /// <summary>
    /// A stopped runtime reports its readings without reading the Windows media session.
    /// </summary>
    private static RuntimeState State(LyricRuntime runtime) => runtime.TickAsync().GetAwaiter().GetResult();

    [Fact]
    public void ConnectDevice_HandshakesAndReadsEveryDeviceValue()
    {
        var (runtime, bar) = Connect();
        var state = State(runtime);

        Assert.True(state.IsConnected);
        // 'encryption 49' is the mode byte the device returns from 0x65 when set to Xtea; 'v1' is
        // that reply's first byte.
        Assert.StartsWith("已连接 Halo PixelBar，EC protocol v1, encryption 49", state.Log);
        // The device's volume 8 is shown over the maximum 16 it returns from 0x66.
        Assert.Equal("8 / 16", state.Volume);
        // These are the default values of group 1, the current light index; brightness shows raw
        // here but as a percent after a set.
        Assert.Equal("流光溢彩 · RGB 255,128,0 · 亮度 85 · 速度 55", state.MoodLighting);
        Assert.Equal("Halo PixelBar · 固件 1.2.15", state.DeviceInformation);
        Assert.Equal(DeviceSettingsFormatter.Format(new EcReadOnlySettings(
            bar.ReadOnlySettings[0xD3], bar.ReadOnlySettings[0xD7], bar.ReadOnlySettings[0x84],
            bar.ReadOnlySettings[0x86], bar.ReadOnlySettings[0xF2])), state.DeviceSettings);
    }

    [Fact]
    public void ConnectDevice_WithNoDevice_SaysItWasNotFound()
    {
        // An empty device list makes the connect fail, and readings keep their placeholder text.
        StandInDeviceList.Install();
        using var runtime = new LyricRuntime();

        Assert.Equal(PixelBarConnectionResult.NotFound, runtime.ConnectDevice());
        var state = State(runtime);
        Assert.Equal("未找到 Halo PixelBar (VID 2D99, PID A106, 接口 4)", state.Log);
        Assert.Equal("连接并完成 EC 握手后读取", state.Volume);
        Assert.False(state.IsConnected);
    }

    [Fact]
    public void SetVolume_SendsThePulseBarVolume_AndRefusesAnInvalidValue()
    {
        var (runtime, bar) = Connect();

        Assert.Equal(PixelBarSetResult.Succeeded, runtime.SetVolume(5));
        Assert.Equal([PulseBarProtocol.CreateVolume(5)], bar.Frames);
        Assert.Equal(5, bar.Volume);
        Assert.Equal("5 / 16", State(runtime).Volume);

        // 256 does not fit in a byte, so it is refused before any write; Frames still holds only
        // the first volume frame.
        Assert.Equal(PixelBarSetResult.ValueOutOfRange, runtime.SetVolume(256));
        Assert.Equal("音量值无效。", State(runtime).Log);
        Assert.Single(bar.Frames);
    }

    [Fact]
    public void SetMoodLighting_SendsTheSavedModeWithTheColour_AndNamesTheEffect()
    {
        var (runtime, bar) = Connect(PixelBarSettings.Default with { LightMode = 2 });

        // Brightness 101, a colour channel of 256 and speed 0 are each refused without writing a
        // frame.
        Assert.Equal(PixelBarSetResult.ValueOutOfRange, runtime.SetMoodLighting(1, 2, 3, 101, 9));
        Assert.Equal(PixelBarSetResult.ValueOutOfRange, runtime.SetMoodLighting(1, 2, 256, 50, 9));
        Assert.Equal(PixelBarSetResult.ValueOutOfRange, runtime.SetMoodLighting(1, 2, 3, 50, 0));
        Assert.Empty(bar.Frames);

        Assert.Equal(PixelBarSetResult.Succeeded, runtime.SetMoodLighting(1, 2, 3, 50, 9));
        Assert.Equal([PulseBarProtocol.CreateLighting(2, 1, 2, 3, 50, 9)], bar.Frames);
        // The group at list position 2 has index 3; the 50 requested reaches the device as
        // brightness 128, and the frame carries the saved mode 2.
        Assert.Equal(new EcMoodLight(3, 1, 2, 3, 128, 9), bar.Groups[2]);
        Assert.Equal("音乐律动 · RGB 1,2,3 · 亮度 50% · 速度 9", State(runtime).MoodLighting);
    }

    [Fact]
    public void SetDisplayModeAndSyncClock_WriteTheirFrames()
    {
        var (runtime, bar) = Connect(PixelBarSettings.Default with { LightColor = "#102030" });

        // The display-mode frame carries the saved LightColor split into red 0x10, green 0x20 and
        // blue 0x30.
        Assert.Equal(PixelBarSetResult.Succeeded, runtime.SetDisplayMode(3));
        Assert.Equal([PulseBarProtocol.CreateUiMode(3, 0x10, 0x20, 0x30)], bar.Frames);

        bar.Frames.Clear();
        Assert.Equal(PixelBarSetResult.Succeeded, runtime.SyncClock());
        // Clock sync writes three frames, with command bytes 0x77, 0xD6 and 0xD6 at index 3.
        Assert.Equal([0x77, 0xD6, 0xD6], bar.Frames.Select(frame => frame[3]));
        Assert.Equal("设备时间已同步。", State(runtime).Log);
    }

    [Fact]
    public void PushText_SetsTheLayoutOnlyWhenItChanges_AndCutsStaticTextTo16Units()
    {
        var (runtime, bar) = Connect(PixelBarSettings.Default with { StaticLayout = 2 });
        // Twenty wide characters measure 20 units, over the static limit of 16.
        var text = new string('字', 20);

        Assert.Equal(PixelBarSetResult.Succeeded, runtime.PushText(text));
        Assert.Equal([PulseBarProtocol.CreateLayout(2), .. PulseBarProtocol.CreateText(new string('字', 16))], bar.Frames);

        bar.Frames.Clear();
        runtime.PushText("你好");
        // The layout is unchanged, so this push sends text frames only.
        Assert.Equal(PulseBarProtocol.CreateText("你好"), bar.Frames);
        Assert.StartsWith("文本已发送", State(runtime).Log);
    }

    [Fact]
    public void PushText_WhenScrolling_UsesTheDirectionsLayout_AndCutsTo32Units()
    {
        var (runtime, bar) = Connect(PixelBarSettings.Default with
        {
            DisplayTextMode = PixelBarDisplayTextMode.Scrolling,
            ScrollDirection = 1
        });

        // Scrolling with direction 1 selects layout 5 and a 32-unit limit; 40 wide characters are
        // cut to 32.
        runtime.PushText(new string('字', 40));

        Assert.Equal([PulseBarProtocol.CreateLayout(5), .. PulseBarProtocol.CreateText(new string('字', 32))], bar.Frames);
    }

    [Fact]
    public void ApplyLayouts_SendTheTextAndLyricLayouts_AndTheLyricOneNeedsAConnection()
    {
        var (runtime, bar) = Connect(PixelBarSettings.Default with { StaticLayout = 3, LyricStaticLayout = 0 });

        Assert.Equal(PixelBarSetResult.Succeeded, runtime.ApplyDisplayTextLayout());
        runtime.PushText("hi");
        Assert.Equal([PulseBarProtocol.CreateLayout(3), .. PulseBarProtocol.CreateText("hi")], bar.Frames);

        bar.Frames.Clear();
        Assert.Equal(PixelBarSetResult.Succeeded, runtime.ApplyCurrentLyricLayout());
        // Only the lyric static layout 0 is sent, not the text layout 3.
        Assert.Equal([PulseBarProtocol.CreateLayout(0)], bar.Frames);
        Assert.Equal("歌词布局已更新。", State(runtime).Log);

        StandInDeviceList.Install();
        using var offline = new LyricRuntime();
        // With no device connected, the lyric layout reports ReadRequired and sends nothing.
        Assert.Equal(PixelBarSetResult.ReadRequired, offline.ApplyCurrentLyricLayout());
    }
}
