/*
 * Estimates how wide text displays, counting CJK, Hangul and fullwidth characters as one unit and
 * every other char as half a unit, and cuts text to fit a width budget.
 */
using System.Linq;

namespace LannoVel.Core;

public static class DisplayText
{
    public static double Measure(string text) => text.Sum(WidthOf);

    /// <summary>
    /// Keeps the longest prefix that fits. For "ab中" with a width of 1.0, a and b use up 1.0 and 中
    /// would reach 2.0, so "ab" comes back. A budget of zero yields an empty string.
    /// </summary>
    public static string Truncate(string text, double maximumWidth)
    {
        ArgumentOutOfRangeException.ThrowIfNegative(maximumWidth);

        var width = 0.0;
        var result = new List<char>();

        foreach (var character in text)
        {
            var characterWidth = WidthOf(character);
            if (width + characterWidth > maximumWidth)
            {
                break;
            }

            result.Add(character);
            width += characterWidth;
        }

        return new string(result.ToArray());
    }

    private static double WidthOf(char character) => IsWide(character) ? 1.0 : 0.5;

    private static bool IsWide(char character) =>
        character is >= '\u2E80' and <= '\uA4CF' ||
        character is >= '\uAC00' and <= '\uD7A3' ||
        character is >= '\uF900' and <= '\uFAFF' ||
        character is >= '\uFF01' and <= '\uFF60' ||
        character is >= '\uFFE0' and <= '\uFFE6';
}
