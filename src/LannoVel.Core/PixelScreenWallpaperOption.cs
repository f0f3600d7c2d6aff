/*
 * Pairs an ordinal with a raw byte for a wallpaper option.
 */
namespace LannoVel.Core;

public sealed record PixelScreenWallpaperOption(int Ordinal, byte Raw);
