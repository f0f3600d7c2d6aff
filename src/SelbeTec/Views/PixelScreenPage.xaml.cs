/*
 * Code-behind that creates a PixelScreenViewModel from the session passed in navigation, runs the
 * display-mode command when a clock preset is picked and disposes the view model on leaving.
 */
using SelbeTec.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace SelbeTec.Views;

public sealed partial class PixelScreenPage : Page
{
    public PixelScreenViewModel? ViewModel { get; private set; }

    public PixelScreenPage()
    {
        InitializeComponent();
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        ViewModel = new PixelScreenViewModel((PixelBarSessionViewModel)e.Parameter);
        DataContext = ViewModel;
    }

    private async void ClockPresets_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // SelectedIndex is -1 when the selection is cleared, so the command runs only for a real
        // preset, with its index as the command parameter.
        if (sender is GridView presets && presets.SelectedIndex >= 0)
            await ViewModel!.SetDisplayModeCommand.ExecuteAsync(presets.SelectedIndex);
    }

    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        // Relies on ViewModel having been set in OnNavigatedTo.
        ViewModel!.Dispose();
        base.OnNavigatedFrom(e);
    }
}
