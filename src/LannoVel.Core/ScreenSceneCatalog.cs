/*
 * Builds the selectable screen-scene lists. Personality categories expand into numbered entries
 * from a fixed table of function counts, while custom canvases and music visualisations are
 * generated by index. Each entry carries family, category, function and display-index bytes plus a
 * display name.
 */
namespace LannoVel.Core;

public sealed record ScreenSceneEntry(
    ScreenSceneFamily Family,
    byte Category,
    byte Function,
    byte DisplayIndex,
    string Name)
{
    /// <summary>
    /// Keys omit the family, so entries from different families can share a Key; FullKey adds the
    /// family number.
    /// </summary>
    public string Key => $"{Category}-{Function}-{DisplayIndex}";

    /// <summary>
    /// Family:D writes the enum's number, so a family whose value is 2 with Key "1-0-255" gives
    /// "2-1-0-255".
    /// </summary>
    public string FullKey => $"{Family:D}-{Key}";
}

public static class ScreenSceneCatalog
{
    /// <summary>
    /// Marks an entry byte that does not apply, such as the display index of personality and canvas
    /// scenes.
    /// </summary>
    public const byte UnusedDisplayIndex = 0xFF;
    public const int ClockFunctionCount = 8;

    public static IReadOnlyList<ScreenSceneEntry> ForCategory(ScreenSceneCategory category)
    {
        // An unknown category matches the default tuple, whose count is 0, so it yields an empty
        // list.
        var canonical = PersonalityCategories.FirstOrDefault(item => item.Category == category);
        if (canonical.FunctionCount == 0) return [];

        var entries = new List<ScreenSceneEntry>(canonical.FunctionCount);
        // Functions count from 0 and names from 1, so the 14-function Game category yields
        // functions 0-13 named 1-14.
        for (var function = 0; function < canonical.FunctionCount; ++function)
            entries.Add(new ScreenSceneEntry(
                ScreenSceneFamily.PersonalityScene,
                (byte)category,
                (byte)function,
                UnusedDisplayIndex,
                $"{canonical.Name} {function + 1}"));
        return entries;
    }

    /// <summary>
    /// A negative count gives an empty list, and the category byte is 1 for animated and 0 for
    /// static canvases.
    /// </summary>
    public static IReadOnlyList<ScreenSceneEntry> CustomCanvas(bool animated, int count = 4) =>
        Enumerable.Range(0, Math.Max(0, count)).Select(function => new ScreenSceneEntry(
            ScreenSceneFamily.CustomCanvas,
            (byte)(animated ? 1 : 0),
            (byte)function,
            UnusedDisplayIndex,
            animated ? $"动态画布 {function + 1}" : $"静态画布 {function + 1}")).ToArray();

    /// <summary>
    /// The function counts set how many numbered scenes each category lists.
    /// </summary>
    public static IReadOnlyList<(ScreenSceneCategory Category, string Name, int FunctionCount)> PersonalityCategories { get; } =
    [
        (ScreenSceneCategory.Clock, "时钟", 8),
        (ScreenSceneCategory.Game, "游戏", 14),
        (ScreenSceneCategory.Work, "打工", 24),
        (ScreenSceneCategory.Reading, "读书", 8),
        (ScreenSceneCategory.Cat, "猫咪", 10),
        (ScreenSceneCategory.Dog, "狗狗", 8),
        (ScreenSceneCategory.InternetMeme, "热梗", 10),
        (ScreenSceneCategory.Cyber, "赛博", 8),
        (ScreenSceneCategory.MusicRhythm, "音乐律动", 4)
    ];

    /// <summary>
    /// Six entries share category 1 and function 0 and differ only in display index 0-5.
    /// </summary>
    public static IReadOnlyList<ScreenSceneEntry> MusicVisualisationAnimations { get; } =
        Enumerable.Range(0, 6).Select(display => new ScreenSceneEntry(
            ScreenSceneFamily.MusicVisualisation,
            1,
            0,
            (byte)display,
            $"歌词动画 {display + 1}")).ToArray();

    /// <summary>
    /// Category 0 with both function and display index unused.
    /// </summary>
    public static ScreenSceneEntry MusicVisualisationOff { get; } =
        new(ScreenSceneFamily.MusicVisualisation, 0, UnusedDisplayIndex, UnusedDisplayIndex, "音乐可视化 关闭");

    /// <summary>
    /// Six names, the same count as PulseBarProtocol.PixelScreenOptionCount.
    /// </summary>
    public static IReadOnlyList<string> OptionNames { get; } =
    [
        "主选项", "次选项一", "次选项二", "次选项三", "次选项四", "次选项五"
    ];
}
