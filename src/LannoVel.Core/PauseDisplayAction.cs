/*
 * Lists what to display while paused, with None as the zero default.
 */
namespace LannoVel.Core;

public enum PauseDisplayAction
{
    None,
    ShowSong,
    ShowClock,
}
