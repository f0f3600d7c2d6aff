/*
 * Holds the pixel bar's user settings and stores them as indented JSON in one settings file.
 * Loading returns the defaults when the file is missing, unreadable or malformed, and otherwise
 * passes the result through Normalize. Saving also normalizes, so values are clamped to range and
 * the color is repaired both when reading and when writing. Each save writes to a uniquely named
 * temporary file in the same directory and then moves it over the settings file.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace LannoVel.Core;

/// <summary>
/// FilterCredits has a default value, so a file written without it still binds as true. Other
/// missing properties get their type's default, and Normalize then repairs any resulting null
/// strings.
/// </summary>
public sealed record PixelBarSettings(
	int Volume,
	int LightMode,
	int LightBrightness,
	int LightSpeed,
	string LightColor,
	int DisplayIndex,
	PixelBarDisplayTextMode DisplayTextMode,
	int StaticLayout,
	int ScrollDirection,
	int LyricStaticLayout,
	int LyricScrollDirection,
	bool AutoDetect,
	bool AutoScroll,
	PixelBarPauseBehavior PauseBehavior,
	int NeteaseDelayMilliseconds,
	int QqDelayMilliseconds,
	string QqCacheDirectory,
	bool AutoStart,
	PixelBarStartMode AutoStartMode,
	PixelBarCloseBehavior CloseBehavior,
	bool FilterCredits = true)
{
	public static PixelBarSettings Default { get; } = new(
		Volume: 13,
		LightMode: 2,
		LightBrightness: 85,
		LightSpeed: 55,
		LightColor: "#FFFFFF",
		DisplayIndex: 0,
		DisplayTextMode: PixelBarDisplayTextMode.Static,
		StaticLayout: 1,
		ScrollDirection: 1,
		LyricStaticLayout: 1,
		LyricScrollDirection: 1,
		AutoDetect: true,
		AutoScroll: true,
		PauseBehavior: PixelBarPauseBehavior.ClockPattern,
		NeteaseDelayMilliseconds: 0,
		QqDelayMilliseconds: 0,
		QqCacheDirectory: string.Empty,
		AutoStart: false,
		AutoStartMode: PixelBarStartMode.Show,
		CloseBehavior: PixelBarCloseBehavior.Exit,
		FilterCredits: true);

	/// <summary>
	/// Returns a copy with the numeric fields clamped and AutoDetect forced to true. For example, a
	/// delay of 800 becomes 500, "#ff00aa" becomes "#FF00AA", and "red" becomes "#FFFFFF". The enum
	/// fields and FilterCredits are kept unchanged.
	/// </summary>
	public PixelBarSettings Normalize()
	{
		return this with
		{
			Volume = Math.Clamp(Volume, 0, VolumeInteractionState.PulseBarMaximum),
			LightMode = Math.Clamp(LightMode, 0, MoodLightingCatalog.MaximumEffectCount - 1),
			LightBrightness = Math.Clamp(LightBrightness, 0, 100),
			LightSpeed = Math.Clamp(LightSpeed, 0, 100),
			LightColor = IsRgbColor(LightColor) ? LightColor.ToUpperInvariant() : Default.LightColor,
			DisplayIndex = Math.Clamp(DisplayIndex, 0, 10),
			StaticLayout = Math.Clamp(StaticLayout, 0, 3),
			ScrollDirection = Math.Clamp(ScrollDirection, 0, 1),
			LyricStaticLayout = Math.Clamp(LyricStaticLayout, 0, 3),
			LyricScrollDirection = Math.Clamp(LyricScrollDirection, 0, 1),
			AutoDetect = true,
			NeteaseDelayMilliseconds = Math.Clamp(NeteaseDelayMilliseconds, -500, 500),
			QqDelayMilliseconds = Math.Clamp(QqDelayMilliseconds, -500, 500),
			QqCacheDirectory = QqCacheDirectory ?? string.Empty
		};
	}

	private static bool IsRgbColor(string value)
	{
		// Accepts only '#' followed by six hex digits in either case; a null value fails the
		// pattern and gets the default color.
		return value is { Length: 7 }
			&& value[0] == '#'
			&& value[1..].All(Uri.IsHexDigit);
	}
}

public sealed class PixelBarSettingsStore
{
	private const string SettingsFileName = "settings.json";
	private static readonly JsonSerializerOptions SerializerOptions = new() { WriteIndented = true };
	private readonly string _settingsPath;

	public PixelBarSettingsStore(string directory)
	{
		ArgumentException.ThrowIfNullOrWhiteSpace(directory);
		_settingsPath = Path.Combine(directory, SettingsFileName);
	}

	public async Task<PixelBarSettings> LoadAsync(CancellationToken cancellationToken)
	{
		if (!File.Exists(_settingsPath))
		{
			return PixelBarSettings.Default;
		}

		try
		{
			await using var stream = File.OpenRead(_settingsPath);
			var settings = await JsonSerializer.DeserializeAsync<PixelBarSettings>(stream, SerializerOptions, cancellationToken);
			// A JSON literal null deserializes to null, so the defaults are used in that case.
			return (settings ?? PixelBarSettings.Default).Normalize();
		}
		catch (JsonException)
		{
			// Only JSON and I/O failures fall back to the defaults; cancellation and access-denied
			// errors propagate to the caller.
			return PixelBarSettings.Default;
		}
		catch (IOException)
		{
			return PixelBarSettings.Default;
		}
	}

	public async Task SaveAsync(PixelBarSettings settings, CancellationToken cancellationToken)
	{
		ArgumentNullException.ThrowIfNull(settings);
		var directory = Path.GetDirectoryName(_settingsPath)!;
		Directory.CreateDirectory(directory);
		// The GUID makes each save's temporary name unique, so saves running at the same time
		// never share a file.
		var temporaryPath = Path.Combine(directory, $".{SettingsFileName}.{Guid.NewGuid():N}.tmp");
		try
		{
			await using (var stream = File.Create(temporaryPath))
			{
				await JsonSerializer.SerializeAsync(stream, settings.Normalize(), SerializerOptions, cancellationToken);
			}

			// If serialization throws or is cancelled, this move is skipped and the existing
			// settings file stays intact.
			File.Move(temporaryPath, _settingsPath, overwrite: true);
		}
		finally
		{
			// After a successful move the temporary path no longer exists, so this only removes
			// files left behind by a failed write.
			if (File.Exists(temporaryPath))
			{
				File.Delete(temporaryPath);
			}
		}
	}
}
