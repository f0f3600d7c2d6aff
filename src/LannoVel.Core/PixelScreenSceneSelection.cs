namespace LannoVel.Core;

/// <summary>
/// 像素屏幕模式选择指令。
/// </summary>
/// <param name="ActionIndex">具体动作下标。</param>
/// <param name="ModeGroupIndex">模式组下标。</param>
/// <param name="ModeIndex">组内模式下标。</param>
/// <param name="Red">组主色 R。</param>
/// <param name="Green">组主色 G。</param>
/// <param name="Blue">组主色 B。</param>
/// <param name="Options">附加参数项。</param>
public sealed record PixelScreenSceneSelection(
    byte ActionIndex,
    byte ModeGroupIndex,
    byte ModeIndex,
    byte Red,
    byte Green,
    byte Blue,
    IReadOnlyList<byte> Options);
