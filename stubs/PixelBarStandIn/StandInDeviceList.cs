// Stand-in for the Halo PixelBar HID device: the device list that HidSharp's DeviceList.Local is
// pointed at, holding the stand-in devices instead of the machine's own.
using HidSharp;

namespace PixelBarStandIn;

public sealed class StandInDeviceList(params Device[] devices) : DeviceList
{
    public override bool AreDriversBeingInstalled => false;

    public override IEnumerable<Device> GetAllDevices() => devices;

    /// <summary>
    /// Makes a list of these devices DeviceList.Local. HidSharp 2.6.4 keeps that setter private,
    /// so it is reached through reflection.
    /// </summary>
    public static void Install(params Device[] devices) =>
        typeof(DeviceList).GetProperty(nameof(Local))!.SetValue(null, new StandInDeviceList(devices));
}
