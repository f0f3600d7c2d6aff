/*
 * Names the device capability flags and ties some of them to a capability block, which is a byte
 * position in the capability payload that EcDeviceCapabilities reads. All holds the full name
 * list, Flags maps only a subset of those names to a block, and ScreenAndLighting picks the screen
 * and lighting names out of All. A name can be known without having a block, and several names can
 * share one block, so a lookup yields a whole byte rather than anything specific to one flag.
 */
namespace LannoVel.Core;

public static class DeviceCapabilityFlags
{
    /// <summary>
    /// Returns the block for a mapped name and null for any name Flags lacks, which covers most
    /// entries of All. Matching uses the dictionary's default ordinal comparer, so case must match
    /// exactly, and a null name throws from TryGetValue.
    /// </summary>
    public static byte? BlockFor(string flagName) =>
        Flags.TryGetValue(flagName, out var block) ? block : null;

    /// <summary>
    /// Every name in Flags and in ScreenAndLighting also appears here, but the position of a name
    /// in this list plays no part in block lookups.
    /// </summary>
    public static IReadOnlyList<string> All { get; } =
    [
        "is_support_android_spp_ota",
        "is_support_android_ble_ota",
        "is_support_ios_spp_ota",
        "is_support_ios_ble_ota",
        "is_support_share_me",
        "is_support_tap_reset",
        "is_support_step_count",
        "is_support_voice_switch",
        "is_support_on_shake",
        "is_support_off_shake",
        "is_support_call_shake",
        "is_support_wx_shake",
        "is_support_shake",
        "is_support_led_settings",
        "is_support_beep_switch_settings",
        "is_support_in_ear_detection_settings",
        "is_support_tap_sensitive_settings",
        "is_support_beep_volume_settings",
        "is_support_device_reset_settings",
        "is_support_game_mode",
        "is_support_show_box_battery",
        "is_support_wearing_fit_detection",
        "is_support_LHDC",
        "is_support_LDAC",
        "is_support_earmuffs_switch",
        "is_support_wind_noise_settings",
        "is_support_device_leak_detection",
        "is_support_clear_headphone_pairing_record",
        "is_support_light_color_settings",
        "is_support_input_source_settings",
        "is_support_volume_settings",
        "is_support_dragon_sound",
        "is_support_ambient_light_timing_off_settings",
        "is_support_show_music_info",
        "is_support_pressure",
        "is_support_touch",
        "is_support_ambient_light",
        "is_support_sound_space",
        "is_support_prompt_tone_settings",
        "is_support_hi_res",
        "is_support_btn",
        "is_support_hearing_protection",
        "is_support_time_calibration",
        "is_support_recovery",
        "is_support_one_drag_two",
        "is_support_fast_charge",
        "is_support_denoise_mode",
        "is_support_study",
        "is_support_smart_light",
        "is_support_hd_audio_codec",
        "is_support_light_effect",
        "is_support_headphone_record",
        "is_support_qq_premium_sound_quality",
        "is_support_bes_dfu_upgrade",
        "is_support_healthy_use_reminder",
        "is_support_bluetooth_pairing_record",
        "is_support_lhdc_192k",
        "is_support_save_power",
        "is_support_microphone",
        "is_support_tws_series_connection",
        "is_support_pixel_screen",
        "is_support_color_screen",
        "is_support_pixel_screen_feature",
        "is_support_idle_screen_saver",
        "is_night_running_indicator_light"
    ];

    /// <summary>
    /// Values are block indices, not bit masks. For example, is_support_light_color_settings,
    /// is_support_input_source_settings and is_support_volume_settings all resolve to block 18, so
    /// RawBlockForFlag returns the same byte for each of them.
    /// </summary>
    public static IReadOnlyDictionary<string, byte> Flags { get; } = new Dictionary<string, byte>
    {
        ["is_support_light_color_settings"] = 18,
        ["is_support_input_source_settings"] = 18,
        ["is_support_volume_settings"] = 18,
        ["is_support_ambient_light"] = 19,
        ["is_support_ambient_light_timing_off_settings"] = 19,
        ["is_support_show_music_info"] = 19,
        ["is_support_sound_space"] = 20,
        ["is_support_prompt_tone_settings"] = 20,
        ["is_support_smart_light"] = 21,
        ["is_night_running_indicator_light"] = 21,
        ["is_support_light_effect"] = 22,
        ["is_support_hd_audio_codec"] = 23,
        ["is_support_time_calibration"] = 26,
        ["is_support_pixel_screen"] = 25,
        ["is_support_color_screen"] = 25,
        ["is_support_pixel_screen_feature"] = 28,
        ["is_support_save_power"] = 29,
        ["is_support_idle_screen_saver"] = 30
    };

    /// <summary>
    /// Every name here except is_support_led_settings has a block in Flags, so BlockFor returns
    /// null for that one.
    /// </summary>
    public static IReadOnlyList<string> ScreenAndLighting { get; } =
    [
        "is_support_led_settings",
        "is_support_light_color_settings",
        "is_support_ambient_light",
        "is_support_ambient_light_timing_off_settings",
        "is_support_smart_light",
        "is_support_light_effect",
        "is_support_pixel_screen",
        "is_support_pixel_screen_feature",
        "is_support_color_screen",
        "is_support_idle_screen_saver"
    ];
}
