/*
 * Tests PauseDisplayPolicy, which fires once: the first paused report gives the action of the
 * pause behaviour, ShowClock or ShowSong. Later reports give None until the policy is rearmed, and
 * Reset rearms it.
 */
using LannoVel.Core;
using Xunit;

namespace LannoVel.Tests;

public class PauseDisplayPolicyTests
{
    [Theory]
    [InlineData(PixelBarPauseBehavior.ClockPattern, PauseDisplayAction.ShowClock)]
    [InlineData(PixelBarPauseBehavior.SongName, PauseDisplayAction.ShowSong)]
    public void PlayingToPaused_GivesTheBehavioursAction(PixelBarPauseBehavior behavior, PauseDisplayAction expected)
    {
        var policy = new PauseDisplayPolicy();

        // A playing report never asks for a display change.
        Assert.Equal(PauseDisplayAction.None, policy.GetAction(true, behavior));
        Assert.Equal(expected, policy.GetAction(false, behavior));
    }

    [Fact]
    public void StayingPausedAndResuming_GiveNone_AndResetRearms()
    {
        var policy = new PauseDisplayPolicy();
        Assert.Equal(PauseDisplayAction.ShowClock, policy.GetAction(false, PixelBarPauseBehavior.ClockPattern));

        // A second paused report in a row gives None, so the display is not redrawn on each poll.
        Assert.Equal(PauseDisplayAction.None, policy.GetAction(false, PixelBarPauseBehavior.ClockPattern));
        Assert.Equal(PauseDisplayAction.None, policy.GetAction(true, PixelBarPauseBehavior.ClockPattern));

        policy.GetAction(false, PixelBarPauseBehavior.ClockPattern);
        // Reset rearms the policy, so the next paused report fires even though the policy fired
        // just before.
        policy.Reset();
        Assert.Equal(PauseDisplayAction.ShowSong, policy.GetAction(false, PixelBarPauseBehavior.SongName));
    }
}
