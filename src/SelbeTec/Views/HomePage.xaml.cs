/*
 * Code-behind that creates a HomeViewModel over the shared session on each arrival, binds the page
 * to it and disposes it on leaving.
 */
using SelbeTec.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace SelbeTec.Views;

public sealed partial class HomePage : Page
{
    public HomeViewModel? ViewModel { get; private set; }

    public HomePage()
    {
        InitializeComponent();
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        // The cast fails for any parameter other than a PixelBarSessionViewModel.
        ViewModel = new HomeViewModel((PixelBarSessionViewModel)e.Parameter);
        DataContext = ViewModel;
    }

    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        // ViewModel is set only in OnNavigatedTo.
        ViewModel!.Dispose();
        base.OnNavigatedFrom(e);
    }
}
