using Xunit;

namespace LannoVel.Tests;

/// <summary>
/// HidSharp's DeviceList.Local is one global, so the tests that set it run one at a time.
/// </summary>
[CollectionDefinition(Name)]
public class DeviceListCollection
{
    public const string Name = "DeviceList.Local";
}
