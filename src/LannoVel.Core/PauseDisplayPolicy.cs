/*
 * Remembers the last playing state between calls and reports a display action only on the call
 * where playback changes from playing to stopped.
 */
namespace LannoVel.Core;

/// <summary>
/// 在播放→暂停跳变那一刻立刻给出显示动作，而不是等到歌词行边界：
/// 按暂停行为设置切到时钟图样，或显示当前歌曲名。
/// </summary>
public sealed class PauseDisplayPolicy
{
    /// <summary>
    /// Starting at true makes a first call that reports not playing count as a transition and yield
    /// an action.
    /// </summary>
    private bool _wasPlaying = true;

    /// 报告当前是否在播放时调用。
    /// 只在跳变那一帧给出动作，暂停状态持续期间返回 None。
    public PauseDisplayAction GetAction(bool isPlaying, PixelBarPauseBehavior behavior)
    {
        var action = _wasPlaying && !isPlaying
            ? behavior == PixelBarPauseBehavior.ClockPattern
                ? PauseDisplayAction.ShowClock
                : PauseDisplayAction.ShowSong
            : PauseDisplayAction.None;
        _wasPlaying = isPlaying;
        return action;
    }

    /// <summary>
    /// Brings back that starting state.
    /// </summary>
    public void Reset() => _wasPlaying = true;
}
