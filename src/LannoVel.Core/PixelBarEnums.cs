/*
 * Result and option enums for a pixel bar: connection, handshake, query and set outcomes, plus
 * close, pause, start and text modes.
 */
namespace LannoVel.Core;

public enum PixelBarCloseBehavior
{
    Exit,
    MinimizeToTray,
}

public enum PixelBarConnectionResult
{
    Connected,
    NotFound,
    OpenFailed,
}

public enum PixelBarDisplayTextMode
{
    Static,
    Scrolling,
}

public enum PixelBarHandshakeResult
{
    /// <summary>
    /// Each result enum here starts at zero, so a default value reads as success.
    /// </summary>
    Succeeded,
    NotConnected,
    TimedOut,
    IncompleteResponse,
    InvalidResponse,
}

public enum PixelBarPauseBehavior
{
    SongName,
    ClockPattern,
}

public enum PixelBarQueryResult
{
    Succeeded,
    HandshakeRequired,
    TimedOut,
    InvalidResponse,
}

public enum PixelBarSetResult
{
    Succeeded,
    ReadRequired,
    ValueOutOfRange,
    TimedOut,
    InvalidResponse,
}

public enum PixelBarStartMode
{
    Show,
    Tray,
}
