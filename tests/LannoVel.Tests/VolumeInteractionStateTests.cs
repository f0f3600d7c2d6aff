/*
 * Tests that VolumeInteractionState clamps device readings to a fixed 0 to 16 scale, and that a
 * user-set value ignores device refreshes until rebuilt.
 */
using LannoVel.Core;
using Xunit;

namespace LannoVel.Tests;

public class VolumeInteractionStateTests
{
    [Fact]
    public void FromDevice_ClampsToSixteen_WhateverTheDeviceMaximum()
    {
        // The value is clamped (20 becomes 16, -2 becomes 0) and the maximum is always 16, whether
        // the device reports 30 or 8.
        Assert.Equal(new VolumeInteractionState(16, 16, false), VolumeInteractionState.FromDevice(20, 30));
        Assert.Equal(new VolumeInteractionState(0, 16, false), VolumeInteractionState.FromDevice(-2, 8));
    }

    [Fact]
    public void LocalValue_WinsOverDeviceRefreshes_UntilReinitialised()
    {
        var local = VolumeInteractionState.FromDevice(5, 16).WithUserValue(40);
        Assert.Equal(new VolumeInteractionState(16, 16, true), local);

        // Assert.Same requires the refresh to return this exact instance, not an equal copy.
        Assert.Same(local, local.ApplyDeviceRefresh(3, 16));
        Assert.Equal(new VolumeInteractionState(3, 16, false), local.ReinitializeFromDevice(3, 16));
        Assert.Equal(7, VolumeInteractionState.FromDevice(5, 16).ApplyDeviceRefresh(7, 16).Value);
    }
}
