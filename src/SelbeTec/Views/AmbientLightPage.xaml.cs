/*
 * Code-behind that wraps the shared session passed in navigation in a new AmbientLightViewModel on
 * each arrival, binds to it and disposes it on leaving.
 */
using SelbeTec.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace SelbeTec.Views;

public sealed partial class AmbientLightPage : Page
{
    public AmbientLightViewModel? ViewModel { get; private set; }

    public AmbientLightPage()
    {
        InitializeComponent();
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        // e.Parameter must be a PixelBarSessionViewModel, or this cast throws.
        ViewModel = new AmbientLightViewModel((PixelBarSessionViewModel)e.Parameter);
        DataContext = ViewModel;
    }

    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        // Relies on OnNavigatedTo having set ViewModel; leaving before any arrival would throw
        // here.
        ViewModel!.Dispose();
        base.OnNavigatedFrom(e);
    }
}
