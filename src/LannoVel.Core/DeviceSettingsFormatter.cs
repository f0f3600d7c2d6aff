/*
 * Renders five read-only device settings as labelled lines joined by the platform newline. A
 * switch reads as off only when all of its payload bytes are zero.
 */
using System.Linq;

namespace LannoVel.Core;

public static class DeviceSettingsFormatter
{
    public static string Format(EcReadOnlySettings settings) => string.Join(Environment.NewLine,
        "自动关机：" + FormatSwitch(settings.AutomaticShutdown),
        "自动断电：" + FormatSwitch(settings.AutoPowerOff),
        "智能灯光：" + FormatSwitch(settings.SmartLighting),
        "提示音：" + FormatSwitch(settings.BeepStatus),
        "设备状态：" + FormatDeviceStatus(settings.DeviceStatus));

    /// <summary>
    /// An empty payload counts as off, since All holds for a sequence with no elements.
    /// </summary>
    private static string FormatSwitch(byte[] payload) => payload.All(value => value == 0) ? "已关闭" : "已开启";

    private static string FormatDeviceStatus(byte[] payload) => payload.Length == 0 || payload.All(value => value == 0) ? "待机" : "已连接，运行正常";
}
