/*
 * Maps scene groups 1 to 10 to their ordered effect lists, built once when the class is first
 * used. Lookups with an unknown group or effect index return an empty list or null and do not
 * throw.
 */
namespace LannoVel.Core;

public sealed record MoodLightingEffect(byte Index, string Name);

/// <summary>
/// 各灯光场景组自带的灯效列表，共 10 组，档位从 1 开始编号。
/// </summary>
public static class MoodLightingCatalog
{
    /// <summary>
    /// Groups is declared before MaximumEffectCount, and static initializers run in text order, so
    /// Build has already run when that count reads it; group 4 has the most entries, 12.
    /// </summary>
    private static readonly IReadOnlyDictionary<byte, IReadOnlyList<MoodLightingEffect>> Groups = Build();

    public static IReadOnlyDictionary<byte, IReadOnlyList<MoodLightingEffect>> All => Groups;

    /// <summary>所有场景组中最多的灯效档位数，与当前场景无关。</summary>
    public static int MaximumEffectCount { get; } = Groups.Values.Max(effects => effects.Count);

    /// <summary>
    /// A group outside the table, such as 0 or 11, yields an empty collection.
    /// </summary>
    public static IReadOnlyList<MoodLightingEffect> ForGroup(byte modeGroupIndex) =>
        Groups.TryGetValue(modeGroupIndex, out var effects) ? effects : [];

    /// <summary>
    /// Null both for an unknown group and for an index outside 1 to that group's count; group 5 has
    /// three effects, so index 4 gives null.
    /// </summary>
    public static string? NameOf(byte modeGroupIndex, byte lightIndex) =>
        ForGroup(modeGroupIndex).FirstOrDefault(effect => effect.Index == lightIndex)?.Name;

    private static IReadOnlyDictionary<byte, IReadOnlyList<MoodLightingEffect>> Build()
    {
        return new Dictionary<byte, IReadOnlyList<MoodLightingEffect>>
        {
            [1] = Effects("流光溢彩", "幻彩潮汐", "动感流星", "呼吸律动", "情绪律动", "纯色静光", "灯效扩展"),
            [2] = Effects("流光溢彩", "音乐律动", "纯色静光", "氛围灯关"),
            [3] = Effects("动感流星", "呼吸律动", "流光溢彩", "幻彩潮汐", "情绪律动", "纯色静光", "灯效扩展"),
            [4] = Effects("幻彩潮汐", "深渊律动", "磁场律动", "悬浮律动", "双星汇聚", "流光溢彩",
                          "纯色静光", "扇叶回旋", "流光逐影", "能量堆叠", "呼吸律动", "灯效扩展"),
            [5] = Effects("纯色静光", "氛围呼吸", "时光流水"),
            [6] = Effects("流光溢彩", "双星汇聚", "音乐律动", "纯色静光", "幻彩潮汐", "能量堆叠", "颜色渐变", "氛围灯关"),
            [7] = Effects("纯色静光", "深渊律动", "幻彩潮汐", "灯效关"),
            [8] = Effects("纯色静光", "幻彩潮汐", "氛围呼吸", "声光律动", "炫彩涟漪", "纯光回旋", "辉光渐展", "氛围灯"),
            [9] = Effects("流光溢彩", "幻彩律动", "纯色静光", "幻彩潮汐", "能量堆叠", "颜色渐变", "氛围灯"),
            [10] = Effects("纯色静光", "氛围呼吸", "应急灯", "灯效关"),
        };
    }

    private static IReadOnlyList<MoodLightingEffect> Effects(params string[] names)
    {
        var effects = new MoodLightingEffect[names.Length];
        for (var index = 0; index < names.Length; index++)
        {
            // Numbers come from position plus one, so the first name is 1; with at most 12 names
            // the byte cast cannot overflow.
            effects[index] = new MoodLightingEffect((byte)(index + 1), names[index]);
        }
        return effects;
    }
}
