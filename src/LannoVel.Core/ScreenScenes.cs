/*
 * Byte-backed scene categories and families with explicit values, so a stored byte maps straight
 * to a member.
 */
namespace LannoVel.Core;

public enum ScreenSceneCategory : byte
{
    Clock = 0,
    Game = 1,
    Work = 2,
    Reading = 3,
    Cat = 4,
    Dog = 5,
    InternetMeme = 6,
    Cyber = 7,
    MusicRhythm = 8,
}

public enum ScreenSceneFamily : byte
{
    MusicVisualisation = 0,
    PersonalityScene = 1,
    CustomCanvas = 2,
    Toggle = 3,
}
