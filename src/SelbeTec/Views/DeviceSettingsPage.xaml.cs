/*
 * Code-behind that builds a new DeviceSettingsViewModel from the session passed as the navigation
 * parameter on each arrival and disposes it when the page is left.
 */
using SelbeTec.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace SelbeTec.Views;

public sealed partial class DeviceSettingsPage : Page
{
    public DeviceSettingsViewModel? ViewModel { get; private set; }

    public DeviceSettingsPage()
    {
        InitializeComponent();
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        // The cast throws unless e.Parameter is a PixelBarSessionViewModel.
        ViewModel = new DeviceSettingsViewModel((PixelBarSessionViewModel)e.Parameter);
        DataContext = ViewModel;
    }

    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        // ViewModel is non-null only after OnNavigatedTo.
        ViewModel!.Dispose();
        base.OnNavigatedFrom(e);
    }
}
