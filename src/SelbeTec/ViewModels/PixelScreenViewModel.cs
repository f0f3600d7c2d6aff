/*
 * Backs the pixel screen page with a fixed list of 11 clock presets, commands that forward to the
 * shared session, and text options (mode, layout, direction) clamped to the ranges of their option
 * lists. Session settings are copied into the local fields only on the first UpdateFromSession, so
 * later state changes do not overwrite the user's edits; after that, each StateChanged only
 * refreshes enablement. Pushing text first saves the text settings and applies the display layout,
 * then sends the text.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.Input;
using LannoVel.Core;

namespace SelbeTec.ViewModels;

public sealed record ClockPreset(int Index, string ImageSource, string Label);

public sealed class PixelScreenViewModel : SessionViewModelBase
{
    private int _selectedMode;
    private int _textMode;
    private int _staticLayout;
    private int _scrollDirection;
    private bool _settingsInitialized;
    private string _text = string.Empty;
    private string _previewText = "等待文本发送";
    public IReadOnlyList<string> TextModes { get; } = ["静态", "滚动"];
    public IReadOnlyList<string> StaticLayouts { get; } = ["左对齐", "居中", "右对齐", "两端对齐"];
    public IReadOnlyList<string> ScrollDirections { get; } = ["从左向右", "从右向左"];

    public PixelScreenViewModel(PixelBarSessionViewModel session) : base(session)
    {
        // Indices 0 to 10 map to images 1.png to 11.png, with labels numbered from 1 to match.
        ClockPresets = new(Enumerable.Range(0, 11).Select(index => new ClockPreset(
            index,
            $"ms-appx:///Assets/Clock/{index + 1}.png",
            $"图样 {index + 1}")));
        // No CanExecute predicate here; SetDisplayModeAsync itself returns early when the session
        // cannot write.
        SetDisplayModeCommand = new AsyncRelayCommand<int>(Session.SetDisplayModeAsync);
        // The toolkit only re-evaluates this predicate when NotifyCanExecuteChanged is called,
        // which the Text setter and UpdateFromSession do.
        PushTextCommand = new AsyncRelayCommand(PushTextAsync, () => Session.CanWrite && !string.IsNullOrWhiteSpace(Text));
        SyncClockCommand = new AsyncRelayCommand(Session.SyncClockAsync, () => Session.CanWrite);
        SaveSettingsCommand = new AsyncRelayCommand(SaveSettingsAsync);
        UpdateFromSession();
    }
    public ObservableCollection<ClockPreset> ClockPresets { get; }
    public IAsyncRelayCommand<int> SetDisplayModeCommand { get; }
    public IAsyncRelayCommand PushTextCommand { get; }
    public IAsyncRelayCommand SyncClockCommand { get; }
    public IAsyncRelayCommand SaveSettingsCommand { get; }
    public bool IsEnabled => Session.IsConnected;
    public int SelectedMode
    {
        get => _selectedMode;
        // The range 0 to 10 matches the 11 entries in ClockPresets.
        set => SetProperty(ref _selectedMode, Math.Clamp(value, 0, 10));
    }
    public string Text
    {
        get => _text;
        set
        {
            if (SetProperty(ref _text, value))
            {
                PushTextCommand.NotifyCanExecuteChanged();
            }
        }
    }
    public int TextMode
    {
        get => _textMode;
        set => SetProperty(ref _textMode, Math.Clamp(value, 0, 1));
    }
    public int StaticLayout
    {
        get => _staticLayout;
        set => SetProperty(ref _staticLayout, Math.Clamp(value, 0, 3));
    }
    public int ScrollDirection
    {
        get => _scrollDirection;
        set => SetProperty(ref _scrollDirection, Math.Clamp(value, 0, 1));
    }
    public string PreviewText
    {
        get => _previewText;
        private set => SetProperty(ref _previewText, value);
    }
    protected override void UpdateFromSession()
    {
        if (!_settingsInitialized)
        {
            var settings = Session.Settings;
            SelectedMode = settings.DisplayIndex;
            // The settings enum maps to index 1 for Scrolling and 0 for any other value, matching
            // the order of TextModes.
            TextMode = settings.DisplayTextMode == PixelBarDisplayTextMode.Scrolling ? 1 : 0;
            StaticLayout = settings.StaticLayout;
            ScrollDirection = settings.ScrollDirection;
            _settingsInitialized = true;
        }
        OnPropertyChanged(nameof(IsEnabled));
        PushTextCommand.NotifyCanExecuteChanged();
        SyncClockCommand.NotifyCanExecuteChanged();
    }
    private async Task PushTextAsync()
    {
        // The settings are saved and the display layout applied before the text is sent, so the
        // device has the layout when the text arrives.
        await Session.UpdateSettingsAsync(Session.Settings with
        {
            DisplayTextMode = TextMode == 1 ? PixelBarDisplayTextMode.Scrolling : PixelBarDisplayTextMode.Static,
            StaticLayout = StaticLayout,
            ScrollDirection = ScrollDirection
        }, applyDisplayLayout: true);
        await Session.PushTextAsync(Text);
        // The preview is updated even if the session skipped or failed the push, because
        // PushTextAsync reports no result.
        PreviewText = Text;
    }
    /// <summary>
    /// Saves and applies the same settings as PushTextAsync without sending any text.
    /// </summary>
    private Task SaveSettingsAsync()
    {
        return Session.UpdateSettingsAsync(Session.Settings with
        {
            DisplayTextMode = TextMode == 1 ? PixelBarDisplayTextMode.Scrolling : PixelBarDisplayTextMode.Static,
            StaticLayout = StaticLayout,
            ScrollDirection = ScrollDirection
        }, applyDisplayLayout: true);
    }
}
