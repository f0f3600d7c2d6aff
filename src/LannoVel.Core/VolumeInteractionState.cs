namespace LannoVel.Core;

public sealed record VolumeInteractionState(int Value, int Maximum, bool HasLocalValue)
{
    /// <summary>The verified PulseBar command clamps the position to 0-16.</summary>
    public const int PulseBarMaximum = 16;

    /// <summary>
    /// The device maximum argument is ignored, so the maximum is always 16.
    /// </summary>
    public static VolumeInteractionState FromDevice(int value, int maximum) =>
        new(Math.Clamp(value, 0, PulseBarMaximum), PulseBarMaximum, false);

    /// <summary>
    /// Clamps to this state's Maximum and marks the value local, so later device refreshes are
    /// ignored.
    /// </summary>
    public VolumeInteractionState WithUserValue(int value) =>
        this with { Value = Math.Clamp(value, 0, Maximum), HasLocalValue = true };

    /// <summary>Applies a HID refresh only when the user is not actively dragging.</summary>
    public VolumeInteractionState ApplyDeviceRefresh(int value, int maximum) =>
        HasLocalValue ? this : FromDevice(value, maximum);

    /// <summary>Discards any unsent drag value after a device/application reload.</summary>
    public VolumeInteractionState ReinitializeFromDevice(int value, int maximum) =>
        FromDevice(value, maximum);
}
