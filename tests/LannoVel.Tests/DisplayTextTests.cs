/*
 * Checks display width, where wide characters count one unit and the rest half, and truncation to
 * a unit budget.
 */
using LannoVel.Core;
using Xunit;

namespace LannoVel.Tests;

public class DisplayTextTests
{
    [Fact]
    public void Measure_CountsWideCharactersAsOne_AndTheRestAsHalf()
    {
        Assert.Equal(2.0, DisplayText.Measure("ab中"));
        Assert.Equal(3.0, DisplayText.Measure("한，￥"));
        Assert.Equal(1.0, DisplayText.Measure("😀"));
        Assert.Equal(0.0, DisplayText.Measure(""));
    }

    [Fact]
    public void Truncate_StopsAtTheFirstCharacterThatOverflows()
    {
        Assert.Equal("中a", DisplayText.Truncate("中a中", 1.5));
        // The second '中' would reach 2 units, over 1.5, so the text stops there even though the
        // 'a' alone would fit.
        Assert.Equal("中", DisplayText.Truncate("中中a", 1.5));
        Assert.Equal("short", DisplayText.Truncate("short", 16));
        Assert.Equal("", DisplayText.Truncate("a", 0));
        Assert.Throws<ArgumentOutOfRangeException>(() => DisplayText.Truncate("a", -1));
    }
}
